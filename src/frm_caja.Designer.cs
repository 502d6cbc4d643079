namespace BookerPlus
{
    partial class frm_caja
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_caja));
            this.p_izquierdo = new System.Windows.Forms.Panel();
            this.p_inferior = new System.Windows.Forms.Panel();
            this.dgrid_operaciones = new System.Windows.Forms.DataGridView();
            this.lbl_saldoCaja = new System.Windows.Forms.Label();
            this.cms_grilla = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cms_cambiarComentario = new System.Windows.Forms.ToolStripMenuItem();
            this.tstb_numOperacion = new System.Windows.Forms.ToolStripTextBox();
            this.tsm_impresiones = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_facturacion = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_resumen = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_detalle = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_cuentas = new System.Windows.Forms.ToolStripMenuItem();
            this.graficosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_grafOperaciones = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_grafIngresos = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_grafEgresos = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_grafCuentas = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_saldos = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_saldosCuentas = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_saldosSubtotales = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_ver = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_verificar = new System.Windows.Forms.ToolStripMenuItem();
            this.p_abajo = new System.Windows.Forms.Panel();
            this.btn_saldosAnteriores = new CONTROLES.ButtonImages();
            this.btn_cerrarCaja = new CONTROLES.ButtonImages();
            this.btn_salir = new CONTROLES.ButtonImages();
            this.btn_agregar = new CONTROLES.ButtonImages();
            this.bs_operaciones = new System.Windows.Forms.BindingSource(this.components);
            this.btn_cajaDiaria = new CONTROLES.ButtonImages();
            this.p_izquierdo.SuspendLayout();
            this.p_inferior.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgrid_operaciones)).BeginInit();
            this.cms_grilla.SuspendLayout();
            this.p_abajo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bs_operaciones)).BeginInit();
            this.SuspendLayout();
            // 
            // p_izquierdo
            // 
            this.p_izquierdo.BackColor = System.Drawing.Color.FromArgb(166, 70, 134);
            this.p_izquierdo.Controls.Add(this.p_inferior);
            this.p_izquierdo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.p_izquierdo.Location = new System.Drawing.Point(0, 0);
            this.p_izquierdo.Name = "p_izquierdo";
            this.p_izquierdo.Padding = new System.Windows.Forms.Padding(10);
            this.p_izquierdo.Size = new System.Drawing.Size(973, 530);
            this.p_izquierdo.TabIndex = 11;
            // 
            // p_inferior
            // 
            this.p_inferior.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.p_inferior.Controls.Add(this.dgrid_operaciones);
            this.p_inferior.Controls.Add(this.lbl_saldoCaja);
            this.p_inferior.Dock = System.Windows.Forms.DockStyle.Fill;
            this.p_inferior.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.p_inferior.Location = new System.Drawing.Point(10, 10);
            this.p_inferior.Name = "p_inferior";
            this.p_inferior.Padding = new System.Windows.Forms.Padding(10);
            this.p_inferior.Size = new System.Drawing.Size(953, 510);
            this.p_inferior.TabIndex = 13;
            // 
            // dgrid_operaciones
            // 
            this.dgrid_operaciones.AllowUserToAddRows = false;
            this.dgrid_operaciones.AllowUserToDeleteRows = false;
            this.dgrid_operaciones.AllowUserToResizeRows = false;
            this.dgrid_operaciones.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgrid_operaciones.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgrid_operaciones.BackgroundColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.dgrid_operaciones.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI Semibold", 10F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgrid_operaciones.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgrid_operaciones.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 10F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgrid_operaciones.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgrid_operaciones.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgrid_operaciones.Location = new System.Drawing.Point(10, 35);
            this.dgrid_operaciones.MultiSelect = false;
            this.dgrid_operaciones.Name = "dgrid_operaciones";
            this.dgrid_operaciones.ReadOnly = true;
            this.dgrid_operaciones.RowHeadersVisible = false;
            this.dgrid_operaciones.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgrid_operaciones.Size = new System.Drawing.Size(933, 465);
            this.dgrid_operaciones.TabIndex = 400;
            this.dgrid_operaciones.Tag = "3";
            this.dgrid_operaciones.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgrid_operaciones_CellMouseClick);
            this.dgrid_operaciones.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgrid_operaciones_ColumnHeaderMouseClick);
            this.dgrid_operaciones.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgrid_operaciones_DataError);
            this.dgrid_operaciones.SelectionChanged += new System.EventHandler(this.dgrid_operaciones_SelectionChanged);
            this.dgrid_operaciones.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dgrid_operaciones_MouseClick);
            this.dgrid_operaciones.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgrid_operaciones_MouseDoubleClick);
            this.dgrid_operaciones.Resize += new System.EventHandler(this.frm_caja_ResizeEnd);
            // 
            // lbl_saldoCaja
            // 
            this.lbl_saldoCaja.BackColor = System.Drawing.Color.Transparent;
            this.lbl_saldoCaja.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl_saldoCaja.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.lbl_saldoCaja.Location = new System.Drawing.Point(10, 10);
            this.lbl_saldoCaja.Margin = new System.Windows.Forms.Padding(3);
            this.lbl_saldoCaja.Name = "lbl_saldoCaja";
            this.lbl_saldoCaja.Size = new System.Drawing.Size(933, 25);
            this.lbl_saldoCaja.TabIndex = 183;
            this.lbl_saldoCaja.Text = "Saldo Caja: 0000";
            this.lbl_saldoCaja.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cms_grilla
            // 
            this.cms_grilla.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cms_cambiarComentario,
            this.tstb_numOperacion,
            this.tsm_impresiones,
            this.graficosToolStripMenuItem,
            this.tsm_saldos,
            this.tsm_ver,
            this.tsm_verificar});
            this.cms_grilla.Name = "cms_pagos";
            this.cms_grilla.ShowCheckMargin = true;
            this.cms_grilla.ShowImageMargin = false;
            this.cms_grilla.Size = new System.Drawing.Size(186, 161);
            this.cms_grilla.Opening += new System.ComponentModel.CancelEventHandler(this.cms_grilla_Opening);
            // 
            // cms_cambiarComentario
            // 
            this.cms_cambiarComentario.Name = "cms_cambiarComentario";
            this.cms_cambiarComentario.Size = new System.Drawing.Size(185, 22);
            this.cms_cambiarComentario.Text = "Cambiar Comentario";
            this.cms_cambiarComentario.Click += new System.EventHandler(this.cms_cambiarComentario_Click);
            // 
            // tstb_numOperacion
            // 
            this.tstb_numOperacion.Name = "tstb_numOperacion";
            this.tstb_numOperacion.Size = new System.Drawing.Size(100, 23);
            this.tstb_numOperacion.Tag = "Buscar operación";
            this.tstb_numOperacion.Text = "Buscar operación";
            this.tstb_numOperacion.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tstb_numOperacion_KeyPress);
            this.tstb_numOperacion.Click += new System.EventHandler(this.tstb_numOperacion_Click);
            // 
            // tsm_impresiones
            // 
            this.tsm_impresiones.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsm_facturacion,
            this.tsm_resumen,
            this.tsm_detalle,
            this.tsm_cuentas});
            this.tsm_impresiones.Image = global::BookerPlus.Properties.Resources.Facturaciones;
            this.tsm_impresiones.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsm_impresiones.Name = "tsm_impresiones";
            this.tsm_impresiones.Size = new System.Drawing.Size(185, 22);
            this.tsm_impresiones.Text = "Impresiones";
            // 
            // tsm_facturacion
            // 
            this.tsm_facturacion.Name = "tsm_facturacion";
            this.tsm_facturacion.Size = new System.Drawing.Size(163, 22);
            this.tsm_facturacion.Text = "Facturación";
            this.tsm_facturacion.Click += new System.EventHandler(this.tsm_facturacion_Click);
            // 
            // tsm_resumen
            // 
            this.tsm_resumen.Name = "tsm_resumen";
            this.tsm_resumen.Size = new System.Drawing.Size(163, 22);
            this.tsm_resumen.Text = "Balance Mensual";
            this.tsm_resumen.Click += new System.EventHandler(this.tsm_resumen_Click);
            // 
            // tsm_detalle
            // 
            this.tsm_detalle.Name = "tsm_detalle";
            this.tsm_detalle.Size = new System.Drawing.Size(163, 22);
            this.tsm_detalle.Text = "Cierre Mensual";
            this.tsm_detalle.Click += new System.EventHandler(this.tsm_detalle_Click);
            // 
            // tsm_cuentas
            // 
            this.tsm_cuentas.Name = "tsm_cuentas";
            this.tsm_cuentas.Size = new System.Drawing.Size(163, 22);
            this.tsm_cuentas.Text = "Cuentas";
            // 
            // graficosToolStripMenuItem
            // 
            this.graficosToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsm_grafOperaciones,
            this.tsm_grafIngresos,
            this.tsm_grafEgresos,
            this.tsm_grafCuentas});
            this.graficosToolStripMenuItem.Name = "graficosToolStripMenuItem";
            this.graficosToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.graficosToolStripMenuItem.Text = "Graficos";
            // 
            // tsm_grafOperaciones
            // 
            this.tsm_grafOperaciones.Name = "tsm_grafOperaciones";
            this.tsm_grafOperaciones.Size = new System.Drawing.Size(140, 22);
            this.tsm_grafOperaciones.Tag = "0";
            this.tsm_grafOperaciones.Text = "Operaciones";
            this.tsm_grafOperaciones.Click += new System.EventHandler(this.tsm_grafOperaciones_Click);
            // 
            // tsm_grafIngresos
            // 
            this.tsm_grafIngresos.Name = "tsm_grafIngresos";
            this.tsm_grafIngresos.Size = new System.Drawing.Size(140, 22);
            this.tsm_grafIngresos.Tag = "1";
            this.tsm_grafIngresos.Text = "Ingresos";
            this.tsm_grafIngresos.Click += new System.EventHandler(this.tsm_grafOperaciones_Click);
            // 
            // tsm_grafEgresos
            // 
            this.tsm_grafEgresos.Name = "tsm_grafEgresos";
            this.tsm_grafEgresos.Size = new System.Drawing.Size(140, 22);
            this.tsm_grafEgresos.Tag = "2";
            this.tsm_grafEgresos.Text = "Egresos";
            this.tsm_grafEgresos.Click += new System.EventHandler(this.tsm_grafOperaciones_Click);
            // 
            // tsm_grafCuentas
            // 
            this.tsm_grafCuentas.Name = "tsm_grafCuentas";
            this.tsm_grafCuentas.Size = new System.Drawing.Size(140, 22);
            this.tsm_grafCuentas.Tag = "3";
            this.tsm_grafCuentas.Text = "Cuentas";
            this.tsm_grafCuentas.Click += new System.EventHandler(this.tsm_grafOperaciones_Click);
            // 
            // tsm_saldos
            // 
            this.tsm_saldos.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsm_saldosCuentas,
            this.tsm_saldosSubtotales});
            this.tsm_saldos.Name = "tsm_saldos";
            this.tsm_saldos.Size = new System.Drawing.Size(185, 22);
            this.tsm_saldos.Text = "Saldos";
            // 
            // tsm_saldosCuentas
            // 
            this.tsm_saldosCuentas.Name = "tsm_saldosCuentas";
            this.tsm_saldosCuentas.Size = new System.Drawing.Size(159, 22);
            this.tsm_saldosCuentas.Text = "Cuentas propias";
            this.tsm_saldosCuentas.Click += new System.EventHandler(this.tsm_saldosCuentas_Click);
            // 
            // tsm_saldosSubtotales
            // 
            this.tsm_saldosSubtotales.Name = "tsm_saldosSubtotales";
            this.tsm_saldosSubtotales.Size = new System.Drawing.Size(159, 22);
            this.tsm_saldosSubtotales.Text = "Subtotales";
            this.tsm_saldosSubtotales.Click += new System.EventHandler(this.tsm_saldosSubtotales_Click);
            // 
            // tsm_ver
            // 
            this.tsm_ver.Name = "tsm_ver";
            this.tsm_ver.Size = new System.Drawing.Size(185, 22);
            this.tsm_ver.Text = "Ver";
            // 
            // tsm_verificar
            // 
            this.tsm_verificar.Name = "tsm_verificar";
            this.tsm_verificar.Size = new System.Drawing.Size(185, 22);
            this.tsm_verificar.Text = "Verificar";
            this.tsm_verificar.Click += new System.EventHandler(this.btn_verificar_Click);
            // 
            // p_abajo
            // 
            this.p_abajo.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.p_abajo.Controls.Add(this.btn_cajaDiaria);
            this.p_abajo.Controls.Add(this.btn_saldosAnteriores);
            this.p_abajo.Controls.Add(this.btn_cerrarCaja);
            this.p_abajo.Controls.Add(this.btn_salir);
            this.p_abajo.Controls.Add(this.btn_agregar);
            this.p_abajo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.p_abajo.Location = new System.Drawing.Point(0, 530);
            this.p_abajo.Name = "p_abajo";
            this.p_abajo.Padding = new System.Windows.Forms.Padding(10);
            this.p_abajo.Size = new System.Drawing.Size(973, 52);
            this.p_abajo.TabIndex = 10;
            // 
            // btn_saldosAnteriores
            // 
            this.btn_saldosAnteriores.Alineacion = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_saldosAnteriores.BackColor = System.Drawing.Color.FromArgb(166, 70, 134);
            this.btn_saldosAnteriores.BackcolorEnableFalse = System.Drawing.Color.FromArgb(196, 204, 201);
            this.btn_saldosAnteriores.BackcolorMouseDown = System.Drawing.Color.FromArgb(125, 53, 101);
            this.btn_saldosAnteriores.BackcolorOnEnter = System.Drawing.Color.FromArgb(192, 102, 242);
            this.btn_saldosAnteriores.BackcolorOnNothing = System.Drawing.Color.FromArgb(166, 70, 134);
            this.btn_saldosAnteriores.BackgroundImage = global::BookerPlus.Properties.Resources.nuevo;
            this.btn_saldosAnteriores.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_saldosAnteriores.FlatAppearance.BorderSize = 0;
            this.btn_saldosAnteriores.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_saldosAnteriores.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.btn_saldosAnteriores.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btn_saldosAnteriores.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_saldosAnteriores.ImageEnableFalse = null;
            this.btn_saldosAnteriores.ImageOnMouseDown = global::BookerPlus.Properties.Resources.nuevo_hover;
            this.btn_saldosAnteriores.ImageOnMouseEnter = global::BookerPlus.Properties.Resources.nuevo_hover;
            this.btn_saldosAnteriores.ImageOnNothing = global::BookerPlus.Properties.Resources.nuevo;
            this.btn_saldosAnteriores.Location = new System.Drawing.Point(399, 10);
            this.btn_saldosAnteriores.Name = "btn_saldosAnteriores";
            this.btn_saldosAnteriores.Size = new System.Drawing.Size(173, 32);
            this.btn_saldosAnteriores.TabIndex = 13;
            this.btn_saldosAnteriores.Text = "      Saldos anteriores";
            this.btn_saldosAnteriores.UseVisualStyleBackColor = false;
            this.btn_saldosAnteriores.Visible = false;
            this.btn_saldosAnteriores.Click += new System.EventHandler(this.btn_saldosAnteriores_Click);
            // 
            // btn_cerrarCaja
            // 
            this.btn_cerrarCaja.Alineacion = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_cerrarCaja.BackColor = System.Drawing.Color.FromArgb(166, 70, 134);
            this.btn_cerrarCaja.BackcolorEnableFalse = System.Drawing.Color.FromArgb(196, 204, 201);
            this.btn_cerrarCaja.BackcolorMouseDown = System.Drawing.Color.FromArgb(125, 53, 101);
            this.btn_cerrarCaja.BackcolorOnEnter = System.Drawing.Color.FromArgb(192, 102, 242);
            this.btn_cerrarCaja.BackcolorOnNothing = System.Drawing.Color.FromArgb(166, 70, 134);
            this.btn_cerrarCaja.BackgroundImage = global::BookerPlus.Properties.Resources.cancelar;
            this.btn_cerrarCaja.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_cerrarCaja.FlatAppearance.BorderSize = 0;
            this.btn_cerrarCaja.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_cerrarCaja.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.btn_cerrarCaja.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btn_cerrarCaja.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_cerrarCaja.ImageEnableFalse = null;
            this.btn_cerrarCaja.ImageOnMouseDown = global::BookerPlus.Properties.Resources.cancelar;
            this.btn_cerrarCaja.ImageOnMouseEnter = global::BookerPlus.Properties.Resources.cancelar_hover;
            this.btn_cerrarCaja.ImageOnNothing = global::BookerPlus.Properties.Resources.cancelar;
            this.btn_cerrarCaja.Location = new System.Drawing.Point(264, 10);
            this.btn_cerrarCaja.Name = "btn_cerrarCaja";
            this.btn_cerrarCaja.Size = new System.Drawing.Size(129, 32);
            this.btn_cerrarCaja.TabIndex = 12;
            this.btn_cerrarCaja.Text = "      Cerrar caja";
            this.btn_cerrarCaja.UseVisualStyleBackColor = false;
            this.btn_cerrarCaja.Click += new System.EventHandler(this.btn_cerrarCaja_Click);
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
            this.btn_salir.Location = new System.Drawing.Point(853, 10);
            this.btn_salir.Name = "btn_salir";
            this.btn_salir.Size = new System.Drawing.Size(110, 32);
            this.btn_salir.TabIndex = 9;
            this.btn_salir.Text = "      Salir";
            this.btn_salir.UseVisualStyleBackColor = false;
            this.btn_salir.Click += new System.EventHandler(this.btn_salir_Click);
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
            this.btn_agregar.FlatAppearance.BorderSize = 0;
            this.btn_agregar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_agregar.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.btn_agregar.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btn_agregar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_agregar.ImageEnableFalse = null;
            this.btn_agregar.ImageOnMouseDown = global::BookerPlus.Properties.Resources.nuevo_hover;
            this.btn_agregar.ImageOnMouseEnter = global::BookerPlus.Properties.Resources.nuevo_hover;
            this.btn_agregar.ImageOnNothing = global::BookerPlus.Properties.Resources.nuevo;
            this.btn_agregar.Location = new System.Drawing.Point(13, 10);
            this.btn_agregar.Name = "btn_agregar";
            this.btn_agregar.Size = new System.Drawing.Size(110, 32);
            this.btn_agregar.TabIndex = 6;
            this.btn_agregar.Tag = "0";
            this.btn_agregar.Text = "      Nuevo";
            this.btn_agregar.UseVisualStyleBackColor = false;
            this.btn_agregar.Click += new System.EventHandler(this.btn_agregar_Click);
            // 
            // btn_cajaDiaria
            // 
            this.btn_cajaDiaria.Alineacion = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_cajaDiaria.BackColor = System.Drawing.Color.FromArgb(166, 70, 134);
            this.btn_cajaDiaria.BackcolorEnableFalse = System.Drawing.Color.FromArgb(196, 204, 201);
            this.btn_cajaDiaria.BackcolorMouseDown = System.Drawing.Color.FromArgb(125, 53, 101);
            this.btn_cajaDiaria.BackcolorOnEnter = System.Drawing.Color.FromArgb(192, 102, 242);
            this.btn_cajaDiaria.BackcolorOnNothing = System.Drawing.Color.FromArgb(166, 70, 134);
            this.btn_cajaDiaria.BackgroundImage = global::BookerPlus.Properties.Resources.Reporte_32;
            this.btn_cajaDiaria.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_cajaDiaria.FlatAppearance.BorderSize = 0;
            this.btn_cajaDiaria.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_cajaDiaria.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.btn_cajaDiaria.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btn_cajaDiaria.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_cajaDiaria.ImageEnableFalse = null;
            this.btn_cajaDiaria.ImageOnMouseDown = global::BookerPlus.Properties.Resources.Reporte_32;
            this.btn_cajaDiaria.ImageOnMouseEnter = global::BookerPlus.Properties.Resources.Reporte_32_flip30;
            this.btn_cajaDiaria.ImageOnNothing = global::BookerPlus.Properties.Resources.Reporte_32;
            this.btn_cajaDiaria.Location = new System.Drawing.Point(129, 10);
            this.btn_cajaDiaria.Name = "btn_cajaDiaria";
            this.btn_cajaDiaria.Size = new System.Drawing.Size(129, 32);
            this.btn_cajaDiaria.TabIndex = 14;
            this.btn_cajaDiaria.Text = "      Caja Diaria";
            this.btn_cajaDiaria.UseVisualStyleBackColor = false;
            this.btn_cajaDiaria.Click += new System.EventHandler(this.btn_cajaDiaria_Click);
            // 
            // frm_caja
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(973, 582);
            this.Controls.Add(this.p_izquierdo);
            this.Controls.Add(this.p_abajo);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frm_caja";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Caja";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Activated += new System.EventHandler(this.frm_caja_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_caja_FormClosing);
            this.Load += new System.EventHandler(this.frm_caja_Load);
            this.Shown += new System.EventHandler(this.frm_caja_Shown);
            this.p_izquierdo.ResumeLayout(false);
            this.p_inferior.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgrid_operaciones)).EndInit();
            this.cms_grilla.ResumeLayout(false);
            this.cms_grilla.PerformLayout();
            this.p_abajo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bs_operaciones)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        protected System.Windows.Forms.Panel p_izquierdo;
        protected System.Windows.Forms.Panel p_abajo;
        protected CONTROLES.ButtonImages btn_salir;
        protected CONTROLES.ButtonImages btn_agregar;
        private System.Windows.Forms.BindingSource bs_operaciones;
        protected System.Windows.Forms.Panel p_inferior;
        protected System.Windows.Forms.DataGridView dgrid_operaciones;
        private System.Windows.Forms.Label lbl_saldoCaja;
        protected CONTROLES.ButtonImages btn_cerrarCaja;
        protected CONTROLES.ButtonImages btn_saldosAnteriores;
        private System.Windows.Forms.ContextMenuStrip cms_grilla;
        private System.Windows.Forms.ToolStripMenuItem cms_cambiarComentario;
        private System.Windows.Forms.ToolStripTextBox tstb_numOperacion;
        private System.Windows.Forms.ToolStripMenuItem tsm_impresiones;
        private System.Windows.Forms.ToolStripMenuItem tsm_facturacion;
        private System.Windows.Forms.ToolStripMenuItem tsm_resumen;
        private System.Windows.Forms.ToolStripMenuItem tsm_cuentas;
        private System.Windows.Forms.ToolStripMenuItem tsm_detalle;
        private System.Windows.Forms.ToolStripMenuItem tsm_saldos;
        private System.Windows.Forms.ToolStripMenuItem tsm_saldosCuentas;
        private System.Windows.Forms.ToolStripMenuItem tsm_saldosSubtotales;
        private System.Windows.Forms.ToolStripMenuItem tsm_ver;
        private System.Windows.Forms.ToolStripMenuItem tsm_verificar;
        private System.Windows.Forms.ToolStripMenuItem graficosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tsm_grafOperaciones;
        private System.Windows.Forms.ToolStripMenuItem tsm_grafEgresos;
        private System.Windows.Forms.ToolStripMenuItem tsm_grafIngresos;
        private System.Windows.Forms.ToolStripMenuItem tsm_grafCuentas;
        protected CONTROLES.ButtonImages btn_cajaDiaria;
    }
}
