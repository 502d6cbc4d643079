using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CLASES;
using System.Runtime.InteropServices;
using CONTROLES;
using System.Drawing;
using System.Drawing.Printing;
using CONTROLADORA;

namespace BookerPlus
{
    public partial class Frm_index : Form
    {

        /// <summary>
        /// Builds the main window; every top menu starts disabled, and Login alone is enabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_index));
            this.tt_mensaje = new System.Windows.Forms.ToolTip(this.components);
            this.p_abajo = new System.Windows.Forms.Panel();
            this.btn_balneario = new ButtonImages();
            this.btn_mostrar = new ButtonImages();
            this.btn_atras = new ButtonImages();
            this.btn_siguiente = new ButtonImages();
            this.btn_hoy = new ButtonImages();
            this.btn_buscar = new ButtonImages();
            this.dtp_fecha = new System.Windows.Forms.DateTimePicker();
            this.btn_actualizar = new ButtonImages();
            this.btn_nuevaCausa = new ButtonImages();
            this.btn_nuevaReserva = new ButtonImages();
            this.p_reservas = new System.Windows.Forms.Panel();
            this.p_contenedorOcupaciones = new System.Windows.Forms.Panel();
            this.cms_opcionesGrilla = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsm_buscar = new System.Windows.Forms.ToolStripMenuItem();
            this.tstb_nroReserva = new System.Windows.Forms.ToolStripTextBox();
            this.tstb_dni = new System.Windows.Forms.ToolStripTextBox();
            this.tstb_nombre = new System.Windows.Forms.ToolStripTextBox();
            this.tstb_mail = new System.Windows.Forms.ToolStripTextBox();
            this.tstb_patente = new System.Windows.Forms.ToolStripTextBox();
            this.tstb_acompaniante = new System.Windows.Forms.ToolStripTextBox();
            this.tsm_mostrar = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmMostrarUnidades = new System.Windows.Forms.ToolStripMenuItem();
            this.disponiblesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripDias = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmDias30 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmDias60 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmDias90 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripVer = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmVerVigentes = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmVerCanceladas = new System.Windows.Forms.ToolStripMenuItem();
            this.vistasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmVistasAbiertas = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmVistasCerradas = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_capturarImagen = new System.Windows.Forms.ToolStripMenuItem();
            this.cms_opcionesOcupacion = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsVer = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsCambiarEstado = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsCambiarLugar = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsTarjetaDeRegistro = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsNuevaVenta = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_enviarCorreo = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_deEstado = new System.Windows.Forms.ToolStripMenuItem();
            this.escritoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cms_eliminarOcupacion = new System.Windows.Forms.ToolStripMenuItem();
            this.cms_opcionesUnidad = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsm_cambiarCondicion = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_cambiaArmado = new System.Windows.Forms.ToolStripMenuItem();
            this.p_cabeceraDias = new System.Windows.Forms.Panel();
            this.p_dias = new System.Windows.Forms.Panel();
            this.lbl_dia = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lbl_unidades2 = new System.Windows.Forms.Label();
            this.lbl_unidades = new System.Windows.Forms.Label();
            this.p_mes = new System.Windows.Forms.Panel();
            this.lbl_mes = new System.Windows.Forms.Label();
            this.ms_menu = new System.Windows.Forms.MenuStrip();

            this.ts_reservas = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_tiposReserva = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_servicios = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_paquetes = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_estados = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_adicionales = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_nuevoAdicional = new System.Windows.Forms.ToolStripMenuItem();
            this.leyendasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_leyendasEstados = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_leyendasParticulares = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_origenes = new System.Windows.Forms.ToolStripMenuItem();

            this.ts_unidades = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_reparaciones = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_tiposCondiciones = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_mucamas = new System.Windows.Forms.ToolStripMenuItem();

            this.ts_usuarios = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_abmUsuarios = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_Permisos = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_Interfaces = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_abmMucamas = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_localidades = new System.Windows.Forms.ToolStripMenuItem();
            
            this.ts_clientes = new System.Windows.Forms.ToolStripMenuItem();

            this.ts_propietarios = new System.Windows.Forms.ToolStripMenuItem();

            this.ts_bancarias = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_bancos = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_cuentas = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_contratos = new System.Windows.Forms.ToolStripMenuItem();

            this.ts_operaciones = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_formasDePago = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_conceptos = new System.Windows.Forms.ToolStripMenuItem();

            this.ts_bar = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_consumos = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_articulos = new System.Windows.Forms.ToolStripMenuItem();

            this.ts_configuracion = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_configEmail = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_configHotel = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_configInmobiliaria = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_configSistema = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_checkINCheckOUT = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_crearBackup = new System.Windows.Forms.ToolStripMenuItem();

            this.ts_caja = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_verCajaActual = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_plataAcuenta = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_cajasAbiertas = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_cajasCerradas = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_consultasConceptos = new System.Windows.Forms.ToolStripMenuItem();
            this.conceptoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_consultaContratos = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_consultaClientes = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_estadoImnobiliario = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_consultaUnidad = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_reservasDeudas = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_consultaEscrita = new System.Windows.Forms.ToolStripMenuItem();
            this.estadisticasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_estadisticasReservas = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_estadisticaOcupacional = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_estadisticaTuristica = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_estadisticasCajas = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_estadisticasFacturaciones = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_Comparaciones = new System.Windows.Forms.ToolStripMenuItem();
            // FORECAST
            this.tsm_forecast = new ToolStripMenuItem();

            this.ts_impresiones = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_novedades = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_bolsoPlayero = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_planillaCambios = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_avisoRetiro = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_mucama = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_cambiosUnidades = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_pronosticoLimpieza = new System.Windows.Forms.ToolStripMenuItem();
            // PLANILLA COMEDOR (DESAYUNO / ALMUERZO)
            this.tsm_comedor = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_desayuno = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_regimen = new System.Windows.Forms.ToolStripMenuItem();

            this.tsm_ocupacion = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_login = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_mantenimiento = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_notas = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_misReservas = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_reservas = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_abiertas = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_estadoActual = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_soporte = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_cerrarSesion = new System.Windows.Forms.ToolStripMenuItem();

            this.ms_menu.SuspendLayout();
            this.p_abajo.SuspendLayout();
            this.p_reservas.SuspendLayout();
            this.cms_opcionesGrilla.SuspendLayout();
            this.p_cabeceraDias.SuspendLayout();
            this.p_dias.SuspendLayout();
            this.panel2.SuspendLayout();
            this.p_mes.SuspendLayout();
            this.cms_opcionesOcupacion.SuspendLayout();
            this.cms_opcionesUnidad.SuspendLayout();
            this.SuspendLayout();

