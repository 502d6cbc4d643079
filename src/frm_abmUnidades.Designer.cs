namespace BookerPlus
{
    partial class frm_abmUnidades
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_abmUnidades));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.bs_sugerencias = new System.Windows.Forms.BindingSource(this.components);
            this.btn_verBajas = new CONTROLES.ButtonImages();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_nombre = new System.Windows.Forms.TextBox();
            this.txt_descripcion = new System.Windows.Forms.TextBox();
            this.txt_banios = new CONTROLES.TextBox_Int();
            this.label6 = new System.Windows.Forms.Label();
            this.lbl_sugerencias = new System.Windows.Forms.Label();
            this.bs_tipo = new System.Windows.Forms.BindingSource(this.components);
            this.cb_tipo = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.dgrid_adicionales = new System.Windows.Forms.DataGridView();
            this.cms_opciones = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsEliminar = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsNueva = new System.Windows.Forms.ToolStripMenuItem();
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
            ((System.ComponentModel.ISupportInitialize)(this.bs_sugerencias)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_tipo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgrid_adicionales)).BeginInit();
            this.cms_opciones.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_eliminar
            // 
            this.btn_eliminar.BackColor = System.Drawing.Color.FromArgb(166, 70, 134);
            this.btn_eliminar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_eliminar.BackgroundImage")));
            this.btn_eliminar.FlatAppearance.BorderSize = 0;
            this.btn_eliminar.Click += new System.EventHandler(this.btn_eliminar_Click);
            // 
            // btn_modificar
            // 
            this.btn_modificar.BackColor = System.Drawing.Color.FromArgb(166, 70, 134);
            this.btn_modificar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_modificar.BackgroundImage")));
            this.btn_modificar.FlatAppearance.BorderSize = 0;
            this.btn_modificar.Click += new System.EventHandler(this.btn_modificar_Click);
            // 
            // btn_agregar
            // 
            this.btn_agregar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_agregar.BackgroundImage")));
            this.btn_agregar.FlatAppearance.BorderSize = 0;
            this.btn_agregar.Click += new System.EventHandler(this.btn_agregar_Click);
            // 
            // btn_salir
            // 
            this.btn_salir.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_salir.BackgroundImage")));
            this.btn_salir.FlatAppearance.BorderSize = 0;
            this.btn_salir.Location = new System.Drawing.Point(849, 0);
            // 
            // p_izquierdo
            // 
            this.p_izquierdo.Size = new System.Drawing.Size(979, 431);
            // 
            // p_derecho
            // 
            this.p_derecho.Location = new System.Drawing.Point(589, 0);
            this.p_derecho.Size = new System.Drawing.Size(390, 431);
            // 
            // p_interiorIzquierdo
            // 
            this.p_interiorIzquierdo.Size = new System.Drawing.Size(959, 411);
            // 
            // p_interiorDerecho
            // 
            this.p_interiorDerecho.Controls.Add(this.dgrid_adicionales);
            this.p_interiorDerecho.Controls.Add(this.lbl_sugerencias);
            this.p_interiorDerecho.Controls.Add(this.cb_tipo);
            this.p_interiorDerecho.Controls.Add(this.label1);
            this.p_interiorDerecho.Controls.Add(this.txt_banios);
            this.p_interiorDerecho.Controls.Add(this.label6);
            this.p_interiorDerecho.Controls.Add(this.txt_descripcion);
            this.p_interiorDerecho.Controls.Add(this.label4);
            this.p_interiorDerecho.Controls.Add(this.txt_nombre);
            this.p_interiorDerecho.Controls.Add(this.label5);
            this.p_interiorDerecho.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.p_interiorDerecho.Size = new System.Drawing.Size(370, 411);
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
            this.p_abajo.Location = new System.Drawing.Point(0, 431);
            this.p_abajo.Size = new System.Drawing.Size(979, 51);
            // 
            // txt_buscar
            // 
            this.txt_buscar.Size = new System.Drawing.Size(835, 30);
            this.txt_buscar.TextChanged += new System.EventHandler(this.txt_busqueda_TextChanged);
            // 
            // p_abm
            // 
            this.p_abm.Controls.Add(this.btn_verBajas);
            this.p_abm.Size = new System.Drawing.Size(959, 31);
            this.p_abm.Controls.SetChildIndex(this.btn_salir, 0);
            this.p_abm.Controls.SetChildIndex(this.btn_agregar, 0);
            this.p_abm.Controls.SetChildIndex(this.p_modElim, 0);
            this.p_abm.Controls.SetChildIndex(this.btn_verBajas, 0);
            // 
            // p_guardar
            // 
            this.p_guardar.Location = new System.Drawing.Point(735, 10);
            // 
            // p_buscador
            // 
            this.p_buscador.Location = new System.Drawing.Point(0, 363);
            this.p_buscador.Size = new System.Drawing.Size(959, 48);
            // 
            // btn_verBajas
            // 
            this.btn_verBajas.Alineacion = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_verBajas.BackColor = System.Drawing.Color.FromArgb(166, 70, 134);
            this.btn_verBajas.BackcolorEnableFalse = System.Drawing.Color.FromArgb(196, 204, 201);
            this.btn_verBajas.BackcolorMouseDown = System.Drawing.Color.FromArgb(125, 53, 101);
            this.btn_verBajas.BackcolorOnEnter = System.Drawing.Color.FromArgb(192, 102, 242);
            this.btn_verBajas.BackcolorOnNothing = System.Drawing.Color.FromArgb(166, 70, 134);
            this.btn_verBajas.BackgroundImage = global::BookerPlus.Properties.Resources.salir;
            this.btn_verBajas.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_verBajas.Dock = System.Windows.Forms.DockStyle.Left;
            this.btn_verBajas.FlatAppearance.BorderSize = 0;
            this.btn_verBajas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_verBajas.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.btn_verBajas.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btn_verBajas.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_verBajas.ImageEnableFalse = null;
            this.btn_verBajas.ImageOnMouseDown = global::BookerPlus.Properties.Resources.salir_hover;
            this.btn_verBajas.ImageOnMouseEnter = global::BookerPlus.Properties.Resources.salir_hover;
            this.btn_verBajas.ImageOnNothing = global::BookerPlus.Properties.Resources.salir;
            this.btn_verBajas.Location = new System.Drawing.Point(348, 0);
            this.btn_verBajas.Name = "btn_verBajas";
            this.btn_verBajas.Size = new System.Drawing.Size(100, 31);
            this.btn_verBajas.TabIndex = 8;
            this.btn_verBajas.Text = "      Ver Bajas";
            this.btn_verBajas.UseVisualStyleBackColor = false;
            this.btn_verBajas.Click += new System.EventHandler(this.btn_verBajas_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Dock = System.Windows.Forms.DockStyle.Top;
            this.label5.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.label5.Location = new System.Drawing.Point(10, 5);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(84, 25);
            this.label5.TabIndex = 120;
            this.label5.Text = "Nombre :";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Dock = System.Windows.Forms.DockStyle.Top;
            this.label4.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.label4.Location = new System.Drawing.Point(10, 60);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(109, 25);
            this.label4.TabIndex = 112;
            this.label4.Text = "Descripción :";
            // 
            // txt_nombre
            // 
            this.txt_nombre.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.txt_nombre.Dock = System.Windows.Forms.DockStyle.Top;
            this.txt_nombre.Font = new System.Drawing.Font("Segoe UI Light", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_nombre.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.txt_nombre.Location = new System.Drawing.Point(10, 30);
            this.txt_nombre.MaxLength = 200;
            this.txt_nombre.Name = "txt_nombre";
            this.txt_nombre.Size = new System.Drawing.Size(350, 30);
            this.txt_nombre.TabIndex = 121;
            // 
            // txt_descripcion
            // 
            this.txt_descripcion.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.txt_descripcion.Dock = System.Windows.Forms.DockStyle.Top;
            this.txt_descripcion.Font = new System.Drawing.Font("Segoe UI Light", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_descripcion.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.txt_descripcion.Location = new System.Drawing.Point(10, 85);
            this.txt_descripcion.MaxLength = 200;
            this.txt_descripcion.Multiline = true;
            this.txt_descripcion.Name = "txt_descripcion";
            this.txt_descripcion.Size = new System.Drawing.Size(350, 63);
            this.txt_descripcion.TabIndex = 123;
            // 
            // txt_banios
            // 
            this.txt_banios.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.txt_banios.Dock = System.Windows.Forms.DockStyle.Top;
            this.txt_banios.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.txt_banios.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.txt_banios.Location = new System.Drawing.Point(10, 173);
            this.txt_banios.MaxLength = 9;
            this.txt_banios.Name = "txt_banios";
            this.txt_banios.Size = new System.Drawing.Size(350, 31);
            this.txt_banios.TabIndex = 124;
            this.txt_banios.Text = "1";
            this.txt_banios.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_banios.TextDefault = "1";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Dock = System.Windows.Forms.DockStyle.Top;
            this.label6.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.label6.Location = new System.Drawing.Point(10, 148);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(164, 25);
            this.label6.TabIndex = 123;
            this.label6.Text = "Cantidad de baños :";
            // 
            // lbl_sugerencias
            // 
            this.lbl_sugerencias.AutoSize = true;
            this.lbl_sugerencias.BackColor = System.Drawing.Color.Transparent;
            this.lbl_sugerencias.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl_sugerencias.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.lbl_sugerencias.Location = new System.Drawing.Point(10, 260);
            this.lbl_sugerencias.Name = "lbl_sugerencias";
            this.lbl_sugerencias.Size = new System.Drawing.Size(185, 25);
            this.lbl_sugerencias.TabIndex = 130;
            this.lbl_sugerencias.Text = "Sugerencia adicionales";
            // 
            // cb_tipo
            // 
            this.cb_tipo.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.cb_tipo.Dock = System.Windows.Forms.DockStyle.Top;
            this.cb_tipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_tipo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cb_tipo.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.cb_tipo.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.cb_tipo.FormattingEnabled = true;
            this.cb_tipo.Location = new System.Drawing.Point(10, 229);
            this.cb_tipo.Name = "cb_tipo";
            this.cb_tipo.Size = new System.Drawing.Size(350, 31);
            this.cb_tipo.TabIndex = 125;
            this.cb_tipo.SelectedIndexChanged += new System.EventHandler(this.cb_tipo_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.label1.Location = new System.Drawing.Point(10, 204);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(139, 25);
            this.label1.TabIndex = 134;
            this.label1.Text = "Armado original:";
            // 
            // dgrid_adicionales
            // 
            this.dgrid_adicionales.AllowUserToAddRows = false;
            this.dgrid_adicionales.AllowUserToDeleteRows = false;
            this.dgrid_adicionales.AllowUserToResizeRows = false;
            this.dgrid_adicionales.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgrid_adicionales.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgrid_adicionales.BackgroundColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.dgrid_adicionales.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgrid_adicionales.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgrid_adicionales.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgrid_adicionales.ContextMenuStrip = this.cms_opciones;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 12F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgrid_adicionales.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgrid_adicionales.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgrid_adicionales.Location = new System.Drawing.Point(10, 285);
            this.dgrid_adicionales.MultiSelect = false;
            this.dgrid_adicionales.Name = "dgrid_adicionales";
            this.dgrid_adicionales.ReadOnly = true;
            this.dgrid_adicionales.RowHeadersVisible = false;
            this.dgrid_adicionales.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgrid_adicionales.Size = new System.Drawing.Size(350, 121);
            this.dgrid_adicionales.TabIndex = 142;
            // 
            // cms_opciones
            // 
            this.cms_opciones.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsEliminar,
            this.cmsNueva});
            this.cms_opciones.Name = "cms_opciones";
            this.cms_opciones.ShowImageMargin = false;
            this.cms_opciones.Size = new System.Drawing.Size(93, 48);
            this.cms_opciones.Opening += new System.ComponentModel.CancelEventHandler(this.cms_opciones_Opening);
            // 
            // cmsEliminar
            // 
            this.cmsEliminar.Name = "cmsEliminar";
            this.cmsEliminar.Size = new System.Drawing.Size(92, 22);
            this.cmsEliminar.Tag = "2";
            this.cmsEliminar.Text = "Eliminar";
            this.cmsEliminar.Click += new System.EventHandler(this.cmsEliminar_Click);
            // 
            // cmsNueva
            // 
            this.cmsNueva.Name = "cmsNueva";
            this.cmsNueva.Size = new System.Drawing.Size(92, 22);
            this.cmsNueva.Tag = "0";
            this.cmsNueva.Text = "Nueva";
            this.cmsNueva.MouseEnter += new System.EventHandler(this.cmsNueva_MouseEnter);
            // 
            // frm_abmUnidades
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(979, 482);
            this.MinimumSize = new System.Drawing.Size(935, 490);
            this.Name = "frm_abmUnidades";
            this.Text = "Administrador de Unidades del hotel";
            this.Shown += new System.EventHandler(this.frm_abmUnidades_Shown);
            this.Controls.SetChildIndex(this.p_abajo, 0);
            this.Controls.SetChildIndex(this.p_derecho, 0);
            this.Controls.SetChildIndex(this.p_izquierdo, 0);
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
            ((System.ComponentModel.ISupportInitialize)(this.bs_sugerencias)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_tipo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgrid_adicionales)).EndInit();
            this.cms_opciones.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingSource bs_sugerencias;
        private System.Windows.Forms.Label lbl_sugerencias;
        private System.Windows.Forms.Label label6;
        private CONTROLES.TextBox_Int txt_banios;
        private System.Windows.Forms.TextBox txt_descripcion;
        private System.Windows.Forms.TextBox txt_nombre;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        protected CONTROLES.ButtonImages btn_verBajas;
        private System.Windows.Forms.BindingSource bs_tipo;
        private System.Windows.Forms.ComboBox cb_tipo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView dgrid_adicionales;
        private System.Windows.Forms.ContextMenuStrip cms_opciones;
        private System.Windows.Forms.ToolStripMenuItem cmsEliminar;
        private System.Windows.Forms.ToolStripMenuItem cmsNueva;
    }
}
