namespace BookerPlus
{
    partial class frm_incluirEstadiaCompleja
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lbl_desde = new System.Windows.Forms.Label();
            this.dtp_desde = new System.Windows.Forms.DateTimePicker();
            this.lbl_hasta = new System.Windows.Forms.Label();
            this.dtp_hasta = new System.Windows.Forms.DateTimePicker();
            this.lbl_unidades = new System.Windows.Forms.Label();
            this.cb_unidades = new System.Windows.Forms.ComboBox();
            this.lbl_tipos = new System.Windows.Forms.Label();
            this.cb_tipos = new System.Windows.Forms.ComboBox();
            this.lbl_pax = new System.Windows.Forms.Label();
            this.txt_pax = new CONTROLES.TextBox_Int();
            this.lbl_paquetes = new System.Windows.Forms.Label();
            this.cb_paquetes = new System.Windows.Forms.ComboBox();
            this.lbl_importe = new System.Windows.Forms.Label();
            this.txt_importe = new CONTROLES.TextBox_Decimal();
            this.chk_cuna = new System.Windows.Forms.CheckBox();
            this.p_izquierdo.SuspendLayout();
            this.p_interiorIzquierdo.SuspendLayout();
            this.p_abajo.SuspendLayout();
            this.SuspendLayout();
            // 
            // p_interiorIzquierdo
            // 
            this.p_interiorIzquierdo.Controls.Add(this.lbl_desde);
            this.p_interiorIzquierdo.Controls.Add(this.dtp_desde);
            this.p_interiorIzquierdo.Controls.Add(this.lbl_hasta);
            this.p_interiorIzquierdo.Controls.Add(this.dtp_hasta);
            this.p_interiorIzquierdo.Controls.Add(this.lbl_unidades);
            this.p_interiorIzquierdo.Controls.Add(this.cb_unidades);
            this.p_interiorIzquierdo.Controls.Add(this.lbl_tipos);
            this.p_interiorIzquierdo.Controls.Add(this.cb_tipos);
            this.p_interiorIzquierdo.Controls.Add(this.lbl_pax);
            this.p_interiorIzquierdo.Controls.Add(this.txt_pax);
            this.p_interiorIzquierdo.Controls.Add(this.lbl_paquetes);
            this.p_interiorIzquierdo.Controls.Add(this.cb_paquetes);
            this.p_interiorIzquierdo.Controls.Add(this.lbl_importe);
            this.p_interiorIzquierdo.Controls.Add(this.txt_importe);
            this.p_interiorIzquierdo.Controls.Add(this.chk_cuna);
            this.p_interiorIzquierdo.Font = new System.Drawing.Font("Segoe UI Light", 12F);
            // 
            // lbl_argumento
            // 
            this.lbl_argumento.Text = "Unidad libre en las fechas elegidas:";
            // 
            // btn_guardar
            // 
            this.btn_guardar.Click += new System.EventHandler(this.btn_guardar_Click);
            // 
            // lbl_desde
            // 
            this.lbl_desde.AutoSize = true;
            this.lbl_desde.BackColor = System.Drawing.Color.Transparent;
            this.lbl_desde.Location = new System.Drawing.Point(10, 48);
            this.lbl_desde.Name = "lbl_desde";
            this.lbl_desde.Text = "Entrada:";
            // 
            // dtp_desde
            // 
            this.dtp_desde.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_desde.Location = new System.Drawing.Point(130, 45);
            this.dtp_desde.Name = "dtp_desde";
            this.dtp_desde.Size = new System.Drawing.Size(260, 29);
            this.dtp_desde.TabIndex = 1;
            this.dtp_desde.ValueChanged += new System.EventHandler(this.CargarUnidades);
            // 
            // lbl_hasta
            // 
            this.lbl_hasta.AutoSize = true;
            this.lbl_hasta.BackColor = System.Drawing.Color.Transparent;
            this.lbl_hasta.Location = new System.Drawing.Point(10, 84);
            this.lbl_hasta.Name = "lbl_hasta";
            this.lbl_hasta.Text = "Salida:";
            // 
            // dtp_hasta
            // 
            this.dtp_hasta.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_hasta.Location = new System.Drawing.Point(130, 81);
            this.dtp_hasta.Name = "dtp_hasta";
            this.dtp_hasta.Size = new System.Drawing.Size(260, 29);
            this.dtp_hasta.TabIndex = 2;
            this.dtp_hasta.ValueChanged += new System.EventHandler(this.CargarUnidades);
            // 
            // lbl_unidades
            // 
            this.lbl_unidades.AutoSize = true;
            this.lbl_unidades.BackColor = System.Drawing.Color.Transparent;
            this.lbl_unidades.Location = new System.Drawing.Point(10, 120);
            this.lbl_unidades.Name = "lbl_unidades";
            this.lbl_unidades.Text = "Unidad:";
            // 
            // cb_unidades
            // 
            this.cb_unidades.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.cb_unidades.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.cb_unidades.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_unidades.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cb_unidades.Location = new System.Drawing.Point(130, 117);
            this.cb_unidades.Name = "cb_unidades";
            this.cb_unidades.Size = new System.Drawing.Size(260, 29);
            this.cb_unidades.TabIndex = 3;
            // 
            // lbl_tipos
            // 
            this.lbl_tipos.AutoSize = true;
            this.lbl_tipos.BackColor = System.Drawing.Color.Transparent;
            this.lbl_tipos.Location = new System.Drawing.Point(10, 156);
            this.lbl_tipos.Name = "lbl_tipos";
            this.lbl_tipos.Text = "Tipo:";
            // 
            // cb_tipos
            // 
            this.cb_tipos.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.cb_tipos.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.cb_tipos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_tipos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cb_tipos.Location = new System.Drawing.Point(130, 153);
            this.cb_tipos.Name = "cb_tipos";
            this.cb_tipos.Size = new System.Drawing.Size(260, 29);
            this.cb_tipos.TabIndex = 4;
            this.cb_tipos.SelectedIndexChanged += new System.EventHandler(this.cb_tipos_SelectedIndexChanged);
            // 
            // lbl_pax
            // 
            this.lbl_pax.AutoSize = true;
            this.lbl_pax.BackColor = System.Drawing.Color.Transparent;
            this.lbl_pax.Location = new System.Drawing.Point(10, 192);
            this.lbl_pax.Name = "lbl_pax";
            this.lbl_pax.Text = "Personas:";
            // 
            // txt_pax
            // 
            this.txt_pax.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.txt_pax.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.txt_pax.Text = "0";
            this.txt_pax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_pax.TextDefault = "0";
            this.txt_pax.Location = new System.Drawing.Point(130, 189);
            this.txt_pax.Name = "txt_pax";
            this.txt_pax.Size = new System.Drawing.Size(260, 29);
            this.txt_pax.TabIndex = 5;
            // 
            // lbl_paquetes
            // 
            this.lbl_paquetes.AutoSize = true;
            this.lbl_paquetes.BackColor = System.Drawing.Color.Transparent;
            this.lbl_paquetes.Location = new System.Drawing.Point(10, 228);
            this.lbl_paquetes.Name = "lbl_paquetes";
            this.lbl_paquetes.Text = "Paquete:";
            // 
            // cb_paquetes
            // 
            this.cb_paquetes.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.cb_paquetes.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.cb_paquetes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_paquetes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cb_paquetes.Location = new System.Drawing.Point(130, 225);
            this.cb_paquetes.Name = "cb_paquetes";
            this.cb_paquetes.Size = new System.Drawing.Size(260, 29);
            this.cb_paquetes.TabIndex = 6;
            // 
            // lbl_importe
            // 
            this.lbl_importe.AutoSize = true;
            this.lbl_importe.BackColor = System.Drawing.Color.Transparent;
            this.lbl_importe.Location = new System.Drawing.Point(10, 264);
            this.lbl_importe.Name = "lbl_importe";
            this.lbl_importe.Text = "Importe:";
            // 
            // txt_importe
            // 
            this.txt_importe.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.txt_importe.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.txt_importe.Text = "0";
            this.txt_importe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_importe.TextDefault = "0";
            this.txt_importe.Location = new System.Drawing.Point(130, 261);
            this.txt_importe.Name = "txt_importe";
            this.txt_importe.Size = new System.Drawing.Size(260, 29);
            this.txt_importe.TabIndex = 7;
            this.txt_importe.CantDecimales = 2;
            // 
            // chk_cuna
            // 
            this.chk_cuna.AutoSize = true;
            this.chk_cuna.BackColor = System.Drawing.Color.Transparent;
            this.chk_cuna.Location = new System.Drawing.Point(10, 297);
            this.chk_cuna.Name = "chk_cuna";
            this.chk_cuna.TabIndex = 8;
            this.chk_cuna.Text = "Con cuna";
            // 
            // frm_incluirEstadiaCompleja
            // 
            this.ClientSize = new System.Drawing.Size(422, 420);
            this.Name = "frm_incluirEstadiaCompleja";
            this.Text = "Estadía en unidad";
            this.Load += new System.EventHandler(this.frm_incluirEstadiaCompleja_Load);
            this.p_izquierdo.ResumeLayout(false);
            this.p_interiorIzquierdo.ResumeLayout(false);
            this.p_interiorIzquierdo.PerformLayout();
            this.p_abajo.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lbl_desde;
        private System.Windows.Forms.DateTimePicker dtp_desde;
        private System.Windows.Forms.Label lbl_hasta;
        private System.Windows.Forms.DateTimePicker dtp_hasta;
        private System.Windows.Forms.Label lbl_unidades;
        private System.Windows.Forms.ComboBox cb_unidades;
        private System.Windows.Forms.Label lbl_tipos;
        private System.Windows.Forms.ComboBox cb_tipos;
        private System.Windows.Forms.Label lbl_pax;
        private CONTROLES.TextBox_Int txt_pax;
        private System.Windows.Forms.Label lbl_paquetes;
        private System.Windows.Forms.ComboBox cb_paquetes;
        private System.Windows.Forms.Label lbl_importe;
        private CONTROLES.TextBox_Decimal txt_importe;
        private System.Windows.Forms.CheckBox chk_cuna;
    }
}
