namespace BookerPlus
{
    partial class frm_abmTiposReparaciones
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lbl_descripcion;
        private System.Windows.Forms.TextBox txt_descripcion;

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
            this.p_interiorDerecho.SuspendLayout();
            this.SuspendLayout();
            // 
            // p_interiorDerecho
            // 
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
            // botones
            // 
            this.btn_agregar.Click += new System.EventHandler(this.btn_agregar_Click);
            this.btn_modificar.Click += new System.EventHandler(this.btn_modificar_Click);
            this.btn_eliminar.Click += new System.EventHandler(this.btn_eliminar_Click);
            this.btn_guardar.Click += new System.EventHandler(this.btn_guardar_Click);
            this.btn_cancelar.Click += new System.EventHandler(this.btn_cancelar_Click);
            this.txt_buscar.TextChanged += new System.EventHandler(this.txt_buscar_TextChanged);
            // 
            // frm_abmTiposReparaciones
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(919, 454);
            this.Name = "frm_abmTiposReparaciones";
            this.Text = "Administrador de Tipos de Reparaciones";
            this.Shown += new System.EventHandler(this.frm_abmTiposReparaciones_Shown);
            this.p_interiorDerecho.ResumeLayout(false);
            this.p_interiorDerecho.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
