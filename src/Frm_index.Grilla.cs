/*
 * Event handlers for the main booking-grid form. They cover the grid's context menus (which places
 * to show, day span, cancelled and closed filters), search boxes that find reservations and open
 * them, sending a legend by email, graphs and statistics, and the form's startup. The shared
 * _estadoGrilla object holds the visible date range and filters, and both _panelesDias and
 * _PanelOcupaciones read it. Handlers therefore change _estadoGrilla first and then redraw,
 * through CambioDeFecha when the range moves or through CambiarOcupaciones when only the filters
 * change. Frm_index_Shown must run before the other handlers, because it creates _estadoGrilla,
 * _panelesDias and _PanelOcupaciones. Most handlers catch exceptions and show the message in a
 * frm_confirmacion dialog.
 */
namespace BookerPlus
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.Windows.Forms;
    using CLASES;
    using CONTROLADORA;
    using CONTROLES;
    using System.Net.Mail;
    using System.Threading;
    using REPORTES;
    using System.Linq;
    using System.IO;

    public partial class Frm_index : Form
    {
        /// <summary>
        /// Sends the reservation's matching legend by email for the occupancy panel kept in the
        /// occupancy menu's Tag. The cast assumes the occupancy is a cEstadia, and there is no
        /// try/catch here. EnviarCorreo then asks which user the mail is for.
        /// </summary>
        private void tsm_deEstado_Click(object sender, EventArgs e)
        {
            cOcupacion ocupacion = ((CONTROLES.PanelOcupacion)cms_opcionesOcupacion.Tag).Ocupacion;
            ctrlUsuarios ctrlUsuarios = new ctrlUsuarios();
            ctrlLeyendas ctrlLeyendas = new ctrlLeyendas();
            cReserva reserva = ((cEstadia)ocupacion).Reserva();
            // The legend is chosen by ctrlLeyendas from the reservation itself, not from a menu
            // item as in cmsEnviarCorreo_Click.
            cLeyenda leyenda = ctrlLeyendas.LeyendaCorrespondiente(reserva);
            EnviarCorreo(reserva, leyenda);
        }
        /// <summary>
        /// Shared Click handler for the fixed "show" items and for the items built in
        /// tsmMostrarUnidades_MouseEnter and tsm_mostrar_MouseEnter. Only the item's Text is read
        /// as the place filter. The Tag set when those items are built is not used here.
        /// </summary>
        private void tsm_mostrar_Click(object sender, EventArgs e)
        {
            try
            {
                ToolStripMenuItem boton = (ToolStripMenuItem)sender;
                if (boton.Text == "Disponibles")
                {
                    // "Disponibles" also needs a date range. The first dialog defaults to the
                    // grid's current start date.
                    frm_eleccionFechas frm = new frm_eleccionFechas("Desde", _estadoGrilla.Desde);
                    frm.ShowDialog();
                    // The end date defaults to two days after whatever start date was picked.
                    frm_eleccionFechas frm2 = new frm_eleccionFechas("Hasta", frm.Fecha.AddDays(2));

                    frm2.ShowDialog();
                    // Packs the range into one string of the form Disponibles,<desde>,<hasta>,
                    // with both dates in the current culture's short date format.
                    _estadoGrilla.Lugares = "Disponibles," + frm.Fecha.ToShortDateString() + "," + frm2.Fecha.ToShortDateString();
                }
                else
                {
                    _estadoGrilla.Lugares = boton.Text;
                }
                // The unit rows are rebuilt for the new filter before occupancies are placed on
                // them. The background is then laid out using the unit-label width.
                _PanelOcupaciones.DibujarUnidades();
                _PanelOcupaciones.CambiarOcupaciones();
                _PanelOcupaciones.PonerImgDeFondo(lbl_unidades.Width);
                // Puts focus back on the grid container after the menu action.
                p_contenedorOcupaciones.Select();
            }
            catch (Exception exception)
            {
                var confirmacion = new frm_confirmacion("Mensaje", exception.Message, true);
                confirmacion.ShowDialog();
            }
        }

        /// <summary>
        /// The item's Tag holds the number of days to show, so a Tag of "30" gives a 30-day grid. A
        /// non-numeric Tag makes Convert.ToInt32 throw, and there is no catch here.
        /// </summary>
        private void tsmDias30_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem boton = (ToolStripMenuItem)sender;
            _estadoGrilla.CantDias = Convert.ToInt32(boton.Tag);

            // Day headers are redrawn first. CambioDeFecha then reloads occupancies for the new
            // Desde–Hasta span.
            _panelesDias.DibujarDias();
            CambioDeFecha();
            _PanelOcupaciones.PonerImgDeFondo(lbl_unidades.Width);
        }

        /// <summary>
        /// The Tag is parsed with Convert.ToBoolean, so it must read "true" or "false". Only
        /// CambiarOcupaciones is called, not CambioDeFecha, so the loaded date range is reapplied
        /// without loading again.
        /// </summary>
        private void tsmVerVigentes_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem boton = (ToolStripMenuItem)sender;
            _estadoGrilla.VerCanceladas = Convert.ToBoolean(boton.Tag);

            _PanelOcupaciones.CambiarOcupaciones();
        }

        /// <summary>
        /// Same pattern as tsmVerVigentes_Click, but for the closed-occupancy filter.
        /// </summary>
        private void tsmVistasAbiertas_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem boton = (ToolStripMenuItem)sender;
            _estadoGrilla.VerCerradas = Convert.ToBoolean(boton.Tag);
            _PanelOcupaciones.CambiarOcupaciones();
        }

        /// <summary>
        /// Each search box uses its ToolTipText as placeholder text, and this restores it on hover.
        /// The loop casts every drop-down item to ToolStripTextBox, so the submenu must hold only
        /// text boxes.
        /// </summary>
        private void tsm_buscar_MouseEnter(object sender, EventArgs e)
        {
            foreach (ToolStripTextBox box in tsm_buscar.DropDownItems)
                box.Text = box.ToolTipText;
        }

        /// <summary>
        /// Clears the placeholder so the user types into an empty box.
        /// </summary>
        private void tstb_textbox_Click(object sender, EventArgs e)
        {
            ToolStripTextBox boton = (ToolStripTextBox)sender;
           
            boton.Text = "";
        }
        /// <summary>
        /// Search box handler. The box's Tag selects the search: 1 reservation ID, 2 DNI, 3 client
        /// name, 4 mail, 5 patente, 6 companion name. For types 1 and 2, only digits, Return and
        /// control keys get through.
        /// </summary>
        private void tstb_nroReserva_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                ToolStripTextBox boton = (ToolStripTextBox)sender;
                int tipoBusq = Convert.ToInt32(boton.Tag);
                if (tipoBusq < 3)
                {
                    string allowedChars = "0123456789" + Convert.ToChar((int)Keys.Return);
                    if (allowedChars.Contains(e.KeyChar.ToString()) || char.IsControl(e.KeyChar))
                        e.Handled = false;
                    else
                        e.Handled = true;
                }
                // Every other key is left to the text box. Only Return starts the search.
                if (e.KeyChar == Convert.ToChar(Keys.Return))
                {
                    if (boton.Text == "")
                    {
                        // Return on an empty box does no search and just moves focus to the owning
                        // strip.
                        boton.Owner.Focus();
                    }
                    else
                    {
                        if (tipoBusq == 1)
                        {
                            // Digits only still allow a value too large for Int32, such as eleven
                            // digits. Convert.ToInt32 then throws OverflowException, and the catch
                            // below shows it.
                            cReserva reserva = _ctrlReservas.DevolverReservaPorID(Convert.ToInt32(boton.Text));
                            if (reserva != null)
                                frm_reserva.AbrirFormulario(reserva);

                        }
                        else if (tipoBusq == 2)
                        {
                            cReserva reserva = _ctrlReservas.DevolverReservaPorDNI(Convert.ToInt32(boton.Text));
                            if (reserva != null)
                                frm_reserva.AbrirFormulario(reserva);
                        }
                        else
                        {
                            // Types 3–5 find clients first and then their reservations. Type 6
                            // goes straight to reservations by companion, using the upper-cased
                            // text.
                            List<cReserva> reservasEncontradas = null;
                            ctrlClientes ctrlClientes = new ctrlClientes();
                            List<Object> lstClientes = null;
                            if (tipoBusq == 3)
                                lstClientes = ctrlClientes.BuscarPorNombre(boton.Text);
                            else if (tipoBusq == 4)
                                lstClientes = ctrlClientes.BuscarPorMail(boton.Text);
                            else if (tipoBusq == 5)
                                lstClientes = ctrlClientes.BuscarPorPatente(boton.Text);


                            if (tipoBusq == 6)
                            {
                                reservasEncontradas = _ctrlReservas.DevolverReservasDeAcompaniante(boton.Text.ToUpper());
                            }
                            else
                            {
                                cCliente cliente = null;
                                // A Tag outside 1–6 leaves lstClientes null, so this Count access
                                // throws and the catch shows the message. When zero or several
                                // clients match, the selection dialog is shown.
                                if (lstClientes.Count == 1)
                                    cliente = (cCliente)lstClientes[0];
                                else
                                {
                                    frm_seleccion frm = new frm_seleccion(lstClientes, "Seleccione el cliente que busca");
                                    frm.ShowDialog();
                                    // If the user closes the dialog without choosing, cliente
                                    // stays null and no reservation search runs.
                                    cliente = (cCliente)frm.ObjetoSeleccionado;
                                }
                                if (cliente != null)
                                {
                                    reservasEncontradas = _ctrlReservas.DevolverReservasDeCliente(cliente);
                                }
                            }


                            if (reservasEncontradas != null)
                            {
                                cReserva reserva = null;
                                // A single match is fetched again by ID instead of being used as
                                // returned. Several matches go to a selection dialog first.
                                if (reservasEncontradas.Count == 1)
                                    reserva = _ctrlReservas.DevolverReservaPorID(reservasEncontradas[0].ID());
                                else
                                {
                                    frm_seleccion frm = new frm_seleccion(reservasEncontradas, "Seleccione la reserva que desea abrir");
                                    frm.ShowDialog();
                                    if (frm.ObjetoSeleccionado != null)
                                        reserva = _ctrlReservas.DevolverReservaPorID((frm.ObjetoSeleccionado as cReserva).ID());
                                }
                                if (reserva != null)
                                    frm_reserva.AbrirFormulario(reserva);
                            }
                        }
                        // Closes the grid context menu once a search has run, whether or not
                        // anything was found.
                        cms_opcionesGrilla.Close();

                    }
                    // Return is always marked handled. The box goes back to its placeholder text,
                    // including when it was empty.
                    e.Handled = true;
                    boton.Text = boton.ToolTipText;
                }
            }
            catch (Exception exception)
            {
                var confirmacion = new frm_confirmacion("Mensaje", exception.Message, true);
                confirmacion.ShowDialog();
            }
        }

        /// <summary>
        /// The Vistas submenu is visible only when the logged-in user's permission allows
        /// reservations.
        /// </summary>
        private void cms_opcionesGrilla_Opening(object sender, CancelEventArgs e)
        {
            vistasToolStripMenuItem.Visible = cConfiguracion.UsuarioLogueado.Permiso.Reservas();
        }

        /// <summary>
        /// Fills the submenu with one item per reservation type on the first hover only. The Count
        /// == 0 check skips it once items exist. Each item filters the grid by the type's name
        /// through tsm_mostrar_Click.
        /// </summary>
        private void tsmMostrarUnidades_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                if (tsmMostrarUnidades.DropDownItems.Count == 0)
                {
                    ctrlTiposReservas ctrlTiposReservas = new ctrlTiposReservas();
                    var lista = ctrlTiposReservas.DevolverLista();
                    foreach (var item in lista)
                    {
                        ToolStripMenuItem boton = new ToolStripMenuItem(item.Nombre);
                        boton.Click += tsm_mostrar_Click;
                        boton.Tag = item;
                        tsmMostrarUnidades.DropDownItems.Add(boton);
                    }
                }
            }
            catch (Exception exception)
            {
                var confirmacion = new frm_confirmacion("Mensaje", exception.Message, true);
                confirmacion.ShowDialog();
            }

        }

        private void tsm_mostrar_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                // Populates only while the menu holds exactly its two fixed items. After the first
                // fill the count is higher, so later hovers add nothing.
                if (tsm_mostrar.DropDownItems.Count == 2)
                {

                    ctrlTiposLugares ctrlTiposLugares = new ctrlTiposLugares();
                    var lista = ctrlTiposLugares.DevolverLista();
                    foreach (var item in lista)
                    {
                        ToolStripMenuItem boton = new ToolStripMenuItem(item.Descripcion);
                        boton.Click += tsm_mostrar_Click;
                        boton.Tag = item;
                        tsm_mostrar.DropDownItems.Add(boton);
                    }

                    // Collects each distinct reservation type used by a unit condition. Units with
                    // no condition or no setup (armado) are ignored.
                    List<cTipoReserva> lista2 = new List<cTipoReserva>();
                    foreach (var item in _ctrlUnidades.DevolverListaHotel())
                    {
                        if (item.Condicion != null && item.Condicion.TipoReserva != null)
                            if (!lista2.Contains(item.Condicion.TipoReserva))
                                lista2.Add(item.Condicion.TipoReserva);
                    }

                    // The "Agrupados" parent gets no Click handler of its own. Each child passes
                    // "G-" plus the type name as the filter text, such as G-<name>.
                    if (lista2.Count > 0)
                    {
                        ToolStripMenuItem ownerTag = new ToolStripMenuItem("Agrupados");
                        tsm_mostrar.DropDownItems.Add(ownerTag);
                        foreach (var item in lista2)
                        {
                            ToolStripMenuItem boton = new ToolStripMenuItem("G-" + item.Nombre);
                            boton.Click += tsm_mostrar_Click;
                            ownerTag.DropDownItems.Add(boton);
                        }
                    }


                }
            }
            catch (Exception exception)
            {
                var confirmacion = new frm_confirmacion("Mensaje", exception.Message, true);
                confirmacion.ShowDialog();
            }
        }

        private void tsm_capturarImagen_Click(object sender, EventArgs e)
        {
            try
            {
                // Captures the grid panel at its current client size, so only the part laid out in
                // the panel is saved. It is copied from the screen (Mono's DrawToBitmap paints no
                // child controls), once the panel is painted again over the closed menu.
                p_reservas.Invalidate(true);
                Application.DoEvents();
                Bitmap memoryImage = new Bitmap(p_reservas.Width, p_reservas.Height, PixelFormat.Format32bppArgb);
                // CopyFromScreen copies the screen pixels at the panel's on-screen origin. Any
                // window overlapping the panel at that moment is captured too.
                using (Graphics g = Graphics.FromImage(memoryImage)) g.CopyFromScreen(p_reservas.PointToScreen(Point.Empty), Point.Empty, p_reservas.Size);

                System.IO.Stream fileStream;
                SaveFileDialog saveFileDialog = new SaveFileDialog();

                // FilterIndex is 1-based. Choosing the first entry saves a JPEG, and any other
                // choice saves a BMP.
                saveFileDialog.Filter = "JPeg Image|*.jpg|Bitmap Image|*.bmp";
                saveFileDialog.FileName = "Captura de reservas";
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // OpenFile creates the chosen file, or overwrites it if it already exists.
                    if ((fileStream = saveFileDialog.OpenFile()) != null)
                    {
                        memoryImage.Save(fileStream, saveFileDialog.FilterIndex == 1 ? ImageFormat.Jpeg : ImageFormat.Bmp);
                        memoryImage.Dispose();
                        fileStream.Close();
                    }
                }

            }
            catch (Exception exception)
            {
                var confirmacion = new frm_confirmacion("Mensaje", exception.Message, true);
                confirmacion.ShowDialog();

            }
        }

        /// <summary>
        /// Opens frmpruea as a non-modal window.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            frmpruea frm = new frmpruea();
            frm.Show();
        }

        /// <summary>
        /// Called once from Frm_index_Shown. It adds one item per particular legend under
        /// tsm_enviarCorreo, tags each with its cLeyenda and routes it to cmsEnviarCorreo_Click.
        /// Calling it again would add duplicate items.
        /// </summary>
        private void CargarLeyendas()
        {
            ctrlLeyendas ctrlLeyendas = new ctrlLeyendas();
            foreach (cLeyenda leyenda in ctrlLeyendas.DevolverListaParticulares())
            {
                ToolStripMenuItem mostrar = new ToolStripMenuItem(leyenda.Titulo);
                mostrar.Click += cmsEnviarCorreo_Click;
                mostrar.Tag = leyenda;
                tsm_enviarCorreo.DropDownItems.Add(mostrar);
            }
        }
        /// <summary>
        /// Asks which user the mail is for, from a list that includes a "Ninguno" entry. Picking
        /// that entry (compared by ToString) sends nothing. Closing the dialog without a choice
        /// leaves ObjetoSeleccionado null, so ToString throws and the catch shows the message.
        /// </summary>
        private void EnviarCorreo(cReserva oReserva, cLeyenda oLeyenda)
        {
            try
            {
                ctrlUsuarios ctrlUsuarios = new ctrlUsuarios();
                frm_seleccion frm = new frm_seleccion(ctrlUsuarios.ListaParaComboBoxConNinguno(), "Seleccione mail de usuario");
                frm.ShowDialog();
                if (frm.ObjetoSeleccionado.ToString() != "Ninguno")
                {
                    cMail oMail = new cMail();
                    // Every entry other than "Ninguno" is cast to cUsuario, so the list must hold
                    // only users besides that entry.
                    oMail.FormularMailyEnviar(oReserva, oLeyenda, (cUsuario)frm.ObjetoSeleccionado, true);
                }
            }
            catch (Exception exception)
            {
                var confirmacion = new frm_confirmacion("Mensaje", exception.Message, true);
                confirmacion.ShowDialog();
            }
        }
        /// <summary>
        /// The legend comes from the clicked item's Tag. The occupancy comes from the panel stored
        /// in cms_opcionesOcupacion.Tag. Occupancies that are not a cEstadia are ignored without a
        /// message.
        /// </summary>
        private void cmsEnviarCorreo_Click(object sender, EventArgs e)
        {
            try
            {
                ToolStripMenuItem ownerTS = (ToolStripMenuItem)sender;
                ToolStripMenuItem owner = (ToolStripMenuItem)ownerTS.OwnerItem;


                cLeyenda leyenda = (cLeyenda)ownerTS.Tag;

                PanelOcupacion panelOcupacion = ((PanelOcupacion)cms_opcionesOcupacion.Tag);
                if (panelOcupacion.Ocupacion is cEstadia)
                    EnviarCorreo(((cEstadia)panelOcupacion.Ocupacion).Reserva(), leyenda);
            }
            catch (Exception exception)
            {
                var confirmacion = new frm_confirmacion("Mensaje", exception.Message, true);
                confirmacion.ShowDialog();
            }
        }


        /// <summary>
        /// Startup sequence. It adapts the menus to the establishment type, sets mail hooks and row
        /// sizes, then builds the grid state and panels, loads the current range and finally shows
        /// the grid. The panels must be created here before any other handler uses them.
        /// </summary>
        private void Frm_index_Shown(object sender, EventArgs e)
        {
            try
            {
                // For a non-hotel establishment, this hides the hotel-only menus, shows the
                // balneario button and recolours the grid background.
                if (!cConfiguracion.Establecimiento.Hotel)
                {
                    p_reservas.BackColor = cConfiguracion.Establecimiento.Color.COLOR;
                    btn_balneario.Visible = true;
                    tsm_servicios.Visible = false;
                    tsm_paquetes.Visible = false;
                    tsm_tiposReserva.Visible = false;
                    cms_opcionesUnidad.Visible = false;
                    tsm_configHotel.Text = "Información del balneario";
                    tsm_novedades.Visible = false;

                    tsm_bolsoPlayero.Visible = false;
                    tsm_avisoRetiro.Visible = false;
                    tsm_mucama.Visible = false;
                    tsm_cambiosUnidades.Visible = false;
                    tsm_comedor.Visible = false;

                }
                // The mail helper finds this PDF next to the executable.
                cMail.covidFilePath = Application.StartupPath + "\\Covid_19.pdf";
                // Mail code calls this delegate to render the city authorization report for an
                // object. The hotel flag it passes is worked out from the same object by
                // _ctrlReservas.EsHotel.
                cMail.renderByte = (obj) => {
                    RenderReport obj2 = new RenderReport();
                    return obj2.RenderAutorizationOfCity(_ctrlReservas.EsHotel(obj), obj);
                };
                // The grid stays hidden while it is being built and is shown again once
                // occupancies are loaded.
                p_reservas.Visible = false;
                // Font size follows the row height. For example, a row height of 20 gives 20 / 2 +
                // 0.25 = 10.25 points.
                lbl_unidades.Font = new Font("Segoe UI Light", (float)(cConfiguracion.AlturaFilas / 2 + 0.25));
                lbl_unidades2.Font = lbl_unidades.Font;
                lbl_unidades.Height = cConfiguracion.AlturaFilas;
                // The day header is two rows tall, one for the day and one for the month labels.
                p_cabeceraDias.Height = cConfiguracion.AlturaFilas * 2;

                // Once today is past a fixed cutoff, it shows an end-of-period notice and closes
                // the form.
                DateTime venc = new DateTime(2022, 5, 1);
                if (DateTime.Today.Date > venc)
                {
                    var frm = new frm_confirmacion("Periodo finalizado", "Muchas gracias por usar nuestra producto.\n Si a satisfecho sus necesidades y quiere seguir usandolo por favor contactece con nosotros.", true);
                    frm.ShowDialog();
                    this.Close();

                }
                CheckForIllegalCrossThreadCalls = false;

                CargarLeyendas();

                // Appends the configured version to the window title.
                Text = Text + cConfiguracion.Version;
                // The grid state starts centred on today. _panelesDias shares the same state
                // object, so both panels see later changes.
                _estadoGrilla = new cEstadoGrillaOcupaciones(DateTime.Today);
                _panelesDias = new ctrlPanelesDias(p_dias, lbl_dia, lbl_mes, _estadoGrilla);
                // Loads the current cash box and runs its checks, then checks reservation
                // expiries, before the grid is drawn.
                _ctrlCaja.TraerCajaActual();
                _ctrlCaja.RutinaDeControl();
                _ctrlReservas.VerificarVencimientos();

                // The occupancy panel is given the double-click and click handlers for its labels,
                // plus the context menus and tooltip it attaches to what it draws.
                _PanelOcupaciones = new ctrlPanelContenedorOcupaciones(p_contenedorOcupaciones, new EventHandler(label_ocupacion_DoubleClick), new EventHandler(p_contenedorOcupaciones_Click), cms_opcionesOcupacion, _estadoGrilla, tt_mensaje, cms_opcionesUnidad);

                _panelesDias.DibujarDias();
                _PanelOcupaciones.DibujarUnidades();
                _PanelOcupaciones.PonerImgDeFondo(lbl_unidades.Width);

                // Loads and paints occupancies for the initial range. It relies on the panels
                // created just above.
                CambioDeFecha();

                // Stores the time of this startup in cConfiguracion.UltimoRegistro.
                cConfiguracion.UltimoRegistro = DateTime.Now;
                p_reservas.Visible = true;
                _PanelOcupaciones.CambiarOcupaciones();
            }
            catch (Exception exception)
            {
                // Startup errors also show the stack trace, unlike the other handlers.
                var confirmacion = new frm_confirmacion("Mensaje", exception.Message + "\n" + exception.StackTrace, true);
                confirmacion.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the first step of a new reservation as a non-modal window.
        /// </summary>
        private void btn_nuevaReserva_Click(object sender, EventArgs e)
        {
            frm_paso1reserva frm = new frm_paso1reserva();
            frm.Show();
        }

        /// <summary>
        /// Moves the visible window forward, reloads it, then returns focus to the grid.
        /// </summary>
        private void btn_siguiente_Click(object sender, EventArgs e)
        {
            _estadoGrilla.Siguientes();
            CambioDeFecha();
            p_contenedorOcupaciones.Select();

        }

        /// <summary>
        /// Moves the visible window back, reloads it, then returns focus to the grid.
        /// </summary>
        private void btn_atras_Click(object sender, EventArgs e)
        {
            _estadoGrilla.Anteriores();
            CambioDeFecha();
            p_contenedorOcupaciones.Select();
        }

        /// <summary>
        /// Passed to _PanelOcupaciones at startup. The sender is a label whose Parent is the
        /// PanelOcupacion. Only estadía occupancies open a reservation form.
        /// </summary>
        public virtual void label_ocupacion_DoubleClick(object sender, EventArgs e)
        {
            cOcupacion ocupacion = ((CONTROLES.PanelOcupacion)((Label)sender).Parent).Ocupacion;
            if (ocupacion is cEstadia)
                frm_reserva.AbrirFormulario((((cEstadia)ocupacion).Reserva()));
        }

        private void btn_buscar_Click(object sender, EventArgs e)
        {
            // Dates are compared as short date strings. Picking today changes nothing here,
            // because btn_hoy handles that case.
            if (dtp_fecha.Value.ToShortDateString() != DateTime.Today.ToShortDateString())
            {
                _estadoGrilla.Fechamedia = dtp_fecha.Value;
                CambioDeFecha();
            }
        }
        /// <summary>
        /// Used by every path that changes dates. It loads occupancies for Desde–Hasta and paints
        /// them, then updates the day headers, then reapplies the filters. The load must come
        /// first, because the later steps work on what was painted.
        /// </summary>
        private void CambioDeFecha()
        {
            _PanelOcupaciones.PintarNuevasOcupaciones(_Ocupaciones.CargarDesde(_estadoGrilla.Desde, _estadoGrilla.Hasta));
            _panelesDias.CambiarDias();
            _PanelOcupaciones.CambiarOcupaciones();
        }
        /// <summary>
        /// Centres the grid on today and reloads the range.
        /// </summary>
        private void btn_hoy_Click(object sender, EventArgs e)
        {
            _estadoGrilla.Fechamedia = DateTime.Today;
            CambioDeFecha();
        }
        /// <summary>
        /// Return in the date picker runs the same search as the button and suppresses further key
        /// handling.
        /// </summary>
        private void dtp_fecha_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(Keys.Return))
            {
                btn_buscar_Click(sender, e);
                e.Handled = true;
            }
        }
        /// <summary>
        /// Reorders cash subconcepts with units and shows any error as a message.
        /// </summary>
        private void btn_mostrar_Click(object sender, EventArgs e)
        {
            try
            {
                _ctrlCaja.ReodenarSubconceptosConUnidades();
            }
            catch (Exception ex)
            {
                var msg = new frm_confirmacion("Mensaje", ex.Message, true);
                msg.ShowDialog();
            }
        }
        /// <summary>
        /// Gives the grid container focus when it is clicked.
        /// </summary>
        private void p_contenedorOcupaciones_Click(object sender, EventArgs e)
        {
            p_contenedorOcupaciones.Select();
        }

        /// <summary>
        /// Invoking the delegate directly runs Anular on the calling thread.
        /// </summary>
        public void Actualizar()
        {
            Actuaizar anular = new Actuaizar(Anular);
            anular.Invoke(btn_actualizar);

        }
        /// <summary>
        /// Disables the refresh button, refreshes and redraws occupancies, then blocks the calling
        /// thread for 5 seconds before enabling the button again. The F5 shortcut checks Enabled,
        /// so it does nothing during that pause.
        /// </summary>
        public void Anular(ButtonImages actualizar)
        {
            actualizar.Enabled = false;
            MetodoDeActualizacion.Actualizar(null);
            _PanelOcupaciones.CambiarOcupaciones();
            Thread.Sleep(5000);
            actualizar.Enabled = true;
        }
        /// <summary>
        /// Manual refresh. Unlike Anular, it does not redraw occupancies or disable the button.
        /// </summary>
        private void btn_actualizar_Click(object sender, EventArgs e)
        {
            try
            {
                MetodoDeActualizacion.Actualizar(null);
            }
            catch (Exception ex)
            {
                var msg = new frm_confirmacion("Mensaje", ex.Message, true);
                msg.ShowDialog();
            }
        }

        private void Frm_index_KeyDown(object sender, KeyEventArgs e)
        {

            // The bounds are strict, so only F2 to F8 pass. F8 passes the check but has no branch
            // and does nothing.
            if (e.KeyValue < (int)Keys.F9 && e.KeyValue > (int)Keys.F1)
            {
                if ((int)Keys.F2 == e.KeyValue)
                {
                    btn_nuevaReserva.PerformClick();
                }
                else if ((int)Keys.F3 == e.KeyValue)
                {
                    btn_nuevaCausa.PerformClick();
                }
                else if ((int)Keys.F4 == e.KeyValue)
                {
                    btn_hoy.PerformClick();
                }
                else if ((int)Keys.F5 == e.KeyValue)
                {
                    if(btn_actualizar.Enabled)
                        btn_actualizar.PerformClick();
                }
                else if ((int)Keys.F6 == e.KeyValue)
                {
                    btn_siguiente.PerformClick();
                }
                else if ((int)Keys.F7 == e.KeyValue)
                {
                    btn_atras.PerformClick();
                }

            }

        }

        /// <summary>
        /// Opens the causa form as a non-modal window.
        /// </summary>
        private void btn_nuevaCausa_Click(object sender, EventArgs e)
        {
            try
            {
                frm_causa frm = new frm_causa();
                frm.Show();
            }
            catch (Exception exception)
            {
                var confirmacion = new frm_confirmacion("Mensaje", exception.Message, true);
                confirmacion.ShowDialog();
            }
        }

        /// <summary>
        /// Opens maid assignments as a non-modal window.
        /// </summary>
        private void tsm_mucamas_Click(object sender, EventArgs e)
        {
            frm_asignacionesMucamas frm = new frm_asignacionesMucamas();
            frm.Show();
        }

        /// <summary>
        /// Opens the external unit query as a non-modal window.
        /// </summary>
        private void tsm_consultaUnidad_Click(object sender, EventArgs e)
        {
            frm_consultaUnidadesExternas frm = new frm_consultaUnidadesExternas();
            frm.Show();
        }

        /// <summary>
        /// Builds a cleaning forecast graph for the grid's current range. Hasta is exclusive, so
        /// Desde on day 1 and Hasta on day 8 cover 7 days. For each day it loads the external maids
        /// with duties once and adds one count per change type, which gives one series per type.
        /// </summary>
        private void tsm_pronosticoLimpieza_Click(object sender, EventArgs e)
        {
            cGrafico pronostico = new cGrafico("Limpieza", true);


            ctrlMucamas ctrlMucamas = new ctrlMucamas();
            ctrlTiposCambios ctrlTiposCambios = new ctrlTiposCambios();

            List<Object> objetosCache = null;
            for (DateTime fecha = _estadoGrilla.Desde; fecha < _estadoGrilla.Hasta; fecha = fecha.AddDays(1))
            {
                objetosCache = ctrlMucamas.ExternasConDeberes(fecha);
                foreach (cTipoCambio tipo in ctrlTiposCambios.DevolverLista())
                {
                    pronostico.AgregarDato(tipo.Descripcion, fecha, ctrlMucamas.CantidadDe(objetosCache, tipo));
                }
            }



            frm_grafico frm = new frm_grafico(pronostico);
            frm.Show();
        }

        /// <summary>
        /// Graphs daily occupied units by reservation origin over a range the user picks,
        /// defaulting to the grid's range. The dates are used whether or not they were confirmed.
        /// </summary>
        private void tsm_estadisticaOcupacional_Click(object sender, EventArgs e)
        {
            cGrafico pronostico = new cGrafico("Dias ocupados segun su origen Reservas/Dias", true);

            frm_eleccionFechas frm = new frm_eleccionFechas("Desde", _estadoGrilla.Desde);
            frm.ShowDialog();
            frm_eleccionFechas frm2 = new frm_eleccionFechas("Hasta", _estadoGrilla.Hasta);
            frm2.ShowDialog();

            List<cEstadiaCompleja> ocupaciones;

            int cantTotal = _ctrlUnidades.DevolverListaHotel().Count;
            for (DateTime fecha = frm.Fecha; fecha < frm2.Fecha; fecha = fecha.AddDays(1))
            {
                ocupaciones = _ctrlReservas.OcupacionesDelDia(fecha); ;
                foreach (cEstadiaCompleja item in ocupaciones)
                    pronostico.AgregarDato(item.Reserva().Origen, fecha, 1);
                // Units left unoccupied that day. For example, 40 hotel units with 25 occupancies
                // adds 15 under "Desocupado".
                pronostico.AgregarDato("Desocupado", fecha, cantTotal - ocupaciones.Count);

            }
            frm_grafico frmgrafico = new frm_grafico(pronostico);
            frmgrafico.Show();
        }

        /// <summary>
        /// Graphs the total pax per day as a single "PAX" series over the chosen range. Hasta is
        /// exclusive.
        /// </summary>
        private void tsm_estadisticaTurisitica_Click(object sender, EventArgs e)
        {
            cGrafico pronostico = new cGrafico("Cant de turistas diarios", true);

            frm_eleccionFechas frm = new frm_eleccionFechas("Desde", _estadoGrilla.Desde);
            frm.ShowDialog();
            frm_eleccionFechas frm2 = new frm_eleccionFechas("Hasta", _estadoGrilla.Hasta);
            frm2.ShowDialog();

            List<cEstadiaCompleja> ocupaciones;

            for (DateTime fecha = frm.Fecha; fecha < frm2.Fecha; fecha = fecha.AddDays(1))
            {
                ocupaciones = _ctrlReservas.OcupacionesDelDia(fecha);
                foreach (cEstadiaCompleja item in ocupaciones)
                    pronostico.AgregarDato("PAX", fecha, item.Pax);
            }
            frm_grafico frmgrafico = new frm_grafico(pronostico);
            frmgrafico.Show();
        }

        private void tsm_estadisticasCajas_Click(object sender, EventArgs e)
        {
            try
            {
                // A Tag of "1" passes true. Any other Tag passes false, and a null Tag throws.
                if ((sender as ToolStripMenuItem).Tag.ToString() == "1")
                    _frm = new frm_estadisticasCajas(true);
                else
                    _frm = new frm_estadisticasCajas(false);

                // The form is stored in the _frm field so that AbrirEnOtroHilo can open it on the
                // new thread.
                Thread th = new Thread(new ThreadStart(this.AbrirEnOtroHilo));
                th.Start();
            }
            catch (Exception exception)
            {
                var confirmacion = new frm_confirmacion("Mensaje", exception.Message, true);
                confirmacion.ShowDialog();
            }

        }

        /// <summary>
        /// Opens the occupancy comparison query as a non-modal window.
        /// </summary>
        private void tsm_Comparaciones_Click(object sender, EventArgs e)
        {
            try
            {
                frm_consultaCompOcupaciones frm = new frm_consultaCompOcupaciones();
                frm.Show();
            }
            catch (Exception exception)
            {
                var confirmacion = new frm_confirmacion("Mensaje", exception.Message, true);
                confirmacion.ShowDialog();
            }

        }

        /// <summary>
        /// Both dates must be confirmed. A span over 31 days is rejected by throwing, and the catch
        /// shows the message. Today to today plus 31 passes, and plus 32 does not.
        /// </summary>
        private void tsm_forecast_Click(object sender, EventArgs e)
        {
            try
            {

                frm_eleccionFechas frm = new frm_eleccionFechas("Desde que fecha", DateTime.Today);
                frm.ShowDialog();
                if (frm.Eligio)
                {
                    frm_eleccionFechas frm2 = new frm_eleccionFechas("Hasta que fecha", DateTime.Today.AddDays(7));
                    frm2.ShowDialog();
                    if (frm2.Eligio)
                    {
                        if (frm2.Fecha.Subtract(frm.Fecha).TotalDays > 31)
                            throw new Exception("Elija un pronostico menor a 1 mes");
                        ForecastFrm frmnuevo = new ForecastFrm(frm.Fecha, frm2.Fecha);
                        frmnuevo.Show();
                    }
                }

            }
            catch (Exception exception)
            {
                var confirmacion = new frm_confirmacion("Mensaje", exception.Message, true);

                confirmacion.ShowDialog();
            }
        }

        /// <summary>
        /// The item's Tag picks the action: 1 retiro, 2 mucama, 3 cambios de unidades. With a
        /// single unit place type, the handler goes directly on this item.
        /// </summary>
        private void avisoDeRetiroToolStripMenuItem_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                ctrlTiposLugares ctrlTiposLugares = new ctrlTiposLugares();
                ToolStripMenuItem tsm = (sender as ToolStripMenuItem);
                if (ctrlTiposLugares.ListaSoloUnidades().Count == 1)
                {
                    if (!(tsm.Tag is cTipoLugar))
                    {
                        if (Convert.ToInt32(tsm.Tag) == 1)
                            tsm.Click += tsm_retiroHotel_Click;
                        if (Convert.ToInt32(tsm.Tag) == 2)
                            tsm.Click += tsm_mucama_Click;
                        if (Convert.ToInt32(tsm.Tag) == 3)
                            tsm.Click += tsm_cambiosUnidades_Click;
                        // The numeric Tag is replaced with the place type. The is-cTipoLugar check
                        // above then stops later hovers from attaching the handler again.
                        tsm.Tag = ctrlTiposLugares.ListaSoloUnidades()[0];
                    }
                }
                else
                {
                    // With several place types, one sub-item is added per type while the menu
                    // holds fewer than two items. Each insert goes at index 0, so the items appear
                    // in reverse list order.
                    if (tsm.DropDownItems.Count < 2)
                    {
                        foreach (cTipoLugar lugar in ctrlTiposLugares.ListaSoloUnidades())
                        {
                            ToolStripMenuItem tsm2 = new ToolStripMenuItem(lugar.Descripcion);
                            if (Convert.ToInt32(tsm.Tag) == 1)
                                tsm2.Click += tsm_retiroHotel_Click;
                            if (Convert.ToInt32(tsm.Tag) == 2)
                                tsm2.Click += tsm_mucama_Click;
                            if (Convert.ToInt32(tsm.Tag) == 3)
                                tsm2.Click += tsm_cambiosUnidades_Click;
                            tsm2.Tag = lugar;
                            tsm.DropDownItems.Insert(0, tsm2);
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                var confirmacion = new frm_confirmacion("Mensaje", exception.Message, true);
                confirmacion.ShowDialog();
            }
        }

        private void tsm_soporte_Click(object sender, EventArgs e)
        {
            try
            {
                // Asks for a support message. If the user leaves it empty, nothing is sent.
                frm_texto frm = new frm_texto("Soporte EvdeNix", "Mensaje", 1000);
                frm.ShowDialog();
                if (frm.Texto != "")
                {
                    cMail cMail = new cMail();
                    // The mail body combines the hotel data from cMail.FormularDatosHotel with the
                    // typed message.
                    if (cMail.EnviarMail("instalaciones@soporte.example", "<SMTP_PASSWORD>", "info@soporte.example", "Consulta soporte de " + cConfiguracion.Hotel.Nombre, cMail.FormularDatosHotel() + "<h4>Mensaje: " + frm.Texto + "</h4>", cConfiguracion.UsuarioLogueado))
                    {
                        // Both outcomes are reported by throwing. The catch below shows the text
                        // to the user.
                        throw new Exception("El mensaje se envio correctamente. Por faavor espere a su respuesta.");
                    }
                    else
                    {
                        throw new Exception("El mensaje no se pudo enviar. Por faavor verifique su conección a internet.");
                    }
                }
            }
            catch (Exception exception)
            {
                var confirmacion = new frm_confirmacion("Mensaje", exception.Message, true);
                confirmacion.ShowDialog();
            }

        }

        /// <summary>
        /// Opens the localities maintenance form as a non-modal window.
        /// </summary>
        private void tsm_localidades_Click(object sender, EventArgs e)
        {
            frm_abmLocalidades frmabmloc = new frm_abmLocalidades(false);
            frmabmloc.Show();
        }

        /// <summary>
        /// Shows today's snapshot: occupancy percentage, counts, pax, ADR, pax per regimen, and
        /// check-out breakfasts.
        /// </summary>
        private void tsm_estadoActual_Click(object sender, EventArgs e)
        {
            try
            {



                List<cEstadiaCompleja> ocupaciones = _ctrlReservas.OcupacionesDelDia(DateTime.Today);
                int cantPersonas = 0;
                List<cReserva> reservasOcupaban = new List<cReserva>();
                foreach (var ocupacion in ocupaciones)
                {
                    cantPersonas += ocupacion.Pax;

                    // Counts each reservation once, even if it holds several occupancies today.
                    if (!reservasOcupaban.Contains((ocupacion as cEstadia).Reserva()))
                        reservasOcupaban.Add((ocupacion as cEstadia).Reserva());

                }
                // This is decimal division, so 25 occupancies over 40 units gives 0.625, shown as
                // 62.50%. Zero hotel units throws DivideByZeroException, which the catch shows.
                decimal porcOcu = Convert.ToDecimal(ocupaciones.Count) / _ctrlUnidades.DevolverListaHotel().Count;
                porcOcu = Math.Round(porcOcu * 100, 2);

                string mensaje = "Porcentaje Ocupado: " + porcOcu + "% "
                    + "\nCantidad de ocupaciones: " + ocupaciones.Count
                    + "\nCantidad de reservas: " + reservasOcupaban.Count
                    + "\nPax totales: " + cantPersonas
                    + "\nADR: $" + _ctrlReservas.CalcularADRDiario(ocupaciones);

                var regimen = _ctrlReservas.CalcularRegimenDiario(ocupaciones,DateTime.Today);
                foreach (var item in regimen)
                    mensaje += "\n" + item.Key + " = " + item.Value + " pax ";
                mensaje += "\nDesayuno check out = " + _ctrlReservas.PaxDesayunosPorCheckOut(DateTime.Today);
                frm_confirmacion frm = new frm_confirmacion("Estado actual", mensaje, true);
                frm.Show();

            }
            catch (Exception exception)
            {
                var confirmacion = new frm_confirmacion("Mensaje", exception.Message, true);
                confirmacion.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the balneario view for the date picked in the dialog.
        /// </summary>
        private void btn_balneario_Click(object sender, EventArgs e)
        {
            frm_eleccionFechas edc = new frm_eleccionFechas("Dia de estado");
            edc.ShowDialog();
            DateTime fecha = edc.Fecha;
            frm_balneario balneario = new frm_balneario(edc.Fecha);
            balneario.Show();
        }

        /// <summary>
        /// Asks for a date. If one was confirmed, it opens the hotel or balneario occupancy form
        /// depending on the establishment type.
        /// </summary>
        private void tsm_ocupacion_Click(object sender, EventArgs e)
        {
            try 
            {
                frm_eleccionFechas edc = new frm_eleccionFechas("Fecha que quiere ver");
                edc.ShowDialog();
                if (edc.Eligio)
                {
                    if (cConfiguracion.Establecimiento.Hotel)
                    {
                        OcupacionFrm frm = new OcupacionFrm(edc.Fecha);
                        frm.Show();
                    }
                    else
                    {
                        OcupacionBalnearioFrm frm = new OcupacionBalnearioFrm(edc.Fecha);
                        frm.Show();
                    }
                }
            }            catch (Exception exception)
            {
                var confirmacion = new frm_confirmacion("Mensaje", exception.Message, true);
                confirmacion.ShowDialog();
            }
        }

        /// <summary>
        /// Disposes the components container only on explicit disposal, then lets the base class
        /// release the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
