namespace BookerPlus
{
    partial class frm_abmArticulos
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lbl_descripcion;
        private System.Windows.Forms.TextBox txt_descripcion;
        private System.Windows.Forms.Label lbl_precio;
        private CONTROLES.TextBox_Decimal txt_precio;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.lbl_descripcion = new System.Windows.Forms.Label();
            this.txt_descripcion = new System.Windows.Forms.TextBox();
            this.lbl_precio = new System.Windows.Forms.Label();
            this.txt_precio = new CONTROLES.TextBox_Decimal();
            this.p_interiorDerecho.SuspendLayout();
            this.SuspendLayout();
            // 
            // p_interiorDerecho
            // 
            this.p_interiorDerecho.Controls.Add(this.txt_precio);
            this.p_interiorDerecho.Controls.Add(this.lbl_precio);
            this.p_interiorDerecho.Controls.Add(this.txt_descripcion);
            this.p_interiorDerecho.Controls.Add(this.lbl_descripcion);
            // 
            // lbl_descripcion
            // 
            this.lbl_descripcion.AutoSize = true;
            this.lbl_descripcion.BackColor = System.Drawing.Color.Transparent;
            this.lbl_descripcion.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.lbl_descripcion.Location = new System.Drawing.Point(13, 20);
            this.lbl_descripcion.Name = "lbl_descripcion";
            this.lbl_descripcion.Text = "Descripción :";
            // 
            // txt_descripcion
            // 
            this.txt_descripcion.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txt_descripcion.Font = new System.Drawing.Font("Segoe UI Light", 12.75F);
            this.txt_descripcion.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.txt_descripcion.Location = new System.Drawing.Point(128, 17);
            this.txt_descripcion.MaxLength = 100;
            this.txt_descripcion.Name = "txt_descripcion";
            this.txt_descripcion.Size = new System.Drawing.Size(210, 30);
            this.txt_descripcion.TabIndex = 0;
            // 
            // lbl_precio
            // 
            this.lbl_precio.AutoSize = true;
            this.lbl_precio.BackColor = System.Drawing.Color.Transparent;
            this.lbl_precio.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.lbl_precio.Location = new System.Drawing.Point(13, 56);
            this.lbl_precio.Name = "lbl_precio";
            this.lbl_precio.Text = "Precio :";
            // 
            // txt_precio
            // 
            this.txt_precio.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txt_precio.Font = new System.Drawing.Font("Segoe UI Light", 12.75F);
            this.txt_precio.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.txt_precio.Location = new System.Drawing.Point(128, 53);
            this.txt_precio.MaxLength = 12;
            this.txt_precio.Name = "txt_precio";
            this.txt_precio.Size = new System.Drawing.Size(120, 30);
            this.txt_precio.TabIndex = 1;
            // 
            // botones
            // 
            this.btn_agregar.Click += new System.EventHandler(this.btn_agregar_Click);
            this.btn_modificar.Click += new System.EventHandler(this.btn_modificar_Click);
            this.btn_eliminar.Click += new System.EventHandler(this.btn_eliminar_Click);
            this.btn_guardar.Click += new System.EventHandler(this.btn_guardar_Click);
            this.btn_cancelar.Click += new System.EventHandler(this.btn_cancelar_Click);
            this.txt_buscar.TextChanged += new System.EventHandler(this.txt_buscar_TextChanged);
            // 
            // frm_abmArticulos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(919, 454);
            this.Name = "frm_abmArticulos";
            this.Text = "Administrador de Artículos del bar";
            this.Shown += new System.EventHandler(this.frm_abmArticulos_Shown);
            this.p_interiorDerecho.ResumeLayout(false);
            this.p_interiorDerecho.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
