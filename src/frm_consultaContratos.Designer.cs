namespace BookerPlus
{
    partial class frm_consultaContratos
    {
        /// <summary>
        /// Variable del diseñador necesaria.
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
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_consultaContratos));
            this.rb_abiertos = new System.Windows.Forms.RadioButton();
            this.rb_cerrados = new System.Windows.Forms.RadioButton();
            this.rb_todos = new System.Windows.Forms.RadioButton();
            this.btn_ver = new CONTROLES.ButtonImages();
            this.btn_verDepositos = new CONTROLES.ButtonImages();
            this.lbl_total = new System.Windows.Forms.Label();
            this.btn_buscar = new CONTROLES.ButtonImages();
            this.p_cajas = new System.Windows.Forms.Panel();
            this.cb_cajas = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.p_fechas = new System.Windows.Forms.Panel();
            this.dtp_hasta = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.dtp_desde = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.cb_configuracion = new System.Windows.Forms.CheckBox();
            this.cb_contratos = new System.Windows.Forms.ComboBox();
            this.bs_contratos = new System.Windows.Forms.BindingSource(this.components);
            this.bs_cajas = new System.Windows.Forms.BindingSource(this.components);
            this.btn_saldosContratos = new CONTROLES.ButtonImages();
            this.btn_imprimirDepositos = new CONTROLES.ButtonImages();
            this.panel1 = new System.Windows.Forms.Panel();
            this.p_izquierdo.SuspendLayout();
            this.p_interiorIzquierdo.SuspendLayout();
            this.p_buscador.SuspendLayout();
            this.p_abajo.SuspendLayout();
            this.p_guardar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bs_objetos)).BeginInit();
            this.p_cajas.SuspendLayout();
            this.p_fechas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bs_contratos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_cajas)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // p_izquierdo
            // 
            this.p_izquierdo.Size = new System.Drawing.Size(908, 425);
            // 
            // p_interiorIzquierdo
            // 
            this.p_interiorIzquierdo.Size = new System.Drawing.Size(888, 405);
            // 
            // p_buscador
            // 
            this.p_buscador.Controls.Add(this.lbl_total);
            this.p_buscador.Controls.Add(this.btn_buscar);
            this.p_buscador.Controls.Add(this.p_cajas);
            this.p_buscador.Controls.Add(this.p_fechas);
            this.p_buscador.Controls.Add(this.cb_configuracion);
            this.p_buscador.Controls.Add(this.cb_contratos);
            this.p_buscador.Controls.Add(this.rb_todos);
            this.p_buscador.Controls.Add(this.rb_cerrados);
            this.p_buscador.Controls.Add(this.rb_abiertos);
            this.p_buscador.Size = new System.Drawing.Size(888, 84);
            this.p_buscador.Controls.SetChildIndex(this.lbl_busqueda, 0);
            this.p_buscador.Controls.SetChildIndex(this.rb_abiertos, 0);
            this.p_buscador.Controls.SetChildIndex(this.rb_cerrados, 0);
            this.p_buscador.Controls.SetChildIndex(this.rb_todos, 0);
            this.p_buscador.Controls.SetChildIndex(this.cb_contratos, 0);
            this.p_buscador.Controls.SetChildIndex(this.cb_configuracion, 0);
            this.p_buscador.Controls.SetChildIndex(this.p_fechas, 0);
            this.p_buscador.Controls.SetChildIndex(this.p_cajas, 0);
            this.p_buscador.Controls.SetChildIndex(this.btn_buscar, 0);
            this.p_buscador.Controls.SetChildIndex(this.lbl_total, 0);
            // 
            // lbl_busqueda
            // 
            this.lbl_busqueda.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl_busqueda.Size = new System.Drawing.Size(85, 28);
            this.lbl_busqueda.Text = "Estados: ";
            // 
            // p_abajo
            // 
            this.p_abajo.Controls.Add(this.btn_ver);
            this.p_abajo.Controls.Add(this.panel1);
            this.p_abajo.Controls.Add(this.btn_saldosContratos);
            this.p_abajo.Location = new System.Drawing.Point(0, 425);
            this.p_abajo.Size = new System.Drawing.Size(908, 51);
            this.p_abajo.Controls.SetChildIndex(this.p_guardar, 0);
            this.p_abajo.Controls.SetChildIndex(this.btn_grafico, 0);
            this.p_abajo.Controls.SetChildIndex(this.btn_saldosContratos, 0);
            this.p_abajo.Controls.SetChildIndex(this.panel1, 0);
            this.p_abajo.Controls.SetChildIndex(this.btn_ver, 0);
            // 
            // p_guardar
            // 
            this.p_guardar.Location = new System.Drawing.Point(658, 10);
            this.p_guardar.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.p_guardar.Size = new System.Drawing.Size(240, 31);
            // 
            // btn_salir
            // 
            this.btn_salir.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_salir.BackgroundImage")));
            this.btn_salir.FlatAppearance.BorderSize = 0;
            this.btn_salir.Location = new System.Drawing.Point(130, 0);
            // 
            // btn_reporte
            // 
            this.btn_reporte.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_reporte.BackgroundImage")));
            this.btn_reporte.FlatAppearance.BorderSize = 0;
            this.btn_reporte.Location = new System.Drawing.Point(10, 0);
            // 
            // btn_grafico
            // 
            this.btn_grafico.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_grafico.BackgroundImage")));
            this.btn_grafico.FlatAppearance.BorderSize = 0;
            this.btn_grafico.Click += new System.EventHandler(this.btn_grafico_Click);
            // 
            // rb_abiertos
            // 
            this.rb_abiertos.AutoSize = true;
            this.rb_abiertos.BackColor = System.Drawing.Color.Transparent;
            this.rb_abiertos.Checked = true;
            this.rb_abiertos.Font = new System.Drawing.Font("Segoe UI Light", 14F);
            this.rb_abiertos.Location = new System.Drawing.Point(130, 11);
            this.rb_abiertos.Name = "rb_abiertos";
            this.rb_abiertos.Size = new System.Drawing.Size(97, 29);
            this.rb_abiertos.TabIndex = 139;
            this.rb_abiertos.TabStop = true;
            this.rb_abiertos.Tag = "0";
            this.rb_abiertos.Text = "Abiertos";
            this.rb_abiertos.UseVisualStyleBackColor = false;
            this.rb_abiertos.CheckedChanged += new System.EventHandler(this.rb_cerrados_CheckedChanged);
            // 
            // rb_cerrados
            // 
            this.rb_cerrados.AutoSize = true;
            this.rb_cerrados.BackColor = System.Drawing.Color.Transparent;
            this.rb_cerrados.Font = new System.Drawing.Font("Segoe UI Light", 14F);
            this.rb_cerrados.Location = new System.Drawing.Point(233, 11);
            this.rb_cerrados.Name = "rb_cerrados";
            this.rb_cerrados.Size = new System.Drawing.Size(102, 29);
            this.rb_cerrados.TabIndex = 140;
            this.rb_cerrados.Tag = "1";
            this.rb_cerrados.Text = "Cerrados";
            this.rb_cerrados.UseVisualStyleBackColor = false;
            this.rb_cerrados.CheckedChanged += new System.EventHandler(this.rb_cerrados_CheckedChanged);
            // 
            // rb_todos
            // 
            this.rb_todos.AutoSize = true;
            this.rb_todos.BackColor = System.Drawing.Color.Transparent;
            this.rb_todos.Font = new System.Drawing.Font("Segoe UI Light", 14F);
            this.rb_todos.Location = new System.Drawing.Point(350, 11);
            this.rb_todos.Name = "rb_todos";
            this.rb_todos.Size = new System.Drawing.Size(80, 29);
            this.rb_todos.TabIndex = 141;
            this.rb_todos.Tag = "2";
            this.rb_todos.Text = "Todos";
            this.rb_todos.UseVisualStyleBackColor = false;
            this.rb_todos.CheckedChanged += new System.EventHandler(this.rb_cerrados_CheckedChanged);
            // 
            // btn_ver
            // 
            this.btn_ver.Alineacion = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_ver.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(70)))), ((int)(((byte)(134)))));
            this.btn_ver.BackcolorEnableFalse = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(201)))));
            this.btn_ver.BackcolorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(53)))), ((int)(((byte)(101)))));
            this.btn_ver.BackcolorOnEnter = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(102)))), ((int)(((byte)(242)))));
            this.btn_ver.BackcolorOnNothing = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(70)))), ((int)(((byte)(134)))));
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
            this.btn_ver.Location = new System.Drawing.Point(280, 10);
            this.btn_ver.Name = "btn_ver";
            this.btn_ver.Size = new System.Drawing.Size(110, 31);
            this.btn_ver.TabIndex = 207;
            this.btn_ver.Text = "      Todas";
            this.btn_ver.UseVisualStyleBackColor = false;
            this.btn_ver.Click += new System.EventHandler(this.btn_ver_Click);
            // 
            // btn_verDepositos
            // 
            this.btn_verDepositos.Alineacion = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_verDepositos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(70)))), ((int)(((byte)(134)))));
            this.btn_verDepositos.BackcolorEnableFalse = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(201)))));
            this.btn_verDepositos.BackcolorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(53)))), ((int)(((byte)(101)))));
            this.btn_verDepositos.BackcolorOnEnter = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(102)))), ((int)(((byte)(242)))));
            this.btn_verDepositos.BackcolorOnNothing = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(70)))), ((int)(((byte)(134)))));
            this.btn_verDepositos.BackgroundImage = global::BookerPlus.Properties.Resources.Hoy_;
            this.btn_verDepositos.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_verDepositos.Dock = System.Windows.Forms.DockStyle.Left;
            this.btn_verDepositos.FlatAppearance.BorderSize = 0;
            this.btn_verDepositos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_verDepositos.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.btn_verDepositos.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btn_verDepositos.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_verDepositos.ImageEnableFalse = null;
            this.btn_verDepositos.ImageOnMouseDown = global::BookerPlus.Properties.Resources.Hoy_1;
            this.btn_verDepositos.ImageOnMouseEnter = global::BookerPlus.Properties.Resources.Hoy_1;
            this.btn_verDepositos.ImageOnNothing = global::BookerPlus.Properties.Resources.Hoy_;
            this.btn_verDepositos.Location = new System.Drawing.Point(41, 0);
            this.btn_verDepositos.Name = "btn_verDepositos";
            this.btn_verDepositos.Size = new System.Drawing.Size(109, 31);
            this.btn_verDepositos.TabIndex = 208;
            this.btn_verDepositos.Text = "     Depositos";
            this.btn_verDepositos.UseVisualStyleBackColor = false;
            this.btn_verDepositos.Click += new System.EventHandler(this.btn_verDepositos_Click);
            // 
            // lbl_total
            // 
            this.lbl_total.AutoSize = true;
            this.lbl_total.BackColor = System.Drawing.Color.Transparent;
            this.lbl_total.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbl_total.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.lbl_total.Location = new System.Drawing.Point(689, 38);
            this.lbl_total.Margin = new System.Windows.Forms.Padding(3);
            this.lbl_total.Name = "lbl_total";
            this.lbl_total.Size = new System.Drawing.Size(53, 25);
            this.lbl_total.TabIndex = 222;
            this.lbl_total.Text = "Total:";
            // 
            // btn_buscar
            // 
            this.btn_buscar.Alineacion = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_buscar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(70)))), ((int)(((byte)(134)))));
            this.btn_buscar.BackcolorEnableFalse = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(201)))));
            this.btn_buscar.BackcolorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(53)))), ((int)(((byte)(101)))));
            this.btn_buscar.BackcolorOnEnter = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(102)))), ((int)(((byte)(242)))));
            this.btn_buscar.BackcolorOnNothing = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(70)))), ((int)(((byte)(134)))));
            this.btn_buscar.BackgroundImage = global::BookerPlus.Properties.Resources.Actualizar;
            this.btn_buscar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_buscar.Dock = System.Windows.Forms.DockStyle.Left;
            this.btn_buscar.FlatAppearance.BorderSize = 0;
            this.btn_buscar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_buscar.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.btn_buscar.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btn_buscar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_buscar.ImageEnableFalse = null;
            this.btn_buscar.ImageOnMouseDown = global::BookerPlus.Properties.Resources.Actualizar1;
            this.btn_buscar.ImageOnMouseEnter = global::BookerPlus.Properties.Resources.Actualizar1;
            this.btn_buscar.ImageOnNothing = global::BookerPlus.Properties.Resources.Actualizar;
            this.btn_buscar.Location = new System.Drawing.Point(579, 38);
            this.btn_buscar.Name = "btn_buscar";
            this.btn_buscar.Size = new System.Drawing.Size(110, 36);
            this.btn_buscar.TabIndex = 221;
            this.btn_buscar.Text = "      Buscar";
            this.btn_buscar.UseVisualStyleBackColor = false;
            this.btn_buscar.Click += new System.EventHandler(this.btn_buscar_Click);
            // 
            // p_cajas
            // 
            this.p_cajas.Controls.Add(this.cb_cajas);
            this.p_cajas.Controls.Add(this.label4);
            this.p_cajas.Dock = System.Windows.Forms.DockStyle.Left;
            this.p_cajas.Location = new System.Drawing.Point(375, 38);
            this.p_cajas.Name = "p_cajas";
            this.p_cajas.Padding = new System.Windows.Forms.Padding(5);
            this.p_cajas.Size = new System.Drawing.Size(204, 36);
            this.p_cajas.TabIndex = 220;
            this.p_cajas.Visible = false;
            // 
            // cb_cajas
            // 
            this.cb_cajas.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.cb_cajas.Dock = System.Windows.Forms.DockStyle.Left;
            this.cb_cajas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_cajas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cb_cajas.Font = new System.Drawing.Font("Segoe UI Light", 11F);
            this.cb_cajas.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.cb_cajas.FormattingEnabled = true;
            this.cb_cajas.Location = new System.Drawing.Point(54, 5);
            this.cb_cajas.Name = "cb_cajas";
            this.cb_cajas.Size = new System.Drawing.Size(142, 28);
            this.cb_cajas.TabIndex = 208;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Dock = System.Windows.Forms.DockStyle.Left;
            this.label4.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.label4.Location = new System.Drawing.Point(5, 5);
            this.label4.Margin = new System.Windows.Forms.Padding(3);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(49, 25);
            this.label4.TabIndex = 209;
            this.label4.Text = "Caja:";
            // 
            // p_fechas
            // 
            this.p_fechas.Controls.Add(this.dtp_hasta);
            this.p_fechas.Controls.Add(this.label2);
            this.p_fechas.Controls.Add(this.dtp_desde);
            this.p_fechas.Controls.Add(this.label1);
            this.p_fechas.Dock = System.Windows.Forms.DockStyle.Left;
            this.p_fechas.Location = new System.Drawing.Point(10, 38);
            this.p_fechas.Name = "p_fechas";
            this.p_fechas.Padding = new System.Windows.Forms.Padding(5);
            this.p_fechas.Size = new System.Drawing.Size(365, 36);
            this.p_fechas.TabIndex = 219;
            // 
            // dtp_hasta
            // 
            this.dtp_hasta.Dock = System.Windows.Forms.DockStyle.Left;
            this.dtp_hasta.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.dtp_hasta.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_hasta.Location = new System.Drawing.Point(240, 5);
            this.dtp_hasta.Name = "dtp_hasta";
            this.dtp_hasta.Size = new System.Drawing.Size(114, 31);
            this.dtp_hasta.TabIndex = 205;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Dock = System.Windows.Forms.DockStyle.Left;
            this.label2.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.label2.Location = new System.Drawing.Point(182, 5);
            this.label2.Margin = new System.Windows.Forms.Padding(3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 25);
            this.label2.TabIndex = 204;
            this.label2.Text = "Hasta:";
            // 
            // dtp_desde
            // 
            this.dtp_desde.Dock = System.Windows.Forms.DockStyle.Left;
            this.dtp_desde.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.dtp_desde.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_desde.Location = new System.Drawing.Point(68, 5);
            this.dtp_desde.Name = "dtp_desde";
            this.dtp_desde.Size = new System.Drawing.Size(114, 31);
            this.dtp_desde.TabIndex = 203;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Dock = System.Windows.Forms.DockStyle.Left;
            this.label1.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.label1.Location = new System.Drawing.Point(5, 5);
            this.label1.Margin = new System.Windows.Forms.Padding(3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 25);
            this.label1.TabIndex = 202;
            this.label1.Text = "Desde:";
            // 
            // cb_configuracion
            // 
            this.cb_configuracion.AutoSize = true;
            this.cb_configuracion.BackColor = System.Drawing.Color.Transparent;
            this.cb_configuracion.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.cb_configuracion.Location = new System.Drawing.Point(654, 8);
            this.cb_configuracion.Name = "cb_configuracion";
            this.cb_configuracion.Size = new System.Drawing.Size(147, 29);
            this.cb_configuracion.TabIndex = 218;
            this.cb_configuracion.Text = "Buscar por caja";
            this.cb_configuracion.UseVisualStyleBackColor = false;
            this.cb_configuracion.CheckedChanged += new System.EventHandler(this.cb_configuracion_CheckedChanged);
            // 
            // cb_contratos
            // 
            this.cb_contratos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.cb_contratos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_contratos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cb_contratos.Font = new System.Drawing.Font("Segoe UI Light", 11F);
            this.cb_contratos.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.cb_contratos.FormattingEnabled = true;
            this.cb_contratos.Location = new System.Drawing.Point(429, 9);
            this.cb_contratos.Name = "cb_contratos";
            this.cb_contratos.Size = new System.Drawing.Size(219, 28);
            this.cb_contratos.TabIndex = 215;
            this.cb_contratos.SelectedIndexChanged += new System.EventHandler(this.cb_contratos_SelectedIndexChanged);
            // 
            // btn_saldosContratos
            // 
            this.btn_saldosContratos.Alineacion = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_saldosContratos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(70)))), ((int)(((byte)(134)))));
            this.btn_saldosContratos.BackcolorEnableFalse = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(201)))));
            this.btn_saldosContratos.BackcolorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(53)))), ((int)(((byte)(101)))));
            this.btn_saldosContratos.BackcolorOnEnter = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(102)))), ((int)(((byte)(242)))));
            this.btn_saldosContratos.BackcolorOnNothing = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(70)))), ((int)(((byte)(134)))));
            this.btn_saldosContratos.BackgroundImage = global::BookerPlus.Properties.Resources.guardar;
            this.btn_saldosContratos.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_saldosContratos.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn_saldosContratos.FlatAppearance.BorderSize = 0;
            this.btn_saldosContratos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_saldosContratos.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.btn_saldosContratos.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btn_saldosContratos.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_saldosContratos.ImageEnableFalse = null;
            this.btn_saldosContratos.ImageOnMouseDown = global::BookerPlus.Properties.Resources.guardar_hover;
            this.btn_saldosContratos.ImageOnMouseEnter = global::BookerPlus.Properties.Resources.guardar_hover;
            this.btn_saldosContratos.ImageOnNothing = global::BookerPlus.Properties.Resources.guardar;
            this.btn_saldosContratos.Location = new System.Drawing.Point(485, 10);
            this.btn_saldosContratos.Name = "btn_saldosContratos";
            this.btn_saldosContratos.Size = new System.Drawing.Size(173, 31);
            this.btn_saldosContratos.TabIndex = 209;
            this.btn_saldosContratos.Text = "      Saldos contratos";
            this.btn_saldosContratos.UseVisualStyleBackColor = false;
            this.btn_saldosContratos.Click += new System.EventHandler(this.btn_saldosContratos_Click);
            // 
            // btn_imprimirDepositos
            // 
            this.btn_imprimirDepositos.Alineacion = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_imprimirDepositos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(70)))), ((int)(((byte)(134)))));
            this.btn_imprimirDepositos.BackcolorEnableFalse = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(201)))));
            this.btn_imprimirDepositos.BackcolorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(53)))), ((int)(((byte)(101)))));
            this.btn_imprimirDepositos.BackcolorOnEnter = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(102)))), ((int)(((byte)(242)))));
            this.btn_imprimirDepositos.BackcolorOnNothing = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(70)))), ((int)(((byte)(134)))));
            this.btn_imprimirDepositos.BackgroundImage = global::BookerPlus.Properties.Resources.Reporte_32;
            this.btn_imprimirDepositos.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_imprimirDepositos.Dock = System.Windows.Forms.DockStyle.Left;
            this.btn_imprimirDepositos.FlatAppearance.BorderSize = 0;
            this.btn_imprimirDepositos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_imprimirDepositos.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.btn_imprimirDepositos.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btn_imprimirDepositos.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_imprimirDepositos.ImageEnableFalse = null;
            this.btn_imprimirDepositos.ImageOnMouseDown = global::BookerPlus.Properties.Resources.Reporte_32_flip30;
            this.btn_imprimirDepositos.ImageOnMouseEnter = global::BookerPlus.Properties.Resources.Reporte_32_flip30;
            this.btn_imprimirDepositos.ImageOnNothing = global::BookerPlus.Properties.Resources.Reporte_32;
            this.btn_imprimirDepositos.Location = new System.Drawing.Point(10, 0);
            this.btn_imprimirDepositos.Name = "btn_imprimirDepositos";
            this.btn_imprimirDepositos.Size = new System.Drawing.Size(31, 31);
            this.btn_imprimirDepositos.TabIndex = 210;
            this.btn_imprimirDepositos.Text = "      Imprimir depositos";
            this.btn_imprimirDepositos.UseVisualStyleBackColor = false;
            this.btn_imprimirDepositos.Click += new System.EventHandler(this.btn_imprimirDepositos_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btn_verDepositos);
            this.panel1.Controls.Add(this.btn_imprimirDepositos);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.Location = new System.Drawing.Point(120, 10);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.panel1.Size = new System.Drawing.Size(160, 31);
            this.panel1.TabIndex = 211;
            // 
            // frm_consultaContratos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(908, 476);
            this.Name = "frm_consultaContratos";
            this.Text = "";
            this.Shown += new System.EventHandler(this.frm_consultaContratos_Shown);
            this.p_izquierdo.ResumeLayout(false);
            this.p_interiorIzquierdo.ResumeLayout(false);
            this.p_buscador.ResumeLayout(false);
            this.p_buscador.PerformLayout();
            this.p_abajo.ResumeLayout(false);
            this.p_guardar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bs_objetos)).EndInit();
            this.p_cajas.ResumeLayout(false);
            this.p_cajas.PerformLayout();
            this.p_fechas.ResumeLayout(false);
            this.p_fechas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bs_contratos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_cajas)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }


        #endregion

        public System.Windows.Forms.RadioButton rb_todos;
        public System.Windows.Forms.RadioButton rb_cerrados;
        public System.Windows.Forms.RadioButton rb_abiertos;
        protected CONTROLES.ButtonImages btn_ver;
        protected CONTROLES.ButtonImages btn_verDepositos;
        public System.Windows.Forms.Label lbl_total;
        protected CONTROLES.ButtonImages btn_buscar;
        private System.Windows.Forms.Panel p_cajas;
        public System.Windows.Forms.ComboBox cb_cajas;
        public System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel p_fechas;
        private System.Windows.Forms.DateTimePicker dtp_hasta;
        public System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtp_desde;
        public System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox cb_configuracion;
        public System.Windows.Forms.ComboBox cb_contratos;
        private System.Windows.Forms.BindingSource bs_contratos;
        private System.Windows.Forms.BindingSource bs_cajas;
        protected CONTROLES.ButtonImages btn_saldosContratos;
        protected CONTROLES.ButtonImages btn_imprimirDepositos;
        private System.Windows.Forms.Panel panel1;

    }
}
