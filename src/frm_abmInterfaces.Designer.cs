namespace BookerPlus
{
    partial class frm_abmInterfaces
    {
        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        private void InitializeComponent()
        {
            this.lbl_nombre = new System.Windows.Forms.Label();
            this.txt_nombre = new System.Windows.Forms.TextBox();
            this.lbl_fondo = new System.Windows.Forms.Label();
            this.p_fondo = new System.Windows.Forms.Panel();
            this.lbl_grilla = new System.Windows.Forms.Label();
            this.p_grilla = new System.Windows.Forms.Panel();
            this.lbl_btnNormal = new System.Windows.Forms.Label();
            this.p_btnNormal = new System.Windows.Forms.Panel();
            this.lbl_btnHover = new System.Windows.Forms.Label();
            this.p_btnHover = new System.Windows.Forms.Panel();
            this.lbl_btnDown = new System.Windows.Forms.Label();
            this.p_btnDown = new System.Windows.Forms.Panel();
            this.p_interiorDerecho.SuspendLayout();
            this.p_abm.SuspendLayout();
            this.SuspendLayout();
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
            this.txt_buscar.TextChanged += new System.EventHandler(this.txt_busqueda_TextChanged);
            // 
            // p_interiorDerecho
            // 
            this.p_interiorDerecho.Controls.Add(this.lbl_nombre);
            this.p_interiorDerecho.Controls.Add(this.txt_nombre);
            this.p_interiorDerecho.Controls.Add(this.lbl_fondo);
            this.p_interiorDerecho.Controls.Add(this.p_fondo);
            this.p_interiorDerecho.Controls.Add(this.lbl_grilla);
            this.p_interiorDerecho.Controls.Add(this.p_grilla);
            this.p_interiorDerecho.Controls.Add(this.lbl_btnNormal);
            this.p_interiorDerecho.Controls.Add(this.p_btnNormal);
            this.p_interiorDerecho.Controls.Add(this.lbl_btnHover);
            this.p_interiorDerecho.Controls.Add(this.p_btnHover);
            this.p_interiorDerecho.Controls.Add(this.lbl_btnDown);
            this.p_interiorDerecho.Controls.Add(this.p_btnDown);
            // 
            // lbl_nombre
            // 
            this.lbl_nombre.AutoSize = true;
            this.lbl_nombre.BackColor = System.Drawing.Color.Transparent;
            this.lbl_nombre.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.lbl_nombre.Location = new System.Drawing.Point(14, 18);
            this.lbl_nombre.Name = "lbl_nombre";
            this.lbl_nombre.Text = "Nombre :";
            // 
            // txt_nombre
            // 
            this.txt_nombre.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txt_nombre.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.txt_nombre.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.txt_nombre.Location = new System.Drawing.Point(180, 15);
            this.txt_nombre.MaxLength = 50;
            this.txt_nombre.Name = "txt_nombre";
            this.txt_nombre.Size = new System.Drawing.Size(210, 31);
            this.txt_nombre.TabIndex = 1;
            // 
            // lbl_fondo
            // 
            this.lbl_fondo.AutoSize = true;
            this.lbl_fondo.BackColor = System.Drawing.Color.Transparent;
            this.lbl_fondo.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.lbl_fondo.Location = new System.Drawing.Point(14, 73);
            this.lbl_fondo.Name = "lbl_fondo";
            this.lbl_fondo.Text = "Fondo :";
            // 
            // p_fondo
            // 
            this.p_fondo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.p_fondo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.p_fondo.Location = new System.Drawing.Point(180, 70);
            this.p_fondo.Name = "p_fondo";
            this.p_fondo.Size = new System.Drawing.Size(210, 33);
            this.p_fondo.TabIndex = 2;
            this.p_fondo.Click += new System.EventHandler(this.p_muestra_Click);
            // 
            // lbl_grilla
            // 
            this.lbl_grilla.AutoSize = true;
            this.lbl_grilla.BackColor = System.Drawing.Color.Transparent;
            this.lbl_grilla.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.lbl_grilla.Location = new System.Drawing.Point(14, 128);
            this.lbl_grilla.Name = "lbl_grilla";
            this.lbl_grilla.Text = "Grilla :";
            // 
            // p_grilla
            // 
            this.p_grilla.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.p_grilla.Cursor = System.Windows.Forms.Cursors.Hand;
            this.p_grilla.Location = new System.Drawing.Point(180, 125);
            this.p_grilla.Name = "p_grilla";
            this.p_grilla.Size = new System.Drawing.Size(210, 33);
            this.p_grilla.TabIndex = 3;
            this.p_grilla.Click += new System.EventHandler(this.p_muestra_Click);
            // 
            // lbl_btnNormal
            // 
            this.lbl_btnNormal.AutoSize = true;
            this.lbl_btnNormal.BackColor = System.Drawing.Color.Transparent;
            this.lbl_btnNormal.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.lbl_btnNormal.Location = new System.Drawing.Point(14, 183);
            this.lbl_btnNormal.Name = "lbl_btnNormal";
            this.lbl_btnNormal.Text = "Botón :";
            // 
            // p_btnNormal
            // 
            this.p_btnNormal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.p_btnNormal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.p_btnNormal.Location = new System.Drawing.Point(180, 180);
            this.p_btnNormal.Name = "p_btnNormal";
            this.p_btnNormal.Size = new System.Drawing.Size(210, 33);
            this.p_btnNormal.TabIndex = 4;
            this.p_btnNormal.Click += new System.EventHandler(this.p_muestra_Click);
            // 
            // lbl_btnHover
            // 
            this.lbl_btnHover.AutoSize = true;
            this.lbl_btnHover.BackColor = System.Drawing.Color.Transparent;
            this.lbl_btnHover.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.lbl_btnHover.Location = new System.Drawing.Point(14, 238);
            this.lbl_btnHover.Name = "lbl_btnHover";
            this.lbl_btnHover.Text = "Botón al pasar :";
            // 
            // p_btnHover
            // 
            this.p_btnHover.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.p_btnHover.Cursor = System.Windows.Forms.Cursors.Hand;
            this.p_btnHover.Location = new System.Drawing.Point(180, 235);
            this.p_btnHover.Name = "p_btnHover";
            this.p_btnHover.Size = new System.Drawing.Size(210, 33);
            this.p_btnHover.TabIndex = 5;
            this.p_btnHover.Click += new System.EventHandler(this.p_muestra_Click);
            // 
            // lbl_btnDown
            // 
            this.lbl_btnDown.AutoSize = true;
            this.lbl_btnDown.BackColor = System.Drawing.Color.Transparent;
            this.lbl_btnDown.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.lbl_btnDown.Location = new System.Drawing.Point(14, 293);
            this.lbl_btnDown.Name = "lbl_btnDown";
            this.lbl_btnDown.Text = "Botón presionado :";
            // 
            // p_btnDown
            // 
            this.p_btnDown.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.p_btnDown.Cursor = System.Windows.Forms.Cursors.Hand;
            this.p_btnDown.Location = new System.Drawing.Point(180, 290);
            this.p_btnDown.Name = "p_btnDown";
            this.p_btnDown.Size = new System.Drawing.Size(210, 33);
            this.p_btnDown.TabIndex = 6;
            this.p_btnDown.Click += new System.EventHandler(this.p_muestra_Click);
            // 
            // frm_abmInterfaces
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(919, 451);
            this.Name = "frm_abmInterfaces";
            this.Text = "ABM Interfaces";
            this.Load += new System.EventHandler(this.frm_abmInterfaces_Load);
            this.p_interiorDerecho.ResumeLayout(false);
            this.p_interiorDerecho.PerformLayout();
            this.p_abm.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lbl_nombre;
        private System.Windows.Forms.TextBox txt_nombre;
        private System.Windows.Forms.Label lbl_fondo;
        private System.Windows.Forms.Panel p_fondo;
        private System.Windows.Forms.Label lbl_grilla;
        private System.Windows.Forms.Panel p_grilla;
        private System.Windows.Forms.Label lbl_btnNormal;
        private System.Windows.Forms.Panel p_btnNormal;
        private System.Windows.Forms.Label lbl_btnHover;
        private System.Windows.Forms.Panel p_btnHover;
        private System.Windows.Forms.Label lbl_btnDown;
        private System.Windows.Forms.Panel p_btnDown;
    }
}
