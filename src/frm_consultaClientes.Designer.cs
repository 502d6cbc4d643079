namespace BookerPlus
{
    partial class frm_consultaClientes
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_consultaClientes));
            this.bs_clientes = new System.Windows.Forms.BindingSource(this.components);
            this.bs_subclientes = new System.Windows.Forms.BindingSource(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.btn_buscar = new CONTROLES.ButtonImages();
            this.txt_nombreoDni = new System.Windows.Forms.TextBox();
            this.txt_mail = new System.Windows.Forms.TextBox();
            this.cms_verCosas = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsm_reservas = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_operaciones = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_estadistica = new System.Windows.Forms.ToolStripMenuItem();
            this.btn_ver = new CONTROLES.ButtonImages();
            this.p_izquierdo.SuspendLayout();
            this.p_interiorIzquierdo.SuspendLayout();
            this.p_buscador.SuspendLayout();
            this.p_abajo.SuspendLayout();
            this.p_guardar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bs_objetos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_clientes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_subclientes)).BeginInit();
            this.cms_verCosas.SuspendLayout();
            this.SuspendLayout();
            // 
            // p_izquierdo
            // 
            this.p_izquierdo.Size = new System.Drawing.Size(671, 340);
            // 
            // p_interiorIzquierdo
            // 
            this.p_interiorIzquierdo.Size = new System.Drawing.Size(651, 320);
            // 
            // p_buscador
            // 
            this.p_buscador.Controls.Add(this.txt_mail);
            this.p_buscador.Controls.Add(this.txt_nombreoDni);
            this.p_buscador.Controls.Add(this.btn_buscar);
            this.p_buscador.Controls.Add(this.label1);
            this.p_buscador.Size = new System.Drawing.Size(651, 90);
            this.p_buscador.Controls.SetChildIndex(this.lbl_busqueda, 0);
            this.p_buscador.Controls.SetChildIndex(this.label1, 0);
            this.p_buscador.Controls.SetChildIndex(this.btn_buscar, 0);
            this.p_buscador.Controls.SetChildIndex(this.txt_nombreoDni, 0);
            this.p_buscador.Controls.SetChildIndex(this.txt_mail, 0);
            // 
            // lbl_busqueda
            // 
            this.lbl_busqueda.Size = new System.Drawing.Size(174, 28);
            this.lbl_busqueda.Text = "Pro nombre o DNI :";
            // 
            // p_abajo
            // 
            this.p_abajo.Location = new System.Drawing.Point(0, 340);
            this.p_abajo.Size = new System.Drawing.Size(671, 51);
            // 
            // p_guardar
            // 
            this.p_guardar.Controls.Add(this.btn_ver);
            this.p_guardar.Location = new System.Drawing.Point(317, 10);
            this.p_guardar.Size = new System.Drawing.Size(344, 31);
            this.p_guardar.Controls.SetChildIndex(this.btn_reporte, 0);
            this.p_guardar.Controls.SetChildIndex(this.btn_salir, 0);
            this.p_guardar.Controls.SetChildIndex(this.btn_ver, 0);
            // 
            // btn_salir
            // 
            this.btn_salir.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_salir.BackgroundImage")));
            this.btn_salir.FlatAppearance.BorderSize = 0;
            this.btn_salir.Location = new System.Drawing.Point(234, 0);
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
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.label1.Location = new System.Drawing.Point(13, 53);
            this.label1.Margin = new System.Windows.Forms.Padding(3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 25);
            this.label1.TabIndex = 202;
            this.label1.Text = "Por mail:";
            // 
            // btn_buscar
            // 
            this.btn_buscar.Alineacion = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_buscar.BackColor = System.Drawing.Color.FromArgb(166, 70, 134);
            this.btn_buscar.BackcolorEnableFalse = System.Drawing.Color.FromArgb(196, 204, 201);
            this.btn_buscar.BackcolorMouseDown = System.Drawing.Color.FromArgb(125, 53, 101);
            this.btn_buscar.BackcolorOnEnter = System.Drawing.Color.FromArgb(192, 102, 242);
            this.btn_buscar.BackcolorOnNothing = System.Drawing.Color.FromArgb(166, 70, 134);
            this.btn_buscar.BackgroundImage = global::BookerPlus.Properties.Resources.Actualizar;
            this.btn_buscar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_buscar.FlatAppearance.BorderSize = 0;
            this.btn_buscar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_buscar.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.btn_buscar.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btn_buscar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_buscar.ImageEnableFalse = null;
            this.btn_buscar.ImageOnMouseDown = global::BookerPlus.Properties.Resources.Actualizar1;
            this.btn_buscar.ImageOnMouseEnter = global::BookerPlus.Properties.Resources.Actualizar1;
            this.btn_buscar.ImageOnNothing = global::BookerPlus.Properties.Resources.Actualizar;
            this.btn_buscar.Location = new System.Drawing.Point(528, 49);
            this.btn_buscar.Name = "btn_buscar";
            this.btn_buscar.Size = new System.Drawing.Size(110, 31);
            this.btn_buscar.TabIndex = 206;
            this.btn_buscar.Text = "      Buscar";
            this.btn_buscar.UseVisualStyleBackColor = false;
            this.btn_buscar.Click += new System.EventHandler(this.btn_buscar_Click);
            // 
            // txt_nombreoDni
            // 
            this.txt_nombreoDni.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.txt_nombreoDni.Font = new System.Drawing.Font("Segoe UI Light", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_nombreoDni.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.txt_nombreoDni.Location = new System.Drawing.Point(203, 12);
            this.txt_nombreoDni.MaxLength = 200;
            this.txt_nombreoDni.Name = "txt_nombreoDni";
            this.txt_nombreoDni.Size = new System.Drawing.Size(435, 30);
            this.txt_nombreoDni.TabIndex = 207;
            // 
            // txt_mail
            // 
            this.txt_mail.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.txt_mail.Font = new System.Drawing.Font("Segoe UI Light", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_mail.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.txt_mail.Location = new System.Drawing.Point(97, 50);
            this.txt_mail.MaxLength = 200;
            this.txt_mail.Name = "txt_mail";
            this.txt_mail.Size = new System.Drawing.Size(411, 30);
            this.txt_mail.TabIndex = 208;
            // 
            // cms_verCosas
            // 
            this.cms_verCosas.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsm_reservas,
            this.tsm_operaciones,
            this.tsm_estadistica});
            this.cms_verCosas.Name = "cms_pagos";
            this.cms_verCosas.ShowImageMargin = false;
            this.cms_verCosas.Size = new System.Drawing.Size(139, 70);
            // 
            // tsm_reservas
            // 
            this.tsm_reservas.Name = "tsm_reservas";
            this.tsm_reservas.Size = new System.Drawing.Size(138, 22);
            this.tsm_reservas.Text = "Historial reservas";
            this.tsm_reservas.Click += new System.EventHandler(this.tsm_reservas_Click);
            // 
            // tsm_operaciones
            // 
            this.tsm_operaciones.Name = "tsm_operaciones";
            this.tsm_operaciones.Size = new System.Drawing.Size(138, 22);
            this.tsm_operaciones.Text = "Historial pagos";
            this.tsm_operaciones.Click += new System.EventHandler(this.tsm_operaciones_Click);
            // 
            // tsm_estadistica
            // 
            this.tsm_estadistica.Name = "tsm_estadistica";
            this.tsm_estadistica.Size = new System.Drawing.Size(138, 22);
            this.tsm_estadistica.Tag = "1";
            this.tsm_estadistica.Text = "Estadisticas";
            this.tsm_estadistica.Visible = false;
            // 
            // btn_ver
            // 
            this.btn_ver.Alineacion = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_ver.BackColor = System.Drawing.Color.FromArgb(166, 70, 134);
            this.btn_ver.BackcolorEnableFalse = System.Drawing.Color.FromArgb(196, 204, 201);
            this.btn_ver.BackcolorMouseDown = System.Drawing.Color.FromArgb(125, 53, 101);
            this.btn_ver.BackcolorOnEnter = System.Drawing.Color.FromArgb(192, 102, 242);
            this.btn_ver.BackcolorOnNothing = System.Drawing.Color.FromArgb(166, 70, 134);
            this.btn_ver.BackgroundImage = global::BookerPlus.Properties.Resources.guardar;
            this.btn_ver.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_ver.Dock = System.Windows.Forms.DockStyle.Left;
            this.btn_ver.FlatAppearance.BorderSize = 0;
            this.btn_ver.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_ver.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.btn_ver.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btn_ver.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_ver.ImageEnableFalse = null;
            this.btn_ver.ImageOnMouseDown = global::BookerPlus.Properties.Resources.guardar_hover;
            this.btn_ver.ImageOnMouseEnter = global::BookerPlus.Properties.Resources.guardar_hover;
            this.btn_ver.ImageOnNothing = global::BookerPlus.Properties.Resources.guardar;
            this.btn_ver.Location = new System.Drawing.Point(116, 0);
            this.btn_ver.Name = "btn_ver";
            this.btn_ver.Size = new System.Drawing.Size(110, 31);
            this.btn_ver.TabIndex = 208;
            this.btn_ver.Text = "      Ver";
            this.btn_ver.UseVisualStyleBackColor = false;
            this.btn_ver.Click += new System.EventHandler(this.btn_ver_Click);
            // 
            // frm_consultaClientes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(671, 391);
            this.Name = "frm_consultaClientes";
            this.Text = "";
            this.Shown += new System.EventHandler(this.frm_consultaClientes_Shown);
            this.Controls.SetChildIndex(this.p_abajo, 0);
            this.Controls.SetChildIndex(this.p_izquierdo, 0);
            this.p_izquierdo.ResumeLayout(false);
            this.p_interiorIzquierdo.ResumeLayout(false);
            this.p_buscador.ResumeLayout(false);
            this.p_buscador.PerformLayout();
            this.p_abajo.ResumeLayout(false);
            this.p_guardar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bs_objetos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_clientes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_subclientes)).EndInit();
            this.cms_verCosas.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.BindingSource bs_clientes;
        private System.Windows.Forms.BindingSource bs_subclientes;
        public System.Windows.Forms.Label label1;
        protected CONTROLES.ButtonImages btn_buscar;
        private System.Windows.Forms.TextBox txt_mail;
        private System.Windows.Forms.TextBox txt_nombreoDni;
        private System.Windows.Forms.ContextMenuStrip cms_verCosas;
        private System.Windows.Forms.ToolStripMenuItem tsm_reservas;
        private System.Windows.Forms.ToolStripMenuItem tsm_operaciones;
        private System.Windows.Forms.ToolStripMenuItem tsm_estadistica;
        protected CONTROLES.ButtonImages btn_ver;
    }
}
