namespace BookerPlus
{
    partial class frm_reserva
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_reserva));
            this.p_izquierdo = new System.Windows.Forms.Panel();
            this.p_interiorIzquierdo = new System.Windows.Forms.Panel();
            this.lbl_fechaCreada = new System.Windows.Forms.Label();
            this.lbl_ultimaModificacion = new System.Windows.Forms.Label();
            this.p_operaciones = new System.Windows.Forms.Panel();
            this.dgrid_pagos = new System.Windows.Forms.DataGridView();
            this.label3 = new System.Windows.Forms.Label();
            this.p_reservaInfo = new System.Windows.Forms.Panel();
            this.p_estadias = new System.Windows.Forms.Panel();
            this.dgrid_estadias = new System.Windows.Forms.DataGridView();
            this.label2 = new System.Windows.Forms.Label();
            this.p_adicionales = new System.Windows.Forms.Panel();
            this.dgrid_adicionales = new System.Windows.Forms.DataGridView();
            this.label11 = new System.Windows.Forms.Label();
            this.p_informacion = new System.Windows.Forms.Panel();
            this.lbl_comentario = new System.Windows.Forms.Label();
            this.cms_modReserva = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsm_modReserva = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_cambiarCliente = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_historialCliente = new System.Windows.Forms.ToolStripMenuItem();
            this.lbl_observacion = new System.Windows.Forms.Label();
            this.p_infSuperior = new System.Windows.Forms.Panel();
            this.p_situacion = new System.Windows.Forms.Panel();
            this.lbl_origen = new System.Windows.Forms.Label();
            this.lbl_mediaPension = new System.Windows.Forms.Label();
            this.lbl_vencimiento = new System.Windows.Forms.Label();
            this.lbl_unidad = new System.Windows.Forms.Label();
            this.lbl_cerradaAbierta = new System.Windows.Forms.Label();
            this.lbl_estado = new System.Windows.Forms.Label();
            this.p_resultados = new System.Windows.Forms.Panel();
            this.lbl_totalEstadias = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.p_datos1 = new System.Windows.Forms.Panel();
            this.lbl_cliente = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.dtp_desde = new System.Windows.Forms.DateTimePicker();
            this.label13 = new System.Windows.Forms.Label();
            this.dtp_hasta = new System.Windows.Forms.DateTimePicker();
            this.btn_guardarFechas = new CONTROLES.ButtonImages();
            this.cms_pagos = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsm_nuevoPago = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_nuevaSenia = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_modificarSenia = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_confirmarSenia = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_eliminarSenia = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_comprobantePago = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_verificar = new System.Windows.Forms.ToolStripMenuItem();
            this.p_abajo = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn_cerrarReserva = new CONTROLES.ButtonImages();
            this.btn_estadoCuenta = new CONTROLES.ButtonImages();
            this.btn_ventas = new CONTROLES.ButtonImages();
            this.btn_cancelar = new CONTROLES.ButtonImages();
            this.cmsEliminar = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsNueva = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsUnidad = new System.Windows.Forms.ToolStripMenuItem();
            this.cms_opciones = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsModificar = new System.Windows.Forms.ToolStripMenuItem();
            this.bs_adicionales = new System.Windows.Forms.BindingSource(this.components);
            this.bs_estadiasComplejas = new System.Windows.Forms.BindingSource(this.components);
            this.bs_pagos = new System.Windows.Forms.BindingSource(this.components);
            this.p_izquierdo.SuspendLayout();
            this.p_interiorIzquierdo.SuspendLayout();
            this.p_operaciones.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgrid_pagos)).BeginInit();
            this.p_reservaInfo.SuspendLayout();
            this.p_estadias.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgrid_estadias)).BeginInit();
            this.p_adicionales.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgrid_adicionales)).BeginInit();
            this.p_informacion.SuspendLayout();
            this.cms_modReserva.SuspendLayout();
            this.p_infSuperior.SuspendLayout();
            this.p_situacion.SuspendLayout();
            this.p_resultados.SuspendLayout();
            this.p_datos1.SuspendLayout();
            this.cms_pagos.SuspendLayout();
            this.p_abajo.SuspendLayout();
            this.panel1.SuspendLayout();
            this.cms_opciones.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bs_adicionales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_estadiasComplejas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_pagos)).BeginInit();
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
            this.p_izquierdo.Size = new System.Drawing.Size(1026, 557);
            this.p_izquierdo.TabIndex = 11;
            // 
            // p_interiorIzquierdo
            // 
            this.p_interiorIzquierdo.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.p_interiorIzquierdo.Controls.Add(this.lbl_fechaCreada);
            this.p_interiorIzquierdo.Controls.Add(this.lbl_ultimaModificacion);
            this.p_interiorIzquierdo.Controls.Add(this.p_operaciones);
            this.p_interiorIzquierdo.Controls.Add(this.p_reservaInfo);
            this.p_interiorIzquierdo.Controls.Add(this.p_datos1);
            this.p_interiorIzquierdo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.p_interiorIzquierdo.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.p_interiorIzquierdo.Location = new System.Drawing.Point(10, 10);
            this.p_interiorIzquierdo.Name = "p_interiorIzquierdo";
            this.p_interiorIzquierdo.Padding = new System.Windows.Forms.Padding(10);
            this.p_interiorIzquierdo.Size = new System.Drawing.Size(1006, 537);
            this.p_interiorIzquierdo.TabIndex = 0;
            // 
            // lbl_fechaCreada
            // 
            this.lbl_fechaCreada.AutoSize = true;
            this.lbl_fechaCreada.BackColor = System.Drawing.Color.Transparent;
            this.lbl_fechaCreada.Font = new System.Drawing.Font("Segoe UI Light", 11F);
            this.lbl_fechaCreada.Location = new System.Drawing.Point(20, 2);
            this.lbl_fechaCreada.Margin = new System.Windows.Forms.Padding(3);
            this.lbl_fechaCreada.Name = "lbl_fechaCreada";
            this.lbl_fechaCreada.Size = new System.Drawing.Size(79, 20);
            this.lbl_fechaCreada.TabIndex = 248;
            this.lbl_fechaCreada.Text = "Creada el : ";
            // 
            // lbl_ultimaModificacion
            // 
            this.lbl_ultimaModificacion.AutoSize = true;
            this.lbl_ultimaModificacion.BackColor = System.Drawing.Color.Transparent;
            this.lbl_ultimaModificacion.Font = new System.Drawing.Font("Segoe UI Light", 11F);
            this.lbl_ultimaModificacion.Location = new System.Drawing.Point(216, 3);
            this.lbl_ultimaModificacion.Margin = new System.Windows.Forms.Padding(3);
            this.lbl_ultimaModificacion.Name = "lbl_ultimaModificacion";
            this.lbl_ultimaModificacion.Size = new System.Drawing.Size(137, 20);
            this.lbl_ultimaModificacion.TabIndex = 247;
            this.lbl_ultimaModificacion.Text = "Ultima modificación: ";
            // 
            // p_operaciones
            // 
            this.p_operaciones.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.p_operaciones.Controls.Add(this.dgrid_pagos);
            this.p_operaciones.Controls.Add(this.label3);
            this.p_operaciones.Dock = System.Windows.Forms.DockStyle.Fill;
            this.p_operaciones.Location = new System.Drawing.Point(10, 333);
            this.p_operaciones.Name = "p_operaciones";
            this.p_operaciones.Padding = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this.p_operaciones.Size = new System.Drawing.Size(986, 194);
            this.p_operaciones.TabIndex = 227;
            // 
            // dgrid_pagos
            // 
            this.dgrid_pagos.AllowUserToAddRows = false;
            this.dgrid_pagos.AllowUserToDeleteRows = false;
            this.dgrid_pagos.AllowUserToResizeRows = false;
            this.dgrid_pagos.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgrid_pagos.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgrid_pagos.BackgroundColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.dgrid_pagos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgrid_pagos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgrid_pagos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 12F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgrid_pagos.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgrid_pagos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgrid_pagos.Location = new System.Drawing.Point(8, 25);
            this.dgrid_pagos.MultiSelect = false;
            this.dgrid_pagos.Name = "dgrid_pagos";
            this.dgrid_pagos.RowTemplate.Height = 30;
            this.dgrid_pagos.ReadOnly = true;
            this.dgrid_pagos.RowHeadersVisible = false;
            this.dgrid_pagos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgrid_pagos.Size = new System.Drawing.Size(968, 167);
            this.dgrid_pagos.TabIndex = 225;
            this.dgrid_pagos.Tag = "2";
            this.dgrid_pagos.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgrid_pagos_CellMouseClick);
            this.dgrid_pagos.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dgrid_pagos_MouseClick);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Dock = System.Windows.Forms.DockStyle.Top;
            this.label3.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.label3.Location = new System.Drawing.Point(8, 0);
            this.label3.Margin = new System.Windows.Forms.Padding(3);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(112, 25);
            this.label3.TabIndex = 226;
            this.label3.Text = "Operaciones:";
            // 
            // p_reservaInfo
            // 
            this.p_reservaInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.p_reservaInfo.Controls.Add(this.p_estadias);
            this.p_reservaInfo.Controls.Add(this.p_adicionales);
            this.p_reservaInfo.Controls.Add(this.p_informacion);
            this.p_reservaInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.p_reservaInfo.Location = new System.Drawing.Point(10, 53);
            this.p_reservaInfo.Name = "p_reservaInfo";
            this.p_reservaInfo.Size = new System.Drawing.Size(986, 280);
            this.p_reservaInfo.TabIndex = 216;
            // 
            // p_estadias
            // 
            this.p_estadias.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.p_estadias.Controls.Add(this.dgrid_estadias);
            this.p_estadias.Controls.Add(this.label2);
            this.p_estadias.Dock = System.Windows.Forms.DockStyle.Fill;
            this.p_estadias.Location = new System.Drawing.Point(490, 0);
            this.p_estadias.Name = "p_estadias";
            this.p_estadias.Size = new System.Drawing.Size(494, 135);
            this.p_estadias.TabIndex = 245;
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
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgrid_estadias.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgrid_estadias.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Segoe UI", 12F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgrid_estadias.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgrid_estadias.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgrid_estadias.Location = new System.Drawing.Point(0, 25);
            this.dgrid_estadias.MultiSelect = false;
            this.dgrid_estadias.Name = "dgrid_estadias";
            this.dgrid_estadias.RowTemplate.Height = 30;
            this.dgrid_estadias.ReadOnly = true;
            this.dgrid_estadias.RowHeadersVisible = false;
            this.dgrid_estadias.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgrid_estadias.Size = new System.Drawing.Size(492, 108);
            this.dgrid_estadias.TabIndex = 219;
            this.dgrid_estadias.Tag = "0";
            this.dgrid_estadias.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgrid_estadias_CellMouseClick);
            this.dgrid_estadias.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dgrid_adicionales_MouseClick);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Dock = System.Windows.Forms.DockStyle.Top;
            this.label2.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Margin = new System.Windows.Forms.Padding(3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(162, 25);
            this.label2.TabIndex = 222;
            this.label2.Text = "Estadias reservadas:";
            // 
            // p_adicionales
            // 
            this.p_adicionales.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.p_adicionales.Controls.Add(this.dgrid_adicionales);
            this.p_adicionales.Controls.Add(this.label11);
            this.p_adicionales.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.p_adicionales.Location = new System.Drawing.Point(490, 135);
            this.p_adicionales.Name = "p_adicionales";
            this.p_adicionales.Size = new System.Drawing.Size(494, 143);
            this.p_adicionales.TabIndex = 226;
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
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgrid_adicionales.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgrid_adicionales.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Segoe UI", 12F);
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgrid_adicionales.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgrid_adicionales.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgrid_adicionales.Location = new System.Drawing.Point(0, 25);
            this.dgrid_adicionales.MultiSelect = false;
            this.dgrid_adicionales.Name = "dgrid_adicionales";
            this.dgrid_adicionales.RowTemplate.Height = 30;
            this.dgrid_adicionales.ReadOnly = true;
            this.dgrid_adicionales.RowHeadersVisible = false;
            this.dgrid_adicionales.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgrid_adicionales.Size = new System.Drawing.Size(492, 116);
            this.dgrid_adicionales.TabIndex = 219;
            this.dgrid_adicionales.Tag = "1";
            this.dgrid_adicionales.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgrid_estadias_CellMouseClick);
            this.dgrid_adicionales.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dgrid_adicionales_MouseClick);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Dock = System.Windows.Forms.DockStyle.Top;
            this.label11.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.label11.Location = new System.Drawing.Point(0, 0);
            this.label11.Margin = new System.Windows.Forms.Padding(3);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(102, 25);
            this.label11.TabIndex = 222;
            this.label11.Text = "Adicionales:";
            // 
            // p_informacion
            // 
            this.p_informacion.Controls.Add(this.lbl_comentario);
            this.p_informacion.Controls.Add(this.lbl_observacion);
            this.p_informacion.Controls.Add(this.p_infSuperior);
            this.p_informacion.Dock = System.Windows.Forms.DockStyle.Left;
            this.p_informacion.Location = new System.Drawing.Point(0, 0);
            this.p_informacion.Name = "p_informacion";
            this.p_informacion.Size = new System.Drawing.Size(490, 278);
            this.p_informacion.TabIndex = 244;
            // 
            // lbl_comentario
            // 
            this.lbl_comentario.BackColor = System.Drawing.Color.Transparent;
            this.lbl_comentario.ContextMenuStrip = this.cms_modReserva;
            this.lbl_comentario.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_comentario.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.lbl_comentario.Location = new System.Drawing.Point(0, 215);
            this.lbl_comentario.Margin = new System.Windows.Forms.Padding(3);
            this.lbl_comentario.Name = "lbl_comentario";
            this.lbl_comentario.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lbl_comentario.Size = new System.Drawing.Size(490, 63);
            this.lbl_comentario.TabIndex = 246;
            this.lbl_comentario.Tag = "0";
            this.lbl_comentario.Text = "Comentarios al pax:";
            // 
            // cms_modReserva
            // 
            this.cms_modReserva.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsm_modReserva,
            this.tsm_cambiarCliente,
            this.tsm_historialCliente});
            this.cms_modReserva.Name = "cms_opciones";
            this.cms_modReserva.ShowImageMargin = false;
            this.cms_modReserva.Size = new System.Drawing.Size(133, 70);
            this.cms_modReserva.Opening += new System.ComponentModel.CancelEventHandler(this.cms_modReserva_Opening);
            // 
            // tsm_modReserva
            // 
            this.tsm_modReserva.Name = "tsm_modReserva";
            this.tsm_modReserva.Size = new System.Drawing.Size(132, 22);
            this.tsm_modReserva.Tag = "1";
            this.tsm_modReserva.Text = "Ver/Modificar";
            this.tsm_modReserva.Click += new System.EventHandler(this.tsm_modReserva_Click);
            // 
            // tsm_cambiarCliente
            // 
            this.tsm_cambiarCliente.Name = "tsm_cambiarCliente";
            this.tsm_cambiarCliente.Size = new System.Drawing.Size(132, 22);
            this.tsm_cambiarCliente.Text = "Cambiar cliente";
            this.tsm_cambiarCliente.Click += new System.EventHandler(this.tsm_cambiarCliente_Click);
            // 
            // tsm_historialCliente
            // 
            this.tsm_historialCliente.Name = "tsm_historialCliente";
            this.tsm_historialCliente.Size = new System.Drawing.Size(132, 22);
            this.tsm_historialCliente.Text = "Historial";
            this.tsm_historialCliente.Click += new System.EventHandler(this.tsm_historialCliente_Click);
            // 
            // lbl_observacion
            // 
            this.lbl_observacion.BackColor = System.Drawing.Color.Transparent;
            this.lbl_observacion.ContextMenuStrip = this.cms_modReserva;
            this.lbl_observacion.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl_observacion.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.lbl_observacion.Location = new System.Drawing.Point(0, 161);
            this.lbl_observacion.Margin = new System.Windows.Forms.Padding(3);
            this.lbl_observacion.Name = "lbl_observacion";
            this.lbl_observacion.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lbl_observacion.Size = new System.Drawing.Size(490, 54);
            this.lbl_observacion.TabIndex = 247;
            this.lbl_observacion.Tag = "2";
            this.lbl_observacion.Text = "Observaciones int:";
            // 
            // p_infSuperior
            // 
            this.p_infSuperior.Controls.Add(this.p_situacion);
            this.p_infSuperior.Controls.Add(this.p_resultados);
            this.p_infSuperior.Dock = System.Windows.Forms.DockStyle.Top;
            this.p_infSuperior.Location = new System.Drawing.Point(0, 0);
            this.p_infSuperior.Name = "p_infSuperior";
            this.p_infSuperior.Size = new System.Drawing.Size(490, 161);
            this.p_infSuperior.TabIndex = 253;
            // 
            // p_situacion
            // 
            this.p_situacion.Controls.Add(this.lbl_origen);
            this.p_situacion.Controls.Add(this.lbl_mediaPension);
            this.p_situacion.Controls.Add(this.lbl_vencimiento);
            this.p_situacion.Controls.Add(this.lbl_unidad);
            this.p_situacion.Controls.Add(this.lbl_cerradaAbierta);
            this.p_situacion.Controls.Add(this.lbl_estado);
            this.p_situacion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.p_situacion.Location = new System.Drawing.Point(220, 0);
            this.p_situacion.Name = "p_situacion";
            this.p_situacion.Size = new System.Drawing.Size(270, 161);
            this.p_situacion.TabIndex = 252;
            // 
            // lbl_origen
            // 
            this.lbl_origen.BackColor = System.Drawing.Color.Transparent;
            this.lbl_origen.ContextMenuStrip = this.cms_modReserva;
            this.lbl_origen.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl_origen.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.lbl_origen.Location = new System.Drawing.Point(0, 134);
            this.lbl_origen.Margin = new System.Windows.Forms.Padding(3);
            this.lbl_origen.Name = "lbl_origen";
            this.lbl_origen.Size = new System.Drawing.Size(270, 25);
            this.lbl_origen.TabIndex = 251;
            this.lbl_origen.Text = "Origen";
            // 
            // lbl_mediaPension
            // 
            this.lbl_mediaPension.BackColor = System.Drawing.Color.Transparent;
            this.lbl_mediaPension.ContextMenuStrip = this.cms_modReserva;
            this.lbl_mediaPension.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl_mediaPension.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.lbl_mediaPension.Location = new System.Drawing.Point(0, 109);
            this.lbl_mediaPension.Margin = new System.Windows.Forms.Padding(3);
            this.lbl_mediaPension.Name = "lbl_mediaPension";
            this.lbl_mediaPension.Size = new System.Drawing.Size(270, 25);
            this.lbl_mediaPension.TabIndex = 250;
            this.lbl_mediaPension.Text = "Sin media pensión";
            // 
            // lbl_vencimiento
            // 
            this.lbl_vencimiento.BackColor = System.Drawing.Color.Transparent;
            this.lbl_vencimiento.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl_vencimiento.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.lbl_vencimiento.Location = new System.Drawing.Point(0, 84);
            this.lbl_vencimiento.Margin = new System.Windows.Forms.Padding(3);
            this.lbl_vencimiento.Name = "lbl_vencimiento";
            this.lbl_vencimiento.Size = new System.Drawing.Size(270, 25);
            this.lbl_vencimiento.TabIndex = 249;
            this.lbl_vencimiento.Text = "Vence el: ";
            // 
            // lbl_unidad
            // 
            this.lbl_unidad.BackColor = System.Drawing.Color.Transparent;
            this.lbl_unidad.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl_unidad.Font = new System.Drawing.Font("Segoe UI Light", 18F);
            this.lbl_unidad.Location = new System.Drawing.Point(0, 50);
            this.lbl_unidad.Margin = new System.Windows.Forms.Padding(3);
            this.lbl_unidad.Name = "lbl_unidad";
            this.lbl_unidad.Size = new System.Drawing.Size(270, 34);
            this.lbl_unidad.TabIndex = 248;
            this.lbl_unidad.Text = "Unidad:";
            // 
            // lbl_cerradaAbierta
            // 
            this.lbl_cerradaAbierta.BackColor = System.Drawing.Color.Transparent;
            this.lbl_cerradaAbierta.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl_cerradaAbierta.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.lbl_cerradaAbierta.Location = new System.Drawing.Point(0, 25);
            this.lbl_cerradaAbierta.Margin = new System.Windows.Forms.Padding(3);
            this.lbl_cerradaAbierta.Name = "lbl_cerradaAbierta";
            this.lbl_cerradaAbierta.Size = new System.Drawing.Size(270, 25);
            this.lbl_cerradaAbierta.TabIndex = 244;
            this.lbl_cerradaAbierta.Text = "Situacion:";
            // 
            // lbl_estado
            // 
            this.lbl_estado.BackColor = System.Drawing.Color.Transparent;
            this.lbl_estado.ContextMenuStrip = this.cms_modReserva;
            this.lbl_estado.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl_estado.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.lbl_estado.Location = new System.Drawing.Point(0, 0);
            this.lbl_estado.Margin = new System.Windows.Forms.Padding(3);
            this.lbl_estado.Name = "lbl_estado";
            this.lbl_estado.Size = new System.Drawing.Size(270, 25);
            this.lbl_estado.TabIndex = 242;
            this.lbl_estado.Text = "Estado:";
            // 
            // p_resultados
            // 
            this.p_resultados.Controls.Add(this.lbl_totalEstadias);
            this.p_resultados.Controls.Add(this.label8);
            this.p_resultados.Dock = System.Windows.Forms.DockStyle.Left;
            this.p_resultados.Location = new System.Drawing.Point(0, 0);
            this.p_resultados.Name = "p_resultados";
            this.p_resultados.Size = new System.Drawing.Size(220, 161);
            this.p_resultados.TabIndex = 251;
            // 
            // lbl_totalEstadias
            // 
            this.lbl_totalEstadias.BackColor = System.Drawing.Color.Transparent;
            this.lbl_totalEstadias.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_totalEstadias.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.lbl_totalEstadias.Location = new System.Drawing.Point(116, 0);
            this.lbl_totalEstadias.Margin = new System.Windows.Forms.Padding(3);
            this.lbl_totalEstadias.Name = "lbl_totalEstadias";
            this.lbl_totalEstadias.Size = new System.Drawing.Size(104, 161);
            this.lbl_totalEstadias.TabIndex = 216;
            this.lbl_totalEstadias.Text = "0";
            this.lbl_totalEstadias.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Dock = System.Windows.Forms.DockStyle.Left;
            this.label8.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.label8.Location = new System.Drawing.Point(0, 0);
            this.label8.Margin = new System.Windows.Forms.Padding(3);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(116, 161);
            this.label8.TabIndex = 245;
            this.label8.Text = "Estadias: Adicionales: Ventas: Operaciones: Restante:";
            // 
            // p_datos1
            // 
            this.p_datos1.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.p_datos1.Controls.Add(this.lbl_cliente);
            this.p_datos1.Controls.Add(this.label12);
            this.p_datos1.Controls.Add(this.dtp_desde);
            this.p_datos1.Controls.Add(this.label13);
            this.p_datos1.Controls.Add(this.dtp_hasta);
            this.p_datos1.Controls.Add(this.btn_guardarFechas);
            this.p_datos1.Dock = System.Windows.Forms.DockStyle.Top;
            this.p_datos1.Location = new System.Drawing.Point(10, 10);
            this.p_datos1.Name = "p_datos1";
            this.p_datos1.Padding = new System.Windows.Forms.Padding(6);
            this.p_datos1.Size = new System.Drawing.Size(986, 43);
            this.p_datos1.TabIndex = 249;
            // 
            // lbl_cliente
            // 
            this.lbl_cliente.BackColor = System.Drawing.Color.Transparent;
            this.lbl_cliente.ContextMenuStrip = this.cms_modReserva;
            this.lbl_cliente.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbl_cliente.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.lbl_cliente.Location = new System.Drawing.Point(6, 6);
            this.lbl_cliente.Margin = new System.Windows.Forms.Padding(3);
            this.lbl_cliente.Name = "lbl_cliente";
            this.lbl_cliente.Size = new System.Drawing.Size(535, 31);
            this.lbl_cliente.TabIndex = 116;
            this.lbl_cliente.Tag = "1";
            this.lbl_cliente.Text = "Nro:    Cliente :";
            this.lbl_cliente.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Dock = System.Windows.Forms.DockStyle.Right;
            this.label12.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.label12.Location = new System.Drawing.Point(547, 6);
            this.label12.Margin = new System.Windows.Forms.Padding(3);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(63, 25);
            this.label12.TabIndex = 244;
            this.label12.Text = "Desde:";
            // 
            // dtp_desde
            // 
            this.dtp_desde.Dock = System.Windows.Forms.DockStyle.Right;
            this.dtp_desde.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.dtp_desde.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_desde.Location = new System.Drawing.Point(610, 6);
            this.dtp_desde.Name = "dtp_desde";
            this.dtp_desde.Size = new System.Drawing.Size(138, 31);
            this.dtp_desde.TabIndex = 228;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Dock = System.Windows.Forms.DockStyle.Right;
            this.label13.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.label13.Location = new System.Drawing.Point(748, 6);
            this.label13.Margin = new System.Windows.Forms.Padding(3);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(58, 25);
            this.label13.TabIndex = 245;
            this.label13.Text = "Hasta:";
            // 
            // dtp_hasta
            // 
            this.dtp_hasta.Dock = System.Windows.Forms.DockStyle.Right;
            this.dtp_hasta.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.dtp_hasta.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_hasta.Location = new System.Drawing.Point(806, 6);
            this.dtp_hasta.Name = "dtp_hasta";
            this.dtp_hasta.Size = new System.Drawing.Size(139, 31);
            this.dtp_hasta.TabIndex = 229;
            // 
            // btn_guardarFechas
            // 
            this.btn_guardarFechas.Alineacion = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_guardarFechas.BackColor = System.Drawing.Color.FromArgb(166, 70, 134);
            this.btn_guardarFechas.BackcolorEnableFalse = System.Drawing.Color.FromArgb(196, 204, 201);
            this.btn_guardarFechas.BackcolorMouseDown = System.Drawing.Color.FromArgb(125, 53, 101);
            this.btn_guardarFechas.BackcolorOnEnter = System.Drawing.Color.FromArgb(192, 102, 242);
            this.btn_guardarFechas.BackcolorOnNothing = System.Drawing.Color.FromArgb(166, 70, 134);
            this.btn_guardarFechas.BackgroundImage = global::BookerPlus.Properties.Resources.Guardar_fecha;
            this.btn_guardarFechas.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_guardarFechas.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn_guardarFechas.FlatAppearance.BorderSize = 0;
            this.btn_guardarFechas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_guardarFechas.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.btn_guardarFechas.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btn_guardarFechas.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_guardarFechas.ImageEnableFalse = null;
            this.btn_guardarFechas.ImageOnMouseDown = global::BookerPlus.Properties.Resources.Guardar_fecha1;
            this.btn_guardarFechas.ImageOnMouseEnter = global::BookerPlus.Properties.Resources.Guardar_fecha1;
            this.btn_guardarFechas.ImageOnNothing = global::BookerPlus.Properties.Resources.Guardar_fecha;
            this.btn_guardarFechas.Location = new System.Drawing.Point(945, 6);
            this.btn_guardarFechas.Name = "btn_guardarFechas";
            this.btn_guardarFechas.Size = new System.Drawing.Size(35, 31);
            this.btn_guardarFechas.TabIndex = 246;
            this.btn_guardarFechas.Text = "      Cerrar reserva";
            this.btn_guardarFechas.UseVisualStyleBackColor = false;
            this.btn_guardarFechas.Click += new System.EventHandler(this.btn_guardarFechas_Click);
            // 
            // cms_pagos
            // 
            this.cms_pagos.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsm_nuevoPago,
            this.tsm_nuevaSenia,
            this.tsm_modificarSenia,
            this.tsm_confirmarSenia,
            this.tsm_eliminarSenia,
            this.tsm_comprobantePago,
            this.tsm_verificar});
            this.cms_pagos.Name = "cms_pagos";
            this.cms_pagos.ShowImageMargin = false;
            this.cms_pagos.Size = new System.Drawing.Size(131, 158);
            this.cms_pagos.Opening += new System.ComponentModel.CancelEventHandler(this.cms_pagos_Opening);
            // 
            // tsm_nuevoPago
            // 
            this.tsm_nuevoPago.Name = "tsm_nuevoPago";
            this.tsm_nuevoPago.Size = new System.Drawing.Size(130, 22);
            this.tsm_nuevoPago.Text = "Nuevo pago";
            this.tsm_nuevoPago.Click += new System.EventHandler(this.tsm_nuevoPago_Click);
            // 
            // tsm_nuevaSenia
            // 
            this.tsm_nuevaSenia.Name = "tsm_nuevaSenia";
            this.tsm_nuevaSenia.Size = new System.Drawing.Size(130, 22);
            this.tsm_nuevaSenia.Text = "Nueva seña";
            this.tsm_nuevaSenia.Click += new System.EventHandler(this.tsm_nuevaSenia_Click);
            // 
            // tsm_modificarSenia
            // 
            this.tsm_modificarSenia.Name = "tsm_modificarSenia";
            this.tsm_modificarSenia.Size = new System.Drawing.Size(130, 22);
            this.tsm_modificarSenia.Tag = "1";
            this.tsm_modificarSenia.Text = "Modificar seña";
            this.tsm_modificarSenia.Visible = false;
            this.tsm_modificarSenia.Click += new System.EventHandler(this.tsm_modificarPago_Click);
            // 
            // tsm_confirmarSenia
            // 
            this.tsm_confirmarSenia.Name = "tsm_confirmarSenia";
            this.tsm_confirmarSenia.Size = new System.Drawing.Size(130, 22);
            this.tsm_confirmarSenia.Tag = "2";
            this.tsm_confirmarSenia.Text = "Confirmar seña";
            this.tsm_confirmarSenia.Visible = false;
            this.tsm_confirmarSenia.Click += new System.EventHandler(this.tsm_confirmarSenia_Click);
            // 
            // tsm_eliminarSenia
            // 
            this.tsm_eliminarSenia.Name = "tsm_eliminarSenia";
            this.tsm_eliminarSenia.Size = new System.Drawing.Size(130, 22);
            this.tsm_eliminarSenia.Text = "Eliminar Seña";
            this.tsm_eliminarSenia.Click += new System.EventHandler(this.tsm_eliminarSenia_Click);
            // 
            // tsm_comprobantePago
            // 
            this.tsm_comprobantePago.Name = "tsm_comprobantePago";
            this.tsm_comprobantePago.Size = new System.Drawing.Size(130, 22);
            this.tsm_comprobantePago.Text = "Comprobante";
            this.tsm_comprobantePago.Click += new System.EventHandler(this.tsm_comprobantePago_Click);
            // 
            // tsm_verificar
            // 
            this.tsm_verificar.Name = "tsm_verificar";
            this.tsm_verificar.Size = new System.Drawing.Size(130, 22);
            this.tsm_verificar.Text = "Verificar";
            this.tsm_verificar.Click += new System.EventHandler(this.tsm_verificar_Click);
            // 
            // p_abajo
            // 
            this.p_abajo.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.p_abajo.Controls.Add(this.panel1);
            this.p_abajo.Controls.Add(this.btn_ventas);
            this.p_abajo.Controls.Add(this.btn_cancelar);
            this.p_abajo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.p_abajo.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.p_abajo.Location = new System.Drawing.Point(0, 557);
            this.p_abajo.Name = "p_abajo";
            this.p_abajo.Padding = new System.Windows.Forms.Padding(10, 6, 10, 6);
            this.p_abajo.Size = new System.Drawing.Size(1026, 45);
            this.p_abajo.TabIndex = 10;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btn_cerrarReserva);
            this.panel1.Controls.Add(this.btn_estadoCuenta);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(563, 6);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.panel1.Size = new System.Drawing.Size(343, 33);
            this.panel1.TabIndex = 9;
            // 
            // btn_cerrarReserva
            // 
            this.btn_cerrarReserva.Alineacion = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_cerrarReserva.BackColor = System.Drawing.Color.FromArgb(166, 70, 134);
            this.btn_cerrarReserva.BackcolorEnableFalse = System.Drawing.Color.FromArgb(196, 204, 201);
            this.btn_cerrarReserva.BackcolorMouseDown = System.Drawing.Color.FromArgb(125, 53, 101);
            this.btn_cerrarReserva.BackcolorOnEnter = System.Drawing.Color.FromArgb(192, 102, 242);
            this.btn_cerrarReserva.BackcolorOnNothing = System.Drawing.Color.FromArgb(166, 70, 134);
            this.btn_cerrarReserva.BackgroundImage = global::BookerPlus.Properties.Resources.guardar;
            this.btn_cerrarReserva.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_cerrarReserva.Dock = System.Windows.Forms.DockStyle.Left;
            this.btn_cerrarReserva.FlatAppearance.BorderSize = 0;
            this.btn_cerrarReserva.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_cerrarReserva.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.btn_cerrarReserva.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btn_cerrarReserva.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_cerrarReserva.ImageEnableFalse = null;
            this.btn_cerrarReserva.ImageOnMouseDown = global::BookerPlus.Properties.Resources.guardar_hover;
            this.btn_cerrarReserva.ImageOnMouseEnter = global::BookerPlus.Properties.Resources.guardar_hover;
            this.btn_cerrarReserva.ImageOnNothing = global::BookerPlus.Properties.Resources.guardar;
            this.btn_cerrarReserva.Location = new System.Drawing.Point(0, 0);
            this.btn_cerrarReserva.Name = "btn_cerrarReserva";
            this.btn_cerrarReserva.Size = new System.Drawing.Size(150, 33);
            this.btn_cerrarReserva.TabIndex = 5;
            this.btn_cerrarReserva.Text = "      Cerrar reserva";
            this.btn_cerrarReserva.UseVisualStyleBackColor = false;
            this.btn_cerrarReserva.Click += new System.EventHandler(this.btn_cerrarReserva_Click);
            // 
            // btn_estadoCuenta
            // 
            this.btn_estadoCuenta.Alineacion = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_estadoCuenta.BackColor = System.Drawing.Color.FromArgb(166, 70, 134);
            this.btn_estadoCuenta.BackcolorEnableFalse = System.Drawing.Color.FromArgb(196, 204, 201);
            this.btn_estadoCuenta.BackcolorMouseDown = System.Drawing.Color.FromArgb(125, 53, 101);
            this.btn_estadoCuenta.BackcolorOnEnter = System.Drawing.Color.FromArgb(192, 102, 242);
            this.btn_estadoCuenta.BackcolorOnNothing = System.Drawing.Color.FromArgb(166, 70, 134);
            this.btn_estadoCuenta.BackgroundImage = global::BookerPlus.Properties.Resources.Estado_de_cuenta;
            this.btn_estadoCuenta.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_estadoCuenta.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn_estadoCuenta.FlatAppearance.BorderSize = 0;
            this.btn_estadoCuenta.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_estadoCuenta.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.btn_estadoCuenta.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btn_estadoCuenta.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_estadoCuenta.ImageEnableFalse = null;
            this.btn_estadoCuenta.ImageOnMouseDown = global::BookerPlus.Properties.Resources.Estado_de_cuenta1;
            this.btn_estadoCuenta.ImageOnMouseEnter = global::BookerPlus.Properties.Resources.Estado_de_cuenta1;
            this.btn_estadoCuenta.ImageOnNothing = global::BookerPlus.Properties.Resources.Estado_de_cuenta;
            this.btn_estadoCuenta.Location = new System.Drawing.Point(159, 0);
            this.btn_estadoCuenta.Name = "btn_estadoCuenta";
            this.btn_estadoCuenta.Size = new System.Drawing.Size(174, 33);
            this.btn_estadoCuenta.TabIndex = 8;
            this.btn_estadoCuenta.Text = "      Estado de cuenta";
            this.btn_estadoCuenta.UseVisualStyleBackColor = false;
            this.btn_estadoCuenta.Click += new System.EventHandler(this.btn_estadoCuenta_Click);
            // 
            // btn_ventas
            // 
            this.btn_ventas.Alineacion = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_ventas.BackColor = System.Drawing.Color.FromArgb(166, 70, 134);
            this.btn_ventas.BackcolorEnableFalse = System.Drawing.Color.FromArgb(196, 204, 201);
            this.btn_ventas.BackcolorMouseDown = System.Drawing.Color.FromArgb(125, 53, 101);
            this.btn_ventas.BackcolorOnEnter = System.Drawing.Color.FromArgb(192, 102, 242);
            this.btn_ventas.BackcolorOnNothing = System.Drawing.Color.FromArgb(166, 70, 134);
            this.btn_ventas.BackgroundImage = global::BookerPlus.Properties.Resources.Ventas;
            this.btn_ventas.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_ventas.Dock = System.Windows.Forms.DockStyle.Left;
            this.btn_ventas.FlatAppearance.BorderSize = 0;
            this.btn_ventas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_ventas.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.btn_ventas.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btn_ventas.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_ventas.ImageEnableFalse = null;
            this.btn_ventas.ImageOnMouseDown = global::BookerPlus.Properties.Resources.Ventas1;
            this.btn_ventas.ImageOnMouseEnter = global::BookerPlus.Properties.Resources.Ventas1;
            this.btn_ventas.ImageOnNothing = global::BookerPlus.Properties.Resources.Ventas;
            this.btn_ventas.Location = new System.Drawing.Point(10, 6);
            this.btn_ventas.Name = "btn_ventas";
            this.btn_ventas.Size = new System.Drawing.Size(117, 33);
            this.btn_ventas.TabIndex = 7;
            this.btn_ventas.Text = "      Ventas";
            this.btn_ventas.UseVisualStyleBackColor = false;
            this.btn_ventas.Click += new System.EventHandler(this.btn_ventas_Click);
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
            this.btn_cancelar.Location = new System.Drawing.Point(906, 6);
            this.btn_cancelar.Name = "btn_cancelar";
            this.btn_cancelar.Size = new System.Drawing.Size(110, 33);
            this.btn_cancelar.TabIndex = 4;
            this.btn_cancelar.Text = "      Salir";
            this.btn_cancelar.UseVisualStyleBackColor = false;
            this.btn_cancelar.Click += new System.EventHandler(this.btn_cancelar_Click);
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
            this.cmsNueva.Click += new System.EventHandler(this.cmsNueva_Click);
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
            this.cmsModificar,
            this.cmsEliminar,
            this.cmsNueva});
            this.cms_opciones.Name = "cms_opciones";
            this.cms_opciones.ShowImageMargin = false;
            this.cms_opciones.Size = new System.Drawing.Size(101, 70);
            this.cms_opciones.Opening += new System.ComponentModel.CancelEventHandler(this.cms_opciones_Opening);
            // 
            // cmsModificar
            // 
            this.cmsModificar.Name = "cmsModificar";
            this.cmsModificar.Size = new System.Drawing.Size(100, 22);
            this.cmsModificar.Tag = "1";
            this.cmsModificar.Text = "Modificar";
            this.cmsModificar.Click += new System.EventHandler(this.cmsModificar_Click);
            // 
            // frm_reserva
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1026, 602);
            this.Controls.Add(this.p_izquierdo);
            this.Controls.Add(this.p_abajo);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frm_reserva";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Reserva Nro: ";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_reserva_FormClosing);
            this.Shown += new System.EventHandler(this.frm_reserva_Shown);
            this.p_izquierdo.ResumeLayout(false);
            this.p_interiorIzquierdo.ResumeLayout(false);
            this.p_interiorIzquierdo.PerformLayout();
            this.p_operaciones.ResumeLayout(false);
            this.p_operaciones.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgrid_pagos)).EndInit();
            this.p_reservaInfo.ResumeLayout(false);
            this.p_estadias.ResumeLayout(false);
            this.p_estadias.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgrid_estadias)).EndInit();
            this.p_adicionales.ResumeLayout(false);
            this.p_adicionales.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgrid_adicionales)).EndInit();
            this.p_informacion.ResumeLayout(false);
            this.cms_modReserva.ResumeLayout(false);
            this.p_infSuperior.ResumeLayout(false);
            this.p_situacion.ResumeLayout(false);
            this.p_resultados.ResumeLayout(false);
            this.p_datos1.ResumeLayout(false);
            this.p_datos1.PerformLayout();
            this.cms_pagos.ResumeLayout(false);
            this.p_abajo.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.cms_opciones.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bs_adicionales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_estadiasComplejas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_pagos)).EndInit();
            this.ResumeLayout(false);
        }

        protected System.Windows.Forms.Panel p_izquierdo;
        protected System.Windows.Forms.Panel p_interiorIzquierdo;
        protected System.Windows.Forms.Label lbl_cliente;
        protected System.Windows.Forms.Panel p_abajo;
        protected CONTROLES.ButtonImages btn_cerrarReserva;
        protected CONTROLES.ButtonImages btn_cancelar;
        private System.Windows.Forms.Panel p_reservaInfo;
        protected System.Windows.Forms.Label lbl_totalEstadias;
        private System.Windows.Forms.Panel p_operaciones;
        protected System.Windows.Forms.DataGridView dgrid_pagos;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel p_adicionales;
        protected System.Windows.Forms.DataGridView dgrid_adicionales;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label lbl_estado;
        protected CONTROLES.ButtonImages btn_ventas;
        private System.Windows.Forms.BindingSource bs_adicionales;
        private System.Windows.Forms.BindingSource bs_estadiasComplejas;
        private System.Windows.Forms.BindingSource bs_pagos;
        protected System.Windows.Forms.Label label13;
        protected System.Windows.Forms.Label label12;
        private System.Windows.Forms.DateTimePicker dtp_hasta;
        private System.Windows.Forms.DateTimePicker dtp_desde;
        private System.Windows.Forms.Panel p_informacion;
        protected System.Windows.Forms.Label lbl_cerradaAbierta;
        private System.Windows.Forms.Panel p_estadias;
        protected System.Windows.Forms.DataGridView dgrid_estadias;
        private System.Windows.Forms.Label label2;
        protected System.Windows.Forms.Label label8;
        private System.Windows.Forms.ContextMenuStrip cms_pagos;
        private System.Windows.Forms.ToolStripMenuItem tsm_nuevoPago;
        private System.Windows.Forms.ToolStripMenuItem tsm_modificarSenia;
        private System.Windows.Forms.ToolStripMenuItem tsm_confirmarSenia;
        private System.Windows.Forms.ToolStripMenuItem tsm_nuevaSenia;
        protected CONTROLES.ButtonImages btn_guardarFechas;
        protected CONTROLES.ButtonImages btn_estadoCuenta;
        private System.Windows.Forms.Label lbl_observacion;
        private System.Windows.Forms.Label lbl_comentario;
        private System.Windows.Forms.ToolStripMenuItem cmsEliminar;
        private System.Windows.Forms.ToolStripMenuItem cmsNueva;
        private System.Windows.Forms.ToolStripMenuItem cmsUnidad;
        private System.Windows.Forms.ContextMenuStrip cms_opciones;
        private System.Windows.Forms.ContextMenuStrip cms_modReserva;
        private System.Windows.Forms.ToolStripMenuItem tsm_modReserva;
        private System.Windows.Forms.ToolStripMenuItem tsm_eliminarSenia;
        private System.Windows.Forms.ToolStripMenuItem tsm_verificar;
        protected System.Windows.Forms.Label lbl_fechaCreada;
        protected System.Windows.Forms.Label lbl_ultimaModificacion;
        private System.Windows.Forms.ToolStripMenuItem tsm_cambiarCliente;
        protected System.Windows.Forms.Label lbl_vencimiento;
        protected System.Windows.Forms.Label lbl_unidad;
        protected System.Windows.Forms.Label lbl_mediaPension;
        private System.Windows.Forms.ToolStripMenuItem cmsModificar;
        private System.Windows.Forms.ToolStripMenuItem tsm_historialCliente;
        private System.Windows.Forms.Panel p_datos1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolStripMenuItem tsm_comprobantePago;
        private System.Windows.Forms.Panel p_resultados;
        private System.Windows.Forms.Panel p_situacion;
        private System.Windows.Forms.Panel p_infSuperior;
        protected System.Windows.Forms.Label lbl_origen;
    }
}
