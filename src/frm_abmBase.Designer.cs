namespace BookerPlus
{
    partial class frm_abmBase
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_abmBase));
            this.p_izquierdo = new System.Windows.Forms.Panel();
            this.p_interiorIzquierdo = new System.Windows.Forms.Panel();
            this.dgrid_objetos = new System.Windows.Forms.DataGridView();
            this.p_buscador = new System.Windows.Forms.Panel();
            this.txt_buscar = new System.Windows.Forms.TextBox();
            this.lbl_busqueda = new System.Windows.Forms.Label();
            this.p_derecho = new System.Windows.Forms.Panel();
            this.p_interiorDerecho = new System.Windows.Forms.Panel();
            this.p_abajo = new System.Windows.Forms.Panel();
            this.p_abm = new System.Windows.Forms.Panel();
            this.p_modElim = new System.Windows.Forms.Panel();
            this.btn_modificar = new CONTROLES.ButtonImages();
            this.btn_eliminar = new CONTROLES.ButtonImages();
            this.btn_agregar = new CONTROLES.ButtonImages();
            this.btn_salir = new CONTROLES.ButtonImages();
            this.p_guardar = new System.Windows.Forms.Panel();
            this.btn_guardar = new CONTROLES.ButtonImages();
            this.btn_cancelar = new CONTROLES.ButtonImages();
            this.bs_objetos = new System.Windows.Forms.BindingSource(this.components);
            this.tt_indicador = new System.Windows.Forms.ToolTip(this.components);
            this.p_izquierdo.SuspendLayout();
            this.p_interiorIzquierdo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgrid_objetos)).BeginInit();
            this.p_buscador.SuspendLayout();
            this.p_derecho.SuspendLayout();
            this.p_abajo.SuspendLayout();
            this.p_abm.SuspendLayout();
            this.p_modElim.SuspendLayout();
            this.p_guardar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bs_objetos)).BeginInit();
            this.SuspendLayout();
            // 
            // p_izquierdo
            // 
            this.p_izquierdo.BackColor = System.Drawing.Color.FromArgb(166, 70, 134);
            this.p_izquierdo.Controls.Add(this.p_interiorIzquierdo);
            this.p_izquierdo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.p_izquierdo.Location = new System.Drawing.Point(0, 0);
            this.p_izquierdo.Name = "p_izquierdo";
            this.p_izquierdo.Padding = new System.Windows.Forms.Padding(10);
            this.p_izquierdo.Size = new System.Drawing.Size(490, 400);
            this.p_izquierdo.TabIndex = 4;
            // 
            // p_interiorIzquierdo
            // 
            this.p_interiorIzquierdo.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.p_interiorIzquierdo.Controls.Add(this.dgrid_objetos);
            this.p_interiorIzquierdo.Controls.Add(this.p_buscador);
            this.p_interiorIzquierdo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.p_interiorIzquierdo.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.p_interiorIzquierdo.Location = new System.Drawing.Point(10, 10);
            this.p_interiorIzquierdo.Name = "p_interiorIzquierdo";
            this.p_interiorIzquierdo.Size = new System.Drawing.Size(470, 380);
            this.p_interiorIzquierdo.TabIndex = 0;
            // 
            // dgrid_objetos
            // 
            this.dgrid_objetos.AllowUserToAddRows = false;
            this.dgrid_objetos.AllowUserToDeleteRows = false;
            this.dgrid_objetos.AllowUserToResizeRows = false;
            this.dgrid_objetos.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgrid_objetos.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgrid_objetos.BackgroundColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.dgrid_objetos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgrid_objetos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgrid_objetos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 12F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgrid_objetos.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgrid_objetos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgrid_objetos.Location = new System.Drawing.Point(0, 0);
            this.dgrid_objetos.MultiSelect = false;
            this.dgrid_objetos.Name = "dgrid_objetos";
            this.dgrid_objetos.ReadOnly = true;
            this.dgrid_objetos.RowHeadersVisible = false;
            this.dgrid_objetos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgrid_objetos.Size = new System.Drawing.Size(470, 332);
            this.dgrid_objetos.TabIndex = 37;
            this.dgrid_objetos.SelectionChanged += new System.EventHandler(this.dgrid_objetos_SelectionChanged);
            // 
            // p_buscador
            // 
            this.p_buscador.Controls.Add(this.txt_buscar);
            this.p_buscador.Controls.Add(this.lbl_busqueda);
            this.p_buscador.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.p_buscador.Location = new System.Drawing.Point(0, 332);
            this.p_buscador.Name = "p_buscador";
            this.p_buscador.Padding = new System.Windows.Forms.Padding(10);
            this.p_buscador.Size = new System.Drawing.Size(470, 48);
            this.p_buscador.TabIndex = 40;
            // 
            // txt_buscar
            // 
            this.txt_buscar.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.txt_buscar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_buscar.Font = new System.Drawing.Font("Segoe UI Light", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_buscar.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.txt_buscar.Location = new System.Drawing.Point(114, 10);
            this.txt_buscar.MaxLength = 100;
            this.txt_buscar.Name = "txt_buscar";
            this.txt_buscar.Size = new System.Drawing.Size(346, 30);
            this.txt_buscar.TabIndex = 38;
            this.tt_indicador.SetToolTip(this.txt_buscar, "F9");
            // 
            // lbl_busqueda
            // 
            this.lbl_busqueda.AutoSize = true;
            this.lbl_busqueda.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbl_busqueda.Font = new System.Drawing.Font("Segoe UI Light", 15F);
            this.lbl_busqueda.Location = new System.Drawing.Point(10, 10);
            this.lbl_busqueda.Name = "lbl_busqueda";
            this.lbl_busqueda.Size = new System.Drawing.Size(104, 28);
            this.lbl_busqueda.TabIndex = 39;
            this.lbl_busqueda.Text = "Búsqueda :";
            // 
            // p_derecho
            // 
            this.p_derecho.BackColor = System.Drawing.Color.FromArgb(166, 70, 134);
            this.p_derecho.Controls.Add(this.p_interiorDerecho);
            this.p_derecho.Dock = System.Windows.Forms.DockStyle.Right;
            this.p_derecho.Location = new System.Drawing.Point(490, 0);
            this.p_derecho.Margin = new System.Windows.Forms.Padding(30);
            this.p_derecho.Name = "p_derecho";
            this.p_derecho.Padding = new System.Windows.Forms.Padding(10);
            this.p_derecho.Size = new System.Drawing.Size(429, 400);
            this.p_derecho.TabIndex = 5;
            // 
            // p_interiorDerecho
            // 
            this.p_interiorDerecho.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.p_interiorDerecho.Dock = System.Windows.Forms.DockStyle.Fill;
            this.p_interiorDerecho.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.p_interiorDerecho.Location = new System.Drawing.Point(10, 10);
            this.p_interiorDerecho.Name = "p_interiorDerecho";
            this.p_interiorDerecho.Size = new System.Drawing.Size(409, 380);
            this.p_interiorDerecho.TabIndex = 1;
            // 
            // p_abajo
            // 
            this.p_abajo.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.p_abajo.Controls.Add(this.p_abm);
            this.p_abajo.Controls.Add(this.p_guardar);
            this.p_abajo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.p_abajo.Location = new System.Drawing.Point(0, 400);
            this.p_abajo.Name = "p_abajo";
            this.p_abajo.Padding = new System.Windows.Forms.Padding(10);
            this.p_abajo.Size = new System.Drawing.Size(919, 51);
            this.p_abajo.TabIndex = 3;
            // 
            // p_abm
            // 
            this.p_abm.Controls.Add(this.p_modElim);
            this.p_abm.Controls.Add(this.btn_agregar);
            this.p_abm.Controls.Add(this.btn_salir);
            this.p_abm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.p_abm.Location = new System.Drawing.Point(10, 10);
            this.p_abm.Name = "p_abm";
            this.p_abm.Size = new System.Drawing.Size(665, 31);
            this.p_abm.TabIndex = 8;
            // 
            // p_modElim
            // 
            this.p_modElim.Controls.Add(this.btn_modificar);
            this.p_modElim.Controls.Add(this.btn_eliminar);
            this.p_modElim.Dock = System.Windows.Forms.DockStyle.Left;
            this.p_modElim.Location = new System.Drawing.Point(110, 0);
            this.p_modElim.Name = "p_modElim";
            this.p_modElim.Padding = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.p_modElim.Size = new System.Drawing.Size(238, 31);
            this.p_modElim.TabIndex = 9;
            // 
            // btn_modificar
            // 
            this.btn_modificar.Alineacion = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_modificar.BackColor = System.Drawing.Color.FromArgb(166, 70, 134);
            this.btn_modificar.BackcolorEnableFalse = System.Drawing.Color.FromArgb(196, 204, 201);
            this.btn_modificar.BackcolorMouseDown = System.Drawing.Color.FromArgb(125, 53, 101);
            this.btn_modificar.BackcolorOnEnter = System.Drawing.Color.FromArgb(192, 102, 242);
            this.btn_modificar.BackcolorOnNothing = System.Drawing.Color.FromArgb(166, 70, 134);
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
            this.tt_indicador.SetToolTip(this.btn_modificar, "F2");
            this.btn_modificar.UseVisualStyleBackColor = false;
            this.btn_modificar.Click += new System.EventHandler(this.btn_modificar_Click);
            // 
            // btn_eliminar
            // 
            this.btn_eliminar.Alineacion = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_eliminar.BackColor = System.Drawing.Color.FromArgb(166, 70, 134);
            this.btn_eliminar.BackcolorEnableFalse = System.Drawing.Color.FromArgb(196, 204, 201);
            this.btn_eliminar.BackcolorMouseDown = System.Drawing.Color.FromArgb(125, 53, 101);
            this.btn_eliminar.BackcolorOnEnter = System.Drawing.Color.FromArgb(192, 102, 242);
            this.btn_eliminar.BackcolorOnNothing = System.Drawing.Color.FromArgb(166, 70, 134);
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
            this.tt_indicador.SetToolTip(this.btn_eliminar, "F3");
            this.btn_eliminar.UseVisualStyleBackColor = false;
            this.btn_eliminar.Click += new System.EventHandler(this.btn_eliminar_Click);
            // 
            // btn_agregar
            // 
            this.btn_agregar.Alineacion = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_agregar.BackColor = System.Drawing.Color.FromArgb(166, 70, 134);
            this.btn_agregar.BackcolorEnableFalse = System.Drawing.Color.FromArgb(196, 204, 201);
            this.btn_agregar.BackcolorMouseDown = System.Drawing.Color.FromArgb(125, 53, 101);
            this.btn_agregar.BackcolorOnEnter = System.Drawing.Color.FromArgb(192, 102, 242);
            this.btn_agregar.BackcolorOnNothing = System.Drawing.Color.FromArgb(166, 70, 134);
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
            this.btn_agregar.Location = new System.Drawing.Point(0, 0);
            this.btn_agregar.Name = "btn_agregar";
            this.btn_agregar.Size = new System.Drawing.Size(110, 31);
            this.btn_agregar.TabIndex = 1;
            this.btn_agregar.Text = "      Nuevo";
            this.tt_indicador.SetToolTip(this.btn_agregar, "F1");
            this.btn_agregar.UseVisualStyleBackColor = false;
            this.btn_agregar.Click += new System.EventHandler(this.btn_agregar_Click);
            // 
            // btn_salir
            // 
            this.btn_salir.Alineacion = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_salir.BackColor = System.Drawing.Color.FromArgb(166, 70, 134);
            this.btn_salir.BackcolorEnableFalse = System.Drawing.Color.FromArgb(196, 204, 201);
            this.btn_salir.BackcolorMouseDown = System.Drawing.Color.FromArgb(125, 53, 101);
            this.btn_salir.BackcolorOnEnter = System.Drawing.Color.FromArgb(192, 102, 242);
            this.btn_salir.BackcolorOnNothing = System.Drawing.Color.FromArgb(166, 70, 134);
            this.btn_salir.BackgroundImage = global::BookerPlus.Properties.Resources.salir;
            this.btn_salir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_salir.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn_salir.FlatAppearance.BorderSize = 0;
            this.btn_salir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_salir.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.btn_salir.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btn_salir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_salir.ImageEnableFalse = null;
            this.btn_salir.ImageOnMouseDown = global::BookerPlus.Properties.Resources.salir_hover;
            this.btn_salir.ImageOnMouseEnter = global::BookerPlus.Properties.Resources.salir_hover;
            this.btn_salir.ImageOnNothing = global::BookerPlus.Properties.Resources.salir;
            this.btn_salir.Location = new System.Drawing.Point(555, 0);
            this.btn_salir.Name = "btn_salir";
            this.btn_salir.Size = new System.Drawing.Size(110, 31);
            this.btn_salir.TabIndex = 4;
            this.btn_salir.Text = "      Salir";
            this.tt_indicador.SetToolTip(this.btn_salir, "F4");
            this.btn_salir.UseVisualStyleBackColor = false;
            this.btn_salir.Click += new System.EventHandler(this.btn_salir_Click);
            // 
            // p_guardar
            // 
            this.p_guardar.Controls.Add(this.btn_guardar);
            this.p_guardar.Controls.Add(this.btn_cancelar);
            this.p_guardar.Dock = System.Windows.Forms.DockStyle.Right;
            this.p_guardar.Location = new System.Drawing.Point(675, 10);
            this.p_guardar.Name = "p_guardar";
            this.p_guardar.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.p_guardar.Size = new System.Drawing.Size(234, 31);
            this.p_guardar.TabIndex = 7;
            // 
            // btn_guardar
            // 
            this.btn_guardar.Alineacion = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_guardar.BackColor = System.Drawing.Color.FromArgb(166, 70, 134);
            this.btn_guardar.BackcolorEnableFalse = System.Drawing.Color.FromArgb(196, 204, 201);
            this.btn_guardar.BackcolorMouseDown = System.Drawing.Color.FromArgb(125, 53, 101);
            this.btn_guardar.BackcolorOnEnter = System.Drawing.Color.FromArgb(192, 102, 242);
            this.btn_guardar.BackcolorOnNothing = System.Drawing.Color.FromArgb(166, 70, 134);
            this.btn_guardar.BackgroundImage = global::BookerPlus.Properties.Resources.guardar;
            this.btn_guardar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_guardar.Dock = System.Windows.Forms.DockStyle.Left;
            this.btn_guardar.FlatAppearance.BorderSize = 0;
            this.btn_guardar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_guardar.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.btn_guardar.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btn_guardar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_guardar.ImageEnableFalse = null;
            this.btn_guardar.ImageOnMouseDown = global::BookerPlus.Properties.Resources.guardar_hover;
            this.btn_guardar.ImageOnMouseEnter = global::BookerPlus.Properties.Resources.guardar_hover;
            this.btn_guardar.ImageOnNothing = global::BookerPlus.Properties.Resources.guardar;
            this.btn_guardar.Location = new System.Drawing.Point(6, 0);
            this.btn_guardar.Name = "btn_guardar";
            this.btn_guardar.Size = new System.Drawing.Size(110, 31);
            this.btn_guardar.TabIndex = 5;
            this.btn_guardar.Text = "      Guardar";
            this.tt_indicador.SetToolTip(this.btn_guardar, "F7");
            this.btn_guardar.UseVisualStyleBackColor = false;
            // 
            // btn_cancelar
            // 
            this.btn_cancelar.Alineacion = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_cancelar.BackColor = System.Drawing.Color.FromArgb(166, 70, 134);
            this.btn_cancelar.BackcolorEnableFalse = System.Drawing.Color.FromArgb(196, 204, 201);
            this.btn_cancelar.BackcolorMouseDown = System.Drawing.Color.FromArgb(125, 53, 101);
            this.btn_cancelar.BackcolorOnEnter = System.Drawing.Color.FromArgb(192, 102, 242);
            this.btn_cancelar.BackcolorOnNothing = System.Drawing.Color.FromArgb(166, 70, 134);
            this.btn_cancelar.BackgroundImage = global::BookerPlus.Properties.Resources.cancelar;
            this.btn_cancelar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_cancelar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn_cancelar.FlatAppearance.BorderSize = 0;
            this.btn_cancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_cancelar.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.btn_cancelar.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btn_cancelar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_cancelar.ImageEnableFalse = null;
            this.btn_cancelar.ImageOnMouseDown = global::BookerPlus.Properties.Resources.cancelar_hover;
            this.btn_cancelar.ImageOnMouseEnter = global::BookerPlus.Properties.Resources.cancelar_hover;
            this.btn_cancelar.ImageOnNothing = global::BookerPlus.Properties.Resources.cancelar;
            this.btn_cancelar.Location = new System.Drawing.Point(124, 0);
            this.btn_cancelar.Name = "btn_cancelar";
            this.btn_cancelar.Size = new System.Drawing.Size(110, 31);
            this.btn_cancelar.TabIndex = 6;
            this.btn_cancelar.Text = "      Cancelar";
            this.tt_indicador.SetToolTip(this.btn_cancelar, "F8");
            this.btn_cancelar.UseVisualStyleBackColor = false;
            this.btn_cancelar.Click += new System.EventHandler(this.btn_cancelar_Click);
            // 
            // frm_abmBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(96, 96, 98);
            this.ClientSize = new System.Drawing.Size(919, 451);
            this.Controls.Add(this.p_izquierdo);
            this.Controls.Add(this.p_derecho);
            this.Controls.Add(this.p_abajo);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frm_abmBase";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frm_abmBase";
            this.Activated += new System.EventHandler(this.frm_abmBase_Activated);
            this.Load += new System.EventHandler(this.frm_abmBase_Load);
            this.Shown += new System.EventHandler(this.frm_abmBase_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frm_abmBase_KeyDown);
            this.p_izquierdo.ResumeLayout(false);
            this.p_interiorIzquierdo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgrid_objetos)).EndInit();
            this.p_buscador.ResumeLayout(false);
            this.p_buscador.PerformLayout();
            this.p_derecho.ResumeLayout(false);
            this.p_abajo.ResumeLayout(false);
            this.p_abm.ResumeLayout(false);
            this.p_modElim.ResumeLayout(false);
            this.p_guardar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bs_objetos)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        protected CONTROLES.ButtonImages btn_eliminar;
        protected CONTROLES.ButtonImages btn_modificar;
        protected CONTROLES.ButtonImages btn_agregar;
        protected CONTROLES.ButtonImages btn_salir;
        protected System.Windows.Forms.Panel p_izquierdo;
        protected System.Windows.Forms.Panel p_derecho;
        protected System.Windows.Forms.Panel p_interiorIzquierdo;
        protected System.Windows.Forms.Panel p_interiorDerecho;
        protected CONTROLES.ButtonImages btn_guardar;
        protected CONTROLES.ButtonImages btn_cancelar;
        protected System.Windows.Forms.Panel p_abajo;
        protected System.Windows.Forms.BindingSource bs_objetos;
        protected System.Windows.Forms.DataGridView dgrid_objetos;
        protected System.Windows.Forms.Label lbl_busqueda;
        protected System.Windows.Forms.TextBox txt_buscar;
        protected System.Windows.Forms.Panel p_abm;
        protected System.Windows.Forms.Panel p_modElim;
        protected System.Windows.Forms.Panel p_guardar;
        protected System.Windows.Forms.Panel p_buscador;
        private System.Windows.Forms.ToolTip tt_indicador;
    }
}
