namespace BookerPlus
{
    partial class frm_abmClientes
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_abmClientes));
            this.label1 = new System.Windows.Forms.Label();
            this.dtp_nacimiento = new System.Windows.Forms.DateTimePicker();
            this.label7 = new System.Windows.Forms.Label();
            this.txt_profesion = new System.Windows.Forms.TextBox();
            this.btn_importar = new CONTROLES.ButtonImages();
            this.btn_exportarExcel = new CONTROLES.ButtonImages();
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
            this.SuspendLayout();
            // 
            // cb_localidades
            // 
            this.cb_localidades.Size = new System.Drawing.Size(252, 31);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(18, 271);
            // 
            // txt_mail
            // 
            this.txt_mail.MaxLength = 60;
            // 
            // cb_provincias
            // 
            this.cb_provincias.Size = new System.Drawing.Size(252, 31);
            // 
            // lbl_provincia
            // 
            this.lbl_provincia.Location = new System.Drawing.Point(18, 237);
            // 
            // btn_eliminar
            // 
            this.btn_eliminar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_eliminar.BackgroundImage")));
            this.btn_eliminar.FlatAppearance.BorderSize = 0;
            this.btn_eliminar.Click += new System.EventHandler(this.btn_eliminar_Click);
            // 
            // btn_modificar
            // 
            this.btn_modificar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_modificar.BackgroundImage")));
            this.btn_modificar.FlatAppearance.BorderSize = 0;
            this.btn_modificar.Click += new System.EventHandler(this.btn_modificar_Click);
            // 
            // btn_agregar
            // 
            this.btn_agregar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_agregar.BackgroundImage")));
            this.btn_agregar.FlatAppearance.BorderSize = 0;
            // 
            // btn_salir
            // 
            this.btn_salir.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_salir.BackgroundImage")));
            this.btn_salir.FlatAppearance.BorderSize = 0;
            this.btn_salir.Location = new System.Drawing.Point(588, 0);
            // 
            // p_izquierdo
            // 
            this.p_izquierdo.Size = new System.Drawing.Size(558, 413);
            // 
            // p_derecho
            // 
            this.p_derecho.Location = new System.Drawing.Point(558, 0);
            this.p_derecho.Size = new System.Drawing.Size(394, 413);
            // 
            // p_interiorIzquierdo
            // 
            this.p_interiorIzquierdo.Size = new System.Drawing.Size(538, 393);
            // 
            // p_interiorDerecho
            // 
            this.p_interiorDerecho.Controls.Add(this.label7);
            this.p_interiorDerecho.Controls.Add(this.txt_profesion);
            this.p_interiorDerecho.Controls.Add(this.label1);
            this.p_interiorDerecho.Controls.Add(this.dtp_nacimiento);
            this.p_interiorDerecho.Size = new System.Drawing.Size(374, 393);
            this.p_interiorDerecho.Controls.SetChildIndex(this.lbl_provincia, 0);
            this.p_interiorDerecho.Controls.SetChildIndex(this.cb_provincias, 0);
            this.p_interiorDerecho.Controls.SetChildIndex(this.txt_tel, 0);
            this.p_interiorDerecho.Controls.SetChildIndex(this.label4, 0);
            this.p_interiorDerecho.Controls.SetChildIndex(this.txt_direccion, 0);
            this.p_interiorDerecho.Controls.SetChildIndex(this.txt_mail, 0);
            this.p_interiorDerecho.Controls.SetChildIndex(this.label9, 0);
            this.p_interiorDerecho.Controls.SetChildIndex(this.label2, 0);
            this.p_interiorDerecho.Controls.SetChildIndex(this.label5, 0);
            this.p_interiorDerecho.Controls.SetChildIndex(this.label8, 0);
            this.p_interiorDerecho.Controls.SetChildIndex(this.label6, 0);
            this.p_interiorDerecho.Controls.SetChildIndex(this.txt_dni, 0);
            this.p_interiorDerecho.Controls.SetChildIndex(this.txt_cel, 0);
            this.p_interiorDerecho.Controls.SetChildIndex(this.label3, 0);
            this.p_interiorDerecho.Controls.SetChildIndex(this.txt_nombre, 0);
            this.p_interiorDerecho.Controls.SetChildIndex(this.cb_localidades, 0);
            this.p_interiorDerecho.Controls.SetChildIndex(this.dtp_nacimiento, 0);
            this.p_interiorDerecho.Controls.SetChildIndex(this.label1, 0);
            this.p_interiorDerecho.Controls.SetChildIndex(this.txt_profesion, 0);
            this.p_interiorDerecho.Controls.SetChildIndex(this.label7, 0);
            // 
            // btn_guardar
            // 
            this.btn_guardar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_guardar.BackgroundImage")));
            this.btn_guardar.FlatAppearance.BorderSize = 0;
            this.btn_guardar.Click += new System.EventHandler(this.btn_guardar_Click);
            // 
            // btn_cancelar
            // 
            this.btn_cancelar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_cancelar.BackgroundImage")));
            this.btn_cancelar.FlatAppearance.BorderSize = 0;
            this.btn_cancelar.Click += new System.EventHandler(this.btn_cancelar_Click);
            // 
            // p_abajo
            // 
            this.p_abajo.Location = new System.Drawing.Point(0, 413);
            this.p_abajo.Size = new System.Drawing.Size(952, 57);
            // 
            // txt_buscar
            // 
            this.txt_buscar.Size = new System.Drawing.Size(245, 30);
            this.txt_buscar.TextChanged += new System.EventHandler(this.txt_busqueda_TextChanged);
            this.txt_buscar.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_buscar_KeyPress);
            // 
            // p_abm
            // 
            this.p_abm.Controls.Add(this.btn_importar);
            this.p_abm.Controls.Add(this.btn_exportarExcel);
            this.p_abm.Size = new System.Drawing.Size(698, 37);
            this.p_abm.Controls.SetChildIndex(this.btn_salir, 0);
            this.p_abm.Controls.SetChildIndex(this.btn_agregar, 0);
            this.p_abm.Controls.SetChildIndex(this.p_modElim, 0);
            this.p_abm.Controls.SetChildIndex(this.btn_importar, 0);
            this.p_abm.Controls.SetChildIndex(this.btn_exportarExcel, 0);
            // 
            // p_guardar
            // 
            this.p_guardar.Location = new System.Drawing.Point(708, 10);
            // 
            // p_buscador
            // 
            this.p_buscador.Location = new System.Drawing.Point(0, 345);
            this.p_buscador.Size = new System.Drawing.Size(538, 48);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.label1.Location = new System.Drawing.Point(18, 352);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(173, 25);
            this.label1.TabIndex = 201;
            this.label1.Text = "Fecha de nacimiento:";
            // 
            // dtp_nacimiento
            // 
            this.dtp_nacimiento.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.dtp_nacimiento.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_nacimiento.Location = new System.Drawing.Point(235, 351);
            this.dtp_nacimiento.Name = "dtp_nacimiento";
            this.dtp_nacimiento.Size = new System.Drawing.Size(128, 31);
            this.dtp_nacimiento.TabIndex = 210;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.label7.Location = new System.Drawing.Point(18, 314);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(87, 25);
            this.label7.TabIndex = 203;
            this.label7.Text = "Profesión:";
            // 
            // txt_profesion
            // 
            this.txt_profesion.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txt_profesion.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.txt_profesion.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.txt_profesion.Location = new System.Drawing.Point(111, 311);
            this.txt_profesion.MaxLength = 100;
            this.txt_profesion.Name = "txt_profesion";
            this.txt_profesion.Size = new System.Drawing.Size(252, 31);
            this.txt_profesion.TabIndex = 200;
            // 
            // btn_importar
            // 
            this.btn_importar.Alineacion = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_importar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(70)))), ((int)(((byte)(134)))));
            this.btn_importar.BackcolorEnableFalse = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(201)))));
            this.btn_importar.BackcolorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(53)))), ((int)(((byte)(101)))));
            this.btn_importar.BackcolorOnEnter = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(102)))), ((int)(((byte)(242)))));
            this.btn_importar.BackcolorOnNothing = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(70)))), ((int)(((byte)(134)))));
            this.btn_importar.BackgroundImage = global::BookerPlus.Properties.Resources.salir;
            this.btn_importar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_importar.Dock = System.Windows.Forms.DockStyle.Left;
            this.btn_importar.FlatAppearance.BorderSize = 0;
            this.btn_importar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_importar.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.btn_importar.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btn_importar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_importar.ImageEnableFalse = null;
            this.btn_importar.ImageOnMouseDown = global::BookerPlus.Properties.Resources.salir_hover;
            this.btn_importar.ImageOnMouseEnter = global::BookerPlus.Properties.Resources.salir_hover;
            this.btn_importar.ImageOnNothing = global::BookerPlus.Properties.Resources.salir;
            this.btn_importar.Location = new System.Drawing.Point(348, 0);
            this.btn_importar.Name = "btn_importar";
            this.btn_importar.Size = new System.Drawing.Size(145, 37);
            this.btn_importar.TabIndex = 10;
            this.btn_importar.Text = "     Exportar mails";
            this.btn_importar.UseVisualStyleBackColor = false;
            this.btn_importar.Click += new System.EventHandler(this.btn_importar_Click);
            // 
            // btn_exportarExcel
            // 
            this.btn_exportarExcel.Alineacion = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_exportarExcel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(70)))), ((int)(((byte)(134)))));
            this.btn_exportarExcel.BackcolorEnableFalse = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(201)))));
            this.btn_exportarExcel.BackcolorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(53)))), ((int)(((byte)(101)))));
            this.btn_exportarExcel.BackcolorOnEnter = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(102)))), ((int)(((byte)(242)))));
            this.btn_exportarExcel.BackcolorOnNothing = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(70)))), ((int)(((byte)(134)))));
            this.btn_exportarExcel.BackgroundImage = global::BookerPlus.Properties.Resources.salir;
            this.btn_exportarExcel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_exportarExcel.Dock = System.Windows.Forms.DockStyle.Left;
            this.btn_exportarExcel.FlatAppearance.BorderSize = 0;
            this.btn_exportarExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_exportarExcel.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.btn_exportarExcel.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btn_exportarExcel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_exportarExcel.ImageEnableFalse = null;
            this.btn_exportarExcel.ImageOnMouseDown = global::BookerPlus.Properties.Resources.salir_hover;
            this.btn_exportarExcel.ImageOnMouseEnter = global::BookerPlus.Properties.Resources.salir_hover;
            this.btn_exportarExcel.ImageOnNothing = global::BookerPlus.Properties.Resources.salir;
            this.btn_exportarExcel.Location = new System.Drawing.Point(348, 0);
            this.btn_exportarExcel.Name = "btn_exportarExcel";
            this.btn_exportarExcel.Size = new System.Drawing.Size(145, 37);
            this.btn_exportarExcel.TabIndex = 10;
            this.btn_exportarExcel.Text = "     Exportar Excel";
            this.btn_exportarExcel.UseVisualStyleBackColor = false;
            this.btn_exportarExcel.Click += new System.EventHandler(this.btn_exportar_Click);
            // 
            // frm_abmClientes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(952, 470);
            this.MinimumSize = new System.Drawing.Size(935, 492);
            this.Name = "frm_abmClientes";
            this.Text = "ADM Clientes";
            this.Load += new System.EventHandler(this.frm_abmClientes_Load);
            this.Shown += new System.EventHandler(this.frm_abmClientes_Shown);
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
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dtp_nacimiento;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txt_profesion;
        protected CONTROLES.ButtonImages  btn_importar;
        protected CONTROLES.ButtonImages btn_exportarExcel;

    }
}
