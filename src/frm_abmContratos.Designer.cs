namespace BookerPlus
{
    partial class frm_abmContratos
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
            this.lbl_cuenta = new System.Windows.Forms.Label();
            this.cb_cuentas = new System.Windows.Forms.ComboBox();
            this.lbl_descripcion = new System.Windows.Forms.Label();
            this.txt_descripcion = new System.Windows.Forms.TextBox();
            this.lbl_desde = new System.Windows.Forms.Label();
            this.dtp_desde = new System.Windows.Forms.DateTimePicker();
            this.lbl_hasta = new System.Windows.Forms.Label();
            this.dtp_hasta = new System.Windows.Forms.DateTimePicker();
            this.lbl_limite = new System.Windows.Forms.Label();
            this.txt_limite = new CONTROLES.TextBox_Decimal();
            this.lbl_disponible = new System.Windows.Forms.Label();
            this.chk_cerrado = new System.Windows.Forms.CheckBox();
            this.p_interiorDerecho.SuspendLayout();
            this.SuspendLayout();
            // 
            // p_interiorDerecho
            // 
            this.p_interiorDerecho.Controls.Add(this.chk_cerrado);
            this.p_interiorDerecho.Controls.Add(this.lbl_disponible);
            this.p_interiorDerecho.Controls.Add(this.txt_limite);
            this.p_interiorDerecho.Controls.Add(this.lbl_limite);
            this.p_interiorDerecho.Controls.Add(this.dtp_hasta);
            this.p_interiorDerecho.Controls.Add(this.lbl_hasta);
            this.p_interiorDerecho.Controls.Add(this.dtp_desde);
            this.p_interiorDerecho.Controls.Add(this.lbl_desde);
            this.p_interiorDerecho.Controls.Add(this.txt_descripcion);
            this.p_interiorDerecho.Controls.Add(this.lbl_descripcion);
            this.p_interiorDerecho.Controls.Add(this.cb_cuentas);
            this.p_interiorDerecho.Controls.Add(this.lbl_cuenta);
            this.p_interiorDerecho.Padding = new System.Windows.Forms.Padding(10);
            // 
            // btn_agregar
            // 
            this.btn_agregar.Click += new System.EventHandler(this.btn_agregar_Click);
            // 
            // btn_modificar
            // 
            this.btn_modificar.Click += new System.EventHandler(this.btn_modificar_Click);
            // 
            // btn_eliminar
            // 
            this.btn_eliminar.Click += new System.EventHandler(this.btn_eliminar_Click);
            // 
            // btn_guardar
            // 
            this.btn_guardar.Click += new System.EventHandler(this.btn_guardar_Click);
            // 
            // txt_buscar
            // 
            this.txt_buscar.TextChanged += new System.EventHandler(this.txt_buscar_TextChanged);
            // 
            // lbl_cuenta
            // 
            this.lbl_cuenta.AutoSize = true;
            this.lbl_cuenta.BackColor = System.Drawing.Color.Transparent;
            this.lbl_cuenta.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl_cuenta.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.lbl_cuenta.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.lbl_cuenta.Name = "lbl_cuenta";
            this.lbl_cuenta.TabIndex = 0;
            this.lbl_cuenta.Text = "Cuenta :";
            // 
            // cb_cuentas
            // 
            this.cb_cuentas.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.cb_cuentas.Dock = System.Windows.Forms.DockStyle.Top;
            this.cb_cuentas.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.cb_cuentas.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.cb_cuentas.Name = "cb_cuentas";
            this.cb_cuentas.TabIndex = 1;
            this.cb_cuentas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_cuentas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            // 
            // lbl_descripcion
            // 
            this.lbl_descripcion.AutoSize = true;
            this.lbl_descripcion.BackColor = System.Drawing.Color.Transparent;
            this.lbl_descripcion.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl_descripcion.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.lbl_descripcion.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.lbl_descripcion.Name = "lbl_descripcion";
            this.lbl_descripcion.TabIndex = 2;
            this.lbl_descripcion.Text = "Cobra por :";
            // 
            // txt_descripcion
            // 
            this.txt_descripcion.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.txt_descripcion.Dock = System.Windows.Forms.DockStyle.Top;
            this.txt_descripcion.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.txt_descripcion.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.txt_descripcion.Name = "txt_descripcion";
            this.txt_descripcion.TabIndex = 3;
            this.txt_descripcion.MaxLength = 200;
            // 
            // lbl_desde
            // 
            this.lbl_desde.AutoSize = true;
            this.lbl_desde.BackColor = System.Drawing.Color.Transparent;
            this.lbl_desde.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl_desde.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.lbl_desde.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.lbl_desde.Name = "lbl_desde";
            this.lbl_desde.TabIndex = 4;
            this.lbl_desde.Text = "Desde :";
            // 
            // dtp_desde
            // 
            this.dtp_desde.Dock = System.Windows.Forms.DockStyle.Top;
            this.dtp_desde.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.dtp_desde.Name = "dtp_desde";
            this.dtp_desde.TabIndex = 5;
            this.dtp_desde.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // lbl_hasta
            // 
            this.lbl_hasta.AutoSize = true;
            this.lbl_hasta.BackColor = System.Drawing.Color.Transparent;
            this.lbl_hasta.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl_hasta.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.lbl_hasta.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.lbl_hasta.Name = "lbl_hasta";
            this.lbl_hasta.TabIndex = 6;
            this.lbl_hasta.Text = "Hasta :";
            // 
            // dtp_hasta
            // 
            this.dtp_hasta.Dock = System.Windows.Forms.DockStyle.Top;
            this.dtp_hasta.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.dtp_hasta.Name = "dtp_hasta";
            this.dtp_hasta.TabIndex = 7;
            this.dtp_hasta.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // lbl_limite
            // 
            this.lbl_limite.AutoSize = true;
            this.lbl_limite.BackColor = System.Drawing.Color.Transparent;
            this.lbl_limite.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl_limite.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.lbl_limite.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.lbl_limite.Name = "lbl_limite";
            this.lbl_limite.TabIndex = 8;
            this.lbl_limite.Text = "Límite :";
            // 
            // txt_limite
            // 
            this.txt_limite.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.txt_limite.Dock = System.Windows.Forms.DockStyle.Top;
            this.txt_limite.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.txt_limite.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.txt_limite.Name = "txt_limite";
            this.txt_limite.TabIndex = 9;
            this.txt_limite.MaxLength = 12;
            this.txt_limite.TextDefault = "0";
            this.txt_limite.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbl_disponible
            // 
            this.lbl_disponible.AutoSize = true;
            this.lbl_disponible.BackColor = System.Drawing.Color.Transparent;
            this.lbl_disponible.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl_disponible.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.lbl_disponible.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.lbl_disponible.Name = "lbl_disponible";
            this.lbl_disponible.TabIndex = 10;
            this.lbl_disponible.Text = "";
            // 
            // chk_cerrado
            // 
            this.chk_cerrado.Dock = System.Windows.Forms.DockStyle.Top;
            this.chk_cerrado.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.chk_cerrado.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.chk_cerrado.Name = "chk_cerrado";
            this.chk_cerrado.TabIndex = 11;
            this.chk_cerrado.Text = "Cerrado";
            this.chk_cerrado.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.chk_cerrado.AutoSize = true;
            // 
            // frm_abmContratos
            // 
            this.Name = "frm_abmContratos";
            this.Text = "ADM Contratos";
            this.Shown += new System.EventHandler(this.frm_abmContratos_Shown);
            this.p_interiorDerecho.ResumeLayout(false);
            this.p_interiorDerecho.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lbl_cuenta;
        private System.Windows.Forms.ComboBox cb_cuentas;
        private System.Windows.Forms.Label lbl_descripcion;
        private System.Windows.Forms.TextBox txt_descripcion;
        private System.Windows.Forms.Label lbl_desde;
        private System.Windows.Forms.DateTimePicker dtp_desde;
        private System.Windows.Forms.Label lbl_hasta;
        private System.Windows.Forms.DateTimePicker dtp_hasta;
        private System.Windows.Forms.Label lbl_limite;
        private CONTROLES.TextBox_Decimal txt_limite;
        private System.Windows.Forms.Label lbl_disponible;
        private System.Windows.Forms.CheckBox chk_cerrado;
    }
}
