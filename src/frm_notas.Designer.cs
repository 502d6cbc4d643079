namespace BookerPlus
{
    public partial class frm_notas //Derivado
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_notas));
            this.cms_opciones = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsm_resuelto = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_respuesta = new System.Windows.Forms.ToolStripMenuItem();
            this.p_modElim = new System.Windows.Forms.Panel();
            this.btn_modificar = new CONTROLES.ButtonImages();
            this.btn_eliminar = new CONTROLES.ButtonImages();
            this.btn_agregar = new CONTROLES.ButtonImages();
            this.tsm_ver = new System.Windows.Forms.ToolStripMenuItem();
            this.p_izquierdo.SuspendLayout();
            this.p_interiorIzquierdo.SuspendLayout();
            this.p_buscador.SuspendLayout();
            this.p_abajo.SuspendLayout();
            this.p_guardar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bs_objetos)).BeginInit();
            this.cms_opciones.SuspendLayout();
            this.p_modElim.SuspendLayout();
            this.SuspendLayout();
            // 
            // p_izquierdo
            // 
            this.p_izquierdo.Size = new System.Drawing.Size(735, 336);
            // 
            // p_interiorIzquierdo
            // 
            this.p_interiorIzquierdo.Size = new System.Drawing.Size(715, 316);
            // 
            // p_buscador
            // 
            this.p_buscador.Size = new System.Drawing.Size(715, 48);
            // 
            // lbl_busqueda
            // 
            this.lbl_busqueda.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbl_busqueda.Size = new System.Drawing.Size(70, 28);
            this.lbl_busqueda.Text = "Notas :";
            // 
            // p_abajo
            // 
            this.p_abajo.Controls.Add(this.p_modElim);
            this.p_abajo.Controls.Add(this.btn_agregar);
            this.p_abajo.Size = new System.Drawing.Size(735, 51);
            this.p_abajo.Controls.SetChildIndex(this.p_guardar, 0);
            this.p_abajo.Controls.SetChildIndex(this.btn_grafico, 0);
            this.p_abajo.Controls.SetChildIndex(this.btn_agregar, 0);
            this.p_abajo.Controls.SetChildIndex(this.p_modElim, 0);
            // 
            // p_guardar
            // 
            this.p_guardar.Location = new System.Drawing.Point(491, 10);
            // 
            // btn_salir
            // 
            this.btn_salir.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_salir.BackgroundImage")));
            this.btn_salir.FlatAppearance.BorderSize = 0;
            // 
            // btn_reporte
            // 
            this.btn_reporte.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_reporte.BackgroundImage")));
            this.btn_reporte.FlatAppearance.BorderSize = 0;
            // 
            // btn_grafico
            // 
            this.btn_grafico.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_grafico.BackgroundImage")));
            this.btn_grafico.FlatAppearance.BorderSize = 0;
            this.btn_grafico.Visible = false;
            // 
            // cms_opciones
            // 
            this.cms_opciones.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsm_resuelto,
            this.tsm_respuesta,
            this.tsm_ver});
            this.cms_opciones.Name = "cms_opciones";
            this.cms_opciones.ShowImageMargin = false;
            this.cms_opciones.Size = new System.Drawing.Size(128, 92);
            this.cms_opciones.Opening += new System.ComponentModel.CancelEventHandler(this.cms_opciones_Opening);
            // 
            // tsm_resuelto
            // 
            this.tsm_resuelto.Name = "tsm_resuelto";
            this.tsm_resuelto.Size = new System.Drawing.Size(127, 22);
            this.tsm_resuelto.Text = "Resuelto";
            this.tsm_resuelto.Click += new System.EventHandler(this.tsm_resuelto_Click);
            // 
            // tsm_respuesta
            // 
            this.tsm_respuesta.Name = "tsm_respuesta";
            this.tsm_respuesta.Size = new System.Drawing.Size(127, 22);
            this.tsm_respuesta.Text = "Respuesta";
            this.tsm_respuesta.Click += new System.EventHandler(this.tsm_respuesta_Click);
            // 
            // p_modElim
            // 
            this.p_modElim.Controls.Add(this.btn_modificar);
            this.p_modElim.Controls.Add(this.btn_eliminar);
            this.p_modElim.Dock = System.Windows.Forms.DockStyle.Left;
            this.p_modElim.Location = new System.Drawing.Point(230, 10);
            this.p_modElim.Name = "p_modElim";
            this.p_modElim.Padding = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.p_modElim.Size = new System.Drawing.Size(238, 31);
            this.p_modElim.TabIndex = 11;
            // 
            // btn_modificar
            // 
            this.btn_modificar.Alineacion = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_modificar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(70)))), ((int)(((byte)(134)))));
            this.btn_modificar.BackcolorEnableFalse = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(201)))));
            this.btn_modificar.BackcolorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(53)))), ((int)(((byte)(101)))));
            this.btn_modificar.BackcolorOnEnter = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(102)))), ((int)(((byte)(242)))));
            this.btn_modificar.BackcolorOnNothing = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(70)))), ((int)(((byte)(134)))));
            this.btn_modificar.BackgroundImage = global::BookerPlus.Properties.Resources.modificar;
            this.btn_modificar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_modificar.Dock = System.Windows.Forms.DockStyle.Left;
            this.btn_modificar.Enabled = false;
            this.btn_modificar.FlatAppearance.BorderSize = 0;
            this.btn_modificar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_modificar.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.btn_modificar.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btn_modificar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_modificar.ImageEnableFalse = null;
            this.btn_modificar.ImageOnMouseDown = global::BookerPlus.Properties.Resources.modificar_hover;
            this.btn_modificar.ImageOnMouseEnter = global::BookerPlus.Properties.Resources.modificar_hover;
            this.btn_modificar.ImageOnNothing = global::BookerPlus.Properties.Resources.modificar;
            this.btn_modificar.Location = new System.Drawing.Point(6, 0);
            this.btn_modificar.Name = "btn_modificar";
            this.btn_modificar.Size = new System.Drawing.Size(110, 31);
            this.btn_modificar.TabIndex = 2;
            this.btn_modificar.Text = "      Modificar";
            this.btn_modificar.UseVisualStyleBackColor = false;
            this.btn_modificar.Click += new System.EventHandler(this.tsm_modificar_Click);
            // 
            // btn_eliminar
            // 
            this.btn_eliminar.Alineacion = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_eliminar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(70)))), ((int)(((byte)(134)))));
            this.btn_eliminar.BackcolorEnableFalse = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(201)))));
            this.btn_eliminar.BackcolorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(53)))), ((int)(((byte)(101)))));
            this.btn_eliminar.BackcolorOnEnter = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(102)))), ((int)(((byte)(242)))));
            this.btn_eliminar.BackcolorOnNothing = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(70)))), ((int)(((byte)(134)))));
            this.btn_eliminar.BackgroundImage = global::BookerPlus.Properties.Resources.eliminar;
            this.btn_eliminar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_eliminar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn_eliminar.Enabled = false;
            this.btn_eliminar.FlatAppearance.BorderSize = 0;
            this.btn_eliminar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_eliminar.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.btn_eliminar.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btn_eliminar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_eliminar.ImageEnableFalse = null;
            this.btn_eliminar.ImageOnMouseDown = global::BookerPlus.Properties.Resources.eliminar_hover;
            this.btn_eliminar.ImageOnMouseEnter = global::BookerPlus.Properties.Resources.eliminar_hover;
            this.btn_eliminar.ImageOnNothing = global::BookerPlus.Properties.Resources.eliminar;
            this.btn_eliminar.Location = new System.Drawing.Point(122, 0);
            this.btn_eliminar.Name = "btn_eliminar";
            this.btn_eliminar.Size = new System.Drawing.Size(110, 31);
            this.btn_eliminar.TabIndex = 3;
            this.btn_eliminar.Text = "      Eliminar";
            this.btn_eliminar.UseVisualStyleBackColor = false;
            this.btn_eliminar.Click += new System.EventHandler(this.tsm_eliminar_Click);
            // 
            // btn_agregar
            // 
            this.btn_agregar.Alineacion = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_agregar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(70)))), ((int)(((byte)(134)))));
            this.btn_agregar.BackcolorEnableFalse = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(201)))));
            this.btn_agregar.BackcolorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(53)))), ((int)(((byte)(101)))));
            this.btn_agregar.BackcolorOnEnter = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(102)))), ((int)(((byte)(242)))));
            this.btn_agregar.BackcolorOnNothing = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(70)))), ((int)(((byte)(134)))));
            this.btn_agregar.BackgroundImage = global::BookerPlus.Properties.Resources.nuevo;
            this.btn_agregar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_agregar.Dock = System.Windows.Forms.DockStyle.Left;
            this.btn_agregar.FlatAppearance.BorderSize = 0;
            this.btn_agregar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_agregar.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.btn_agregar.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btn_agregar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_agregar.ImageEnableFalse = null;
            this.btn_agregar.ImageOnMouseDown = global::BookerPlus.Properties.Resources.nuevo_hover;
            this.btn_agregar.ImageOnMouseEnter = global::BookerPlus.Properties.Resources.nuevo_hover;
            this.btn_agregar.ImageOnNothing = global::BookerPlus.Properties.Resources.nuevo;
            this.btn_agregar.Location = new System.Drawing.Point(120, 10);
            this.btn_agregar.Name = "btn_agregar";
            this.btn_agregar.Size = new System.Drawing.Size(110, 31);
            this.btn_agregar.TabIndex = 10;
            this.btn_agregar.Text = "      Nuevo";
            this.btn_agregar.UseVisualStyleBackColor = false;
            this.btn_agregar.Click += new System.EventHandler(this.tsm_nuevo_Click);
            // 
            // tsm_ver
            // 
            this.tsm_ver.Name = "tsm_ver";
            this.tsm_ver.Size = new System.Drawing.Size(127, 22);
            this.tsm_ver.Text = "Ver";
            this.tsm_ver.Click += new System.EventHandler(this.tsm_ver_Click);
            // 
            // frm_notas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(735, 387);
            this.Name = "frm_notas";
            this.Text = "";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_notas_FormClosing);
            this.Load += new System.EventHandler(this.frm_notas_Load);
            this.Shown += new System.EventHandler(this.frm_notas_Shown);
            this.Controls.SetChildIndex(this.p_abajo, 0);
            this.Controls.SetChildIndex(this.p_izquierdo, 0);
            this.p_izquierdo.ResumeLayout(false);
            this.p_interiorIzquierdo.ResumeLayout(false);
            this.p_buscador.ResumeLayout(false);
            this.p_buscador.PerformLayout();
            this.p_abajo.ResumeLayout(false);
            this.p_guardar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bs_objetos)).EndInit();
            this.cms_opciones.ResumeLayout(false);
            this.p_modElim.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.ContextMenuStrip cms_opciones;
        private System.Windows.Forms.ToolStripMenuItem tsm_resuelto;
        private System.Windows.Forms.ToolStripMenuItem tsm_respuesta;
        protected System.Windows.Forms.Panel p_modElim;
        protected CONTROLES.ButtonImages btn_modificar;
        protected CONTROLES.ButtonImages btn_eliminar;
        protected CONTROLES.ButtonImages btn_agregar;
        private System.Windows.Forms.ToolStripMenuItem tsm_ver;
    }
}
