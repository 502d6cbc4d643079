/*
 * Main window of a booking system: it keeps the controllers passed in from outside, opens
 * management forms from its menu, and uses context menus on the unit grid to change a unit's
 * condition or arrangement type. When a unit's menu opens, cms_opcionesUnidad_Opening puts the
 * PanelLugar under the clicked label into the menu's Tag. The hover handlers then rebuild a
 * submenu from that panel and copy the panel to the submenu's parent item. The click handlers read
 * the panel back through OwnerItem.Tag and save the change. Login turns on menus according to the
 * user's permissions, and on a first run with no users it chains setup dialogs for the hotel,
 * owner, account, contract and units. Handler errors are shown in a frm_confirmacion dialog rather
 * than thrown.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using CONTROLADORA;
using CONTROLES;
using CLASES;
using REPORTES;
using System.Drawing;
using System.Net.Mail;

namespace BookerPlus
{
    public partial class Frm_index : Form
    {
        #region ESTRUCTURAS INTERNAS

        #region VARIABLES

        /// <summary>
        /// Controllers passed to the constructor and held for the handlers below; _ctrlUnidades
        /// persists the condition and arrangement changes made from the unit context menu.
        /// </summary>
        CONTROLADORA.ctrlConfiguracion _ctrlConf;
        CONTROLADORA.ctrlUnidades _ctrlUnidades;
        CONTROLADORA.ctrlReservas _ctrlReservas;
        CONTROLADORA.ctrlCajas _ctrlCaja;
        CONTROLADORA.ctrlOcupaciones _Ocupaciones;

        protected MenuStrip ms_menu;
        private ToolStripMenuItem ts_reservas;
        private ToolStripMenuItem ts_unidades;
        private ToolStripMenuItem ts_usuarios;
        private ToolStripMenuItem ts_propietarios;
        private ToolTip tt_mensaje;
        private ToolStripMenuItem ts_clientes;
        private ToolStripMenuItem ts_caja;
        private ToolStripMenuItem ts_login;
        private ToolStripMenuItem tsm_tiposReserva;
        private ToolStripMenuItem tsm_servicios;
        private ToolStripMenuItem tsm_paquetes;
        private ToolStripMenuItem tsm_adicionales;
        private ToolStripMenuItem tsm_estados;
        private ToolStripMenuItem tsm_Permisos;
        private ToolStripMenuItem tsm_Interfaces;
        private ToolStripMenuItem tsm_abmMucamas;
        private ToolStripMenuItem ts_bancarias;
        private ToolStripMenuItem tsm_bancos;
        private ToolStripMenuItem tsm_cuentas;
        private ToolStripMenuItem tsm_contratos;
        private ToolStripMenuItem ts_operaciones;
        private ToolStripMenuItem tsm_formasDePago;
        private ToolStripMenuItem tsm_conceptos;
        private ToolStripMenuItem ts_bar;
        private ToolStripMenuItem tsm_consumos;
        private ToolStripMenuItem tsm_articulos;
        private ToolStripMenuItem ts_configuracion;
        private ToolStripMenuItem tsm_abmUsuarios;
        protected Panel p_abajo;
        private Panel p_reservas;
        private Panel p_contenedorOcupaciones;
        private Panel p_cabeceraDias;
        private Panel p_mes;
        private Label lbl_mes;
        protected ButtonImages btn_siguiente;
        private ButtonImages btn_actualizar;
        private ButtonImages btn_nuevaReserva;
        private ButtonImages btn_atras;
        private ToolStripMenuItem tsm_configEmail;
        private ToolStripMenuItem tsm_configHotel;
        private ToolStripMenuItem tsm_configInmobiliaria;
        private ToolStripMenuItem tsm_configSistema;
        protected ButtonImages btn_hoy;
        protected ButtonImages btn_buscar;
        private DateTimePicker dtp_fecha;
        private ContextMenuStrip cms_opcionesOcupacion;
        private ToolStripMenuItem cmsVer;
        private ToolStripMenuItem cmsCambiarEstado;
        protected ButtonImages btn_mostrar;
        private ToolStripMenuItem cmsCambiarLugar;
        private ContextMenuStrip cms_opcionesGrilla;
        private ToolStripMenuItem tsm_buscar;
        private ToolStripMenuItem tsm_mostrar;
        private ToolStripMenuItem toolStripDias;
        private ToolStripMenuItem toolStripVer;
        private ToolStripMenuItem tsmMostrarUnidades;
        private ToolStripMenuItem tsmDias30;
        private ToolStripMenuItem tsmDias60;
        private ToolStripMenuItem tsmDias90;
        private ToolStripMenuItem tsmVerVigentes;
        private ToolStripMenuItem tsmVerCanceladas;
        private ToolStripTextBox tstb_nroReserva;
        private ToolStripTextBox tstb_dni;
        private ToolStripTextBox tstb_mail;
        private ToolStripTextBox tstb_nombre;
        private ToolStripMenuItem cmsNuevaVenta;
        private ToolStripMenuItem ts_impresiones;
        private ToolStripMenuItem tsm_novedades;
        private ToolStripMenuItem tsm_bolsoPlayero;
        private ToolStripMenuItem tsm_planillaCambios;
        private ToolStripMenuItem tsm_avisoRetiro;
        private ToolStripMenuItem tsm_mucama;
        private ToolStripMenuItem tsm_cambiosUnidades;
        private ToolStripMenuItem tsm_plataAcuenta;
        private ToolStripMenuItem tsm_verCajaActual;
        private ToolStripMenuItem tsm_cajasAbiertas;
        private ToolStripMenuItem tsm_cajasCerradas;
        private ToolStripMenuItem tsm_consultasConceptos;
        private ToolStripMenuItem conceptoToolStripMenuItem;
        private ToolStripMenuItem cmsTarjetaDeRegistro;
        private ToolStripMenuItem tsm_consultaContratos;
        private ToolStripMenuItem tsm_consultaClientes;
        private ToolStripMenuItem vistasToolStripMenuItem;
        private ToolStripMenuItem tsmVistasAbiertas;
        private ToolStripMenuItem tsmVistasCerradas;
        private Panel p_dias;
        private Label lbl_dia;
        private Panel panel2;
        private Label lbl_unidades2;
        private Label lbl_unidades;
        private ToolStripMenuItem tsm_enviarCorreo;
        private ToolStripMenuItem tsm_misReservas;
        private ToolStripMenuItem tsm_cerrarSesion;
        private ToolStripMenuItem tsm_reparaciones;
        private ButtonImages btn_nuevaCausa;
        private ToolStripMenuItem cms_eliminarOcupacion;
        private ToolStripMenuItem tsm_comedor;
        private ToolStripMenuItem tsm_consultaEscrita;
        private ToolStripMenuItem tsm_crearBackup;
        private ToolStripMenuItem tsm_capturarImagen;
        private ToolStripMenuItem tsm_estadoImnobiliario;
        private ToolStripMenuItem tsm_reservas;
        private ToolStripMenuItem tsm_desayuno;
        private ToolStripMenuItem tsm_regimen;
        private ToolStripMenuItem leyendasToolStripMenuItem;
        private ToolStripMenuItem tsm_leyendasEstados;
        private ToolStripMenuItem tsm_leyendasParticulares;
        private ToolStripMenuItem tsm_deEstado;
        private ToolStripMenuItem escritoToolStripMenuItem;
        private ToolStripMenuItem estadisticasToolStripMenuItem;
        private ToolStripMenuItem tsm_estadisticasReservas;
        private ToolStripMenuItem tsm_abiertas;
        private ToolStripMenuItem tsm_reservasDeudas;
        private ToolStripMenuItem tsm_nuevoAdicional;
        private ToolStripMenuItem tsm_notas;
        private ToolStripMenuItem tsm_mantenimiento;
        private ContextMenuStrip cms_opcionesUnidad;
        private ToolStripMenuItem tsm_cambiarCondicion;
        private ToolStripMenuItem tsm_cambiaArmado;
        private ToolStripMenuItem tsm_tiposCondiciones;
        private ToolStripMenuItem tsm_mucamas;
        private ToolStripMenuItem tsm_consultaUnidad;
        private ToolStripMenuItem tsm_checkINCheckOUT;
        private ToolStripMenuItem tsm_pronosticoLimpieza;
        private ToolStripMenuItem tsm_estadisticaOcupacional;
        private ToolStripMenuItem tsm_estadisticasCajas;
        private ToolStripMenuItem tsm_estadisticasFacturaciones;
        private ToolStripMenuItem tsm_Comparaciones;
        private ToolStripMenuItem tsm_origenes;
        private ToolStripMenuItem tsm_soporte;
        private ToolStripMenuItem tsm_localidades;
        private ToolStripMenuItem tsm_estadoActual;
        protected ButtonImages btn_balneario;
        private ToolStripMenuItem disponiblesToolStripMenuItem;
        private ToolStripTextBox tstb_patente;
        private ToolStripTextBox tstb_acompaniante;
        private ToolStripMenuItem tsm_ocupacion;
        private ToolStripMenuItem tsm_estadisticaTuristica;
        private ToolStripMenuItem tsm_forecast;
        
        #endregion

        #region MÉTODOS AUXILIARES DE LA GRILLA DE RESERVAS

        /*no tocar*/
        void AbrirEnOtroHilo()
        {
            // Shows _frm modally, which blocks until it closes. _frm starts as null, so a form has
            // to be assigned to it before this runs.
            _frm.ShowDialog();
        }
        /*no tocar*/
        ButtonImages btn = new ButtonImages();

        #endregion

        #endregion

        #region PROPIEDADES Y VARIABLES AUXILIARES

        /// <summary>
        /// Form shown by AbrirEnOtroHilo; stays null until something assigns it.
        /// </summary>
        Form _frm = null;
        CONTROLES.ctrlPanelContenedorOcupaciones _PanelOcupaciones = null;
        CONTROLES.ctrlPanelesDias _panelesDias = null;
        CONTROLES.cEstadoGrillaOcupaciones _estadoGrilla = null;    //GUARDA EL ESTADO DE LA GRILLA
        private IContainer components = null;
        #endregion

        #region CONTRUCTOR

        /// <summary>
        /// Stores the five controllers before building the controls, so they are set before any
        /// event can fire.
        /// </summary>
        public Frm_index(ctrlConfiguracion confi, ctrlUnidades unidades, ctrlReservas reservas, ctrlCajas cajas, ctrlOcupaciones ocupaciones)
        {
            _ctrlCaja = cajas;
            _ctrlReservas = reservas;
            _ctrlUnidades = unidades;
            _Ocupaciones = ocupaciones;
            _ctrlConf = confi;

            // Has to run before the search-box wiring below, because it creates tsm_buscar and the
            // text boxes in its drop-down.
            InitializeComponent();
            // Under Mono a search box in "Buscar reserva" raises no Click of its own, and its drop-down
            // takes Return as a click on the box: the box's click and Return are handed to it here.
            PreviewKeyDownEventHandler retorno = (s, e) => e.IsInputKey |= e.KeyCode == Keys.Return;
            // Hooking the drop-down itself as well as each box means Return counts as an input key
            // wherever the focus sits inside the search menu.
            tsm_buscar.DropDown.PreviewKeyDown += retorno;
            // Each item in the search drop-down is cast to ToolStripTextBox, so an item of any
            // other type there would stop the constructor with an InvalidCastException.
            foreach (ToolStripTextBox box in tsm_buscar.DropDownItems)
            {
                // The lambda passes the ToolStripTextBox, not its inner TextBox, as sender, so
                // tstb_textbox_Click gets the same sender type as a normal ToolStrip click. Each
                // loop pass captures its own box.
                box.TextBox.Click += (s, e) => tstb_textbox_Click(box, e);
                box.TextBox.PreviewKeyDown += retorno;
            }
        }

        private void hilo()
        {

        }

        #endregion


        /// <summary>
        /// Rebuilds the "change condition" submenu on every hover. It lists each condition type
        /// other than the unit's current one, each with a small colour swatch, so the menu reflects
        /// types added since the last hover. It depends on the panel stored in the menu's Tag by
        /// cms_opcionesUnidad_Opening.
        /// </summary>
        private void tsm_cambiarCondicion_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                ToolStripMenuItem observador = (ToolStripMenuItem)sender;
                ContextMenuStrip contextMenu = (ContextMenuStrip)observador.GetCurrentParent();
                // SourceControl is null when the menu was not opened over a control; the submenu
                // is then left as it was.
                if (contextMenu.SourceControl != null)
                {
                    PanelLugar pnl = (PanelLugar)contextMenu.Tag;
                    // The panel's oLugar must be a cUnidad; any other place type fails this cast
                    // and lands in the catch.
                    cCondicion condicionActual = ((cUnidad)pnl.oLugar).Condicion;
                    // Clearing first keeps repeated hovers from stacking duplicate entries.
                    observador.DropDownItems.Clear();

                    // The click handler finds the panel through this Tag on the parent item,
                    // because the menu's own Tag may change when it opens over another unit.
                    observador.Tag = pnl;
                    CONTROLADORA.ctrlTiposCondiciones cTipos = new CONTROLADORA.ctrlTiposCondiciones();
                    foreach (cTipoCondicion tipo in cTipos.DevolverLista())
                    {
                        // The current type is left out because choosing it would change nothing.
                        if (tipo != condicionActual.TipoCondicion)
                        {
                            // 5x5 image filled one pixel at a time with the type's colour, so 25
                            // SetPixel calls per listed type; it serves as the item's colour
                            // swatch.
                            Bitmap bmp = new Bitmap(5, 5);
                            for (int x = 0; x < 5; x++)
                            {
                                for (int y = 0; y < 5; y++)
                                    bmp.SetPixel(x, y, tipo.oColor().COLOR);
                            }
                            ToolStripMenuItem tsm = new ToolStripMenuItem(tipo.Nombre, bmp, new EventHandler(cmsCambiarTipoCondicion_Click));
                            // The click handler reads the chosen cTipoCondicion back from this
                            // Tag.
                            tsm.Tag = tipo;
                            observador.DropDownItems.Add(tsm);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                frm_confirmacion frm = new frm_confirmacion("Mensaje", ex.Message, true);
                frm.ShowDialog();
            }
        }
        /// <summary>
        /// Runs before the unit menu shows. It takes the label that was right-clicked and stores
        /// its parent PanelLugar in the menu's Tag for the hover and click handlers.
        /// </summary>
        private void cms_opcionesUnidad_Opening(object sender, CancelEventArgs e)
        {
            try
            {
                ContextMenuStrip cms = (ContextMenuStrip)sender;
                // The menu must be attached to labels that sit directly inside a PanelLugar;
                // otherwise one of the casts fails. e.Cancel is not set in the catch, so the menu
                // still opens after the message.
                Label lblFecha = (Label)cms.SourceControl;
                cms.Tag = (PanelLugar)lblFecha.Parent;
            }
            catch (Exception ex)
            {
                frm_confirmacion frm = new frm_confirmacion("Mensaje", ex.Message, true);
                frm.ShowDialog();
            }
        }
        /// <summary>
        /// Same flow as the condition submenu but for reservation (arrangement) types: it excludes
        /// the unit's current TipoReserva and adds plain text items with no swatch.
        /// </summary>
        private void tsm_cambiaArmado_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                ToolStripMenuItem observador = (ToolStripMenuItem)sender;
                ContextMenuStrip contextMenu = (ContextMenuStrip)observador.GetCurrentParent();
                if (contextMenu.SourceControl != null)
                {
                    PanelLugar pnl = (PanelLugar)contextMenu.Tag;
                    cCondicion condicionActual = ((cUnidad)pnl.oLugar).Condicion;
                    observador.DropDownItems.Clear();

                    observador.Tag = pnl;
                    CONTROLADORA.ctrlTiposReservas cTipos = new CONTROLADORA.ctrlTiposReservas();
                    foreach (cTipoReserva tipo in cTipos.DevolverLista())
                    {
                        if (tipo != condicionActual.TipoReserva)
                        {
                            ToolStripMenuItem tsm = new ToolStripMenuItem(tipo.Nombre);
                            // The handler is attached separately here, while the condition items
                            // receive theirs through the ToolStripMenuItem constructor.
                            tsm.Click += new EventHandler(cmsCambiarTipoArmado_Click);
                            tsm.Tag = tipo;
                            observador.DropDownItems.Add(tsm);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                frm_confirmacion frm = new frm_confirmacion("Mensaje", ex.Message, true);
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Applies a chosen condition type. The sender is the submenu item built on hover, its
        /// OwnerItem is the parent item whose Tag holds the panel, and the sender's own Tag holds
        /// the type.
        /// </summary>
        private void cmsCambiarTipoCondicion_Click(object sender, EventArgs e)
        {
            try
            {
                ToolStripMenuItem tsm = (ToolStripMenuItem)sender;
                ToolStripMenuItem tsmParent = (ToolStripMenuItem)tsm.OwnerItem;
                PanelLugar pnl = (PanelLugar)tsmParent.Tag;
                cTipoCondicion tipo = (cTipoCondicion)tsm.Tag;
                // Saves through the controller before redrawing, so ActualizarCondicion shows the
                // new condition rather than the old one.
                _ctrlUnidades.ModificarTipoCondicion((cUnidad)pnl.oLugar, tipo);
                // The panel redraws its condition display and uses the form's tooltip for it.
                pnl.ActualizarCondicion(tt_mensaje);
            }
            catch (Exception ex)
            {
                frm_confirmacion frm = new frm_confirmacion("Mensaje", ex.Message, true);
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Arrangement counterpart of cmsCambiarTipoCondicion_Click: same Tag lookup, but it saves
        /// the cTipoReserva through ModificarTipoReserva and then redraws the panel.
        /// </summary>
        private void cmsCambiarTipoArmado_Click(object sender, EventArgs e)
        {
            try
            {
                ToolStripMenuItem tsm = (ToolStripMenuItem)sender;
                ToolStripMenuItem tsmParent = (ToolStripMenuItem)tsm.OwnerItem;
                PanelLugar pnl = (PanelLugar)tsmParent.Tag;
                cTipoReserva tipo = (cTipoReserva)tsm.Tag;
                _ctrlUnidades.ModificarTipoReserva((cUnidad)pnl.oLugar, tipo);
                pnl.ActualizarCondicion(tt_mensaje);
            }
            catch (Exception ex)
            {
                frm_confirmacion frm = new frm_confirmacion("Mensaje", ex.Message, true);
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the condition-types form modally, so the main window waits until it closes.
        /// </summary>
        private void tsm_tiposCondiciones_Click(object sender, EventArgs e)
        {
            frm_abmTiposCondiciones frm = new frm_abmTiposCondiciones();
            frm.ShowDialog();
        }

        private void ts_usuarios_Click(object sender, EventArgs e)
        {
            // These management forms come from a static AbrirForm factory instead of a new
            // instance, and Show opens them without blocking the main window.
            frm_abmUsuarios frm = frm_abmUsuarios.AbrirForm();
            frm.Show(); 
         }

        private void ts_propietarios_Click(object sender, EventArgs e)
        {

            // Owners are opened as a new, non-modal instance every time.
            frm_abmPropietarios frm = new frm_abmPropietarios();
            frm.Show(); 
         }

        private void ts_clientes_Click(object sender, EventArgs e)
        {
            frm_abmClientes frm = frm_abmClientes.AbrirForm();
            frm.Show(); 
         }

        /// <summary>
        /// Logs a user in only when nobody is logged in; otherwise the click does nothing. With
        /// existing users it asks for a selection and a password. With none it creates the first
        /// admin and runs the setup wizard.
        /// </summary>
        private void ts_login_Click(object sender, EventArgs e)
        {
            try
            {
                if (cConfiguracion.UsuarioLogueado == null) //solo si nadie está logueado
                {
                    CONTROLADORA.ctrlUsuarios ctrlUsu = new ctrlUsuarios();
                    cUsuario elegido = null;
                    bool esPrimeraVez = false;
                    // With users present the chosen one goes through the password check below;
                    // cancelling the selection leaves elegido null and ends the handler.
                    if (ctrlUsu.HayUsuarios())
                    {
                        frm_seleccion frsel = new frm_seleccion(ctrlUsu.DevolverLista(), "Seleccione usuario");
                        frsel.ShowDialog();
                        if (frsel.ObjetoSeleccionado != null)
                            elegido = (cUsuario)frsel.ObjetoSeleccionado;
                    }

                    else
                    {
                        // First run: after the welcome message the user form opens in its
                        // admin-creation mode.
                        frm_confirmacion frmCon = new frm_confirmacion("Bienvenid@", "¡Bienvenid@!\nEn primer lugar deberás ingresar un usuario como administrador \npara poder tener todas las funcionalidades del sistema.\nUsa el correo con el que enviarás mails desde el sistema.", true);
                        frmCon.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
                        frmCon.ShowDialog();
                        frm_abmUsuarios frmUsu = new frm_abmUsuarios(true);
                        frmUsu.ShowDialog();
                        // Takes the first user in the list as the one just created; if the form
                        // was closed without adding anyone, the index throws and the catch at the
                        // end shows the message.
                        elegido = ctrlUsu.DevolverLista()[0];
                        frmCon.Argumento = "¡Excelente " + elegido.Nombre + "!\nTe guiaré en la configuración inicial del sistema de gestión.\nEmpezaremos con los datos del establecimiento.\nPero antes iniciaremos tu sesión para poder hacerlo.";
                        frmCon.ShowDialog();
                        esPrimeraVez = true;
                    }

                    if (elegido != null)
                    {
                        bool loguin = false;
                        // The password prompt is skipped on the first run, so the newly created
                        // admin is logged in directly.
                        if (!esPrimeraVez)
                        {
                            frm_clave fclave = new frm_clave(elegido.Nombre);
                            fclave.ShowDialog();
                            // A failed Login leaves loguin false, so nothing is enabled and the
                            // session stays empty.
                            if (ctrlUsu.Login(elegido, fclave.Password))
                                loguin = true;
                        }
                        if (loguin || esPrimeraVez)
                        {
                            cConfiguracion.UsuarioLogueado = elegido;
                            ts_login.Text = cConfiguracion.UsuarioLogueado.Nombre;
                            // Each top menu is enabled by its permission. Clients follow the
                            // Ocupaciones permission, and owners and bank menus both follow
                            // Cuentas; prints are always enabled.
                            ts_reservas.Enabled = cConfiguracion.UsuarioLogueado.Permiso.Reservas();
                            ts_unidades.Enabled = cConfiguracion.UsuarioLogueado.Permiso.Unidades();
                            ts_usuarios.Enabled = cConfiguracion.UsuarioLogueado.Permiso.Usuarios();
                            ts_clientes.Enabled = cConfiguracion.UsuarioLogueado.Permiso.Ocupaciones();
                            ts_propietarios.Enabled = cConfiguracion.UsuarioLogueado.Permiso.Cuentas();
                            ts_caja.Enabled = cConfiguracion.UsuarioLogueado.Permiso.Cajas();
                            ts_operaciones.Enabled = cConfiguracion.UsuarioLogueado.Permiso.Operaciones();
                            ts_configuracion.Enabled = cConfiguracion.UsuarioLogueado.Permiso.Configuracion();
                            ts_bar.Enabled = cConfiguracion.UsuarioLogueado.Permiso.Bar();
                            ts_bancarias.Enabled = cConfiguracion.UsuarioLogueado.Permiso.Cuentas();
                            ts_impresiones.Enabled = true;
                            // Every item under the login menu is cast to ToolStripMenuItem and
                            // shown; a separator or other item type there would throw.
                            foreach (ToolStripMenuItem tsm in ts_login.DropDownItems)
                                tsm.Visible = true;

                            cmsCambiarLugar.Visible = cConfiguracion.UsuarioLogueado.Permiso.Reservas();
                            cmsVer.Visible = true;
                            cmsCambiarEstado.Visible = cConfiguracion.UsuarioLogueado.Permiso.Reservas();

                            // Searching, new reservation and new cause follow the same Reservas
                            // permission as moving and changing state in the grid menu.
                            tsm_buscar.Visible = cConfiguracion.UsuarioLogueado.Permiso.Reservas();
                            btn_nuevaReserva.Enabled = cConfiguracion.UsuarioLogueado.Permiso.Reservas();
                            btn_nuevaCausa.Enabled = cConfiguracion.UsuarioLogueado.Permiso.Reservas();

                            // The reservation grid panel is enabled only once someone is logged
                            // in.
                            p_reservas.Enabled = true;

                            if(!esPrimeraVez)
                            {
                                // On a normal login the notes window opens without blocking; the
                                // first run shows the setup wizard instead.
                                frm_notas notas = new frm_notas(false);
                                notas.Show();
                            }
                            else
                            {
                                // Adds a registro entry with the values given here before the
                                // setup steps.
                                ctrlRegistros.AgregarRegistro(new cRegistro(1, 1, 1, 1, 1, true, true, true));

                 
                                frm_confirmacion frmCon = new frm_confirmacion("Bienvenid@", "¡Ya estamos logueados!\nProcederemos a completar la información del hotel. No hace falta completar todos los campos.\nEsta información se usará para las firmas de los correos y los reportes que se impriman.", true);
                                frmCon.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
                                frmCon.ShowDialog();
                                frm_configHotel frm = new frm_configHotel();
                                frm.PrimeraVez = true;
                                frm.ShowDialog();
                                // Reopens the hotel form, after a reminder, until both name and
                                // address are non-empty strings; there is no other way out of this
                                // loop.
                                while (cConfiguracion.Hotel.Nombre == "" || cConfiguracion.Hotel.Direccion == "")
                                {
                                    frmCon.Argumento = "Por favor ingrese el nombre del hotel y la dirección para seguir avanzando con el sistema.";
                                    frmCon.ShowDialog();
                                    frm.ShowDialog();
                                }

                                // Sends a mail announcing the installation; the subject carries
                                // the hotel name just entered and the body comes from
                                // FormularInforme.
                                cMail anuncio = new cMail();
                                anuncio.EnviarMail("instalaciones@hotelsoft.example", "PASSWORD_PLACEHOLDER", "info@hotelsoft.example", "Instalación de " + cConfiguracion.Hotel.Nombre, //asunto
                                    anuncio.FormularInforme(0, 0, 0), elegido, null);


                                frmCon.Argumento = "Ya está la información básica de nuestro establecimiento.\nTiene cargados algunos opciones como estados, servicios y paquetes (todo\ncon posibilidad de modificar y eliminar)";
                                frmCon.ShowDialog();
                                frmCon.Argumento = "EvdeNix administra pagos a cuentas bancarias por medio de depositos y trasferencias,\ndebito y credito. Para esto hace falta una cuenta bancaria.\n¿Quiere utilizar nuestro asistente para configurarlo?";
                                // SoloAceptar false makes the dialog a yes/no question, and its
                                // answer is read through RespuestaSi after ShowDialog.
                                frmCon.SoloAceptar = false;
                                frmCon.ShowDialog();
                                if (frmCon.RespuestaSi)
                                {
                                    frmCon.Argumento = "Ahora procederemos a cargar una cuenta bancaria, para esto hace falta un propietario de esa cuenta.\n¿Quiere utilizar los mismo datos que ingreso para el usuario como un propietario?";
                                    frmCon.ShowDialog();
                                    ctrlPropietarios cPtario = new ctrlPropietarios();
                                    // SoloAceptar is reset after the yes/no question at 471 has
                                    // been shown; RespuestaSi still holds that answer for the
                                    // check below.
                                    frmCon.SoloAceptar = true;
                                    // False on the first pass, so the form opens without a
                                    // reminder; later passes show the reminder first.
                                    bool vecesDialogo = false;
                                    // "Yes" copies the logged-in user's DNI, name, phones,
                                    // address, mail and locality into a new owner.
                                    if (frmCon.RespuestaSi)
                                        cPtario.Agregar(new cPropietario(elegido.DNI, elegido.Nombre, elegido.Telefono(), elegido.Celular(), elegido.Direccion(), elegido.Mail(), elegido.oLocalidad()));
                                    else
                                    {
                                        frm_abmPropietarios frmP = new frm_abmPropietarios();
                                        // Keeps reopening the owners form until at least one owner
                                        // exists; the wizard cannot go on without one.
                                        while (cPtario.DevolverLista().Count == 0)
                                        {
                                            if (vecesDialogo)
                                            {
                                                frmCon.Argumento = "Por favor ingrese un propietario de cuenta para seguir con el tutorial del sistema.";
                                                frmCon.ShowDialog();
                                            }
                                            frmP.ShowDialog();
                                            vecesDialogo = true;
                                        }
                                    }

                                    frmCon.Argumento = "Ahora tenemos que cargar los datos de la cuenta, esta información se utiliza para el\nenvio de correos con el fin de que el cliente transfiera o depostite sin errores de datos.";
                                    frmCon.ShowDialog();
                                    frm_abmCuentas frmCue = new frm_abmCuentas();

                                    ctrlCuentas cCue = new ctrlCuentas();
                                    vecesDialogo = false;
                                    // Same retry pattern for accounts: it loops until at least one
                                    // account is stored.
                                    while (cCue.DevolverLista().Count == 0)
                                    {
                                        if (vecesDialogo)
                                        {
                                            frmCon.Argumento = "Por favor ingrese los datos de la cuenta para seguir con el tutorial del sistema.";
                                            frmCon.ShowDialog();
                                        }
                                        frmCue.ShowDialog();
                                        vecesDialogo = true;
                                    }

                                    frmCon.Argumento = "¡Muy bien! Ya solo nos queda dar de alta un contrato(forma parte de la gestión para\ncuentas de terceros). Si solo administra cuentas propias y esto no le interesa, \n¿Quiere que le cree un contrato con plazo y limite largo?";
                                    // Asks a yes/no question and then goes back to accept-only for
                                    // the later messages.
                                    frmCon.SoloAceptar = false;
                                    frmCon.ShowDialog();
                                    frmCon.SoloAceptar = true;

                                    ctrlContratos cCon = new ctrlContratos();
                                    // Automatic contract on the first account: it starts yesterday
                                    // and ends ten years from today, so if run on the 10th it
                                    // spans the 9th to the 10th ten years later, with both limits
                                    // at 99999999.
                                    if (frmCon.RespuestaSi)
                                        cCon.Agregar(new cContrato(cCue.DevolverLista()[0], "Creado por el sistema", DateTime.Today.AddDays(-1), DateTime.Today.AddYears(10), 99999999, 99999999, false));
                                    else
                                    {
                                        vecesDialogo = false;
                                        frm_abmContratos frmCon2 = new frm_abmContratos();

                                        // Without the automatic contract, the contracts form
                                        // reopens until one exists.
                                        while (cCon.DevolverLista().Count == 0)
                                        {
                                            if (vecesDialogo)
                                            {
                                                frmCon.Argumento = "Por favor ingrese los datos del contrato para seguir con el tutorial del sistema.";
                                                frmCon.ShowDialog();
                                            }
                                            frmCon2.ShowDialog();
                                            vecesDialogo = true;
                                        }
                                    }

                                    frmCon.Argumento = "Ya estamos terminando. Solo nos falta ingresar las unidades que vamos a reservar.\nLos datos ingresados aqui son importantes para la impresiones de las mucamas, limpieza de blancos, entre otros.\nTenga en cuenta que la grilla se ordena alfabeticamente por el nombre de las unidades,\nsi usa números utilice el cero para que se ordenen.Ej: 002, 103 ,305";
                                    frmCon.ShowDialog();
                                    ctrlTiposLugares cLug = new ctrlTiposLugares();
                                    // The units form is opened for the first place type in the
                                    // list, so that list must not be empty here.
                                    frm_abmUnidades frmUD = new frm_abmUnidades(cLug.DevolverLista()[0]);
                                    vecesDialogo = false;
                                    ctrlUnidades cUs = new ctrlUnidades();
                                    // A fresh units controller is checked on each pass until at
                                    // least one unit exists, and then the wizard ends.
                                    while (cUs.DevolverLista().Count == 0)
                                    {
                                        if (vecesDialogo)
                                        {
                                            frmCon.Argumento = "Por favor alguna unidad para seguir con el sistema.";
                                            frmCon.ShowDialog();
                                        }
                                        frmUD.ShowDialog();
                                        vecesDialogo = true;
                                    }
                                    frmCon.Argumento = "¡Hemos terminado! A partir de ahora es cuestión de ver las opciones y probar.\nCualquier consulta estamos a su disposición en la web via facebook y email. ";
                                    frmCon.ShowDialog();
                                }
                            }


                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception in the login or wizard flow ends the handler and is shown as a
                // message; a step that was not finished is not resumed.
                frm_confirmacion frm = new frm_confirmacion("Mensaje de error o aviso", ex.Message, true);
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Fills the units menu with one item per unit place type only on its first opening. Tag
        /// starts unset, which Convert.ToInt32 turns into 0, and it is set to 1 so later openings
        /// skip the fill.
        /// </summary>
        private void ts_unidades_DropDownOpened(object sender, EventArgs e)
        {
            if (Convert.ToInt32(ts_unidades.Tag) == 0)
            {
                ts_unidades.Tag = 1;
                CONTROLADORA.ctrlTiposLugares ctrlTiposL = new CONTROLADORA.ctrlTiposLugares();
                foreach (CLASES.cTipoLugar tip in ctrlTiposL.ListaSoloUnidades())
                {
                    ToolStripMenuItem myToolStripMenuItem = new ToolStripMenuItem(tip.Descripcion);
                    myToolStripMenuItem.Click += new EventHandler(ts_unidades_Click);
                    myToolStripMenuItem.Tag = tip;
                    // Each item is inserted at the top, so the types appear above the existing
                    // items in reverse order: a list A, B, C shows as C, B, A.
                    ts_unidades.DropDownItems.Insert(0, myToolStripMenuItem);
                }
            }
        }

        private void tsm_tiposReserva_Click(object sender, EventArgs e)
        {
            frm_abmTiposReservas frm = frm_abmTiposReservas.AbrirForm();
            frm.Show();
        }

        private void tsm_articulos_Click(object sender, EventArgs e)
        {
            frm_abmArticulos frm = frm_abmArticulos.AbrirForm();
            frm.Show();
        }

        /// <summary>
        /// The sender's Tag must hold a cTipoLugar; the additionals form for that type opens
        /// modally.
        /// </summary>
        private void tms_adicionales_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem observador = (ToolStripMenuItem)sender;
            frm_abmAdicionales frm = new frm_abmAdicionales((cTipoLugar)observador.Tag);
            frm.ShowDialog();
        }

        private void tsm_formasDePago_Click(object sender, EventArgs e)
        {
            frm_abmFormasDePago frm = frm_abmFormasDePago.AbrirForm();
            frm.Show(); 
         }

        private void tsm_Permisos_Click(object sender, EventArgs e)
        {
            frm_abmPermisos frm = frm_abmPermisos.AbrirForm();
            frm.Show(); 
         }

        private void tsm_abmUsuarios_Click(object sender, EventArgs e)
        {
            frm_abmUsuarios frm = frm_abmUsuarios.AbrirForm();
            frm.Show(); 
         }

        private void tsm_origenes_Click(object sender, EventArgs e)
        {
            frm_abmOrigenes frm = frm_abmOrigenes.AbrirForm(false);
            frm.Show(); 
         }

        /// <summary>
        /// Same behaviour as tms_adicionales_Click: it opens the additionals form modally for the
        /// cTipoLugar in the sender's Tag.
        /// </summary>
        private void tsm_Adicionales_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem observador = (ToolStripMenuItem)sender;
            frm_abmAdicionales frm = new frm_abmAdicionales((cTipoLugar)observador.Tag);
            frm.ShowDialog();
        }
        /// <summary>
        /// Click handler for the place-type items added in ts_unidades_DropDownOpened. The type's
        /// UnidadExterna flag decides whether the external-units form or the regular units form
        /// opens, both non-modal.
        /// </summary>
        private void ts_unidades_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem observador = (ToolStripMenuItem)sender;
            CLASES.cTipoLugar tLug = (cTipoLugar)observador.Tag;
            if (tLug.UnidadExterna)
            {
                frm_abmUnidadesExternas frm = new frm_abmUnidadesExternas(tLug);
                frm.Show();
            }
            else
            {
                frm_abmUnidades frm = new frm_abmUnidades(tLug);
                frm.Show();
                
            }
        }

        private void tsm_consumos_Click(object sender, EventArgs e)
        {
            // Consumptions open as a new, non-modal form on every click.
            frm_abmConsumos frm = new frm_abmConsumos();
            frm.Show(); 
         }
    }
}
