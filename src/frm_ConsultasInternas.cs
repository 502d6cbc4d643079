/*
 * Runs a query typed into a multiline text box and shows the result in a read-only grid. The
 * constructor stores a preset SELECT in the Tag of each of the four query buttons. Clicking a
 * button copies its query into the box, and pressing Enter sends the box text to
 * ctrlConfiguracion.Consulta. The result is bound to dgrid_objetos through bs_objetos. Any error
 * is shown in a confirmation dialog.
 */
using System;
using System.Windows.Forms;

namespace BookerPlus
{
    public class frm_ConsultasInternas : Form
    {
        protected BindingSource bs_objetos;
        private TextBox txt_descripcion;
        protected DataGridView dgrid_objetos;
        private ContextMenuStrip cms_opciones;
        private ToolStripMenuItem cmsOcupaciones;
        private ToolStripMenuItem cmsReservas;
        private ToolStripMenuItem cmsOperaciones;
        protected Panel p_abajo;
        protected Panel p_abm;
        protected Panel p_modElim;
        protected CONTROLES.ButtonImages btn_reservas;
        protected CONTROLES.ButtonImages btn_ocupaciones;
        protected CONTROLES.ButtonImages btn_registros;
        protected CONTROLES.ButtonImages btn_operaciones;
        protected Panel p_guardar;
        protected CONTROLES.ButtonImages btn_guardar;
        protected CONTROLES.ButtonImages btn_cancelar;
        /// <summary>
        /// A single controller instance is kept for the form and reused for every query run from
        /// the text box.
        /// </summary>
        CONTROLADORA.ctrlConfiguracion _ctrl = new CONTROLADORA.ctrlConfiguracion();
        private System.ComponentModel.IContainer components = null;

        public frm_ConsultasInternas()
        {
            InitializeComponent();
            // btn_registros_Click reads each Tag back as a string, so this text is exactly what
            // Enter later sends; "top 100" limits the rows returned.
            btn_reservas.Tag = "SELECT top 100 O.id_reserva,O.desde,O.hasta,O.id_estado,O.alta, " +
                "O.precio,O.observaciones,O.comentarios,O.dni_cliente,O.dni_usuario," +
                "O.Fecha_Creada, O.credito,O.cerrada, Z.id_ocupacion,Z.id_lugar,Z.desde,Z.hasta,Z.descripcion,Z.importe,C.Pasajeros,C.id_tipo,C.id_paquete " +
                "FROM RESERVAS O INNER JOIN ESTADIAS E ON O.id_reserva=E.id_reserva INNER JOIN OCUPACIONES Z ON E.id_ocupacion=Z.id_ocupacion LEFT JOIN COMPLEJAS C ON C.id_ocupacion=E.id_ocupacion order by  O.id_reserva desc";
            btn_ocupaciones.Tag = "SELECT top 100 Z.id_ocupacion,Z.id_lugar,Z.desde,Z.hasta,Z.descripcion,Z.importe from OCUPACIONES Z order by  Z.id_ocupacion desc ";
            btn_operaciones.Tag = "SELECT top 100 O.id_operacion,O.id_caja, O.id_forma_pago,O.id_subconcepto," +
                "O.dni_usuario, O.importe,O.comentario,O.fecha,O.ingreso,O.verificada," +
                "C.id_contrato,P.id_ocupacion,S.pendiente,S.fecha_venc,P.cotizacion " +
                "FROM OPERACIONES O INNER JOIN CAJAS R ON R.id_caja=O.id_caja LEFT JOIN PAGOS P ON P.id_operacion=O.id_operacion " +
                "LEFT JOIN SENIAS S ON S.id_operacion= P.id_operacion LEFT JOIN [CONTRATOS-OPERACIONES] C ON C.id_operacion=O.id_operacion order by O.fecha desc";
            btn_registros.Tag = "SELECT  ocupacion,reserva,operacion,venta,lugar,A,M,B,id " +
                "FROM  REGISTROS order by id desc";
        }

