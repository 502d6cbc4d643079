namespace BookerPlus
{
    partial class frm_abmAdicionales
    {
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txt_nombre;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.label4 = new System.Windows.Forms.Label();
            this.txt_nombre = new System.Windows.Forms.TextBox();
            this.p_interiorDerecho.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bs_objetos)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_eliminar, btn_modificar, btn_agregar, btn_guardar
            // 
            this.btn_eliminar.Click += new System.EventHandler(this.btn_eliminar_Click);
            this.btn_modificar.Click += new System.EventHandler(this.btn_modificar_Click);
            this.btn_agregar.Click += new System.EventHandler(this.btn_agregar_Click);
            this.btn_guardar.Click += new System.EventHandler(this.btn_guardar_Click);
            // 
            // p_interiorDerecho
            // 
            this.p_interiorDerecho.Controls.Add(this.txt_nombre);
            this.p_interiorDerecho.Controls.Add(this.label4);
            // 
            // txt_buscar
            // 
            this.txt_buscar.TextChanged += new System.EventHandler(this.txt_busqueda_TextChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.label4.Location = new System.Drawing.Point(13, 20);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(84, 25);
            this.label4.TabIndex = 124;
            this.label4.Text = "Nombre :";
            // 
            // txt_nombre
            // 
            this.txt_nombre.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txt_nombre.Font = new System.Drawing.Font("Segoe UI Light", 12.75F);
            this.txt_nombre.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.txt_nombre.Location = new System.Drawing.Point(103, 17);
            this.txt_nombre.MaxLength = 100;
            this.txt_nombre.Name = "txt_nombre";
            this.txt_nombre.Size = new System.Drawing.Size(235, 30);
            this.txt_nombre.TabIndex = 125;
            // 
            // frm_abmAdicionales
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "frm_abmAdicionales";
            this.Text = "Administrador de Adicionales";
            this.Shown += new System.EventHandler(this.frm_abmAdicionales_Shown);
            this.p_interiorDerecho.ResumeLayout(false);
            this.p_interiorDerecho.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bs_objetos)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
