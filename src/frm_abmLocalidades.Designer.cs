namespace BookerPlus
{
    partial class frm_abmLocalidades
    {
        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_abmLocalidades));
            this.label1 = new System.Windows.Forms.Label();
            this.txt_nombre = new System.Windows.Forms.TextBox();
            this.btn_pasarPersonas = new CONTROLES.ButtonImages();
            this.cb_provincias = new System.Windows.Forms.ComboBox();
            this.lbl_provincia = new System.Windows.Forms.Label();
            this.bs_provincias = new System.Windows.Forms.BindingSource(this.components);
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
            ((System.ComponentModel.ISupportInitialize)(this.bs_provincias)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_eliminar
            // 
            this.btn_eliminar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(70)))), ((int)(((byte)(134)))));
            this.btn_eliminar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_eliminar.BackgroundImage")));
            this.btn_eliminar.FlatAppearance.BorderSize = 0;
            this.btn_eliminar.Size = new System.Drawing.Size(110, 37);
            this.btn_eliminar.Click += new System.EventHandler(this.btn_eliminar_Click);
            // 
            // btn_modificar
            // 
            this.btn_modificar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(70)))), ((int)(((byte)(134)))));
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
            this.btn_salir.Location = new System.Drawing.Point(789, 0);
            this.btn_salir.Size = new System.Drawing.Size(110, 37);
            // 
            // p_izquierdo
            // 
            this.p_izquierdo.Size = new System.Drawing.Size(919, 397);
            // 
            // p_derecho
            // 
            this.p_derecho.Location = new System.Drawing.Point(564, 0);
            this.p_derecho.Size = new System.Drawing.Size(355, 397);
            // 
            // p_interiorIzquierdo
            // 
            this.p_interiorIzquierdo.Size = new System.Drawing.Size(899, 377);
            // 
            // p_interiorDerecho
            // 
            this.p_interiorDerecho.Controls.Add(this.label1);
            this.p_interiorDerecho.Controls.Add(this.txt_nombre);
            this.p_interiorDerecho.Size = new System.Drawing.Size(335, 377);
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
            this.txt_buscar.Dock = System.Windows.Forms.DockStyle.Left;
            this.txt_buscar.Size = new System.Drawing.Size(168, 30);
            this.txt_buscar.TextChanged += new System.EventHandler(this.txt_busqueda_TextChanged);
            // 
            // p_abm
            // 
            this.p_abm.Controls.Add(this.btn_pasarPersonas);
            this.p_abm.Size = new System.Drawing.Size(899, 37);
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
            this.p_buscador.Controls.Add(this.cb_provincias);
            this.p_buscador.Controls.Add(this.lbl_provincia);
            this.p_buscador.Location = new System.Drawing.Point(0, 329);
            this.p_buscador.Size = new System.Drawing.Size(899, 48);
            this.p_buscador.Controls.SetChildIndex(this.lbl_busqueda, 0);
            this.p_buscador.Controls.SetChildIndex(this.txt_buscar, 0);
            this.p_buscador.Controls.SetChildIndex(this.lbl_provincia, 0);
            this.p_buscador.Controls.SetChildIndex(this.cb_provincias, 0);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.label1.Location = new System.Drawing.Point(5, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(84, 25);
            this.label1.TabIndex = 143;
            this.label1.Text = "Nombre :";
            // 
            // txt_nombre
            // 
            this.txt_nombre.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txt_nombre.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.txt_nombre.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.txt_nombre.Location = new System.Drawing.Point(95, 14);
            this.txt_nombre.MaxLength = 100;
            this.txt_nombre.Name = "txt_nombre";
            this.txt_nombre.Size = new System.Drawing.Size(227, 31);
            this.txt_nombre.TabIndex = 142;
            // 
            // btn_pasarPersonas
            // 
            this.btn_pasarPersonas.Alineacion = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_pasarPersonas.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(70)))), ((int)(((byte)(134)))));
            this.btn_pasarPersonas.BackcolorEnableFalse = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(201)))));
            this.btn_pasarPersonas.BackcolorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(53)))), ((int)(((byte)(101)))));
            this.btn_pasarPersonas.BackcolorOnEnter = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(102)))), ((int)(((byte)(242)))));
            this.btn_pasarPersonas.BackcolorOnNothing = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(70)))), ((int)(((byte)(134)))));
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
            // cb_provincias
            // 
            this.cb_provincias.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.cb_provincias.Dock = System.Windows.Forms.DockStyle.Left;
            this.cb_provincias.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_provincias.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cb_provincias.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.cb_provincias.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.cb_provincias.FormattingEnabled = true;
            this.cb_provincias.Location = new System.Drawing.Point(372, 10);
            this.cb_provincias.Name = "cb_provincias";
            this.cb_provincias.Size = new System.Drawing.Size(159, 31);
            this.cb_provincias.TabIndex = 215;
            this.cb_provincias.SelectedIndexChanged += new System.EventHandler(this.cb_provincias_SelectedIndexChanged);
            // 
            // lbl_provincia
            // 
            this.lbl_provincia.AutoSize = true;
            this.lbl_provincia.BackColor = System.Drawing.Color.Transparent;
            this.lbl_provincia.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbl_provincia.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.lbl_provincia.Location = new System.Drawing.Point(282, 10);
            this.lbl_provincia.Name = "lbl_provincia";
            this.lbl_provincia.Size = new System.Drawing.Size(90, 25);
            this.lbl_provincia.TabIndex = 214;
            this.lbl_provincia.Text = "Provincia :";
            // 
            // frm_abmLocalidades
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(919, 454);
            this.MinimumSize = new System.Drawing.Size(935, 490);
            this.Name = "frm_abmLocalidades";
            this.Text = "ADM Localidades";
            this.Load += new System.EventHandler(this.frm_abmLocalidades_Load);
            this.Shown += new System.EventHandler(this.frm_abmLocalidades_Shown);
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
            ((System.ComponentModel.ISupportInitialize)(this.bs_provincias)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