            // 
            // ms_menu
            // 
            this.ms_menu.AllowItemReorder = true;
            this.ms_menu.AutoSize = false;
            this.ms_menu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.ms_menu.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ms_menu.Font = new System.Drawing.Font("Segoe UI Light", 12F);
            this.ms_menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ts_reservas,
            this.ts_unidades,
            this.ts_usuarios,
            this.ts_clientes,
            this.ts_propietarios,
            this.ts_bancarias,
            this.ts_operaciones,
            this.ts_bar,
            this.ts_configuracion,
            this.ts_caja,
            this.ts_impresiones,
            this.ts_login});
            this.ms_menu.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.ms_menu.Location = new System.Drawing.Point(0, 0);
            this.ms_menu.Name = "ms_menu";
            this.ms_menu.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.ms_menu.Size = new System.Drawing.Size(1056, 77);
            this.ms_menu.TabIndex = 9;
            this.ms_menu.Text = "menuStrip1";
            this.ms_menu.TextDirection = System.Windows.Forms.ToolStripTextDirection.Vertical270;
            // 
            // ts_reservas
            // 
            this.ts_reservas.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsm_tiposReserva,
            this.tsm_servicios,
            this.tsm_paquetes,
            this.tsm_estados,
            this.tsm_adicionales,
            this.leyendasToolStripMenuItem,
            this.tsm_origenes});
            this.ts_reservas.Enabled = false;
            this.ts_reservas.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ts_reservas.Image = ((System.Drawing.Image)(resources.GetObject("ts_reservas.Image")));
            this.ts_reservas.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.ts_reservas.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ts_reservas.Name = "ts_reservas";
            this.ts_reservas.Size = new System.Drawing.Size(80, 73);
            this.ts_reservas.Text = "Reservas";
            this.ts_reservas.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ts_reservas.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.ts_reservas.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ts_reservas.ToolTipText = "ABM TIPOS DE RESERVA\r\nABM SERVICIOS\r\nABM PAQUETES\r\nABM ESTADOS\r\nABM ADICIONALES (pl" +
    "ayas, cocheras y otros)";
            // 
            // tsm_tiposReserva
            // 
            this.tsm_tiposReserva.Image = ((System.Drawing.Image)(BookerPlus.Properties.Resources.articulos));
            this.tsm_tiposReserva.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsm_tiposReserva.Name = "tsm_tiposReserva";
            this.tsm_tiposReserva.Size = new System.Drawing.Size(171, 38);
            this.tsm_tiposReserva.Text = "Tipos";
            this.tsm_tiposReserva.Click += new System.EventHandler(this.tsm_tiposReserva_Click);
            // 
            // tsm_servicios
            // 
            this.tsm_servicios.Image = ((System.Drawing.Image)(BookerPlus.Properties.Resources.servicios));
            this.tsm_servicios.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsm_servicios.Name = "tsm_servicios";
            this.tsm_servicios.Size = new System.Drawing.Size(171, 38);
            this.tsm_servicios.Text = "Servicios";
            this.tsm_servicios.Click += new System.EventHandler(this.tsm_Servicios_Click);
            // 
            // tsm_paquetes
            // 
            this.tsm_paquetes.Image = ((System.Drawing.Image)(BookerPlus.Properties.Resources.paquetes));
            this.tsm_paquetes.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsm_paquetes.Name = "tsm_paquetes";
            this.tsm_paquetes.Size = new System.Drawing.Size(171, 38);
            this.tsm_paquetes.Text = "Paquetes";
            this.tsm_paquetes.Click += new System.EventHandler(this.tsm_Paquetes_Click);
            // 
            // tsm_estados
            // 
            this.tsm_estados.Image = ((System.Drawing.Image)(BookerPlus.Properties.Resources.estados));
            this.tsm_estados.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsm_estados.Name = "tsm_estados";
            this.tsm_estados.Size = new System.Drawing.Size(171, 38);
            this.tsm_estados.Text = "Estados";
            this.tsm_estados.Click += new System.EventHandler(this.tsm_estados_Click);
            // 
            // tsm_adicionales
            // 
            this.tsm_adicionales.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsm_nuevoAdicional});
            this.tsm_adicionales.Image = ((System.Drawing.Image)(BookerPlus.Properties.Resources.adicionales));
            this.tsm_adicionales.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsm_adicionales.Name = "tsm_adicionales";
            this.tsm_adicionales.Size = new System.Drawing.Size(171, 38);
            this.tsm_adicionales.Text = "Adicionales";
            this.tsm_adicionales.MouseEnter += new System.EventHandler(this.tsm_adicionales_MouseEnter);
            // 
            // tsm_nuevoAdicional
            // 
            this.tsm_nuevoAdicional.Name = "tsm_nuevoAdicional";
            this.tsm_nuevoAdicional.Size = new System.Drawing.Size(154, 26);
            this.tsm_nuevoAdicional.Text = "Nuevo tipo";
            this.tsm_nuevoAdicional.Click += new System.EventHandler(this.tsm_nuevoAdcional_Click);
            // 
            // leyendasToolStripMenuItem
            // 
            this.leyendasToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {this.tsm_leyendasEstados, this.tsm_leyendasParticulares});
            this.leyendasToolStripMenuItem.Name = "leyendasToolStripMenuItem";
            this.leyendasToolStripMenuItem.Size = new System.Drawing.Size(171, 38);
            this.leyendasToolStripMenuItem.Text = "Leyendas";
            // 
            //tsm_leyendasEstados
            // 
            this.tsm_leyendasEstados.Name = "tsm_leyendasEstados";
            this.tsm_leyendasEstados.Size = new System.Drawing.Size(156, 26);
            this.tsm_leyendasEstados.Text = "Estados";
            this.tsm_leyendasEstados.Click += new System.EventHandler(this.tsm_leyendasEstados_Click);
            // 
            // tsm_leyendasParticulares
            // 
            this.tsm_leyendasParticulares.Name = "tsm_leyendasParticulares";
            this.tsm_leyendasParticulares.Size = new System.Drawing.Size(156, 26);
            this.tsm_leyendasParticulares.Text = "Particulares";
            this.tsm_leyendasParticulares.Click += new System.EventHandler(this.tsm_leyendasParticulares_Click);
            // 
            // tsm_origenes
            // 
            this.tsm_origenes.Name = "tsm_origenes";
            this.tsm_origenes.Size = new System.Drawing.Size(171, 38);
            this.tsm_origenes.Text = "Origenes";
            this.tsm_origenes.Click += new System.EventHandler(this.tsm_origenes_Click);
            // 
            // ts_unidades
            // 
            this.ts_unidades.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsm_reparaciones,
            this.tsm_tiposCondiciones,
            this.tsm_mucamas});
            this.ts_unidades.Enabled = false;
            this.ts_unidades.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ts_unidades.Image = ((System.Drawing.Image)(resources.GetObject("ts_unidades.Image")));
            this.ts_unidades.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.ts_unidades.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ts_unidades.Name = "ts_unidades";
            this.ts_unidades.Size = new System.Drawing.Size(84, 73);
            this.ts_unidades.Tag = "0";
            this.ts_unidades.Text = "Unidades";
            this.ts_unidades.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ts_unidades.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.ts_unidades.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ts_unidades.DropDownOpened += new System.EventHandler(this.ts_unidades_DropDownOpened);
            // 
            // tsm_reparaciones
            // 
            this.tsm_reparaciones.Image = ((System.Drawing.Image)(BookerPlus.Properties.Resources.reparaciones));
            this.tsm_reparaciones.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsm_reparaciones.Name = "tsm_reparaciones";
            this.tsm_reparaciones.Size = new System.Drawing.Size(214, 38);
            this.tsm_reparaciones.Text = "Reparaciones";
            this.tsm_reparaciones.Click += new System.EventHandler(this.tsm_reparaciones_Click);
            // 
            // tsm_tiposCondiciones
            // 
            this.tsm_tiposCondiciones.Name = "tsm_tiposCondiciones";
            this.tsm_tiposCondiciones.Size = new System.Drawing.Size(214, 38);
            this.tsm_tiposCondiciones.Text = "Tipos condiciones";
            this.tsm_tiposCondiciones.Click += new System.EventHandler(this.tsm_tiposCondiciones_Click);
            //
            // tsm_mucamas
            // 
            this.tsm_mucamas.Name = "tsm_mucamas";
            this.tsm_mucamas.Size = new System.Drawing.Size(214, 38);
            this.tsm_mucamas.Text = "Mucamas";
            this.tsm_mucamas.Click += new System.EventHandler(this.tsm_mucamas_Click);            
            // 
            // ts_usuarios
            // 
            this.ts_usuarios.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsm_abmUsuarios,
            this.tsm_Permisos,
            this.tsm_Interfaces,
            this.tsm_abmMucamas,
            this.tsm_localidades});
            this.ts_usuarios.Enabled = false;
            this.ts_usuarios.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ts_usuarios.Image = ((System.Drawing.Image)(resources.GetObject("ts_usuarios.Image")));
            this.ts_usuarios.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.ts_usuarios.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ts_usuarios.Name = "ts_usuarios";
            this.ts_usuarios.Size = new System.Drawing.Size(78, 73);
            this.ts_usuarios.Text = "Usuarios";
            this.ts_usuarios.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ts_usuarios.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.ts_usuarios.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ts_usuarios.ToolTipText = "ABM USUARIOS\r\nABM PERMISOS\r\nABM INTERFACES\r\n";
            // 
            // tsm_abmUsuarios
            // 
            this.tsm_abmUsuarios.Image = ((System.Drawing.Image)(BookerPlus.Properties.Resources.usuario_s));
            this.tsm_abmUsuarios.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsm_abmUsuarios.Name = "tsm_abmUsuarios";
            this.tsm_abmUsuarios.Size = new System.Drawing.Size(188, 38);
            this.tsm_abmUsuarios.Text = "Abm Usuarios";
            this.tsm_abmUsuarios.Click += new System.EventHandler(this.tsm_abmUsuarios_Click);
            // 
            // tsm_Permisos
            // 
            this.tsm_Permisos.Image = ((System.Drawing.Image)(BookerPlus.Properties.Resources.permisos));
            this.tsm_Permisos.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsm_Permisos.Name = "tsm_Permisos";
            this.tsm_Permisos.Size = new System.Drawing.Size(188, 38);
            this.tsm_Permisos.Text = "Permisos";
            this.tsm_Permisos.Click += new System.EventHandler(this.tsm_Permisos_Click);
            // 
            // tsm_Interfaces
            // 
            this.tsm_Interfaces.Image = ((System.Drawing.Image)(BookerPlus.Properties.Resources.interfaces));
            this.tsm_Interfaces.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsm_Interfaces.Name = "tsm_Interfaces";
            this.tsm_Interfaces.Size = new System.Drawing.Size(188, 38);
            this.tsm_Interfaces.Text = "Interfaces";
            this.tsm_Interfaces.Click += new System.EventHandler(this.tsm_Interfaces_Click);
            //
            // tsm_abmMucamas
            //
            this.tsm_abmMucamas.Name = "tsm_abmMucamas";
            this.tsm_abmMucamas.Size = new System.Drawing.Size(188, 38);
            this.tsm_abmMucamas.Text = "Mucamas";
            this.tsm_abmMucamas.Click += new System.EventHandler(this.tsm_abmMucamas_Click);
            //
            // tsm_localidades
            //
            this.tsm_localidades.Name = "tsm_localidades";
            this.tsm_localidades.Size = new System.Drawing.Size(188, 38);
            this.tsm_localidades.Text = "Localidades";
            this.tsm_localidades.Click += new System.EventHandler(this.tsm_localidades_Click);
            // 
            // ts_clientes
            // 
            this.ts_clientes.Enabled = false;
            this.ts_clientes.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ts_clientes.Image = ((System.Drawing.Image)(resources.GetObject("ts_clientes.Image")));
            this.ts_clientes.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.ts_clientes.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ts_clientes.Name = "ts_clientes";
            this.ts_clientes.ShowShortcutKeys = false;
            this.ts_clientes.Size = new System.Drawing.Size(74, 73);
            this.ts_clientes.Text = "Clientes";
            this.ts_clientes.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ts_clientes.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.ts_clientes.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ts_clientes.Click += new System.EventHandler(this.ts_clientes_Click);
            // 
            // ts_propietarios
            // 
            this.ts_propietarios.Enabled = false;
            this.ts_propietarios.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ts_propietarios.Image = ((System.Drawing.Image)(resources.GetObject("ts_propietarios.Image")));
            this.ts_propietarios.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.ts_propietarios.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ts_propietarios.Name = "ts_propietarios";
            this.ts_propietarios.Size = new System.Drawing.Size(101, 73);
            this.ts_propietarios.Text = "Propietarios";
            this.ts_propietarios.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ts_propietarios.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.ts_propietarios.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ts_propietarios.Click += new System.EventHandler(this.ts_propietarios_Click);
            // 
            // ts_bancarias
            // 
            this.ts_bancarias.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsm_bancos,
            this.tsm_cuentas,
            this.tsm_contratos});
            this.ts_bancarias.Enabled = false;
            this.ts_bancarias.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ts_bancarias.Image = ((System.Drawing.Image)(BookerPlus.Properties.Resources.bancarias));
            this.ts_bancarias.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ts_bancarias.Name = "ts_bancarias";
            this.ts_bancarias.Size = new System.Drawing.Size(85, 73);
            this.ts_bancarias.Text = "Bancarias";
            this.ts_bancarias.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ts_bancarias.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.ts_bancarias.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // tsm_bancos
            // 
            this.tsm_bancos.Image = ((System.Drawing.Image)(BookerPlus.Properties.Resources.bancos));
            this.tsm_bancos.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsm_bancos.Name = "tsm_bancos";
            this.tsm_bancos.Size = new System.Drawing.Size(162, 38);
            this.tsm_bancos.Text = "Bancos";
            this.tsm_bancos.Click += new System.EventHandler(this.tsm_Bancos_Click);
            // 
            // tsm_cuentas
            // 
            this.tsm_cuentas.Image = ((System.Drawing.Image)(BookerPlus.Properties.Resources.cuentas));
            this.tsm_cuentas.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsm_cuentas.Name = "tsm_cuentas";
            this.tsm_cuentas.Size = new System.Drawing.Size(162, 38);
            this.tsm_cuentas.Text = "Cuentas";
            this.tsm_cuentas.Click += new System.EventHandler(this.tsm_Cuentas_Click);
            // 
            // tsm_contratos
            // 
            this.tsm_contratos.Image = ((System.Drawing.Image)(BookerPlus.Properties.Resources.contratos));
            this.tsm_contratos.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsm_contratos.Name = "tsm_contratos";
            this.tsm_contratos.Size = new System.Drawing.Size(162, 38);
            this.tsm_contratos.Text = "Contratos";
            this.tsm_contratos.Click += new System.EventHandler(this.tsm_contratos_Click);
            // 
            // ts_operaciones
            // 
            this.ts_operaciones.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsm_formasDePago,
            this.tsm_conceptos});
            this.ts_operaciones.Enabled = false;
            this.ts_operaciones.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ts_operaciones.Image = ((System.Drawing.Image)(BookerPlus.Properties.Resources.operaciones));
            this.ts_operaciones.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ts_operaciones.Name = "ts_operaciones";
            this.ts_operaciones.Size = new System.Drawing.Size(106, 73);
            this.ts_operaciones.Text = "Operaciones";
            this.ts_operaciones.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ts_operaciones.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.ts_operaciones.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // tsm_formasDePago
            // 
            this.tsm_formasDePago.Image = ((System.Drawing.Image)(BookerPlus.Properties.Resources.pago));
            this.tsm_formasDePago.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsm_formasDePago.Name = "tsm_formasDePago";
            this.tsm_formasDePago.Size = new System.Drawing.Size(204, 38);
            this.tsm_formasDePago.Text = "Formas de pago";
            this.tsm_formasDePago.Click += new System.EventHandler(this.tsm_formasDePago_Click);
            // 
            // tsm_conceptos
            // 
            this.tsm_conceptos.Image = ((System.Drawing.Image)(BookerPlus.Properties.Resources.conceptos));
            this.tsm_conceptos.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsm_conceptos.Name = "tsm_conceptos";
            this.tsm_conceptos.Size = new System.Drawing.Size(204, 38);
            this.tsm_conceptos.Text = "Conceptos";
            this.tsm_conceptos.Click += new System.EventHandler(this.tsm_conceptos_Click);
            // 
            // ts_bar
            // 
            this.ts_bar.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsm_consumos,
            this.tsm_articulos});
            this.ts_bar.Enabled = false;
            this.ts_bar.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ts_bar.Image = ((System.Drawing.Image)(BookerPlus.Properties.Resources.bar));
            this.ts_bar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ts_bar.Name = "ts_bar";
            this.ts_bar.Size = new System.Drawing.Size(60, 73);
            this.ts_bar.Text = "Bar";
            this.ts_bar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ts_bar.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.ts_bar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ts_bar.ToolTipText = "ABM CONSUMOS \r\nABM ARTÍ\r\nCULOS\r\n";
            // 
            // tsm_consumos
            // 
            this.tsm_consumos.Image = ((System.Drawing.Image)(BookerPlus.Properties.Resources.articulos));
            this.tsm_consumos.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsm_consumos.Name = "tsm_consumos";
            this.tsm_consumos.Size = new System.Drawing.Size(167, 38);
            this.tsm_consumos.Text = "Consumos";
            this.tsm_consumos.Click += new System.EventHandler(this.tsm_consumos_Click);
            // 
            // tsm_articulos
            // 
            this.tsm_articulos.Image = ((System.Drawing.Image)(BookerPlus.Properties.Resources.articulos));
            this.tsm_articulos.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsm_articulos.Name = "tsm_articulos";
            this.tsm_articulos.Size = new System.Drawing.Size(167, 38);
            this.tsm_articulos.Text = "Artículos";
            this.tsm_articulos.Click += new System.EventHandler(this.tsm_articulos_Click);
            // 
            // ts_configuracion
            // 
            this.ts_configuracion.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsm_configEmail,
            this.tsm_configHotel,
            this.tsm_configInmobiliaria,
            this.tsm_configSistema,
            this.tsm_checkINCheckOUT,
            this.tsm_crearBackup});
            this.ts_configuracion.Enabled = false;
            this.ts_configuracion.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ts_configuracion.Image = ((System.Drawing.Image)(BookerPlus.Properties.Resources.config));
            this.ts_configuracion.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ts_configuracion.Name = "ts_configuracion";
            this.ts_configuracion.Size = new System.Drawing.Size(116, 73);
            this.ts_configuracion.Text = "Configuración";
            this.ts_configuracion.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ts_configuracion.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.ts_configuracion.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // tsm_configEmail
            // 
            this.tsm_configEmail.Image = ((System.Drawing.Image)(BookerPlus.Properties.Resources.Envios__de_correos));
            this.tsm_configEmail.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsm_configEmail.Name = "tsm_configEmail";
            this.tsm_configEmail.Padding = new System.Windows.Forms.Padding(0);
            this.tsm_configEmail.Size = new System.Drawing.Size(292, 36);
            this.tsm_configEmail.Text = "Envio de correos";
            this.tsm_configEmail.Click += new System.EventHandler(this.tsm_configEmail_Click);
            // 
            // tsm_configHotel
            // 
            this.tsm_configHotel.Image = ((System.Drawing.Image)(BookerPlus.Properties.Resources.hotel));
            this.tsm_configHotel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsm_configHotel.Name = "tsm_configHotel";
            this.tsm_configHotel.Padding = new System.Windows.Forms.Padding(0);
            this.tsm_configHotel.Size = new System.Drawing.Size(292, 36);
            this.tsm_configHotel.Text = "Información del hotel";
            this.tsm_configHotel.Click += new System.EventHandler(this.tsm_configHotel_Click);
            // 
            // tsm_configInmobiliaria
            // 
            this.tsm_configInmobiliaria.Image = ((System.Drawing.Image)(BookerPlus.Properties.Resources.inmobiliaria));
            this.tsm_configInmobiliaria.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsm_configInmobiliaria.Name = "tsm_configInmobiliaria";
            this.tsm_configInmobiliaria.Padding = new System.Windows.Forms.Padding(0);
            this.tsm_configInmobiliaria.Size = new System.Drawing.Size(292, 36);
            this.tsm_configInmobiliaria.Text = "Información de la inmobiliaria";
            this.tsm_configInmobiliaria.Click += new System.EventHandler(this.tsm_configInmobiliaria_Click);
            // 
            // tsm_configSistema
            // 
            this.tsm_configSistema.Image = ((System.Drawing.Image)(BookerPlus.Properties.Resources.Procesos_y_datos_del_sistema));
            this.tsm_configSistema.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsm_configSistema.Name = "tsm_configSistema";
            this.tsm_configSistema.Padding = new System.Windows.Forms.Padding(0);
            this.tsm_configSistema.Size = new System.Drawing.Size(292, 36);
            this.tsm_configSistema.Text = "Procesos y datos del sistema";
            this.tsm_configSistema.Click += new System.EventHandler(this.tsm_configSistema_Click);
            // 
            // tsm_checkINCheckOUT
            // 
            this.tsm_checkINCheckOUT.Image = ((System.Drawing.Image)(BookerPlus.Properties.Resources.Procesos_y_datos_del_sistema));
            this.tsm_checkINCheckOUT.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsm_checkINCheckOUT.Name = "tsm_checkINCheckOUT";
            this.tsm_checkINCheckOUT.Size = new System.Drawing.Size(292, 38);
            this.tsm_checkINCheckOUT.Text = "Check IN / check OUT";
            this.tsm_checkINCheckOUT.Click += new System.EventHandler(this.tsm_checkINCheckOUT_Click);
            // 
            // tsm_crearBackup
            // 
            this.tsm_crearBackup.Name = "tsm_crearBackup";
            this.tsm_crearBackup.Size = new System.Drawing.Size(292, 38);
            this.tsm_crearBackup.Text = "Crear backup";
            this.tsm_crearBackup.Click += new System.EventHandler(this.tsm_crearBackup_Click);
            // 
            // ts_caja
            // 
            this.ts_caja.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsm_verCajaActual,
            this.tsm_plataAcuenta,
            this.tsm_cajasAbiertas,
            this.tsm_cajasCerradas,
            this.tsm_consultasConceptos,
            this.estadisticasToolStripMenuItem});
            this.ts_caja.Enabled = false;
            this.ts_caja.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ts_caja.Image = ((System.Drawing.Image)(BookerPlus.Properties.Resources.cajas));
            this.ts_caja.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ts_caja.Name = "ts_caja";
            this.ts_caja.Size = new System.Drawing.Size(60, 73);
            this.ts_caja.Text = "Caja";
            this.ts_caja.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ts_caja.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.ts_caja.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // tsm_verCajaActual
            // 
            this.tsm_verCajaActual.Name = "tsm_verCajaActual";
            this.tsm_verCajaActual.Size = new System.Drawing.Size(175, 26);
            this.tsm_verCajaActual.Text = "Ver actual";
            this.tsm_verCajaActual.Click += new System.EventHandler(this.tsm_caja_Click);
            // 
            // tsm_plataAcuenta
            // 
            this.tsm_plataAcuenta.Name = "tsm_plataAcuenta";
            this.tsm_plataAcuenta.Size = new System.Drawing.Size(175, 26);
            this.tsm_plataAcuenta.Text = "Plata a cuenta";
            this.tsm_plataAcuenta.Click += new System.EventHandler(this.tsm_plataAcuenta_Click);
            // 
            // tsm_cajasAbiertas
            // 
            this.tsm_cajasAbiertas.Name = "tsm_cajasAbiertas";
            this.tsm_cajasAbiertas.Size = new System.Drawing.Size(175, 26);
            this.tsm_cajasAbiertas.Text = "Abiertas";
            this.tsm_cajasAbiertas.MouseEnter += new System.EventHandler(this.tsm_cajasAbiertas_MouseEnter);
            // 
            // tsm_cajasCerradas
            // 
            this.tsm_cajasCerradas.Name = "tsm_cajasCerradas";
            this.tsm_cajasCerradas.Size = new System.Drawing.Size(175, 26);
            this.tsm_cajasCerradas.Text = "Cerradas";
            this.tsm_cajasCerradas.MouseEnter += new System.EventHandler(this.tsm_cajasCerradas_MouseEnter);
            // 
            // tsm_consultasConceptos
            // 
            this.tsm_consultasConceptos.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.conceptoToolStripMenuItem,
            this.tsm_consultaContratos,
            this.tsm_consultaClientes,
            this.tsm_estadoImnobiliario,
            this.tsm_consultaUnidad, 
            this.tsm_reservasDeudas,
            this.tsm_consultaEscrita});
            this.tsm_consultasConceptos.Name = "tsm_consultasConceptos";
            this.tsm_consultasConceptos.Size = new System.Drawing.Size(175, 26);
            this.tsm_consultasConceptos.Text = "Consultas por";
            // 
            // conceptoToolStripMenuItem
            // 
            this.conceptoToolStripMenuItem.Name = "conceptoToolStripMenuItem";
            this.conceptoToolStripMenuItem.Size = new System.Drawing.Size(260, 26);
            this.conceptoToolStripMenuItem.Text = "Conceptos y subconceptos";
            this.conceptoToolStripMenuItem.Click += new System.EventHandler(this.tsm_consultasConceptos_Click);
            // 
            // tsm_consultaContratos
            // 
            this.tsm_consultaContratos.Name = "tsm_consultaContratos";
            this.tsm_consultaContratos.Size = new System.Drawing.Size(260, 26);
            this.tsm_consultaContratos.Text = "Cuentas y contratos";
            this.tsm_consultaContratos.Click += new System.EventHandler(this.tsm_consultaContratos_Click);
            // 
            // tsm_consultaClientes
            // 
            this.tsm_consultaClientes.Name = "tsm_consultaClientes";
            this.tsm_consultaClientes.Size = new System.Drawing.Size(260, 26);
            this.tsm_consultaClientes.Text = "Clientes";
            this.tsm_consultaClientes.Click += new System.EventHandler(this.tsm_consultaClientes_Click);
            // 
            // tsm_estadoImnobiliario
            // 
            this.tsm_estadoImnobiliario.Name = "tsm_estadoImnobiliario";
            this.tsm_estadoImnobiliario.Size = new System.Drawing.Size(260, 26);
            this.tsm_estadoImnobiliario.Text = "Estado Inmobiliario";
            this.tsm_estadoImnobiliario.Click += new System.EventHandler(this.tsm_estadoImnobiliario_Click);
            // 
            // tsm_consultaUnidad
            // 
            this.tsm_consultaUnidad.Name = "tsm_consultaUnidad";
            this.tsm_consultaUnidad.Size = new System.Drawing.Size(260, 26);
            this.tsm_consultaUnidad.Text = "Unidad";
            this.tsm_consultaUnidad.Click += new System.EventHandler(this.tsm_consultaUnidad_Click);
            // 
            // tsm_reservasDeudas
            //
            this.tsm_reservasDeudas.Name = "tsm_reservasDeudas";
            this.tsm_reservasDeudas.Size = new System.Drawing.Size(260, 26);
            this.tsm_reservasDeudas.Text = "Deudas reservas";
            this.tsm_reservasDeudas.Click += new System.EventHandler(this.tsm_reservasDeudas_Click);
            // tsm_consultaEscrita
            // 
            this.tsm_consultaEscrita.Name = "tsm_consultaEscrita";
            this.tsm_consultaEscrita.Size = new System.Drawing.Size(260, 26);
            this.tsm_consultaEscrita.Text = "Aleatoria";
            this.tsm_consultaEscrita.Click += new System.EventHandler(this.tsm_consultaEscrita_Click);
            // 
            // estadisticasToolStripMenuItem
            // 
            this.estadisticasToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {this.tsm_estadisticasReservas,
            this.tsm_estadisticaOcupacional, this.tsm_estadisticaTuristica, this.tsm_estadisticasCajas,
            this.tsm_estadisticasFacturaciones, this.tsm_Comparaciones, this.tsm_forecast});
            this.estadisticasToolStripMenuItem.Name = "estadisticasToolStripMenuItem";
            this.estadisticasToolStripMenuItem.Size = new System.Drawing.Size(175, 26);
            this.estadisticasToolStripMenuItem.Text = "Estadisticas";
            // 
            // tsm_estadisticasReservas
            // 
            this.tsm_estadisticasReservas.Name = "tsm_estadisticasReservas";
            this.tsm_estadisticasReservas.Size = new System.Drawing.Size(239, 26);
            this.tsm_estadisticasReservas.Text = "Reservas";
            this.tsm_estadisticasReservas.Click += new System.EventHandler(this.tsm_estadisticasReservas_Click);
            // 
            // tsm_estadisticaOcupacional
            // 
            this.tsm_estadisticaOcupacional.Name = "tsm_estadisticaOcupacional";
            this.tsm_estadisticaOcupacional.Size = new System.Drawing.Size(239, 26);
            this.tsm_estadisticaOcupacional.Text = "Origenes";
            this.tsm_estadisticaOcupacional.Click += new System.EventHandler(this.tsm_estadisticaOcupacional_Click);
            // 
            // tsm_estadisticaTuristica
            // 
            this.tsm_estadisticaTuristica.Name = "tsm_estadisticaTuristica";
            this.tsm_estadisticaTuristica.Size = new System.Drawing.Size(239, 26);
            this.tsm_estadisticaTuristica.Text = "Pax";
            this.tsm_estadisticaTuristica.Click += new System.EventHandler(this.tsm_estadisticaTurisitica_Click);
            // 
            // tsm_estadisticasCajas
            // 
            this.tsm_estadisticasCajas.Name = "tsm_estadisticasCajas";
            this.tsm_estadisticasCajas.Size = new System.Drawing.Size(239, 26);
            this.tsm_estadisticasCajas.Tag = "0";
            this.tsm_estadisticasCajas.Text = "Cajas";
            this.tsm_estadisticasCajas.Click += new System.EventHandler(this.tsm_estadisticasCajas_Click);
            // 
            // tsm_estadisticasFacturaciones
            // 
            this.tsm_estadisticasFacturaciones.Name = "tsm_estadisticasFacturaciones";
            this.tsm_estadisticasFacturaciones.Size = new System.Drawing.Size(239, 26);
            this.tsm_estadisticasFacturaciones.Tag = "1";
            this.tsm_estadisticasFacturaciones.Text = "Facturaciones";
            this.tsm_estadisticasFacturaciones.Click += new System.EventHandler(this.tsm_estadisticasCajas_Click);
            //
            // tsm_Comparaciones
            //
            this.tsm_Comparaciones.Name = "tsm_Comparaciones";
            this.tsm_Comparaciones.Size = new System.Drawing.Size(239, 26);
            this.tsm_Comparaciones.Text = "Comparaciones anuales";
            this.tsm_Comparaciones.Click += new System.EventHandler(this.tsm_Comparaciones_Click);
            //
            // tsm_forecast
            //
            this.tsm_forecast.Name = "tsm_forecast";
            this.tsm_forecast.Size = new System.Drawing.Size(239, 26);
            this.tsm_forecast.Text = "Forecast";
            this.tsm_forecast.Click += new System.EventHandler(this.tsm_forecast_Click);
            // 
            // ts_impresiones
            // 
            this.ts_impresiones.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsm_novedades,
            this.tsm_bolsoPlayero,
            this.tsm_planillaCambios,
            this.tsm_avisoRetiro,
            this.tsm_mucama,
            this.tsm_cambiosUnidades,
            this.tsm_comedor,
            this.tsm_ocupacion});
            this.ts_impresiones.Enabled = false;
            this.ts_impresiones.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ts_impresiones.Image = ((System.Drawing.Image)(BookerPlus.Properties.Resources.abm));
            this.ts_impresiones.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ts_impresiones.Name = "ts_impresiones";
            this.ts_impresiones.Size = new System.Drawing.Size(102, 73);
            this.ts_impresiones.Text = "Impresiones";
            this.ts_impresiones.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ts_impresiones.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.ts_impresiones.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // tsm_novedades
            // 
            this.tsm_novedades.Image = ((System.Drawing.Image)(BookerPlus.Properties.Resources.Novedades));
            this.tsm_novedades.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsm_novedades.Name = "tsm_novedades";
            this.tsm_novedades.Size = new System.Drawing.Size(240, 38);
            this.tsm_novedades.Text = "Novedades";
            this.tsm_novedades.Click += new System.EventHandler(this.tsm_novedades_Click);
            // 
            // tsm_bolsoPlayero
            // 
            this.tsm_bolsoPlayero.Image = ((System.Drawing.Image)(BookerPlus.Properties.Resources.Bolso_Playero));
            this.tsm_bolsoPlayero.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsm_bolsoPlayero.Name = "tsm_bolsoPlayero";
            this.tsm_bolsoPlayero.Size = new System.Drawing.Size(240, 38);
            this.tsm_bolsoPlayero.Text = "Bolso Playero";
            this.tsm_bolsoPlayero.Click += new System.EventHandler(this.tsm_bolsoPlayero_Click);
            // 
            // tsm_planillaCambios
            // 
            this.tsm_planillaCambios.Image = ((System.Drawing.Image)(BookerPlus.Properties.Resources.check_in_check_out));
            this.tsm_planillaCambios.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsm_planillaCambios.Name = "tsm_planillaCambios";
            this.tsm_planillaCambios.Size = new System.Drawing.Size(240, 38);
            this.tsm_planillaCambios.Text = "Check-In y Check-Out";
            this.tsm_planillaCambios.Click += new System.EventHandler(this.tsm_planillaCambios_Click);
            // 
            // tsm_avisoRetiro
            // 
            this.tsm_avisoRetiro.Image = global::BookerPlus.Properties.Resources.Retiro;
            this.tsm_avisoRetiro.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsm_avisoRetiro.Name = "tsm_avisoRetiro";
            this.tsm_avisoRetiro.Size = new System.Drawing.Size(240, 38);
            this.tsm_avisoRetiro.Tag = "1";
            this.tsm_avisoRetiro.Text = "Aviso de retiro";
            this.tsm_avisoRetiro.MouseEnter += new System.EventHandler(this.avisoDeRetiroToolStripMenuItem_MouseEnter);
            // 
            // tsm_mucama
            //
            this.tsm_mucama.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsm_mucama.Name = "tsm_mucama";
            this.tsm_mucama.Size = new System.Drawing.Size(240, 38);
            this.tsm_mucama.Tag = "2";
            this.tsm_mucama.Text = "Planilla lavadero";
            this.tsm_mucama.MouseEnter += new System.EventHandler(this.avisoDeRetiroToolStripMenuItem_MouseEnter);
            // 
            // tsm_cambiosUnidades
            // 
            this.tsm_cambiosUnidades.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsm_pronosticoLimpieza});
            this.tsm_cambiosUnidades.Image = ((System.Drawing.Image)(BookerPlus.Properties.Resources.mucama));
            this.tsm_cambiosUnidades.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsm_cambiosUnidades.Name = "tsm_cambiosUnidades";
            this.tsm_cambiosUnidades.Size = new System.Drawing.Size(240, 38);
            this.tsm_cambiosUnidades.Tag = "3";
            this.tsm_cambiosUnidades.Text = "Planilla mucama";
            this.tsm_cambiosUnidades.MouseEnter += new System.EventHandler(this.avisoDeRetiroToolStripMenuItem_MouseEnter);
            // 
            // tsm_pronosticoLimpieza
            // 
            this.tsm_pronosticoLimpieza.Name = "tsm_pronosticoLimpieza";
            this.tsm_pronosticoLimpieza.Size = new System.Drawing.Size(284, 26);
            this.tsm_pronosticoLimpieza.Text = "Pronóstico de limpieza externa";
            this.tsm_pronosticoLimpieza.Click += new System.EventHandler(this.tsm_pronosticoLimpieza_Click);
            // 
            // tsm_comedor
            //
            this.tsm_comedor.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.tsm_desayuno, this.tsm_regimen });
            this.tsm_comedor.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsm_comedor.Name = "tsm_comedor";
            this.tsm_comedor.Size = new System.Drawing.Size(240, 38);
            this.tsm_comedor.Text = "Planilla comedor";
            //
            // tsm_desayuno
            //
            this.tsm_desayuno.Name = "tsm_desayuno";
            this.tsm_desayuno.Size = new System.Drawing.Size(193, 26);
            this.tsm_desayuno.Tag = "1";
            this.tsm_desayuno.Text = "Desayuno";
            this.tsm_desayuno.Click += new System.EventHandler(this.tsm_desayuno_Click);
            //
            // tsm_regimen
            //
            this.tsm_regimen.Name = "tsm_regimen";
            this.tsm_regimen.Size = new System.Drawing.Size(193, 26);
            this.tsm_regimen.Tag = "2";
            this.tsm_regimen.Text = "Almuerzo / Cena";
            this.tsm_regimen.Click += new System.EventHandler(this.tsm_desayuno_Click);
            //
            //
            // tsm_ocupacion
            // 
            this.tsm_ocupacion.Name = "tsm_ocupacion";
            this.tsm_ocupacion.Size = new System.Drawing.Size(240, 38);
            this.tsm_ocupacion.Text = "Planilla Ocupación";
            this.tsm_ocupacion.Click += new System.EventHandler(this.tsm_ocupacion_Click);
            // 
            // ts_login
            // 
            this.ts_login.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsm_mantenimiento,
            this.tsm_notas,
            this.tsm_misReservas,
            this.tsm_reservas,
            this.tsm_estadoActual,
            this.tsm_soporte,
            this.tsm_cerrarSesion});
            this.ts_login.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ts_login.Image = ((System.Drawing.Image)(BookerPlus.Properties.Resources.login));
            this.ts_login.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ts_login.Name = "ts_login";
            this.ts_login.Size = new System.Drawing.Size(60, 73);
            this.ts_login.Text = "Login";
            this.ts_login.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ts_login.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.ts_login.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ts_login.Click += new System.EventHandler(this.ts_login_Click);
            //
            //
            // tsm_mantenimiento
            // 
            this.tsm_mantenimiento.Name = "tsm_mantenimiento";
            this.tsm_mantenimiento.Size = new System.Drawing.Size(203, 26);
            this.tsm_mantenimiento.Tag = "true";
            this.tsm_mantenimiento.Text = "Mantenimientos";
            this.tsm_mantenimiento.Visible = false;
            this.tsm_mantenimiento.Click += new System.EventHandler(this.tsm_notas_Click);
            // 
            // tsm_notas
            // 
            this.tsm_notas.Name = "tsm_notas";
            this.tsm_notas.Size = new System.Drawing.Size(203, 26);
            this.tsm_notas.Tag = "false";
            this.tsm_notas.Text = "Novedades";
            this.tsm_notas.Visible = false;
            this.tsm_notas.Click += new System.EventHandler(this.tsm_notas_Click);
            // 
            // tsm_misReservas
            // 
            this.tsm_misReservas.Name = "tsm_misReservas";
            this.tsm_misReservas.Size = new System.Drawing.Size(203, 26);
            this.tsm_misReservas.Text = "Mis reservas";
            this.tsm_misReservas.Visible = false;
            this.tsm_misReservas.Click += new System.EventHandler(this.tsm_misReservas_Click);
            // 
            // tsm_reservas
            // 
            this.tsm_reservas.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsm_abiertas});
            this.tsm_reservas.Name = "tsm_reservas";
            this.tsm_reservas.Size = new System.Drawing.Size(203, 26);
            this.tsm_reservas.Text = "Reservas";
            this.tsm_reservas.Visible = false;
            this.tsm_reservas.MouseEnter += new System.EventHandler(this.tsm_reservas_MouseEnter);
            // 
            // tsm_abiertas
            // 
            this.tsm_abiertas.Name = "tsm_abiertas";
            this.tsm_abiertas.Size = new System.Drawing.Size(135, 26);
            this.tsm_abiertas.Text = "Abiertas";
            this.tsm_abiertas.Click += new System.EventHandler(this.tsm_consultaEstadosClick);
            // 
            // tsm_estadoActual
            // 
            this.tsm_estadoActual.Name = "tsm_estadoActual";
            this.tsm_estadoActual.Size = new System.Drawing.Size(203, 26);
            this.tsm_estadoActual.Text = "Estado actual";
            this.tsm_estadoActual.Click += new System.EventHandler(this.tsm_estadoActual_Click);
            // 
            // tsm_soporte
            // 
            this.tsm_soporte.Name = "tsm_soporte";
            this.tsm_soporte.Size = new System.Drawing.Size(203, 26);
            this.tsm_soporte.Text = "Mensaje a soporte";
            this.tsm_soporte.Click += new System.EventHandler(this.tsm_soporte_Click);
            // 
            // tsm_cerrarSesion
            // 
            this.tsm_cerrarSesion.Name = "tsm_cerrarSesion";
            this.tsm_cerrarSesion.Size = new System.Drawing.Size(203, 26);
            this.tsm_cerrarSesion.Text = "Cerrar sesión";
            this.tsm_cerrarSesion.Visible = false;
            this.tsm_cerrarSesion.Click += new System.EventHandler(this.tsm_cerrarSesion_Click);
            // 
            // p_abajo
            // 
            this.p_abajo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.p_abajo.Controls.Add(this.btn_balneario);
            this.p_abajo.Controls.Add(this.btn_mostrar);
            this.p_abajo.Controls.Add(this.btn_hoy);
            this.p_abajo.Controls.Add(this.btn_buscar);
            this.p_abajo.Controls.Add(this.dtp_fecha);
            this.p_abajo.Controls.Add(this.btn_actualizar);
            this.p_abajo.Controls.Add(this.btn_nuevaCausa);
            this.p_abajo.Controls.Add(this.btn_nuevaReserva);
            this.p_abajo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.p_abajo.Location = new System.Drawing.Point(0, 693);
            this.p_abajo.Name = "p_abajo";
            this.p_abajo.Padding = new System.Windows.Forms.Padding(5);
            this.p_abajo.Size = new System.Drawing.Size(1056, 40);
            this.p_abajo.TabIndex = 12;
            // 
            // btn_balneario
            //
            this.btn_balneario.Alineacion = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_balneario.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(70)))), ((int)(((byte)(134)))));
            this.btn_balneario.BackcolorEnableFalse = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(201)))));
            this.btn_balneario.BackcolorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(53)))), ((int)(((byte)(101)))));
            this.btn_balneario.BackcolorOnEnter = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(102)))), ((int)(((byte)(242)))));
            this.btn_balneario.BackcolorOnNothing = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(70)))), ((int)(((byte)(134)))));
            this.btn_balneario.BackgroundImage = ((System.Drawing.Image)(BookerPlus.Properties.Resources.Hoy_));
            this.btn_balneario.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_balneario.FlatAppearance.BorderSize = 0;
            this.btn_balneario.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_balneario.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.btn_balneario.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btn_balneario.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_balneario.ImageEnableFalse = null;
            this.btn_balneario.ImageOnMouseDown = ((System.Drawing.Image)(BookerPlus.Properties.Resources.Hoy_1));
            this.btn_balneario.ImageOnMouseEnter = ((System.Drawing.Image)(BookerPlus.Properties.Resources.Hoy_1));
            this.btn_balneario.ImageOnNothing = ((System.Drawing.Image)(BookerPlus.Properties.Resources.Hoy_));
            this.btn_balneario.Location = new System.Drawing.Point(513, 4);
            this.btn_balneario.Name = "btn_balneario";
            this.btn_balneario.Size = new System.Drawing.Size(117, 32);
            this.btn_balneario.TabIndex = 213;
            this.btn_balneario.Text = "      Balneario";
            this.btn_balneario.UseVisualStyleBackColor = false;
            this.btn_balneario.Visible = false;
            this.btn_balneario.Click += new System.EventHandler(this.btn_balneario_Click);
            
            // 
            // btn_mostrar
            // 
            this.btn_mostrar.Alineacion = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_mostrar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(70)))), ((int)(((byte)(134)))));
            this.btn_mostrar.BackcolorEnableFalse = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(201)))));
            this.btn_mostrar.BackcolorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(53)))), ((int)(((byte)(101)))));
            this.btn_mostrar.BackcolorOnEnter = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(102)))), ((int)(((byte)(242)))));
            this.btn_mostrar.BackcolorOnNothing = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(70)))), ((int)(((byte)(134)))));
            this.btn_mostrar.BackgroundImage = ((System.Drawing.Image)(BookerPlus.Properties.Resources.guardar));
            this.btn_mostrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_mostrar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn_mostrar.FlatAppearance.BorderSize = 0;
            this.btn_mostrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_mostrar.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.btn_mostrar.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btn_mostrar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_mostrar.ImageEnableFalse = null;
            this.btn_mostrar.ImageOnMouseDown = ((System.Drawing.Image)(BookerPlus.Properties.Resources.guardar_hover));
            this.btn_mostrar.ImageOnMouseEnter = ((System.Drawing.Image)(BookerPlus.Properties.Resources.guardar_hover));
            this.btn_mostrar.ImageOnNothing = ((System.Drawing.Image)(BookerPlus.Properties.Resources.guardar));
            this.btn_mostrar.Location = new System.Drawing.Point(839, 5);
            this.btn_mostrar.Name = "btn_mostrar";
            this.btn_mostrar.Size = new System.Drawing.Size(102, 30);
            this.btn_mostrar.TabIndex = 211;
            this.btn_mostrar.Text = "      Mostrar";
            this.btn_mostrar.UseVisualStyleBackColor = false;
            this.btn_mostrar.Visible = false;
            this.btn_mostrar.Click += new System.EventHandler(this.btn_mostrar_Click);
            

            // 
            // btn_hoy
            // 
            this.btn_hoy.Alineacion = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_hoy.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(70)))), ((int)(((byte)(134)))));
            this.btn_hoy.BackcolorEnableFalse = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(201)))));
            this.btn_hoy.BackcolorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(53)))), ((int)(((byte)(101)))));
            this.btn_hoy.BackcolorOnEnter = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(102)))), ((int)(((byte)(242)))));
            this.btn_hoy.BackcolorOnNothing = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(70)))), ((int)(((byte)(134)))));
            this.btn_hoy.BackgroundImage = ((System.Drawing.Image)(BookerPlus.Properties.Resources.Hoy_));
            this.btn_hoy.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_hoy.FlatAppearance.BorderSize = 0;
            this.btn_hoy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_hoy.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.btn_hoy.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btn_hoy.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_hoy.ImageEnableFalse = null;
            this.btn_hoy.ImageOnMouseDown = ((System.Drawing.Image)(BookerPlus.Properties.Resources.Hoy_1));
            this.btn_hoy.ImageOnMouseEnter = ((System.Drawing.Image)(BookerPlus.Properties.Resources.Hoy_1));
            this.btn_hoy.ImageOnNothing = ((System.Drawing.Image)(BookerPlus.Properties.Resources.Hoy_));
            this.btn_hoy.Location = new System.Drawing.Point(423, 3);
            this.btn_hoy.Name = "btn_hoy";
            this.btn_hoy.Size = new System.Drawing.Size(84, 32);
            this.btn_hoy.TabIndex = 202;
            this.btn_hoy.Text = "      Hoy !";
            this.btn_hoy.UseVisualStyleBackColor = false;
            this.btn_hoy.Click += new System.EventHandler(this.btn_hoy_Click);

            // 
            // btn_buscar
            // 
            this.btn_buscar.Alineacion = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_buscar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(70)))), ((int)(((byte)(134)))));
            this.btn_buscar.BackcolorEnableFalse = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(201)))));
            this.btn_buscar.BackcolorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(53)))), ((int)(((byte)(101)))));
            this.btn_buscar.BackcolorOnEnter = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(102)))), ((int)(((byte)(242)))));
            this.btn_buscar.BackcolorOnNothing = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(70)))), ((int)(((byte)(134)))));
            this.btn_buscar.BackgroundImage = ((System.Drawing.Image)(BookerPlus.Properties.Resources.Ir_));
            this.btn_buscar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_buscar.FlatAppearance.BorderSize = 0;
            this.btn_buscar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_buscar.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.btn_buscar.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btn_buscar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_buscar.ImageEnableFalse = null;
            this.btn_buscar.ImageOnMouseDown = ((System.Drawing.Image)(BookerPlus.Properties.Resources.Ir_1));
            this.btn_buscar.ImageOnMouseEnter = ((System.Drawing.Image)(BookerPlus.Properties.Resources.Ir_1));
            this.btn_buscar.ImageOnNothing = ((System.Drawing.Image)(BookerPlus.Properties.Resources.Ir_));
            this.btn_buscar.Location = new System.Drawing.Point(333, 3);
            this.btn_buscar.Name = "btn_buscar";
            this.btn_buscar.Size = new System.Drawing.Size(84, 32);
            this.btn_buscar.TabIndex = 201;
            this.btn_buscar.Text = "      Ir !";
            this.btn_buscar.UseVisualStyleBackColor = false;
            this.btn_buscar.Click += new System.EventHandler(this.btn_buscar_Click);
            // 
            // dtp_fecha
            // 
            this.dtp_fecha.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.dtp_fecha.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_fecha.Location = new System.Drawing.Point(214, 4);
            this.dtp_fecha.Name = "dtp_fecha";
            this.dtp_fecha.Size = new System.Drawing.Size(111, 31);
            this.dtp_fecha.TabIndex = 200;
            this.dtp_fecha.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtp_fecha_KeyPress);
            // 
            // btn_actualizar
            // 
            this.btn_actualizar.Alineacion = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_actualizar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(70)))), ((int)(((byte)(134)))));
            this.btn_actualizar.BackcolorEnableFalse = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(201)))));
            this.btn_actualizar.BackcolorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(53)))), ((int)(((byte)(101)))));
            this.btn_actualizar.BackcolorOnEnter = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(102)))), ((int)(((byte)(242)))));
            this.btn_actualizar.BackcolorOnNothing = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(70)))), ((int)(((byte)(134)))));
            this.btn_actualizar.BackgroundImage = ((System.Drawing.Image)(BookerPlus.Properties.Resources.Actualizar));
            this.btn_actualizar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_actualizar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn_actualizar.FlatAppearance.BorderSize = 0;
            this.btn_actualizar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_actualizar.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.btn_actualizar.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btn_actualizar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_actualizar.ImageEnableFalse = null;
            this.btn_actualizar.ImageOnMouseDown = ((System.Drawing.Image)(BookerPlus.Properties.Resources.Actualizar1));
            this.btn_actualizar.ImageOnMouseEnter = ((System.Drawing.Image)(BookerPlus.Properties.Resources.Actualizar1));
            this.btn_actualizar.ImageOnNothing = ((System.Drawing.Image)(BookerPlus.Properties.Resources.Actualizar));
            this.btn_actualizar.Location = new System.Drawing.Point(941, 5);
            this.btn_actualizar.Name = "btn_actualizar";
            this.btn_actualizar.Size = new System.Drawing.Size(110, 30);
            this.btn_actualizar.TabIndex = 5;
            this.btn_actualizar.Text = "      Actualizar";
            this.btn_actualizar.UseVisualStyleBackColor = false;
            this.btn_actualizar.Click += new System.EventHandler(this.btn_actualizar_Click);
            // 
            // btn_nuevaCausa
            // 
            this.btn_nuevaCausa.Alineacion = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_nuevaCausa.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(70)))), ((int)(((byte)(134)))));
            this.btn_nuevaCausa.BackcolorEnableFalse = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(201)))));
            this.btn_nuevaCausa.BackcolorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(53)))), ((int)(((byte)(101)))));
            this.btn_nuevaCausa.BackcolorOnEnter = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(102)))), ((int)(((byte)(242)))));
            this.btn_nuevaCausa.BackcolorOnNothing = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(70)))), ((int)(((byte)(134)))));
            this.btn_nuevaCausa.BackgroundImage = ((System.Drawing.Image)(BookerPlus.Properties.Resources.nuevo));
            this.btn_nuevaCausa.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_nuevaCausa.Enabled = false;
            this.btn_nuevaCausa.FlatAppearance.BorderSize = 0;
            this.btn_nuevaCausa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_nuevaCausa.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.btn_nuevaCausa.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btn_nuevaCausa.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_nuevaCausa.ImageEnableFalse = null;
            this.btn_nuevaCausa.ImageOnMouseDown = ((System.Drawing.Image)(BookerPlus.Properties.Resources.nuevo));
            this.btn_nuevaCausa.ImageOnMouseEnter = ((System.Drawing.Image)(BookerPlus.Properties.Resources.nuevo_hover));
            this.btn_nuevaCausa.ImageOnNothing = ((System.Drawing.Image)(BookerPlus.Properties.Resources.nuevo));
            this.btn_nuevaCausa.Location = new System.Drawing.Point(117, 3);
            this.btn_nuevaCausa.Name = "btn_nuevaCausa";
            this.btn_nuevaCausa.Size = new System.Drawing.Size(91, 32);
            this.btn_nuevaCausa.TabIndex = 212;
            this.btn_nuevaCausa.Text = "       Causa";
            this.btn_nuevaCausa.UseVisualStyleBackColor = false;
            this.btn_nuevaCausa.Click += new System.EventHandler(this.btn_nuevaCausa_Click);
            // 
            // btn_nuevaReserva
            // 
            this.btn_nuevaReserva.Alineacion = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_nuevaReserva.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(70)))), ((int)(((byte)(134)))));
            this.btn_nuevaReserva.BackcolorEnableFalse = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(201)))));
            this.btn_nuevaReserva.BackcolorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(53)))), ((int)(((byte)(101)))));
            this.btn_nuevaReserva.BackcolorOnEnter = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(102)))), ((int)(((byte)(242)))));
            this.btn_nuevaReserva.BackcolorOnNothing = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(70)))), ((int)(((byte)(134)))));
            this.btn_nuevaReserva.BackgroundImage = ((System.Drawing.Image)(BookerPlus.Properties.Resources.nuevo));
            this.btn_nuevaReserva.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_nuevaReserva.Enabled = false;
            this.btn_nuevaReserva.FlatAppearance.BorderSize = 0;
            this.btn_nuevaReserva.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_nuevaReserva.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.btn_nuevaReserva.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btn_nuevaReserva.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_nuevaReserva.ImageEnableFalse = null;
            this.btn_nuevaReserva.ImageOnMouseDown = ((System.Drawing.Image)(BookerPlus.Properties.Resources.nuevo));
            this.btn_nuevaReserva.ImageOnMouseEnter = ((System.Drawing.Image)(BookerPlus.Properties.Resources.nuevo_hover));
            this.btn_nuevaReserva.ImageOnNothing = ((System.Drawing.Image)(BookerPlus.Properties.Resources.nuevo));
            this.btn_nuevaReserva.Location = new System.Drawing.Point(5, 4);
            this.btn_nuevaReserva.Name = "btn_nuevaReserva";
            this.btn_nuevaReserva.Size = new System.Drawing.Size(106, 32);
            this.btn_nuevaReserva.TabIndex = 4;
            this.btn_nuevaReserva.Text = "       Reserva";
            this.btn_nuevaReserva.UseVisualStyleBackColor = false;
            this.btn_nuevaReserva.Click += new System.EventHandler(this.btn_nuevaReserva_Click);
            // 
            // p_reservas
            // 
            this.p_reservas.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(70)))), ((int)(((byte)(134)))));
            this.p_reservas.Controls.Add(this.p_contenedorOcupaciones);
            this.p_reservas.Controls.Add(this.p_cabeceraDias);
            this.p_reservas.Controls.Add(this.p_mes);
            this.p_reservas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.p_reservas.Enabled = false;
            this.p_reservas.Location = new System.Drawing.Point(0, 77);
            this.p_reservas.Name = "p_reservas";
            this.p_reservas.Padding = new System.Windows.Forms.Padding(5);
            this.p_reservas.Size = new System.Drawing.Size(1056, 616);
            this.p_reservas.TabIndex = 13;
            this.p_reservas.Tag = "False";
            //
            // p_contenedorOcupaciones
            //
            this.p_contenedorOcupaciones.AllowDrop = true;
            this.p_contenedorOcupaciones.AutoScroll = true;
            this.p_contenedorOcupaciones.BackColor = System.Drawing.Color.WhiteSmoke;
            this.p_contenedorOcupaciones.ContextMenuStrip = this.cms_opcionesGrilla;
            this.p_contenedorOcupaciones.Dock = System.Windows.Forms.DockStyle.Fill;
            this.p_contenedorOcupaciones.Location = new System.Drawing.Point(5, 109);
            this.p_contenedorOcupaciones.Name = "p_contenedorOcupaciones";
            this.p_contenedorOcupaciones.Size = new System.Drawing.Size(1046, 502);
            this.p_contenedorOcupaciones.TabIndex = 25;
            this.p_contenedorOcupaciones.Click += new System.EventHandler(this.p_contenedorOcupaciones_Click);
            // 
            // cms_opcionesGrilla
            // 
            this.cms_opcionesGrilla.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.cms_opcionesGrilla.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsm_buscar,
            this.tsm_mostrar,
            this.toolStripDias,
            this.toolStripVer,
            this.vistasToolStripMenuItem});
            this.cms_opcionesGrilla.Name = "cms_opciones";
            this.cms_opcionesGrilla.ShowImageMargin = false;
            this.cms_opcionesGrilla.Size = new System.Drawing.Size(157, 134);
            this.cms_opcionesGrilla.Opening += new System.ComponentModel.CancelEventHandler(this.cms_opcionesGrilla_Opening);
            // 
            // tsm_buscar
            // 
            this.tsm_buscar.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tstb_nroReserva,
            this.tstb_dni,
            this.tstb_nombre,
            this.tstb_mail,
            this.tstb_patente,
            this.tstb_acompaniante});
            this.tsm_buscar.Name = "tsm_buscar";
            this.tsm_buscar.Size = new System.Drawing.Size(156, 26);
            this.tsm_buscar.Text = "Buscar reserva";
            this.tsm_buscar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsm_buscar.MouseEnter += new System.EventHandler(this.tsm_buscar_MouseEnter);
            // 
            // tstb_nroReserva
            // 
            this.tstb_nroReserva.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.tstb_nroReserva.Name = "tstb_nroReserva";
            this.tstb_nroReserva.Size = new System.Drawing.Size(100, 29);
            this.tstb_nroReserva.Tag = "1";
            this.tstb_nroReserva.Text = "Número";
            this.tstb_nroReserva.ToolTipText = "Número";
            this.tstb_nroReserva.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tstb_nroReserva_KeyPress);
            this.tstb_nroReserva.Click += new System.EventHandler(this.tstb_textbox_Click);
            // 
            // tstb_dni
            // 
            this.tstb_dni.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.tstb_dni.Name = "tstb_dni";
            this.tstb_dni.Size = new System.Drawing.Size(100, 29);
            this.tstb_dni.Tag = "2";
            this.tstb_dni.Text = "DNI";
            this.tstb_dni.ToolTipText = "DNI";
            this.tstb_dni.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tstb_nroReserva_KeyPress);
            this.tstb_dni.Click += new System.EventHandler(this.tstb_textbox_Click);
            // 
            // tstb_nombre
            // 
            this.tstb_nombre.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.tstb_nombre.Name = "tstb_nombre";
            this.tstb_nombre.Size = new System.Drawing.Size(100, 29);
            this.tstb_nombre.Tag = "3";
            this.tstb_nombre.Text = "Nombre";
            this.tstb_nombre.ToolTipText = "Nombre";
            this.tstb_nombre.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tstb_nroReserva_KeyPress);
            this.tstb_nombre.Click += new System.EventHandler(this.tstb_textbox_Click);
            // 
            // tstb_mail
            // 
            this.tstb_mail.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.tstb_mail.Name = "tstb_mail";
            this.tstb_mail.Size = new System.Drawing.Size(100, 29);
            this.tstb_mail.Tag = "4";
            this.tstb_mail.Text = "Mail";
            this.tstb_mail.ToolTipText = "Mail";
            this.tstb_mail.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tstb_nroReserva_KeyPress);
            this.tstb_mail.Click += new System.EventHandler(this.tstb_textbox_Click);
            // 
            // tstb_patente
            // 
            this.tstb_patente.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.tstb_patente.Name = "tstb_patente";
            this.tstb_patente.Size = new System.Drawing.Size(100, 29);
            this.tstb_patente.Tag = "5";
            this.tstb_patente.Text = "Patente";
            this.tstb_patente.ToolTipText = "Patente";
            this.tstb_patente.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tstb_nroReserva_KeyPress);
            this.tstb_patente.Click += new System.EventHandler(this.tstb_textbox_Click);
            // 
            // tstb_acompaniante
            // 
            this.tstb_acompaniante.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.tstb_acompaniante.Name = "tstb_acompaniante";
            this.tstb_acompaniante.Size = new System.Drawing.Size(100, 29);
            this.tstb_acompaniante.Tag = "6";
            this.tstb_acompaniante.Text = "Acompañante";
            this.tstb_acompaniante.ToolTipText = "Acompañante";
            this.tstb_acompaniante.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tstb_nroReserva_KeyPress);
            this.tstb_acompaniante.Click += new System.EventHandler(this.tstb_textbox_Click);
            // 
            // tsm_mostrar
            // 
            this.tsm_mostrar.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmMostrarUnidades,
            this.disponiblesToolStripMenuItem});
            this.tsm_mostrar.Name = "tsm_mostrar";
            this.tsm_mostrar.Size = new System.Drawing.Size(156, 26);
            this.tsm_mostrar.Text = "Mostrar";
            this.tsm_mostrar.MouseEnter += new System.EventHandler(this.tsm_mostrar_MouseEnter);
            // 
            // tsmMostrarUnidades
            // 
            this.tsmMostrarUnidades.Name = "tsmMostrarUnidades";
            this.tsmMostrarUnidades.Size = new System.Drawing.Size(161, 26);
            this.tsmMostrarUnidades.Text = "Unidades";
            this.tsmMostrarUnidades.Click += new System.EventHandler(this.tsm_mostrar_Click);
            this.tsmMostrarUnidades.MouseEnter += new System.EventHandler(this.tsmMostrarUnidades_MouseEnter);
            // 
            // disponiblesToolStripMenuItem
            // 
            this.disponiblesToolStripMenuItem.Name = "disponiblesToolStripMenuItem";
            this.disponiblesToolStripMenuItem.Size = new System.Drawing.Size(161, 26);
            this.disponiblesToolStripMenuItem.Text = "Disponibles";
            this.disponiblesToolStripMenuItem.Click += new System.EventHandler(this.tsm_mostrar_Click);
            // 
            // toolStripDias
            // 
            this.toolStripDias.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmDias30,
            this.tsmDias60,
            this.tsmDias90});
            this.toolStripDias.Name = "toolStripDias";
            this.toolStripDias.Size = new System.Drawing.Size(156, 26);
            this.toolStripDias.Text = "Dias";
            // 
            // tsmDias30
            // 
            this.tsmDias30.Name = "tsmDias30";
            this.tsmDias30.Size = new System.Drawing.Size(171, 26);
            this.tsmDias30.Tag = "30";
            this.tsmDias30.Text = "30 - Treinta";
            this.tsmDias30.Click += new System.EventHandler(this.tsmDias30_Click);
            // 
            // tsmDias60
            // 
            this.tsmDias60.Name = "tsmDias60";
            this.tsmDias60.Size = new System.Drawing.Size(171, 26);
            this.tsmDias60.Tag = "60";
            this.tsmDias60.Text = "60 - Sesenta";
            this.tsmDias60.Click += new System.EventHandler(this.tsmDias30_Click);
            // 
            // tsmDias90
            // 
            this.tsmDias90.Name = "tsmDias90";
            this.tsmDias90.Size = new System.Drawing.Size(171, 26);
            this.tsmDias90.Tag = "90";
            this.tsmDias90.Text = "90 - Noventa";
            this.tsmDias90.Click += new System.EventHandler(this.tsmDias30_Click);
            // 
            // toolStripVer
            // 
            this.toolStripVer.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmVerVigentes,
            this.tsmVerCanceladas});
            this.toolStripVer.Name = "toolStripVer";
            this.toolStripVer.Size = new System.Drawing.Size(156, 26);
            this.toolStripVer.Text = "Ver";
            // 
            // tsmVerVigentes
            // 
            this.tsmVerVigentes.Name = "tsmVerVigentes";
            this.tsmVerVigentes.Size = new System.Drawing.Size(158, 26);
            this.tsmVerVigentes.Tag = "False";
            this.tsmVerVigentes.Text = "Vigentes";
            this.tsmVerVigentes.Click += new System.EventHandler(this.tsmVerVigentes_Click);
            // 
            // tsmVerCanceladas
            // 
            this.tsmVerCanceladas.Name = "tsmVerCanceladas";
            this.tsmVerCanceladas.Size = new System.Drawing.Size(158, 26);
            this.tsmVerCanceladas.Tag = "True";
            this.tsmVerCanceladas.Text = "Canceladas";
            this.tsmVerCanceladas.Click += new System.EventHandler(this.tsmVerVigentes_Click);
            // 
            // vistasToolStripMenuItem
            // 
            this.vistasToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmVistasAbiertas,
            this.tsmVistasCerradas,
            this.tsm_capturarImagen});
            this.vistasToolStripMenuItem.Name = "vistasToolStripMenuItem";
            this.vistasToolStripMenuItem.Size = new System.Drawing.Size(156, 26);
            this.vistasToolStripMenuItem.Text = "Vistas";
            // 
            // tsmVistasAbiertas
            // 
            this.tsmVistasAbiertas.Name = "tsmVistasAbiertas";
            this.tsmVistasAbiertas.Size = new System.Drawing.Size(211, 26);
            this.tsmVistasAbiertas.Tag = "false";
            this.tsmVistasAbiertas.Text = "Planilla";
            this.tsmVistasAbiertas.Click += new System.EventHandler(this.tsmVistasAbiertas_Click);
            // 
            // tsmVistasCerradas
            // 
            this.tsmVistasCerradas.Name = "tsmVistasCerradas";
            this.tsmVistasCerradas.Size = new System.Drawing.Size(211, 26);
            this.tsmVistasCerradas.Tag = "true";
            this.tsmVistasCerradas.Text = "Planilla facturación";
            this.tsmVistasCerradas.Click += new System.EventHandler(this.tsmVistasAbiertas_Click);
            // 
            // tsm_capturarImagen
            // 
            this.tsm_capturarImagen.Name = "tsm_capturarImagen";
            this.tsm_capturarImagen.Size = new System.Drawing.Size(211, 26);
            this.tsm_capturarImagen.Text = "Capturar Imagen";
            this.tsm_capturarImagen.Click += new System.EventHandler(this.tsm_capturarImagen_Click);
            // 
            // cms_opcionesOcupacion
            // 
            this.cms_opcionesOcupacion.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.cms_opcionesOcupacion.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsVer,
            this.cmsCambiarEstado,
            this.cmsCambiarLugar,
            this.cmsTarjetaDeRegistro,
            this.cmsNuevaVenta,
            this.tsm_enviarCorreo,
            this.cms_eliminarOcupacion});
            this.cms_opcionesOcupacion.Name = "cms_opciones";
            this.cms_opcionesOcupacion.ShowImageMargin = false;
            this.cms_opcionesOcupacion.Size = new System.Drawing.Size(184, 186);
            this.cms_opcionesOcupacion.Opening += new System.ComponentModel.CancelEventHandler(this.cms_opciones_Opening);
            // 
            // cmsVer
            // 
            this.cmsVer.Name = "cmsVer";
            this.cmsVer.Size = new System.Drawing.Size(183, 26);
            this.cmsVer.Text = "Ver";
            this.cmsVer.Click += new System.EventHandler(this.cmsVer_Click);
            // 
            // cmsCambiarEstado
            // 
            this.cmsCambiarEstado.Name = "cmsCambiarEstado";
            this.cmsCambiarEstado.Size = new System.Drawing.Size(183, 26);
            this.cmsCambiarEstado.Text = "Cambiar estado";
            this.cmsCambiarEstado.MouseEnter += new System.EventHandler(this.cmsCambiarEstado_MouseEnter);
            // 
            // cmsCambiarLugar
            // 
            this.cmsCambiarLugar.Name = "cmsCambiarLugar";
            this.cmsCambiarLugar.Size = new System.Drawing.Size(183, 26);
            this.cmsCambiarLugar.Text = "Cambiar lugar";
            this.cmsCambiarLugar.MouseEnter += new System.EventHandler(this.cmsCambiarLugar_MouseEnter);
            // 
            // cmsTarjetaDeRegistro
            // 
            this.cmsTarjetaDeRegistro.Name = "cmsTarjetaDeRegistro";
            this.cmsTarjetaDeRegistro.Size = new System.Drawing.Size(183, 26);
            this.cmsTarjetaDeRegistro.Text = "Tarjeta de Registro";
            this.cmsTarjetaDeRegistro.Click += new System.EventHandler(this.cmsTarjetaDeRegistro_Click);
            // 
            // cmsNuevaVenta
            // 
            this.cmsNuevaVenta.Name = "cmsNuevaVenta";
            this.cmsNuevaVenta.Size = new System.Drawing.Size(183, 26);
            this.cmsNuevaVenta.Text = "Nueva venta";
            this.cmsNuevaVenta.Click += new System.EventHandler(this.cmsNuevaVenta_Click);
            // 
            // tsm_enviarCorreo
            // 
            this.tsm_enviarCorreo.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.tsm_deEstado, this.escritoToolStripMenuItem });
            this.tsm_enviarCorreo.Name = "tsm_enviarCorreo";
            this.tsm_enviarCorreo.Size = new System.Drawing.Size(183, 26);
            this.tsm_enviarCorreo.Text = "Enviar correo";
            // 
            // tsm_deEstado
            // 
            this.tsm_deEstado.Name = "tsm_deEstado";
            this.tsm_deEstado.Size = new System.Drawing.Size(149, 26);
            this.tsm_deEstado.Text = "De estado";
            this.tsm_deEstado.Click += new System.EventHandler(this.tsm_deEstado_Click);
            // 
            // escritoToolStripMenuItem
            // 
            this.escritoToolStripMenuItem.Name = "escritoToolStripMenuItem";
            this.escritoToolStripMenuItem.Size = new System.Drawing.Size(149, 26);
            this.escritoToolStripMenuItem.Text = "Escrito";            
            // 
            // cms_eliminarOcupacion
            // 
            this.cms_eliminarOcupacion.Name = "cms_eliminarOcupacion";
            this.cms_eliminarOcupacion.Size = new System.Drawing.Size(183, 26);
            this.cms_eliminarOcupacion.Text = "Eliminar causa";
            this.cms_eliminarOcupacion.Click += new System.EventHandler(this.cms_eliminarOcupacion_Click);
            // 
            // cms_opcionesUnidad
            // 
            this.cms_opcionesUnidad.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsm_cambiarCondicion,
            this.tsm_cambiaArmado});
            this.cms_opcionesUnidad.Name = "cms_opcionesUnidad";
            this.cms_opcionesUnidad.Size = new System.Drawing.Size(176, 48);
            this.cms_opcionesUnidad.Opening += new System.ComponentModel.CancelEventHandler(this.cms_opcionesUnidad_Opening);
            // 
            // tsm_cambiarCondicion
            // 
            this.tsm_cambiarCondicion.Name = "tsm_cambiarCondicion";
            this.tsm_cambiarCondicion.Size = new System.Drawing.Size(175, 22);
            this.tsm_cambiarCondicion.Text = "Cambiar condición";
            this.tsm_cambiarCondicion.MouseEnter += new System.EventHandler(this.tsm_cambiarCondicion_MouseEnter);
            // 
            // tsm_cambiaArmado
            // 
            this.tsm_cambiaArmado.Name = "tsm_cambiaArmado";
            this.tsm_cambiaArmado.Size = new System.Drawing.Size(175, 22);
            this.tsm_cambiaArmado.Text = "Cambiar armado";
            this.tsm_cambiaArmado.MouseEnter += new System.EventHandler(this.tsm_cambiaArmado_MouseEnter);
            // 
            // p_cabeceraDias
            // 
            this.p_cabeceraDias.BackColor = System.Drawing.Color.Transparent;
            this.p_cabeceraDias.Controls.Add(this.p_dias);
            this.p_cabeceraDias.Controls.Add(this.panel2);
            this.p_cabeceraDias.Dock = System.Windows.Forms.DockStyle.Top;
            this.p_cabeceraDias.Location = new System.Drawing.Point(5, 39);
            this.p_cabeceraDias.Name = "p_cabeceraDias";
            this.p_cabeceraDias.Size = new System.Drawing.Size(1046, 70);
            this.p_cabeceraDias.TabIndex = 23;
            // 
            // p_dias
            // 
            this.p_dias.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.p_dias.Controls.Add(this.lbl_dia);
            this.p_dias.Dock = System.Windows.Forms.DockStyle.Fill;
            this.p_dias.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.p_dias.Location = new System.Drawing.Point(135, 0);
            this.p_dias.Name = "p_dias";
            this.p_dias.Size = new System.Drawing.Size(911, 70);
            this.p_dias.TabIndex = 19;
            // 
            // lbl_dia
            // 
            this.lbl_dia.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_dia.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbl_dia.Font = new System.Drawing.Font("Segoe UI Light", 11.25F);
            this.lbl_dia.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.lbl_dia.Location = new System.Drawing.Point(0, 0);
            this.lbl_dia.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_dia.Name = "lbl_dia";
            this.lbl_dia.Size = new System.Drawing.Size(26, 70);
            this.lbl_dia.TabIndex = 11;
            this.lbl_dia.Text = "Día";
            this.lbl_dia.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lbl_unidades2);
            this.panel2.Controls.Add(this.lbl_unidades);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(135, 70);
            this.panel2.TabIndex = 18;
            // 
            // lbl_unidades2
            // 
            this.lbl_unidades2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lbl_unidades2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_unidades2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_unidades2.Font = new System.Drawing.Font("Segoe UI Light", 18.25F);
            this.lbl_unidades2.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.lbl_unidades2.Location = new System.Drawing.Point(0, 36);
            this.lbl_unidades2.Name = "lbl_unidades2";
            this.lbl_unidades2.Size = new System.Drawing.Size(135, 34);
            this.lbl_unidades2.TabIndex = 20;
            this.lbl_unidades2.Text = "Unidades";
            this.lbl_unidades2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_unidades
            // 
            this.lbl_unidades.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lbl_unidades.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_unidades.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl_unidades.Font = new System.Drawing.Font("Segoe UI Light", 18.25F);
            this.lbl_unidades.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.lbl_unidades.Location = new System.Drawing.Point(0, 0);
            this.lbl_unidades.Name = "lbl_unidades";
            this.lbl_unidades.Size = new System.Drawing.Size(135, 36);
            this.lbl_unidades.TabIndex = 15;
            this.lbl_unidades.Text = "Días";
            this.lbl_unidades.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // p_mes
            // 
            this.p_mes.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.p_mes.Controls.Add(this.lbl_mes);
            this.p_mes.Controls.Add(this.btn_siguiente);
            this.p_mes.Controls.Add(this.btn_atras);
            this.p_mes.Dock = System.Windows.Forms.DockStyle.Top;
            this.p_mes.Location = new System.Drawing.Point(5, 5);
            this.p_mes.Name = "p_mes";
            this.p_mes.Size = new System.Drawing.Size(1046, 34);
            this.p_mes.TabIndex = 22;
            // 
            // lbl_mes
            // 
            this.lbl_mes.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lbl_mes.ContextMenuStrip = this.cms_opcionesGrilla;
            this.lbl_mes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_mes.Font = new System.Drawing.Font("Segoe UI Light", 18F);
            this.lbl_mes.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.lbl_mes.Location = new System.Drawing.Point(34, 0);
            this.lbl_mes.Name = "lbl_mes";
            this.lbl_mes.Size = new System.Drawing.Size(978, 34);
            this.lbl_mes.TabIndex = 13;
            this.lbl_mes.Text = "Mes";
            this.lbl_mes.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn_siguiente
            // 
            this.btn_siguiente.Alineacion = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_siguiente.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(70)))), ((int)(((byte)(134)))));
            this.btn_siguiente.BackcolorEnableFalse = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(201)))));
            this.btn_siguiente.BackcolorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(53)))), ((int)(((byte)(101)))));
            this.btn_siguiente.BackcolorOnEnter = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(102)))), ((int)(((byte)(242)))));
            this.btn_siguiente.BackcolorOnNothing = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(70)))), ((int)(((byte)(134)))));
            this.btn_siguiente.BackgroundImage = ((System.Drawing.Image)(BookerPlus.Properties.Resources.sig));
            this.btn_siguiente.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_siguiente.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn_siguiente.FlatAppearance.BorderSize = 0;
            this.btn_siguiente.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_siguiente.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.btn_siguiente.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btn_siguiente.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_siguiente.ImageEnableFalse = null;
            this.btn_siguiente.ImageOnMouseDown = ((System.Drawing.Image)(BookerPlus.Properties.Resources.sig));
            this.btn_siguiente.ImageOnMouseEnter = ((System.Drawing.Image)(BookerPlus.Properties.Resources.sig));
            this.btn_siguiente.ImageOnNothing = ((System.Drawing.Image)(BookerPlus.Properties.Resources.sig));
            this.btn_siguiente.Location = new System.Drawing.Point(1012, 0);
            this.btn_siguiente.Name = "btn_siguiente";
            this.btn_siguiente.Size = new System.Drawing.Size(34, 34);
            this.btn_siguiente.TabIndex = 6;            
            this.btn_siguiente.UseVisualStyleBackColor = false;
            this.btn_siguiente.Click += new System.EventHandler(this.btn_siguiente_Click);
            // 
            // btn_atras
            // 
            this.btn_atras.Alineacion = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_atras.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(70)))), ((int)(((byte)(134)))));
            this.btn_atras.BackcolorEnableFalse = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(201)))));
            this.btn_atras.BackcolorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(53)))), ((int)(((byte)(101)))));
            this.btn_atras.BackcolorOnEnter = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(102)))), ((int)(((byte)(242)))));
            this.btn_atras.BackcolorOnNothing = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(70)))), ((int)(((byte)(134)))));
            this.btn_atras.BackgroundImage = ((System.Drawing.Image)(BookerPlus.Properties.Resources.ante));
            this.btn_atras.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_atras.Dock = System.Windows.Forms.DockStyle.Left;
            this.btn_atras.FlatAppearance.BorderSize = 0;
            this.btn_atras.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_atras.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.btn_atras.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btn_atras.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_atras.ImageEnableFalse = null;
            this.btn_atras.ImageOnMouseDown = ((System.Drawing.Image)(BookerPlus.Properties.Resources.ante));
            this.btn_atras.ImageOnMouseEnter = ((System.Drawing.Image)(BookerPlus.Properties.Resources.ante));
            this.btn_atras.ImageOnNothing = ((System.Drawing.Image)(BookerPlus.Properties.Resources.ante));
            this.btn_atras.Location = new System.Drawing.Point(0, 0);
            this.btn_atras.Name = "btn_atras";
            this.btn_atras.Size = new System.Drawing.Size(34, 34);
            this.btn_atras.TabIndex = 5;
            this.btn_atras.Text = " ";
            this.btn_atras.UseVisualStyleBackColor = false;
            this.btn_atras.Click += new System.EventHandler(this.btn_atras_Click);
            // 
            // Frm_index
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1056, 733);
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(70)))), ((int)(((byte)(134)))));
            this.Controls.Add(this.p_reservas);
            this.Controls.Add(this.p_abajo);
            this.Controls.Add(this.ms_menu);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "Frm_index";
            this.Tag = "0";
            this.Text = "Booker Plus - Sistema Integral de Gestión Hotelera e Inmobiliaria. V :  ";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Shown += new System.EventHandler(this.Frm_index_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Frm_index_KeyDown);
            this.ms_menu.ResumeLayout(false);
            this.ms_menu.PerformLayout();
            this.p_abajo.ResumeLayout(false);
            this.p_reservas.ResumeLayout(false);
            this.cms_opcionesGrilla.ResumeLayout(false);
            this.p_cabeceraDias.ResumeLayout(false);
            this.p_dias.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.p_mes.ResumeLayout(false);
            this.cms_opcionesOcupacion.ResumeLayout(false);
            this.cms_opcionesUnidad.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
