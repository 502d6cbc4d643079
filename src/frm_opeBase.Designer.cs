namespace BookerPlus
{
    partial class frm_opeBase
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.p_datosSuperior = new System.Windows.Forms.Panel();
            this.p_datosInferior = new System.Windows.Forms.Panel();
            this.p_datosCuenta = new System.Windows.Forms.Panel();
            this.dtp_dia = new System.Windows.Forms.DateTimePicker();
            this.l_caja = new System.Windows.Forms.Label();
            this.cb_cajas = new System.Windows.Forms.ComboBox();
            this.rb_ingreso = new System.Windows.Forms.RadioButton();
            this.rb_egreso = new System.Windows.Forms.RadioButton();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_comentario = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cb_conceptos = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cb_subconceptos = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cb_formasDePago = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cb_contratos = new System.Windows.Forms.ComboBox();
            this.lbl_banco = new System.Windows.Forms.Label();
            this.lbl_sucursal = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lbl_limite = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_importe = new CONTROLES.TextBox_Decimal();
            this.p_izquierdo.SuspendLayout();
            this.p_interiorIzquierdo.SuspendLayout();
            this.p_abajo.SuspendLayout();
            this.p_datosSuperior.SuspendLayout();
            this.p_datosInferior.SuspendLayout();
            this.p_datosCuenta.SuspendLayout();
            this.SuspendLayout();
            // 
            // p_interiorIzquierdo
            // 
            this.p_interiorIzquierdo.Controls.Add(this.p_datosSuperior);
            this.p_interiorIzquierdo.Controls.Add(this.p_datosInferior);
            this.p_interiorIzquierdo.Size = new System.Drawing.Size(411, 476);
            // 
            // p_izquierdo
            // 
            this.p_izquierdo.Size = new System.Drawing.Size(431, 496);
            // 
            // p_abajo
            // 
            this.p_abajo.Location = new System.Drawing.Point(0, 496);
            this.p_abajo.Size = new System.Drawing.Size(431, 57);
            // 
            // btn_guardar
            // 
            this.btn_guardar.Location = new System.Drawing.Point(189, 13);
            this.btn_guardar.Size = new System.Drawing.Size(110, 31);
            // 
            // btn_cancelar
            // 
            this.btn_cancelar.Location = new System.Drawing.Point(305, 13);
            this.btn_cancelar.Size = new System.Drawing.Size(110, 31);
            this.p_datosSuperior.Controls.Add(this.lbl_argumento);
            this.p_datosSuperior.Controls.Add(this.dtp_dia);
            this.p_datosSuperior.Controls.Add(this.l_caja);
            this.p_datosSuperior.Controls.Add(this.cb_cajas);
            this.p_datosSuperior.Controls.Add(this.rb_ingreso);
            this.p_datosSuperior.Controls.Add(this.rb_egreso);
            this.p_datosSuperior.Controls.Add(this.label4);
            this.p_datosSuperior.Controls.Add(this.txt_comentario);
            // 
            // p_datosSuperior
            // 
            this.p_datosSuperior.Dock = System.Windows.Forms.DockStyle.Top;
            this.p_datosSuperior.Location = new System.Drawing.Point(10, 10);
            this.p_datosSuperior.Name = "p_datosSuperior";
            this.p_datosSuperior.Size = new System.Drawing.Size(391, 201);
            this.p_datosSuperior.TabIndex = 1;
            this.p_datosInferior.Controls.Add(this.label7);
            this.p_datosInferior.Controls.Add(this.cb_conceptos);
            this.p_datosInferior.Controls.Add(this.label3);
            this.p_datosInferior.Controls.Add(this.cb_subconceptos);
            this.p_datosInferior.Controls.Add(this.label5);
            this.p_datosInferior.Controls.Add(this.cb_formasDePago);
            this.p_datosInferior.Controls.Add(this.p_datosCuenta);
            this.p_datosInferior.Controls.Add(this.label2);
            this.p_datosInferior.Controls.Add(this.txt_importe);
            // 
            // p_datosInferior
            // 
            this.p_datosInferior.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.p_datosInferior.Location = new System.Drawing.Point(10, 211);
            this.p_datosInferior.Name = "p_datosInferior";
            this.p_datosInferior.Size = new System.Drawing.Size(391, 255);
            this.p_datosInferior.TabIndex = 2;
            this.p_datosCuenta.Controls.Add(this.label1);
            this.p_datosCuenta.Controls.Add(this.cb_contratos);
            this.p_datosCuenta.Controls.Add(this.lbl_banco);
            this.p_datosCuenta.Controls.Add(this.lbl_sucursal);
            this.p_datosCuenta.Controls.Add(this.label6);
            this.p_datosCuenta.Controls.Add(this.lbl_limite);
            // 
            // p_datosCuenta
            // 
            this.p_datosCuenta.Location = new System.Drawing.Point(-3, 100);
            this.p_datosCuenta.Name = "p_datosCuenta";
            this.p_datosCuenta.Size = new System.Drawing.Size(406, 108);
            this.p_datosCuenta.TabIndex = 3;
            this.p_datosCuenta.Visible = false;
            // 
            // lbl_argumento
            // 
            this.lbl_argumento.Dock = System.Windows.Forms.DockStyle.None;
            this.lbl_argumento.Location = new System.Drawing.Point(3, 5);
            this.lbl_argumento.Text = "Fecha:";
            // 
            // dtp_dia
            // 
            this.dtp_dia.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.dtp_dia.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_dia.Location = new System.Drawing.Point(69, 5);
            this.dtp_dia.Name = "dtp_dia";
            this.dtp_dia.Size = new System.Drawing.Size(322, 31);
            this.dtp_dia.TabIndex = 101;
            // 
            // l_caja
            // 
            this.l_caja.AutoSize = true;
            this.l_caja.BackColor = System.Drawing.Color.Transparent;
            this.l_caja.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.l_caja.Location = new System.Drawing.Point(3, 51);
            this.l_caja.Name = "l_caja";
            this.l_caja.TabIndex = 102;
            this.l_caja.Text = "Caja:";
            // 
            // cb_cajas
            // 
            this.cb_cajas.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.cb_cajas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_cajas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cb_cajas.Font = new System.Drawing.Font("Segoe UI Light", 11F);
            this.cb_cajas.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.cb_cajas.FormattingEnabled = true;
            this.cb_cajas.Location = new System.Drawing.Point(148, 49);
            this.cb_cajas.Name = "cb_cajas";
            this.cb_cajas.Size = new System.Drawing.Size(243, 28);
            this.cb_cajas.TabIndex = 103;
            // 
            // rb_ingreso
            // 
            this.rb_ingreso.Checked = true;
            this.rb_ingreso.AutoSize = true;
            this.rb_ingreso.BackColor = System.Drawing.Color.Transparent;
            this.rb_ingreso.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.rb_ingreso.Location = new System.Drawing.Point(84, 82);
            this.rb_ingreso.Name = "rb_ingreso";
            this.rb_ingreso.Size = new System.Drawing.Size(83, 29);
            this.rb_ingreso.TabIndex = 104;
            this.rb_ingreso.TabStop = true;
            this.rb_ingreso.Text = "Ingreso";
            this.rb_ingreso.UseVisualStyleBackColor = false;
            // 
            // rb_egreso
            // 
            this.rb_egreso.AutoSize = true;
            this.rb_egreso.BackColor = System.Drawing.Color.Transparent;
            this.rb_egreso.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.rb_egreso.Location = new System.Drawing.Point(179, 82);
            this.rb_egreso.Name = "rb_egreso";
            this.rb_egreso.Size = new System.Drawing.Size(78, 29);
            this.rb_egreso.TabIndex = 105;
            this.rb_egreso.TabStop = true;
            this.rb_egreso.Text = "Egreso";
            this.rb_egreso.UseVisualStyleBackColor = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.label4.Location = new System.Drawing.Point(0, 101);
            this.label4.Name = "label4";
            this.label4.TabIndex = 106;
            this.label4.Text = "Comentario:";
            // 
            // txt_comentario
            // 
            this.txt_comentario.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.txt_comentario.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.txt_comentario.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.txt_comentario.Location = new System.Drawing.Point(0, 126);
            this.txt_comentario.MaxLength = 500;
            this.txt_comentario.Multiline = true;
            this.txt_comentario.Name = "txt_comentario";
            this.txt_comentario.Size = new System.Drawing.Size(391, 70);
            this.txt_comentario.TabIndex = 107;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.label7.Location = new System.Drawing.Point(3, 3);
            this.label7.Name = "label7";
            this.label7.TabIndex = 108;
            this.label7.Text = "Concepto:";
            // 
            // cb_conceptos
            // 
            this.cb_conceptos.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.cb_conceptos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_conceptos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cb_conceptos.Font = new System.Drawing.Font("Segoe UI Light", 11F);
            this.cb_conceptos.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.cb_conceptos.FormattingEnabled = true;
            this.cb_conceptos.Location = new System.Drawing.Point(126, 0);
            this.cb_conceptos.Name = "cb_conceptos";
            this.cb_conceptos.Size = new System.Drawing.Size(263, 28);
            this.cb_conceptos.TabIndex = 109;
            this.cb_conceptos.SelectedIndexChanged += new System.EventHandler(this.cb_conceptos_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.label3.Location = new System.Drawing.Point(6, 34);
            this.label3.Name = "label3";
            this.label3.TabIndex = 110;
            this.label3.Text = "Subconcepto:";
            // 
            // cb_subconceptos
            // 
            this.cb_subconceptos.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.cb_subconceptos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_subconceptos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cb_subconceptos.Font = new System.Drawing.Font("Segoe UI Light", 11F);
            this.cb_subconceptos.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.cb_subconceptos.FormattingEnabled = true;
            this.cb_subconceptos.Location = new System.Drawing.Point(125, 33);
            this.cb_subconceptos.Name = "cb_subconceptos";
            this.cb_subconceptos.Size = new System.Drawing.Size(264, 28);
            this.cb_subconceptos.TabIndex = 111;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.label5.Location = new System.Drawing.Point(3, 68);
            this.label5.Name = "label5";
            this.label5.TabIndex = 112;
            this.label5.Text = "Forma de pago:";
            // 
            // cb_formasDePago
            // 
            this.cb_formasDePago.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.cb_formasDePago.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_formasDePago.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cb_formasDePago.Font = new System.Drawing.Font("Segoe UI Light", 11F);
            this.cb_formasDePago.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.cb_formasDePago.FormattingEnabled = true;
            this.cb_formasDePago.Location = new System.Drawing.Point(148, 67);
            this.cb_formasDePago.Name = "cb_formasDePago";
            this.cb_formasDePago.Size = new System.Drawing.Size(241, 28);
            this.cb_formasDePago.TabIndex = 113;
            this.cb_formasDePago.SelectedIndexChanged += new System.EventHandler(this.cb_formasDePago_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.label1.Location = new System.Drawing.Point(6, 6);
            this.label1.Name = "label1";
            this.label1.TabIndex = 114;
            this.label1.Text = "Cuenta:";
            // 
            // cb_contratos
            // 
            this.cb_contratos.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.cb_contratos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_contratos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cb_contratos.Font = new System.Drawing.Font("Segoe UI Light", 11F);
            this.cb_contratos.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.cb_contratos.FormattingEnabled = true;
            this.cb_contratos.Location = new System.Drawing.Point(151, 3);
            this.cb_contratos.Name = "cb_contratos";
            this.cb_contratos.Size = new System.Drawing.Size(241, 28);
            this.cb_contratos.TabIndex = 115;
            this.cb_contratos.SelectedIndexChanged += new System.EventHandler(this.cb_contratos_SelectedIndexChanged);
            // 
            // lbl_banco
            // 
            this.lbl_banco.AutoSize = true;
            this.lbl_banco.BackColor = System.Drawing.Color.Transparent;
            this.lbl_banco.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.lbl_banco.Location = new System.Drawing.Point(6, 40);
            this.lbl_banco.Name = "lbl_banco";
            this.lbl_banco.TabIndex = 116;
            this.lbl_banco.Text = "";
            // 
            // lbl_sucursal
            // 
            this.lbl_sucursal.AutoSize = true;
            this.lbl_sucursal.BackColor = System.Drawing.Color.Transparent;
            this.lbl_sucursal.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.lbl_sucursal.Location = new System.Drawing.Point(250, 40);
            this.lbl_sucursal.Name = "lbl_sucursal";
            this.lbl_sucursal.TabIndex = 117;
            this.lbl_sucursal.Text = "";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.label6.Location = new System.Drawing.Point(6, 74);
            this.label6.Name = "label6";
            this.label6.TabIndex = 118;
            this.label6.Text = "Disponible: $";
            // 
            // lbl_limite
            // 
            this.lbl_limite.AutoSize = true;
            this.lbl_limite.BackColor = System.Drawing.Color.Transparent;
            this.lbl_limite.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.lbl_limite.Location = new System.Drawing.Point(151, 74);
            this.lbl_limite.Name = "lbl_limite";
            this.lbl_limite.TabIndex = 119;
            this.lbl_limite.Text = "";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.label2.Location = new System.Drawing.Point(143, 214);
            this.label2.Name = "label2";
            this.label2.TabIndex = 120;
            this.label2.Text = "Importe: $";
            // 
            // txt_importe
            // 
            this.txt_importe.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.txt_importe.CantDecimales = 2;
            this.txt_importe.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.txt_importe.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.txt_importe.Location = new System.Drawing.Point(225, 211);
            this.txt_importe.Name = "txt_importe";
            this.txt_importe.Size = new System.Drawing.Size(164, 31);
            this.txt_importe.TabIndex = 121;
            this.txt_importe.Text = "0";
            this.txt_importe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_importe.TextDefault = "0";
            // 
            // frm_opeBase
            // 
            // No AutoScaleDimensions here: the derived designers set it, and Mono scales the whole form again at each form that sets it.
            this.ClientSize = new System.Drawing.Size(431, 553);
            this.Name = "frm_opeBase";
            this.Text = "Operación";
            this.Load += new System.EventHandler(this.frm_opeBase_Load);
            this.p_izquierdo.ResumeLayout(false);
            this.p_interiorIzquierdo.ResumeLayout(false);
            this.p_abajo.ResumeLayout(false);
            this.p_datosSuperior.ResumeLayout(false);
            this.p_datosSuperior.PerformLayout();
            this.p_datosInferior.ResumeLayout(false);
            this.p_datosInferior.PerformLayout();
            this.p_datosCuenta.ResumeLayout(false);
            this.p_datosCuenta.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        protected System.Windows.Forms.Panel p_datosSuperior;
        protected System.Windows.Forms.Panel p_datosInferior;
        protected System.Windows.Forms.Panel p_datosCuenta;
        protected System.Windows.Forms.DateTimePicker dtp_dia;
        protected System.Windows.Forms.Label l_caja;
        protected System.Windows.Forms.ComboBox cb_cajas;
        protected System.Windows.Forms.RadioButton rb_ingreso;
        protected System.Windows.Forms.RadioButton rb_egreso;
        protected System.Windows.Forms.Label label4;
        protected System.Windows.Forms.TextBox txt_comentario;
        protected System.Windows.Forms.Label label7;
        protected System.Windows.Forms.ComboBox cb_conceptos;
        protected System.Windows.Forms.Label label3;
        protected System.Windows.Forms.ComboBox cb_subconceptos;
        protected System.Windows.Forms.Label label5;
        protected System.Windows.Forms.ComboBox cb_formasDePago;
        private System.Windows.Forms.Label label1;
        protected System.Windows.Forms.ComboBox cb_contratos;
        protected System.Windows.Forms.Label lbl_banco;
        protected System.Windows.Forms.Label lbl_sucursal;
        private System.Windows.Forms.Label label6;
        protected System.Windows.Forms.Label lbl_limite;
        protected System.Windows.Forms.Label label2;
        protected CONTROLES.TextBox_Decimal txt_importe;
    }
}
