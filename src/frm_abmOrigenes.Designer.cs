namespace BookerPlus
{
    partial class frm_abmOrigenes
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_abmOrigenes));
            this.label1 = new System.Windows.Forms.Label();
            this.btn_pasarPersonas = new CONTROLES.ButtonImages();
            this.txt_nombre = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.txt_comision = new CONTROLES.TextBox_Int();
            this.label2 = new System.Windows.Forms.Label();
            this.p_izquierdo.SuspendLayout();
            this.p_derecho.SuspendLayout();
            this.p_interiorIzquierdo.SuspendLayout();
            this.p_interiorDerecho.SuspendLayout();
            this.p_abajo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bs_objetos)).BeginInit();
            this.p_abm.SuspendLayout();
            this.p_modElim.SuspendLayout();
            this.p_guardar.SuspendLayout();
            this.p_buscador.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_eliminar
            // 
            this.btn_eliminar.BackColor = System.Drawing.Color.FromArgb(166, 70, 134);
            this.btn_eliminar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_eliminar.BackgroundImage")));
            this.btn_eliminar.FlatAppearance.BorderSize = 0;
            this.btn_eliminar.Size = new System.Drawing.Size(110, 37);
            this.btn_eliminar.Click += new System.EventHandler(this.btn_eliminar_Click);
            // 
            // btn_modificar
            // 
            this.btn_modificar.BackColor = System.Drawing.Color.FromArgb(166, 70, 134);
            this.btn_modificar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_modificar.BackgroundImage")));
            this.btn_modificar.FlatAppearance.BorderSize = 0;
            this.btn_modificar.Size = new System.Drawing.Size(110, 37);
            this.btn_modificar.Click += new System.EventHandler(this.btn_modificar_Click);
            // 
            // btn_agregar
            // 
            this.btn_agregar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_agregar.BackgroundImage")));
            this.btn_agregar.FlatAppearance.BorderSize = 0;
            this.btn_agregar.Size = new System.Drawing.Size(110, 37);
            this.btn_agregar.Click += new System.EventHandler(this.btn_agregar_Click);
            // 
            // btn_salir
            // 
            this.btn_salir.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_salir.BackgroundImage")));
            this.btn_salir.FlatAppearance.BorderSize = 0;
            this.btn_salir.Size = new System.Drawing.Size(110, 37);
            // 
            // p_izquierdo
            // 
            this.p_izquierdo.Size = new System.Drawing.Size(675, 397);
            // 
            // p_derecho
            // 
            this.p_derecho.Location = new System.Drawing.Point(675, 0);
            this.p_derecho.Size = new System.Drawing.Size(244, 397);
            // 
            // p_interiorIzquierdo
            // 
            this.p_interiorIzquierdo.Size = new System.Drawing.Size(655, 377);
            // 
            // p_interiorDerecho
            // 
            this.p_interiorDerecho.Controls.Add(this.panel1);
            this.p_interiorDerecho.Controls.Add(this.txt_nombre);
            this.p_interiorDerecho.Controls.Add(this.label1);
            this.p_interiorDerecho.Padding = new System.Windows.Forms.Padding(10);
            this.p_interiorDerecho.Size = new System.Drawing.Size(224, 377);
            // 
            // btn_guardar
            // 
            this.btn_guardar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_guardar.BackgroundImage")));
            this.btn_guardar.FlatAppearance.BorderSize = 0;
            this.btn_guardar.Size = new System.Drawing.Size(110, 37);
            this.btn_guardar.Click += new System.EventHandler(this.btn_guardar_Click);
            // 
            // btn_cancelar
            // 
            this.btn_cancelar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_cancelar.BackgroundImage")));
            this.btn_cancelar.FlatAppearance.BorderSize = 0;
            this.btn_cancelar.Size = new System.Drawing.Size(110, 37);
            this.btn_cancelar.Click += new System.EventHandler(this.btn_cancelar_Click);
            // 
            // p_abajo
            // 
            this.p_abajo.Location = new System.Drawing.Point(0, 397);
            this.p_abajo.Size = new System.Drawing.Size(919, 57);
            // 
            // txt_buscar
            // 
            this.txt_buscar.Size = new System.Drawing.Size(531, 30);
            this.txt_buscar.TextChanged += new System.EventHandler(this.txt_busqueda_TextChanged);
            // 
            // p_abm
            // 
            this.p_abm.Controls.Add(this.btn_pasarPersonas);
            this.p_abm.Size = new System.Drawing.Size(665, 37);
            this.p_abm.Controls.SetChildIndex(this.btn_salir, 0);
            this.p_abm.Controls.SetChildIndex(this.btn_agregar, 0);
            this.p_abm.Controls.SetChildIndex(this.p_modElim, 0);
            this.p_abm.Controls.SetChildIndex(this.btn_pasarPersonas, 0);
            // 
            // p_modElim
            // 
            this.p_modElim.Size = new System.Drawing.Size(238, 37);
            // 
            // p_guardar
            // 
            this.p_guardar.Size = new System.Drawing.Size(234, 37);
            // 
            // p_buscador
            // 
            this.p_buscador.Location = new System.Drawing.Point(0, 329);
            this.p_buscador.Size = new System.Drawing.Size(655, 48);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.label1.Location = new System.Drawing.Point(10, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(109, 25);
            this.label1.TabIndex = 143;
            this.label1.Text = "Descripción :";
            // 
            // btn_pasarPersonas
            // 
            this.btn_pasarPersonas.Alineacion = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_pasarPersonas.BackColor = System.Drawing.Color.FromArgb(166, 70, 134);
            this.btn_pasarPersonas.BackcolorEnableFalse = System.Drawing.Color.FromArgb(196, 204, 201);
            this.btn_pasarPersonas.BackcolorMouseDown = System.Drawing.Color.FromArgb(125, 53, 101);
            this.btn_pasarPersonas.BackcolorOnEnter = System.Drawing.Color.FromArgb(192, 102, 242);
            this.btn_pasarPersonas.BackcolorOnNothing = System.Drawing.Color.FromArgb(166, 70, 134);
            this.btn_pasarPersonas.BackgroundImage = global::BookerPlus.Properties.Resources.modificar;
            this.btn_pasarPersonas.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_pasarPersonas.Dock = System.Windows.Forms.DockStyle.Left;
            this.btn_pasarPersonas.FlatAppearance.BorderSize = 0;
            this.btn_pasarPersonas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_pasarPersonas.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.btn_pasarPersonas.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btn_pasarPersonas.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_pasarPersonas.ImageEnableFalse = null;
            this.btn_pasarPersonas.ImageOnMouseDown = global::BookerPlus.Properties.Resources.modificar_hover;
            this.btn_pasarPersonas.ImageOnMouseEnter = global::BookerPlus.Properties.Resources.modificar_hover;
            this.btn_pasarPersonas.ImageOnNothing = global::BookerPlus.Properties.Resources.modificar;
            this.btn_pasarPersonas.Location = new System.Drawing.Point(348, 0);
            this.btn_pasarPersonas.Name = "btn_pasarPersonas";
            this.btn_pasarPersonas.Size = new System.Drawing.Size(113, 37);
            this.btn_pasarPersonas.TabIndex = 152;
            this.btn_pasarPersonas.Text = "      Pasar per.";
            this.btn_pasarPersonas.UseVisualStyleBackColor = false;
            this.btn_pasarPersonas.Click += new System.EventHandler(this.btn_pasarPersonas_Click);
            // 
            // txt_nombre
            // 
            this.txt_nombre.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.txt_nombre.Dock = System.Windows.Forms.DockStyle.Top;
            this.txt_nombre.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.txt_nombre.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.txt_nombre.Location = new System.Drawing.Point(10, 35);
            this.txt_nombre.MaxLength = 100;
            this.txt_nombre.Name = "txt_nombre";
            this.txt_nombre.Size = new System.Drawing.Size(204, 31);
            this.txt_nombre.TabIndex = 147;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.txt_comision);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(10, 66);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.panel1.Size = new System.Drawing.Size(204, 44);
            this.panel1.TabIndex = 148;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Dock = System.Windows.Forms.DockStyle.Left;
            this.label8.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.label8.Location = new System.Drawing.Point(0, 10);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(103, 34);
            this.label8.TabIndex = 146;
            this.label8.Text = "Comisión:";
            // 
            // txt_comision
            // 
            this.txt_comision.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.txt_comision.Dock = System.Windows.Forms.DockStyle.Right;
            this.txt_comision.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.txt_comision.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.txt_comision.Location = new System.Drawing.Point(143, 10);
            this.txt_comision.MaxLength = 9;
            this.txt_comision.Name = "txt_comision";
            this.txt_comision.Size = new System.Drawing.Size(61, 31);
            this.txt_comision.TabIndex = 145;
            this.txt_comision.Text = "0";
            this.txt_comision.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_comision.TextDefault = "0";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Dock = System.Windows.Forms.DockStyle.Right;
            this.label2.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.label2.Location = new System.Drawing.Point(104, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(39, 34);
            this.label2.TabIndex = 147;
            this.label2.Text = "%";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // frm_abmOrigenes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(919, 454);
            this.MinimumSize = new System.Drawing.Size(935, 490);
            this.Name = "frm_abmOrigenes";
            this.Text = "ADM Origenes";
            this.Load += new System.EventHandler(this.frm_abmOrigenes_Load);
            this.p_izquierdo.ResumeLayout(false);
            this.p_derecho.ResumeLayout(false);
            this.p_interiorIzquierdo.ResumeLayout(false);
            this.p_interiorDerecho.ResumeLayout(false);
            this.p_interiorDerecho.PerformLayout();
            this.p_abajo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bs_objetos)).EndInit();
            this.p_abm.ResumeLayout(false);
            this.p_modElim.ResumeLayout(false);
            this.p_guardar.ResumeLayout(false);
            this.p_buscador.ResumeLayout(false);
            this.p_buscador.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label1;
        protected CONTROLES.ButtonImages btn_pasarPersonas;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label8;
        private CONTROLES.TextBox_Int txt_comision;
        private System.Windows.Forms.TextBox txt_nombre;
    }
}
