namespace BookerPlus
{
    partial class frm_incluirAdicional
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
            this.lbl_lugares = new System.Windows.Forms.Label();
            this.cb_lugares = new System.Windows.Forms.ComboBox();
            this.lbl_importe = new System.Windows.Forms.Label();
            this.txt_importe = new CONTROLES.TextBox_Decimal();
            this.lbl_descripcion = new System.Windows.Forms.Label();
            this.txt_descripcion = new System.Windows.Forms.TextBox();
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
            this.p_interiorIzquierdo.Controls.Add(this.lbl_lugares);
            this.p_interiorIzquierdo.Controls.Add(this.cb_lugares);
            this.p_interiorIzquierdo.Controls.Add(this.lbl_importe);
            this.p_interiorIzquierdo.Controls.Add(this.txt_importe);
            this.p_interiorIzquierdo.Controls.Add(this.lbl_descripcion);
            this.p_interiorIzquierdo.Controls.Add(this.txt_descripcion);
            this.p_interiorIzquierdo.Font = new System.Drawing.Font("Segoe UI Light", 12F);
            // 
            // lbl_argumento
            // 
            this.lbl_argumento.Text = "Lugar libre en las fechas elegidas:";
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
            this.dtp_desde.ValueChanged += new System.EventHandler(this.CargarLugares);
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
            this.dtp_hasta.ValueChanged += new System.EventHandler(this.CargarLugares);
            // 
            // lbl_lugares
            // 
            this.lbl_lugares.AutoSize = true;
            this.lbl_lugares.BackColor = System.Drawing.Color.Transparent;
            this.lbl_lugares.Location = new System.Drawing.Point(10, 120);
            this.lbl_lugares.Name = "lbl_lugares";
            this.lbl_lugares.Text = "Lugar:";
            // 
            // cb_lugares
            // 
            this.cb_lugares.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.cb_lugares.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.cb_lugares.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_lugares.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cb_lugares.Location = new System.Drawing.Point(130, 117);
            this.cb_lugares.Name = "cb_lugares";
            this.cb_lugares.Size = new System.Drawing.Size(260, 29);
            this.cb_lugares.TabIndex = 3;
            // 
            // lbl_importe
            // 
            this.lbl_importe.AutoSize = true;
            this.lbl_importe.BackColor = System.Drawing.Color.Transparent;
            this.lbl_importe.Location = new System.Drawing.Point(10, 156);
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
            this.txt_importe.Location = new System.Drawing.Point(130, 153);
            this.txt_importe.Name = "txt_importe";
            this.txt_importe.Size = new System.Drawing.Size(260, 29);
            this.txt_importe.TabIndex = 4;
            this.txt_importe.CantDecimales = 2;
            // 
            // lbl_descripcion
            // 
            this.lbl_descripcion.AutoSize = true;
            this.lbl_descripcion.BackColor = System.Drawing.Color.Transparent;
            this.lbl_descripcion.Location = new System.Drawing.Point(10, 192);
            this.lbl_descripcion.Name = "lbl_descripcion";
            this.lbl_descripcion.Text = "Descripción:";
            // 
            // txt_descripcion
            // 
            this.txt_descripcion.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.txt_descripcion.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.txt_descripcion.Location = new System.Drawing.Point(130, 189);
            this.txt_descripcion.Name = "txt_descripcion";
            this.txt_descripcion.Size = new System.Drawing.Size(260, 29);
            this.txt_descripcion.TabIndex = 5;
            this.txt_descripcion.MaxLength = 100;
            // 
            // frm_incluirAdicional
            // 
            this.ClientSize = new System.Drawing.Size(422, 312);
            this.Name = "frm_incluirAdicional";
            this.Text = "Adicional";
            this.Load += new System.EventHandler(this.frm_incluirAdicional_Load);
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
        private System.Windows.Forms.Label lbl_lugares;
        private System.Windows.Forms.ComboBox cb_lugares;
        private System.Windows.Forms.Label lbl_importe;
        private CONTROLES.TextBox_Decimal txt_importe;
        private System.Windows.Forms.Label lbl_descripcion;
        private System.Windows.Forms.TextBox txt_descripcion;
    }
}