        private void txt_descripcion_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // 13 is Enter; because the box is multiline, setting Handled stops a newline from
                // being added after the query runs, while other keys type normally.
                if (e.KeyChar == 13)
                {
                    dgrid_objetos.DataSource = null; // Mono keeps the columns of a grid rebound to the same source
                    bs_objetos.DataSource = _ctrl.Consulta(txt_descripcion.Text);
                    dgrid_objetos.DataSource = bs_objetos;
                    e.Handled = true;
                    return;
                }
            }
            catch (Exception ex)
            {
                // If Consulta throws, the grid stays empty because its DataSource was already
                // cleared above.
                frm_confirmacion frm = new frm_confirmacion("Mensaje", ex.Message, true);
                frm.ShowDialog();
            }
        }

        private void btn_registros_Click(object sender, EventArgs e)
        {
            // All four query buttons share this handler; the preset replaces the whole box text
            // and nothing runs until Enter is pressed.
            txt_descripcion.Text = ((Button)sender).Tag.ToString();
            txt_descripcion.Focus();          
        }

        protected override void Dispose(bool disposing)
        {
            // Only bs_objetos and cms_opciones are registered in components, in
            // InitializeComponent.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid fills the space left above the text box, which is capped at 1000 characters and
        /// sits above the docked button bar.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle headerCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle defaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.bs_objetos = new System.Windows.Forms.BindingSource(this.components);
            this.txt_descripcion = new System.Windows.Forms.TextBox();
            this.dgrid_objetos = new System.Windows.Forms.DataGridView();
            this.cms_opciones = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsOcupaciones = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsReservas = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsOperaciones = new System.Windows.Forms.ToolStripMenuItem();
            this.p_abajo = new System.Windows.Forms.Panel();
            this.p_abm = new System.Windows.Forms.Panel();
            this.p_modElim = new System.Windows.Forms.Panel();
            this.btn_reservas = new CONTROLES.ButtonImages();
            this.btn_ocupaciones = new CONTROLES.ButtonImages();
            this.btn_registros = new CONTROLES.ButtonImages();
            this.btn_operaciones = new CONTROLES.ButtonImages();
            this.p_guardar = new System.Windows.Forms.Panel();
            this.btn_guardar = new CONTROLES.ButtonImages();
            this.btn_cancelar = new CONTROLES.ButtonImages();
            ((System.ComponentModel.ISupportInitialize)(this.bs_objetos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgrid_objetos)).BeginInit();
            this.cms_opciones.SuspendLayout();
            this.p_abajo.SuspendLayout();
            this.p_abm.SuspendLayout();
            this.p_modElim.SuspendLayout();
            this.p_guardar.SuspendLayout();
            this.SuspendLayout();
            // 
            // txt_descripcion
            // 
            this.txt_descripcion.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.txt_descripcion.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txt_descripcion.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.txt_descripcion.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.txt_descripcion.Location = new System.Drawing.Point(0, 246);
            this.txt_descripcion.MaxLength = 1000;
            this.txt_descripcion.Multiline = true;
            this.txt_descripcion.Name = "txt_descripcion";
            this.txt_descripcion.Size = new System.Drawing.Size(919, 75);
            this.txt_descripcion.TabIndex = 130;
            this.txt_descripcion.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_descripcion_KeyPress);
            // 
            // dgrid_objetos
            // 
            this.dgrid_objetos.AllowUserToAddRows = false;
            this.dgrid_objetos.AllowUserToDeleteRows = false;
            this.dgrid_objetos.AllowUserToResizeRows = false;
            this.dgrid_objetos.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgrid_objetos.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgrid_objetos.RowTemplate.Height = 30;
            this.dgrid_objetos.BackgroundColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.dgrid_objetos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            headerCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            headerCellStyle.BackColor = System.Drawing.SystemColors.Control;
            headerCellStyle.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headerCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgrid_objetos.ColumnHeadersDefaultCellStyle = headerCellStyle;
            this.dgrid_objetos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            defaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            defaultCellStyle.Font = new System.Drawing.Font("Segoe UI", 12F);
            defaultCellStyle.ForeColor = System.Drawing.Color.WhiteSmoke;
            defaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            defaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            defaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgrid_objetos.DefaultCellStyle = defaultCellStyle;
            this.dgrid_objetos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgrid_objetos.Location = new System.Drawing.Point(0, 0);
            this.dgrid_objetos.MultiSelect = false;
            this.dgrid_objetos.Name = "dgrid_objetos";
            this.dgrid_objetos.ReadOnly = true;
            this.dgrid_objetos.RowHeadersVisible = false;
            this.dgrid_objetos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgrid_objetos.Size = new System.Drawing.Size(919, 246);
            this.dgrid_objetos.TabIndex = 131;
            // 
            // cms_opciones
            // 
            this.cms_opciones.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.cms_opciones.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsOcupaciones,
            this.cmsReservas,
            this.cmsOperaciones});
            this.cms_opciones.Name = "cms_opciones";
            this.cms_opciones.ShowImageMargin = false;
            this.cms_opciones.Size = new System.Drawing.Size(231, 82);
            // 
            // cmsOcupaciones
            // 
            this.cmsOcupaciones.Name = "cmsOcupaciones";
            this.cmsOcupaciones.Size = new System.Drawing.Size(230, 26);
            this.cmsOcupaciones.Text = "Ocupaciones left estadias";
            // 
            // cmsReservas
            // 
            this.cmsReservas.Name = "cmsReservas";
            this.cmsReservas.Size = new System.Drawing.Size(230, 26);
            this.cmsReservas.Text = "Reservas clientes";
            // 
            // cmsOperaciones
            // 
            this.cmsOperaciones.Name = "cmsOperaciones";
            this.cmsOperaciones.Size = new System.Drawing.Size(230, 26);
            this.cmsOperaciones.Text = "Operaciones Cajas";
            // 
            // p_abajo
            // 
            this.p_abajo.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.p_abajo.Controls.Add(this.p_abm);
            this.p_abajo.Controls.Add(this.p_guardar);
            this.p_abajo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.p_abajo.Location = new System.Drawing.Point(0, 321);
            this.p_abajo.Name = "p_abajo";
            this.p_abajo.Padding = new System.Windows.Forms.Padding(10);
            this.p_abajo.Size = new System.Drawing.Size(919, 51);
            this.p_abajo.TabIndex = 132;
            // 
            // p_abm
            // 
            this.p_abm.Controls.Add(this.p_modElim);
            this.p_abm.Controls.Add(this.btn_registros);
            this.p_abm.Controls.Add(this.btn_operaciones);
            this.p_abm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.p_abm.Location = new System.Drawing.Point(10, 10);
            this.p_abm.Name = "p_abm";
            this.p_abm.Size = new System.Drawing.Size(665, 31);
            this.p_abm.TabIndex = 8;
            // 
            // p_modElim
            // 
            this.p_modElim.Controls.Add(this.btn_reservas);
            this.p_modElim.Controls.Add(this.btn_ocupaciones);
            this.p_modElim.Dock = System.Windows.Forms.DockStyle.Left;
            this.p_modElim.Location = new System.Drawing.Point(110, 0);
            this.p_modElim.Name = "p_modElim";
            this.p_modElim.Padding = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.p_modElim.Size = new System.Drawing.Size(270, 31);
            this.p_modElim.TabIndex = 9;
            // 
            // btn_reservas
            // 
            this.btn_reservas.Alineacion = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_reservas.BackColor = System.Drawing.Color.FromArgb(166, 70, 134);
            this.btn_reservas.BackcolorEnableFalse = System.Drawing.Color.FromArgb(196, 204, 201);
            this.btn_reservas.BackcolorMouseDown = System.Drawing.Color.FromArgb(125, 53, 101);
            this.btn_reservas.BackcolorOnEnter = System.Drawing.Color.FromArgb(192, 102, 242);
            this.btn_reservas.BackcolorOnNothing = System.Drawing.Color.FromArgb(166, 70, 134);
            this.btn_reservas.BackgroundImage = global::BookerPlus.Properties.Resources.modificar;
            this.btn_reservas.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_reservas.Dock = System.Windows.Forms.DockStyle.Left;
            this.btn_reservas.FlatAppearance.BorderSize = 0;
            this.btn_reservas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_reservas.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.btn_reservas.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btn_reservas.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_reservas.ImageEnableFalse = null;
            this.btn_reservas.ImageOnMouseDown = global::BookerPlus.Properties.Resources.modificar_hover;
            this.btn_reservas.ImageOnMouseEnter = global::BookerPlus.Properties.Resources.modificar_hover;
            this.btn_reservas.ImageOnNothing = global::BookerPlus.Properties.Resources.modificar;
            this.btn_reservas.Location = new System.Drawing.Point(6, 0);
            this.btn_reservas.Name = "btn_reservas";
            this.btn_reservas.Size = new System.Drawing.Size(110, 31);
            this.btn_reservas.TabIndex = 2;
            this.btn_reservas.Text = "      Reservas";
            this.btn_reservas.UseVisualStyleBackColor = false;
            this.btn_reservas.Click += new System.EventHandler(this.btn_registros_Click);
            // 
            // btn_ocupaciones
            // 
            this.btn_ocupaciones.Alineacion = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_ocupaciones.BackColor = System.Drawing.Color.FromArgb(166, 70, 134);
            this.btn_ocupaciones.BackcolorEnableFalse = System.Drawing.Color.FromArgb(196, 204, 201);
            this.btn_ocupaciones.BackcolorMouseDown = System.Drawing.Color.FromArgb(125, 53, 101);
            this.btn_ocupaciones.BackcolorOnEnter = System.Drawing.Color.FromArgb(192, 102, 242);
            this.btn_ocupaciones.BackcolorOnNothing = System.Drawing.Color.FromArgb(166, 70, 134);
            this.btn_ocupaciones.BackgroundImage = global::BookerPlus.Properties.Resources.eliminar;
            this.btn_ocupaciones.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_ocupaciones.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn_ocupaciones.FlatAppearance.BorderSize = 0;
            this.btn_ocupaciones.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_ocupaciones.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.btn_ocupaciones.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btn_ocupaciones.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_ocupaciones.ImageEnableFalse = null;
            this.btn_ocupaciones.ImageOnMouseDown = global::BookerPlus.Properties.Resources.eliminar_hover;
            this.btn_ocupaciones.ImageOnMouseEnter = global::BookerPlus.Properties.Resources.eliminar_hover;
            this.btn_ocupaciones.ImageOnNothing = global::BookerPlus.Properties.Resources.eliminar;
            this.btn_ocupaciones.Location = new System.Drawing.Point(131, 0);
            this.btn_ocupaciones.Name = "btn_ocupaciones";
            this.btn_ocupaciones.Size = new System.Drawing.Size(133, 31);
            this.btn_ocupaciones.TabIndex = 3;
            this.btn_ocupaciones.Text = "      Ocupaciones";
            this.btn_ocupaciones.UseVisualStyleBackColor = false;
            this.btn_ocupaciones.Click += new System.EventHandler(this.btn_registros_Click);
            // 
            // btn_registros
            // 
            this.btn_registros.Alineacion = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_registros.BackColor = System.Drawing.Color.FromArgb(166, 70, 134);
            this.btn_registros.BackcolorEnableFalse = System.Drawing.Color.FromArgb(196, 204, 201);
            this.btn_registros.BackcolorMouseDown = System.Drawing.Color.FromArgb(125, 53, 101);
            this.btn_registros.BackcolorOnEnter = System.Drawing.Color.FromArgb(192, 102, 242);
            this.btn_registros.BackcolorOnNothing = System.Drawing.Color.FromArgb(166, 70, 134);
            this.btn_registros.BackgroundImage = global::BookerPlus.Properties.Resources.nuevo;
            this.btn_registros.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_registros.Dock = System.Windows.Forms.DockStyle.Left;
            this.btn_registros.FlatAppearance.BorderSize = 0;
            this.btn_registros.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_registros.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.btn_registros.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btn_registros.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_registros.ImageEnableFalse = null;
            this.btn_registros.ImageOnMouseDown = global::BookerPlus.Properties.Resources.nuevo_hover;
            this.btn_registros.ImageOnMouseEnter = global::BookerPlus.Properties.Resources.nuevo_hover;
            this.btn_registros.ImageOnNothing = global::BookerPlus.Properties.Resources.nuevo;
            this.btn_registros.Location = new System.Drawing.Point(0, 0);
            this.btn_registros.Name = "btn_registros";
            this.btn_registros.Size = new System.Drawing.Size(110, 31);
            this.btn_registros.TabIndex = 1;
            this.btn_registros.Text = "      Registros";
            this.btn_registros.UseVisualStyleBackColor = false;
            this.btn_registros.Click += new System.EventHandler(this.btn_registros_Click);
            // 
            // btn_operaciones
            // 
            this.btn_operaciones.Alineacion = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_operaciones.BackColor = System.Drawing.Color.FromArgb(166, 70, 134);
            this.btn_operaciones.BackcolorEnableFalse = System.Drawing.Color.FromArgb(196, 204, 201);
            this.btn_operaciones.BackcolorMouseDown = System.Drawing.Color.FromArgb(125, 53, 101);
            this.btn_operaciones.BackcolorOnEnter = System.Drawing.Color.FromArgb(192, 102, 242);
            this.btn_operaciones.BackcolorOnNothing = System.Drawing.Color.FromArgb(166, 70, 134);
            this.btn_operaciones.BackgroundImage = global::BookerPlus.Properties.Resources.salir;
            this.btn_operaciones.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_operaciones.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn_operaciones.FlatAppearance.BorderSize = 0;
            this.btn_operaciones.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_operaciones.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.btn_operaciones.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btn_operaciones.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_operaciones.ImageEnableFalse = null;
            this.btn_operaciones.ImageOnMouseDown = global::BookerPlus.Properties.Resources.salir_hover;
            this.btn_operaciones.ImageOnMouseEnter = global::BookerPlus.Properties.Resources.salir_hover;
            this.btn_operaciones.ImageOnNothing = global::BookerPlus.Properties.Resources.salir;
            this.btn_operaciones.Location = new System.Drawing.Point(535, 0);
            this.btn_operaciones.Name = "btn_operaciones";
            this.btn_operaciones.Size = new System.Drawing.Size(130, 31);
            this.btn_operaciones.TabIndex = 4;
            this.btn_operaciones.Text = "     Operaciones";
            this.btn_operaciones.UseVisualStyleBackColor = false;
            this.btn_operaciones.Click += new System.EventHandler(this.btn_registros_Click);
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
            this.btn_cancelar.UseVisualStyleBackColor = false;
            // 
            // frm_ConsultasInternas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(919, 372);
            this.Controls.Add(this.dgrid_objetos);
            this.Controls.Add(this.txt_descripcion);
            this.Controls.Add(this.p_abajo);
            this.Name = "frm_ConsultasInternas";
            this.Text = "frm_ConsultasInternas";
            ((System.ComponentModel.ISupportInitialize)(this.bs_objetos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgrid_objetos)).EndInit();
            this.cms_opciones.ResumeLayout(false);
            this.p_abajo.ResumeLayout(false);
            this.p_abm.ResumeLayout(false);
            this.p_modElim.ResumeLayout(false);
            this.p_guardar.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
