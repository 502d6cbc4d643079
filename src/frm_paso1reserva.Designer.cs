namespace BookerPlus
{
    partial class frm_paso1reserva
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_paso1reserva));
            this.p_izquierdo = new System.Windows.Forms.Panel();
            this.p_cliente = new System.Windows.Forms.Panel();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txt_direccion = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cb_localidades = new System.Windows.Forms.ComboBox();
            this.lbl_localidad = new System.Windows.Forms.Label();
            this.cb_provincias = new System.Windows.Forms.ComboBox();
            this.lbl_provincia = new System.Windows.Forms.Label();
            this.txt_mail = new System.Windows.Forms.TextBox();
            this.lbl_email = new System.Windows.Forms.Label();
            this.txt_tel = new System.Windows.Forms.TextBox();
            this.lbl_telefono = new System.Windows.Forms.Label();
            this.p_nombre = new System.Windows.Forms.Panel();
            this.txt_nombre = new System.Windows.Forms.TextBox();
            this.btn_buscarCliente = new CONTROLES.ButtonImages();
            this.lbl_nombre = new System.Windows.Forms.Label();
            this.txt_dni = new CONTROLES.TextBox_Int();
            this.lbl_dni = new System.Windows.Forms.Label();
            this.p_derecho = new System.Windows.Forms.Panel();
            this.p_estadias = new System.Windows.Forms.Panel();
            this.dgrid_estadias = new System.Windows.Forms.DataGridView();
            this.label5 = new System.Windows.Forms.Label();
            this.p_adicionales = new System.Windows.Forms.Panel();
            this.dgrid_adicionales = new System.Windows.Forms.DataGridView();
            this.label11 = new System.Windows.Forms.Label();
            this.p_datos2 = new System.Windows.Forms.Panel();
            this.cb_comidas = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.lbl_Total = new System.Windows.Forms.Label();
            this.lbl_subtotal = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cb_usuarios = new System.Windows.Forms.ComboBox();
            this.txt_observaciones = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txt_comentarios = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.lbl_totalAdicionales = new System.Windows.Forms.Label();
            this.p_datos1 = new System.Windows.Forms.Panel();
            this.cb_origenes = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cb_estados = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.dtp_hasta = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.dtp_desde = new System.Windows.Forms.DateTimePicker();
            this.label6 = new System.Windows.Forms.Label();
            this.p_abajo = new System.Windows.Forms.Panel();
            this.btn_cancelar = new CONTROLES.ButtonImages();
            this.btn_siguiente = new CONTROLES.ButtonImages();
            this.tt_indicador = new System.Windows.Forms.ToolTip(this.components);
            this.cmsModificar = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsEliminar = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsNueva = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsUnidad = new System.Windows.Forms.ToolStripMenuItem();
            this.cms_opciones = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsm_grupales = new System.Windows.Forms.ToolStripMenuItem();
            this.bs_estadiasComplejas = new System.Windows.Forms.BindingSource(this.components);
            this.bs_estados = new System.Windows.Forms.BindingSource(this.components);
            this.bs_adicionales = new System.Windows.Forms.BindingSource(this.components);
            this.bs_usuarios = new System.Windows.Forms.BindingSource(this.components);
            this.bs_localidades = new System.Windows.Forms.BindingSource(this.components);
            this.bs_origenes = new System.Windows.Forms.BindingSource(this.components);
            this.bs_provincias = new System.Windows.Forms.BindingSource(this.components);
            this.p_izquierdo.SuspendLayout();
            this.p_cliente.SuspendLayout();
            this.p_nombre.SuspendLayout();
            this.p_derecho.SuspendLayout();
            this.p_estadias.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgrid_estadias)).BeginInit();
            this.p_adicionales.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgrid_adicionales)).BeginInit();
            this.p_datos2.SuspendLayout();
            this.p_datos1.SuspendLayout();
            this.p_abajo.SuspendLayout();
            this.cms_opciones.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bs_estadiasComplejas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_estados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_adicionales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_usuarios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_localidades)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_origenes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_provincias)).BeginInit();
            this.SuspendLayout();
            // 
            // p_izquierdo
            // 
            this.p_izquierdo.BackColor = System.Drawing.Color.FromArgb(166, 70, 134);
            this.p_izquierdo.Controls.Add(this.p_cliente);
            this.p_izquierdo.Dock = System.Windows.Forms.DockStyle.Left;
            this.p_izquierdo.Location = new System.Drawing.Point(0, 0);
            this.p_izquierdo.Name = "p_izquierdo";
            this.p_izquierdo.Padding = new System.Windows.Forms.Padding(10);
            this.p_izquierdo.Size = new System.Drawing.Size(254, 457);
            this.p_izquierdo.TabIndex = 11;
            // 
            // p_cliente
            // 
            this.p_cliente.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.p_cliente.Controls.Add(this.textBox1);
            this.p_cliente.Controls.Add(this.label14);
            this.p_cliente.Controls.Add(this.txt_direccion);
            this.p_cliente.Controls.Add(this.label9);
            this.p_cliente.Controls.Add(this.cb_localidades);
            this.p_cliente.Controls.Add(this.lbl_localidad);
            this.p_cliente.Controls.Add(this.cb_provincias);
            this.p_cliente.Controls.Add(this.lbl_provincia);
            this.p_cliente.Controls.Add(this.txt_mail);
            this.p_cliente.Controls.Add(this.lbl_email);
            this.p_cliente.Controls.Add(this.txt_tel);
            this.p_cliente.Controls.Add(this.lbl_telefono);
            this.p_cliente.Controls.Add(this.p_nombre);
            this.p_cliente.Controls.Add(this.txt_dni);
            this.p_cliente.Controls.Add(this.lbl_dni);
            this.p_cliente.Dock = System.Windows.Forms.DockStyle.Left;
            this.p_cliente.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.p_cliente.Location = new System.Drawing.Point(10, 10);
            this.p_cliente.Name = "p_cliente";
            this.p_cliente.Padding = new System.Windows.Forms.Padding(10);
            this.p_cliente.Size = new System.Drawing.Size(234, 437);
            this.p_cliente.TabIndex = 1;
            // 
            // textBox1
            // 
            this.textBox1.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.textBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.textBox1.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.textBox1.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.textBox1.Location = new System.Drawing.Point(10, 389);
            this.textBox1.MaxLength = 100;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(214, 31);
            this.textBox1.TabIndex = 215;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Dock = System.Windows.Forms.DockStyle.Top;
            this.label14.Font = new System.Drawing.Font("Segoe UI Light", 11F);
            this.label14.Location = new System.Drawing.Point(10, 369);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(129, 20);
            this.label14.TabIndex = 216;
            this.label14.Text = "Llego en (patente) :";
            // 
            // txt_direccion
            // 
            this.txt_direccion.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.txt_direccion.Dock = System.Windows.Forms.DockStyle.Top;
            this.txt_direccion.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.txt_direccion.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.txt_direccion.Location = new System.Drawing.Point(10, 338);
            this.txt_direccion.MaxLength = 100;
            this.txt_direccion.Name = "txt_direccion";
            this.txt_direccion.Size = new System.Drawing.Size(214, 31);
            this.txt_direccion.TabIndex = 163;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Dock = System.Windows.Forms.DockStyle.Top;
            this.label9.Font = new System.Drawing.Font("Segoe UI Light", 11F);
            this.label9.Location = new System.Drawing.Point(10, 318);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(75, 20);
            this.label9.TabIndex = 212;
            this.label9.Text = "Dirección :";
            // 
            // cb_localidades
            // 
            this.cb_localidades.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.cb_localidades.Dock = System.Windows.Forms.DockStyle.Top;
            this.cb_localidades.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_localidades.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cb_localidades.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.cb_localidades.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.cb_localidades.FormattingEnabled = true;
            this.cb_localidades.Location = new System.Drawing.Point(10, 287);
            this.cb_localidades.Name = "cb_localidades";
            this.cb_localidades.Size = new System.Drawing.Size(214, 31);
            this.cb_localidades.TabIndex = 162;
            this.cb_localidades.SelectedIndexChanged += new System.EventHandler(this.cb_localidades_SelectedIndexChanged);
            // 
            // lbl_localidad
            // 
            this.lbl_localidad.AutoSize = true;
            this.lbl_localidad.BackColor = System.Drawing.Color.Transparent;
            this.lbl_localidad.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl_localidad.Font = new System.Drawing.Font("Segoe UI Light", 11F);
            this.lbl_localidad.Location = new System.Drawing.Point(10, 267);
            this.lbl_localidad.Name = "lbl_localidad";
            this.lbl_localidad.Size = new System.Drawing.Size(74, 20);
            this.lbl_localidad.TabIndex = 214;
            this.lbl_localidad.Text = "Localidad :";
            // 
            // cb_provincias
            // 
            this.cb_provincias.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.cb_provincias.Dock = System.Windows.Forms.DockStyle.Top;
            this.cb_provincias.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_provincias.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cb_provincias.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.cb_provincias.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.cb_provincias.FormattingEnabled = true;
            this.cb_provincias.Location = new System.Drawing.Point(10, 236);
            this.cb_provincias.Name = "cb_provincias";
            this.cb_provincias.Size = new System.Drawing.Size(214, 31);
            this.cb_provincias.TabIndex = 161;
            this.cb_provincias.SelectedIndexChanged += new System.EventHandler(this.cb_provincias_SelectedIndexChanged);
            // 
            // lbl_provincia
            // 
            this.lbl_provincia.AutoSize = true;
            this.lbl_provincia.BackColor = System.Drawing.Color.Transparent;
            this.lbl_provincia.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl_provincia.Font = new System.Drawing.Font("Segoe UI Light", 11F);
            this.lbl_provincia.Location = new System.Drawing.Point(10, 216);
            this.lbl_provincia.Name = "lbl_provincia";
            this.lbl_provincia.Size = new System.Drawing.Size(72, 20);
            this.lbl_provincia.TabIndex = 210;
            this.lbl_provincia.Text = "Provincia :";
            // 
            // txt_mail
            // 
            this.txt_mail.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.txt_mail.Dock = System.Windows.Forms.DockStyle.Top;
            this.txt_mail.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.txt_mail.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.txt_mail.Location = new System.Drawing.Point(10, 185);
            this.txt_mail.MaxLength = 60;
            this.txt_mail.Name = "txt_mail";
            this.txt_mail.Size = new System.Drawing.Size(214, 31);
            this.txt_mail.TabIndex = 160;
            // 
            // lbl_email
            // 
            this.lbl_email.AutoSize = true;
            this.lbl_email.BackColor = System.Drawing.Color.Transparent;
            this.lbl_email.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl_email.Font = new System.Drawing.Font("Segoe UI Light", 11F);
            this.lbl_email.Location = new System.Drawing.Point(10, 165);
            this.lbl_email.Name = "lbl_email";
            this.lbl_email.Size = new System.Drawing.Size(49, 20);
            this.lbl_email.TabIndex = 162;
            this.lbl_email.Text = "Email :";
            // 
            // txt_tel
            // 
            this.txt_tel.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.txt_tel.Dock = System.Windows.Forms.DockStyle.Top;
            this.txt_tel.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.txt_tel.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.txt_tel.Location = new System.Drawing.Point(10, 134);
            this.txt_tel.MaxLength = 20;
            this.txt_tel.Name = "txt_tel";
            this.txt_tel.Size = new System.Drawing.Size(214, 31);
            this.txt_tel.TabIndex = 159;
            // 
            // lbl_telefono
            // 
            this.lbl_telefono.AutoSize = true;
            this.lbl_telefono.BackColor = System.Drawing.Color.Transparent;
            this.lbl_telefono.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl_telefono.Font = new System.Drawing.Font("Segoe UI Light", 11F);
            this.lbl_telefono.Location = new System.Drawing.Point(10, 114);
            this.lbl_telefono.Name = "lbl_telefono";
            this.lbl_telefono.Size = new System.Drawing.Size(125, 20);
            this.lbl_telefono.TabIndex = 165;
            this.lbl_telefono.Text = "Teléfono o Celular:";
            // 
            // p_nombre
            // 
            this.p_nombre.Controls.Add(this.txt_nombre);
            this.p_nombre.Controls.Add(this.btn_buscarCliente);
            this.p_nombre.Controls.Add(this.lbl_nombre);
            this.p_nombre.Dock = System.Windows.Forms.DockStyle.Top;
            this.p_nombre.Location = new System.Drawing.Point(10, 61);
            this.p_nombre.Name = "p_nombre";
            this.p_nombre.Size = new System.Drawing.Size(214, 53);
            this.p_nombre.TabIndex = 156;
            // 
            // txt_nombre
            // 
            this.txt_nombre.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.txt_nombre.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_nombre.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.txt_nombre.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.txt_nombre.Location = new System.Drawing.Point(0, 20);
            this.txt_nombre.MaxLength = 100;
            this.txt_nombre.Name = "txt_nombre";
            this.txt_nombre.Size = new System.Drawing.Size(183, 31);
            this.txt_nombre.TabIndex = 158;
            // 
            // btn_buscarCliente
            // 
            this.btn_buscarCliente.Alineacion = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_buscarCliente.BackColor = System.Drawing.Color.FromArgb(166, 70, 134);
            this.btn_buscarCliente.BackcolorEnableFalse = System.Drawing.Color.FromArgb(196, 204, 201);
            this.btn_buscarCliente.BackcolorMouseDown = System.Drawing.Color.FromArgb(125, 53, 101);
            this.btn_buscarCliente.BackcolorOnEnter = System.Drawing.Color.FromArgb(192, 102, 242);
            this.btn_buscarCliente.BackcolorOnNothing = System.Drawing.Color.FromArgb(166, 70, 134);
            this.btn_buscarCliente.BackgroundImage = global::BookerPlus.Properties.Resources.buscar_32;
            this.btn_buscarCliente.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_buscarCliente.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn_buscarCliente.FlatAppearance.BorderSize = 0;
            this.btn_buscarCliente.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_buscarCliente.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.btn_buscarCliente.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btn_buscarCliente.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_buscarCliente.ImageEnableFalse = null;
            this.btn_buscarCliente.ImageOnMouseDown = global::BookerPlus.Properties.Resources.buscar_32_flip;
            this.btn_buscarCliente.ImageOnMouseEnter = global::BookerPlus.Properties.Resources.buscar_32;
            this.btn_buscarCliente.ImageOnNothing = global::BookerPlus.Properties.Resources.buscar_32;
            this.btn_buscarCliente.Location = new System.Drawing.Point(183, 20);
            this.btn_buscarCliente.Name = "btn_buscarCliente";
            this.btn_buscarCliente.Size = new System.Drawing.Size(31, 33);
            this.btn_buscarCliente.TabIndex = 247;
            this.btn_buscarCliente.Text = "      Cerrar reserva";
            this.btn_buscarCliente.UseVisualStyleBackColor = false;
            this.btn_buscarCliente.Click += new System.EventHandler(this.btn_buscarCliente_Click);
            // 
            // lbl_nombre
            // 
            this.lbl_nombre.AutoSize = true;
            this.lbl_nombre.BackColor = System.Drawing.Color.Transparent;
            this.lbl_nombre.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl_nombre.Font = new System.Drawing.Font("Segoe UI Light", 11F);
            this.lbl_nombre.Location = new System.Drawing.Point(0, 0);
            this.lbl_nombre.Name = "lbl_nombre";
            this.lbl_nombre.Size = new System.Drawing.Size(68, 20);
            this.lbl_nombre.TabIndex = 168;
            this.lbl_nombre.Text = "Nombre :";
            // 
            // txt_dni
            // 
            this.txt_dni.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.txt_dni.Dock = System.Windows.Forms.DockStyle.Top;
            this.txt_dni.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.txt_dni.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.txt_dni.Location = new System.Drawing.Point(10, 30);
            this.txt_dni.MaxLength = 9;
            this.txt_dni.Name = "txt_dni";
            this.txt_dni.Size = new System.Drawing.Size(214, 31);
            this.txt_dni.TabIndex = 155;
            this.txt_dni.Text = "0";
            this.txt_dni.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_dni.TextDefault = "0";
            this.txt_dni.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_dni_KeyPress);
            this.txt_dni.Leave += new System.EventHandler(this.txt_dni_Leave);
            // 
            // lbl_dni
            // 
            this.lbl_dni.AutoSize = true;
            this.lbl_dni.BackColor = System.Drawing.Color.Transparent;
            this.lbl_dni.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl_dni.Font = new System.Drawing.Font("Segoe UI Light", 11F);
            this.lbl_dni.Location = new System.Drawing.Point(10, 10);
            this.lbl_dni.Name = "lbl_dni";
            this.lbl_dni.Size = new System.Drawing.Size(150, 20);
            this.lbl_dni.TabIndex = 169;
            this.lbl_dni.Text = "Nro de cliente o D.N.I :";
            // 
            // p_derecho
            // 
            this.p_derecho.BackColor = System.Drawing.Color.FromArgb(166, 70, 134);
            this.p_derecho.Controls.Add(this.p_estadias);
            this.p_derecho.Controls.Add(this.p_adicionales);
            this.p_derecho.Controls.Add(this.p_datos2);
            this.p_derecho.Controls.Add(this.p_datos1);
            this.p_derecho.Dock = System.Windows.Forms.DockStyle.Fill;
            this.p_derecho.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.p_derecho.Location = new System.Drawing.Point(254, 0);
            this.p_derecho.Name = "p_derecho";
            this.p_derecho.Padding = new System.Windows.Forms.Padding(0, 10, 10, 10);
            this.p_derecho.Size = new System.Drawing.Size(856, 457);
            this.p_derecho.TabIndex = 0;
            // 
            // p_estadias
            // 
            this.p_estadias.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.p_estadias.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.p_estadias.Controls.Add(this.dgrid_estadias);
            this.p_estadias.Controls.Add(this.label5);
            this.p_estadias.Dock = System.Windows.Forms.DockStyle.Fill;
            this.p_estadias.Location = new System.Drawing.Point(0, 53);
            this.p_estadias.Name = "p_estadias";
            this.p_estadias.Padding = new System.Windows.Forms.Padding(8);
            this.p_estadias.Size = new System.Drawing.Size(592, 177);
            this.p_estadias.TabIndex = 232;
            // 
            // dgrid_estadias
            // 
            this.dgrid_estadias.AllowUserToAddRows = false;
            this.dgrid_estadias.AllowUserToDeleteRows = false;
            this.dgrid_estadias.AllowUserToResizeRows = false;
            this.dgrid_estadias.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgrid_estadias.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgrid_estadias.BackgroundColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.dgrid_estadias.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgrid_estadias.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgrid_estadias.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 12F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgrid_estadias.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgrid_estadias.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgrid_estadias.Location = new System.Drawing.Point(8, 33);
            this.dgrid_estadias.MultiSelect = false;
            this.dgrid_estadias.Name = "dgrid_estadias";
            this.dgrid_estadias.RowTemplate.Height = 30;
            this.dgrid_estadias.ReadOnly = true;
            this.dgrid_estadias.RowHeadersVisible = false;
            this.dgrid_estadias.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgrid_estadias.Size = new System.Drawing.Size(574, 134);
            this.dgrid_estadias.TabIndex = 225;
            this.dgrid_estadias.Tag = "0";
            this.tt_indicador.SetToolTip(this.dgrid_estadias, "Para eliminar estadias o adicionales haga doble click en la que quiera eliminar");
            this.dgrid_estadias.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgrid_estadias_CellMouseClick);
            this.dgrid_estadias.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dgrid_estadias_MouseClick);
            this.dgrid_estadias.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgrid_adicionales_MouseDoubleClick);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Dock = System.Windows.Forms.DockStyle.Top;
            this.label5.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.label5.Location = new System.Drawing.Point(8, 8);
            this.label5.Margin = new System.Windows.Forms.Padding(3);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(162, 25);
            this.label5.TabIndex = 222;
            this.label5.Text = "Estadias reservadas:";
            // 
            // p_adicionales
            // 
            this.p_adicionales.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.p_adicionales.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.p_adicionales.Controls.Add(this.dgrid_adicionales);
            this.p_adicionales.Controls.Add(this.label11);
            this.p_adicionales.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.p_adicionales.Location = new System.Drawing.Point(0, 230);
            this.p_adicionales.Name = "p_adicionales";
            this.p_adicionales.Padding = new System.Windows.Forms.Padding(8);
            this.p_adicionales.Size = new System.Drawing.Size(592, 217);
            this.p_adicionales.TabIndex = 225;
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
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgrid_adicionales.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgrid_adicionales.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Segoe UI", 12F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgrid_adicionales.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgrid_adicionales.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgrid_adicionales.Location = new System.Drawing.Point(8, 33);
            this.dgrid_adicionales.MultiSelect = false;
            this.dgrid_adicionales.Name = "dgrid_adicionales";
            this.dgrid_adicionales.RowTemplate.Height = 30;
            this.dgrid_adicionales.ReadOnly = true;
            this.dgrid_adicionales.RowHeadersVisible = false;
            this.dgrid_adicionales.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgrid_adicionales.Size = new System.Drawing.Size(574, 174);
            this.dgrid_adicionales.TabIndex = 230;
            this.dgrid_adicionales.Tag = "1";
            this.dgrid_adicionales.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgrid_estadias_CellMouseClick);
            this.dgrid_adicionales.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dgrid_estadias_MouseClick);
            this.dgrid_adicionales.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgrid_adicionales_MouseDoubleClick);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Dock = System.Windows.Forms.DockStyle.Top;
            this.label11.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.label11.Location = new System.Drawing.Point(8, 8);
            this.label11.Margin = new System.Windows.Forms.Padding(3);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(151, 25);
            this.label11.TabIndex = 222;
            this.label11.Text = "Incluir adicionales:";
            // 
            // p_datos2
            // 
            this.p_datos2.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.p_datos2.Controls.Add(this.cb_comidas);
            this.p_datos2.Controls.Add(this.label15);
            this.p_datos2.Controls.Add(this.lbl_Total);
            this.p_datos2.Controls.Add(this.lbl_subtotal);
            this.p_datos2.Controls.Add(this.label2);
            this.p_datos2.Controls.Add(this.cb_usuarios);
            this.p_datos2.Controls.Add(this.txt_observaciones);
            this.p_datos2.Controls.Add(this.label1);
            this.p_datos2.Controls.Add(this.label12);
            this.p_datos2.Controls.Add(this.label8);
            this.p_datos2.Controls.Add(this.txt_comentarios);
            this.p_datos2.Controls.Add(this.label3);
            this.p_datos2.Controls.Add(this.label13);
            this.p_datos2.Controls.Add(this.lbl_totalAdicionales);
            this.p_datos2.Dock = System.Windows.Forms.DockStyle.Right;
            this.p_datos2.Location = new System.Drawing.Point(592, 53);
            this.p_datos2.Name = "p_datos2";
            this.p_datos2.Padding = new System.Windows.Forms.Padding(5);
            this.p_datos2.Size = new System.Drawing.Size(254, 394);
            this.p_datos2.TabIndex = 234;
            // 
            // cb_comidas
            // 
            this.cb_comidas.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.cb_comidas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_comidas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cb_comidas.Font = new System.Drawing.Font("Segoe UI Light", 11F);
            this.cb_comidas.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.cb_comidas.FormattingEnabled = true;
            this.cb_comidas.Location = new System.Drawing.Point(89, 233);
            this.cb_comidas.Name = "cb_comidas";
            this.cb_comidas.Size = new System.Drawing.Size(153, 28);
            this.cb_comidas.TabIndex = 234;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.label15.Location = new System.Drawing.Point(5, 235);
            this.label15.Margin = new System.Windows.Forms.Padding(3);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(83, 25);
            this.label15.TabIndex = 235;
            this.label15.Text = "Regimen:";
            // 
            // lbl_Total
            // 
            this.lbl_Total.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Total.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.lbl_Total.Location = new System.Drawing.Point(96, 357);
            this.lbl_Total.Margin = new System.Windows.Forms.Padding(3);
            this.lbl_Total.Name = "lbl_Total";
            this.lbl_Total.Size = new System.Drawing.Size(146, 25);
            this.lbl_Total.TabIndex = 233;
            this.lbl_Total.Text = "0";
            this.lbl_Total.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_subtotal
            // 
            this.lbl_subtotal.BackColor = System.Drawing.Color.Transparent;
            this.lbl_subtotal.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.lbl_subtotal.Location = new System.Drawing.Point(96, 295);
            this.lbl_subtotal.Margin = new System.Windows.Forms.Padding(3);
            this.lbl_subtotal.Name = "lbl_subtotal";
            this.lbl_subtotal.Size = new System.Drawing.Size(146, 25);
            this.lbl_subtotal.TabIndex = 232;
            this.lbl_subtotal.Text = "0";
            this.lbl_subtotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl_subtotal.TextChanged += new System.EventHandler(this.txt_subtotal_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.label2.Location = new System.Drawing.Point(8, 357);
            this.label2.Margin = new System.Windows.Forms.Padding(3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(50, 25);
            this.label2.TabIndex = 186;
            this.label2.Text = "Total:";
            // 
            // cb_usuarios
            // 
            this.cb_usuarios.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.cb_usuarios.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_usuarios.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cb_usuarios.Font = new System.Drawing.Font("Segoe UI Light", 11F);
            this.cb_usuarios.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.cb_usuarios.FormattingEnabled = true;
            this.cb_usuarios.Location = new System.Drawing.Point(61, 265);
            this.cb_usuarios.Name = "cb_usuarios";
            this.cb_usuarios.Size = new System.Drawing.Size(181, 28);
            this.cb_usuarios.TabIndex = 215;
            this.cb_usuarios.SelectedIndexChanged += new System.EventHandler(this.cb_usuarios_SelectedIndexChanged);
            // 
            // txt_observaciones
            // 
            this.txt_observaciones.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.txt_observaciones.Dock = System.Windows.Forms.DockStyle.Top;
            this.txt_observaciones.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.txt_observaciones.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.txt_observaciones.Location = new System.Drawing.Point(5, 142);
            this.txt_observaciones.MaxLength = 500;
            this.txt_observaciones.Multiline = true;
            this.txt_observaciones.Name = "txt_observaciones";
            this.txt_observaciones.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_observaciones.Size = new System.Drawing.Size(244, 87);
            this.txt_observaciones.TabIndex = 205;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.label1.Location = new System.Drawing.Point(5, 117);
            this.label1.Margin = new System.Windows.Forms.Padding(3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(193, 25);
            this.label1.TabIndex = 206;
            this.label1.Text = "Observaciones Internas:";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.label12.Location = new System.Drawing.Point(8, 296);
            this.label12.Margin = new System.Windows.Forms.Padding(3);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(69, 25);
            this.label12.TabIndex = 215;
            this.label12.Text = "Estadia:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.label8.Location = new System.Drawing.Point(8, 265);
            this.label8.Margin = new System.Windows.Forms.Padding(3);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(48, 25);
            this.label8.TabIndex = 231;
            this.label8.Text = "Mail:";
            // 
            // txt_comentarios
            // 
            this.txt_comentarios.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.txt_comentarios.Dock = System.Windows.Forms.DockStyle.Top;
            this.txt_comentarios.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.txt_comentarios.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.txt_comentarios.Location = new System.Drawing.Point(5, 30);
            this.txt_comentarios.MaxLength = 150;
            this.txt_comentarios.Multiline = true;
            this.txt_comentarios.Name = "txt_comentarios";
            this.txt_comentarios.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_comentarios.Size = new System.Drawing.Size(244, 87);
            this.txt_comentarios.TabIndex = 200;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Dock = System.Windows.Forms.DockStyle.Top;
            this.label3.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.label3.Location = new System.Drawing.Point(5, 5);
            this.label3.Margin = new System.Windows.Forms.Padding(3);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(236, 25);
            this.label3.TabIndex = 204;
            this.label3.Text = "Acompañantes y comentarios";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.label13.Location = new System.Drawing.Point(8, 327);
            this.label13.Margin = new System.Windows.Forms.Padding(3);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(88, 25);
            this.label13.TabIndex = 217;
            this.label13.Text = "Incluidos: ";
            // 
            // lbl_totalAdicionales
            // 
            this.lbl_totalAdicionales.BackColor = System.Drawing.Color.Transparent;
            this.lbl_totalAdicionales.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.lbl_totalAdicionales.Location = new System.Drawing.Point(97, 326);
            this.lbl_totalAdicionales.Margin = new System.Windows.Forms.Padding(3);
            this.lbl_totalAdicionales.Name = "lbl_totalAdicionales";
            this.lbl_totalAdicionales.Size = new System.Drawing.Size(146, 25);
            this.lbl_totalAdicionales.TabIndex = 218;
            this.lbl_totalAdicionales.Text = "0";
            this.lbl_totalAdicionales.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl_totalAdicionales.TextChanged += new System.EventHandler(this.txt_subtotal_TextChanged);
            // 
            // p_datos1
            // 
            this.p_datos1.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.p_datos1.Controls.Add(this.cb_origenes);
            this.p_datos1.Controls.Add(this.label10);
            this.p_datos1.Controls.Add(this.cb_estados);
            this.p_datos1.Controls.Add(this.label7);
            this.p_datos1.Controls.Add(this.dtp_hasta);
            this.p_datos1.Controls.Add(this.label4);
            this.p_datos1.Controls.Add(this.dtp_desde);
            this.p_datos1.Controls.Add(this.label6);
            this.p_datos1.Dock = System.Windows.Forms.DockStyle.Top;
            this.p_datos1.Location = new System.Drawing.Point(0, 10);
            this.p_datos1.Name = "p_datos1";
            this.p_datos1.Padding = new System.Windows.Forms.Padding(6);
            this.p_datos1.Size = new System.Drawing.Size(846, 43);
            this.p_datos1.TabIndex = 233;
            // 
            // cb_origenes
            // 
            this.cb_origenes.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.cb_origenes.Dock = System.Windows.Forms.DockStyle.Left;
            this.cb_origenes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_origenes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cb_origenes.Font = new System.Drawing.Font("Segoe UI Light", 11F);
            this.cb_origenes.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.cb_origenes.FormattingEnabled = true;
            this.cb_origenes.Location = new System.Drawing.Point(673, 6);
            this.cb_origenes.Name = "cb_origenes";
            this.cb_origenes.Size = new System.Drawing.Size(145, 28);
            this.cb_origenes.TabIndex = 195;
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Dock = System.Windows.Forms.DockStyle.Left;
            this.label10.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.label10.Location = new System.Drawing.Point(595, 6);
            this.label10.Margin = new System.Windows.Forms.Padding(3);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(78, 31);
            this.label10.TabIndex = 201;
            this.label10.Text = "Origen:";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cb_estados
            // 
            this.cb_estados.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.cb_estados.Dock = System.Windows.Forms.DockStyle.Left;
            this.cb_estados.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_estados.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cb_estados.Font = new System.Drawing.Font("Segoe UI Light", 11F);
            this.cb_estados.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.cb_estados.FormattingEnabled = true;
            this.cb_estados.Location = new System.Drawing.Point(430, 6);
            this.cb_estados.Name = "cb_estados";
            this.cb_estados.Size = new System.Drawing.Size(165, 28);
            this.cb_estados.TabIndex = 190;
            this.cb_estados.SelectedIndexChanged += new System.EventHandler(this.cb_estados_SelectedIndexChanged);
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Dock = System.Windows.Forms.DockStyle.Left;
            this.label7.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.label7.Location = new System.Drawing.Point(364, 6);
            this.label7.Margin = new System.Windows.Forms.Padding(3);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(66, 31);
            this.label7.TabIndex = 194;
            this.label7.Text = "Estado:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dtp_hasta
            // 
            this.dtp_hasta.Dock = System.Windows.Forms.DockStyle.Left;
            this.dtp_hasta.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.dtp_hasta.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_hasta.Location = new System.Drawing.Point(253, 6);
            this.dtp_hasta.Name = "dtp_hasta";
            this.dtp_hasta.Size = new System.Drawing.Size(111, 31);
            this.dtp_hasta.TabIndex = 185;
            this.tt_indicador.SetToolTip(this.dtp_hasta, "Indique hasta la fecha que va a reservar");
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Dock = System.Windows.Forms.DockStyle.Left;
            this.label4.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.label4.Location = new System.Drawing.Point(207, 6);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(46, 31);
            this.label4.TabIndex = 199;
            this.label4.Text = "Out:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dtp_desde
            // 
            this.dtp_desde.Dock = System.Windows.Forms.DockStyle.Left;
            this.dtp_desde.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.dtp_desde.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_desde.Location = new System.Drawing.Point(96, 6);
            this.dtp_desde.Name = "dtp_desde";
            this.dtp_desde.Size = new System.Drawing.Size(111, 31);
            this.dtp_desde.TabIndex = 180;
            this.tt_indicador.SetToolTip(this.dtp_desde, "Indique desde la fecha que va a reservar");
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Dock = System.Windows.Forms.DockStyle.Left;
            this.label6.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.label6.Location = new System.Drawing.Point(6, 6);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(90, 31);
            this.label6.TabIndex = 198;
            this.label6.Text = "Check In:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // p_abajo
            // 
            this.p_abajo.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.p_abajo.Controls.Add(this.btn_cancelar);
            this.p_abajo.Controls.Add(this.btn_siguiente);
            this.p_abajo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.p_abajo.Location = new System.Drawing.Point(0, 457);
            this.p_abajo.Name = "p_abajo";
            this.p_abajo.Padding = new System.Windows.Forms.Padding(10);
            this.p_abajo.Size = new System.Drawing.Size(1110, 51);
            this.p_abajo.TabIndex = 10;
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
            this.btn_cancelar.Dock = System.Windows.Forms.DockStyle.Left;
            this.btn_cancelar.FlatAppearance.BorderSize = 0;
            this.btn_cancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_cancelar.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.btn_cancelar.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btn_cancelar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_cancelar.ImageEnableFalse = null;
            this.btn_cancelar.ImageOnMouseDown = global::BookerPlus.Properties.Resources.cancelar_hover;
            this.btn_cancelar.ImageOnMouseEnter = global::BookerPlus.Properties.Resources.cancelar_hover;
            this.btn_cancelar.ImageOnNothing = global::BookerPlus.Properties.Resources.cancelar;
            this.btn_cancelar.Location = new System.Drawing.Point(10, 10);
            this.btn_cancelar.Name = "btn_cancelar";
            this.btn_cancelar.Size = new System.Drawing.Size(131, 31);
            this.btn_cancelar.TabIndex = 5;
            this.btn_cancelar.Text = "      Cancelar";
            this.btn_cancelar.UseVisualStyleBackColor = false;
            this.btn_cancelar.Click += new System.EventHandler(this.btn_cancelar_Click);
            // 
            // btn_siguiente
            // 
            this.btn_siguiente.Alineacion = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_siguiente.BackColor = System.Drawing.Color.FromArgb(166, 70, 134);
            this.btn_siguiente.BackcolorEnableFalse = System.Drawing.Color.FromArgb(196, 204, 201);
            this.btn_siguiente.BackcolorMouseDown = System.Drawing.Color.FromArgb(125, 53, 101);
            this.btn_siguiente.BackcolorOnEnter = System.Drawing.Color.FromArgb(192, 102, 242);
            this.btn_siguiente.BackcolorOnNothing = System.Drawing.Color.FromArgb(166, 70, 134);
            this.btn_siguiente.BackgroundImage = global::BookerPlus.Properties.Resources.sig;
            this.btn_siguiente.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_siguiente.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn_siguiente.FlatAppearance.BorderSize = 0;
            this.btn_siguiente.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_siguiente.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.btn_siguiente.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btn_siguiente.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_siguiente.ImageEnableFalse = null;
            this.btn_siguiente.ImageOnMouseDown = global::BookerPlus.Properties.Resources.sig;
            this.btn_siguiente.ImageOnMouseEnter = global::BookerPlus.Properties.Resources.sig;
            this.btn_siguiente.ImageOnNothing = global::BookerPlus.Properties.Resources.sig;
            this.btn_siguiente.Location = new System.Drawing.Point(929, 10);
            this.btn_siguiente.Name = "btn_siguiente";
            this.btn_siguiente.Size = new System.Drawing.Size(171, 31);
            this.btn_siguiente.TabIndex = 220;
            this.btn_siguiente.Text = "       Siguiente";
            this.btn_siguiente.UseVisualStyleBackColor = false;
            this.btn_siguiente.Click += new System.EventHandler(this.btn_siguiente_Click);
            // 
            // cmsModificar
            // 
            this.cmsModificar.Name = "cmsModificar";
            this.cmsModificar.Size = new System.Drawing.Size(100, 22);
            this.cmsModificar.Tag = "1";
            this.cmsModificar.Text = "Modificar";
            this.cmsModificar.Click += new System.EventHandler(this.cmsModificar_Click);
            // 
            // cmsEliminar
            // 
            this.cmsEliminar.Name = "cmsEliminar";
            this.cmsEliminar.Size = new System.Drawing.Size(100, 22);
            this.cmsEliminar.Tag = "2";
            this.cmsEliminar.Text = "Eliminar";
            this.cmsEliminar.Click += new System.EventHandler(this.cmsEliminar_Click);
            // 
            // cmsNueva
            // 
            this.cmsNueva.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsUnidad});
            this.cmsNueva.Name = "cmsNueva";
            this.cmsNueva.Size = new System.Drawing.Size(100, 22);
            this.cmsNueva.Text = "Nueva";
            this.cmsNueva.MouseEnter += new System.EventHandler(this.cmsNueva_MouseEnter);
            // 
            // cmsUnidad
            // 
            this.cmsUnidad.Name = "cmsUnidad";
            this.cmsUnidad.Size = new System.Drawing.Size(112, 22);
            this.cmsUnidad.Tag = "1";
            this.cmsUnidad.Text = "Unidad";
            this.cmsUnidad.Click += new System.EventHandler(this.cmsUnidad_Click);
            // 
            // cms_opciones
            // 
            this.cms_opciones.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsNueva,
            this.cmsModificar,
            this.cmsEliminar,
            this.tsm_grupales});
            this.cms_opciones.Name = "cms_opciones";
            this.cms_opciones.ShowImageMargin = false;
            this.cms_opciones.Size = new System.Drawing.Size(101, 92);
            this.cms_opciones.Opening += new System.ComponentModel.CancelEventHandler(this.cms_opciones_Opening);
            // 
            // tsm_grupales
            // 
            this.tsm_grupales.Name = "tsm_grupales";
            this.tsm_grupales.Size = new System.Drawing.Size(100, 22);
            this.tsm_grupales.Text = "Grupales";
            this.tsm_grupales.Click += new System.EventHandler(this.tsm_grupales_Click);
            // 
            // frm_paso1reserva
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1110, 508);
            this.Controls.Add(this.p_derecho);
            this.Controls.Add(this.p_izquierdo);
            this.Controls.Add(this.p_abajo);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frm_paso1reserva";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Nueva reserva";
            this.Shown += new System.EventHandler(this.frm_paso1reserva_Shown);
            this.p_izquierdo.ResumeLayout(false);
            this.p_cliente.ResumeLayout(false);
            this.p_cliente.PerformLayout();
            this.p_nombre.ResumeLayout(false);
            this.p_nombre.PerformLayout();
            this.p_derecho.ResumeLayout(false);
            this.p_estadias.ResumeLayout(false);
            this.p_estadias.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgrid_estadias)).EndInit();
            this.p_adicionales.ResumeLayout(false);
            this.p_adicionales.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgrid_adicionales)).EndInit();
            this.p_datos2.ResumeLayout(false);
            this.p_datos2.PerformLayout();
            this.p_datos1.ResumeLayout(false);
            this.p_abajo.ResumeLayout(false);
            this.cms_opciones.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bs_estadiasComplejas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_estados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_adicionales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_usuarios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_localidades)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_origenes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_provincias)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        protected System.Windows.Forms.Panel p_izquierdo;
        protected System.Windows.Forms.Panel p_derecho;
        private System.Windows.Forms.Label label7;
        protected System.Windows.Forms.ComboBox cb_estados;
        private System.Windows.Forms.Label label2;
        protected System.Windows.Forms.Panel p_abajo;
        protected CONTROLES.ButtonImages btn_cancelar;
        protected CONTROLES.ButtonImages btn_siguiente;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker dtp_desde;
        private System.Windows.Forms.DateTimePicker dtp_hasta;
        protected System.Windows.Forms.TextBox txt_observaciones;
        private System.Windows.Forms.Label label1;
        protected System.Windows.Forms.TextBox txt_comentarios;
        private System.Windows.Forms.Label lbl_totalAdicionales;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        protected System.Windows.Forms.DataGridView dgrid_adicionales;
        private System.Windows.Forms.BindingSource bs_estadiasComplejas;
        private System.Windows.Forms.BindingSource bs_estados;
        private System.Windows.Forms.Panel p_adicionales;
        private System.Windows.Forms.BindingSource bs_adicionales;
        private System.Windows.Forms.Label label8;
        protected System.Windows.Forms.ComboBox cb_usuarios;
        private System.Windows.Forms.BindingSource bs_usuarios;
        private System.Windows.Forms.Panel p_datos2;
        private System.Windows.Forms.Panel p_datos1;
        private System.Windows.Forms.Panel p_estadias;
        protected System.Windows.Forms.DataGridView dgrid_estadias;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lbl_subtotal;
        private System.Windows.Forms.ToolTip tt_indicador;
        private System.Windows.Forms.Label lbl_Total;
        protected System.Windows.Forms.Panel p_cliente;
        protected System.Windows.Forms.TextBox txt_nombre;
        protected CONTROLES.TextBox_Int txt_dni;
        protected System.Windows.Forms.Label lbl_telefono;
        protected System.Windows.Forms.Label lbl_dni;
        protected System.Windows.Forms.Label lbl_nombre;
        protected System.Windows.Forms.TextBox txt_mail;
        protected System.Windows.Forms.Label lbl_email;
        protected System.Windows.Forms.TextBox txt_tel;
        private System.Windows.Forms.ToolStripMenuItem cmsModificar;
        private System.Windows.Forms.ToolStripMenuItem cmsEliminar;
        private System.Windows.Forms.ToolStripMenuItem cmsNueva;
        private System.Windows.Forms.ToolStripMenuItem cmsUnidad;
        private System.Windows.Forms.ContextMenuStrip cms_opciones;
        private System.Windows.Forms.ToolStripMenuItem tsm_grupales;
        private System.Windows.Forms.Panel p_nombre;
        protected CONTROLES.ButtonImages btn_buscarCliente;
        protected System.Windows.Forms.ComboBox cb_localidades;
        protected System.Windows.Forms.Label lbl_provincia;
        protected System.Windows.Forms.Label label9;
        protected System.Windows.Forms.TextBox txt_direccion;
        private System.Windows.Forms.BindingSource bs_localidades;
        protected System.Windows.Forms.ComboBox cb_origenes;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.BindingSource bs_origenes;
        protected System.Windows.Forms.ComboBox cb_provincias;
        protected System.Windows.Forms.Label lbl_localidad;
        private System.Windows.Forms.BindingSource bs_provincias;
        protected System.Windows.Forms.TextBox textBox1;
        protected System.Windows.Forms.Label label14;
        protected System.Windows.Forms.ComboBox cb_comidas;
        private System.Windows.Forms.Label label15;
    }
}
