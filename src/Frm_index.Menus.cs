/*
 * Event handlers for the main form's menu bar and for the context menu over occupancy panels. Most
 * top-level items just open a form or report, and several first ask for a date in a modal
 * frm_eleccionFechas. Dropdowns for extra place types, open and closed cash boxes, and reservation
 * states are filled when the mouse enters them. The cash-box lists are rebuilt on every hover; the
 * other two are filled only while they hold a single item. For the context menu,
 * cms_opciones_Opening stores the clicked PanelOcupacion in the menu's Tag, and every later cms
 * handler reads the panel from there. The state and place submenus copy that panel into their own
 * Tag so their child items can reach it through OwnerItem.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CLASES;
using CONTROLADORA;
using CONTROLES;
using REPORTES;

namespace BookerPlus
{
    public partial class Frm_index : Form
    {
        /// <summary>
        /// Shared by the fixed "current box" item and by the items built in
        /// tsm_cajasAbiertas_MouseEnter. The sender is compared by reference with
        /// tsm_verCajaActual: that item asks a new ctrlCajas for the current box, and any other
        /// item supplies its cCaja from the Tag set when the list was built.
        /// </summary>
        private void tsm_caja_Click(object sender, EventArgs e)
        {
            try
            {
                ToolStripMenuItem item = (ToolStripMenuItem)sender;
                if (tsm_verCajaActual == item)
                {
                    ctrlCajas ctrlCaja = new ctrlCajas();
                    frm_caja.AbrirFormulario(ctrlCaja.TraerCajaActual());
                }
                else
                {
                    frm_caja.AbrirFormulario((cCaja)item.Tag);
                }
            }
            catch (Exception ex)
            {
                // The exception message is shown in a modal frm_confirmacion, and the handler then
                // returns without rethrowing; the other try/catch blocks here follow the same
                // pattern.
                frm_confirmacion conf = new frm_confirmacion("Mensaje", ex.Message, true);
                conf.ShowDialog();
            }
        }
        /// <summary>
        /// Only reached from items built in tsm_cajasCerradas_MouseEnter, whose Tag holds the
        /// cCaja. The closed box's data is loaded through ctrlConsultas.CargarCajaCerrada before
        /// frm_caja opens, so the form receives a box that is already filled.
        /// </summary>
        private void tsmCajaCerrada_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            cCaja caja = (cCaja)item.Tag;
            ctrlConsultas ctrlConsultas = new ctrlConsultas();
            ctrlConsultas.CargarCajaCerrada(caja);
            frm_caja.AbrirFormulario(caja);
        }

        /// <summary>
        /// The maintenance forms here and in the following handlers are obtained from each form
        /// class's static AbrirForm rather than its constructor. They are then shown non-modally.
        /// </summary>
        private void tsm_contratos_Click(object sender, EventArgs e)
        {
            frm_abmContratos frm = frm_abmContratos.AbrirForm();
            frm.Show();
        }
        private void tsm_Interfaces_Click(object sender, EventArgs e)
        {
            frm_abmInterfaces frm = frm_abmInterfaces.AbrirForm();
            frm.Show();
        }
        private void tsm_abmMucamas_Click(object sender, EventArgs e)
        {
            frm_abmMucamas frm = frm_abmMucamas.AbrirForm();
            frm.Show();
        }
        private void tsm_Servicios_Click(object sender, EventArgs e)
        {
            frm_abmServicios frm = frm_abmServicios.AbrirForm();
            frm.Show();
        }
        private void tsm_Paquetes_Click(object sender, EventArgs e)
        {
            frm_abmPaquetes frm = frm_abmPaquetes.AbrirForm();
            frm.Show();
        }
        private void tsm_Bancos_Click(object sender, EventArgs e)
        {
            frm_abmBancos frm = frm_abmBancos.AbrirForm();
            frm.Show();
        }
        private void tsm_Cuentas_Click(object sender, EventArgs e)
        {
            frm_abmCuentas frm = frm_abmCuentas.AbrirForm();
            frm.Show();
        }
        private void tsm_estados_Click(object sender, EventArgs e)
        {
            frm_abmEstados frm = frm_abmEstados.AbrirForm();
            frm.Show();
        }
        private void tsm_conceptos_Click(object sender, EventArgs e)
        {
            frm_abmConceptos frm = frm_abmConceptos.AbrirForm();
            frm.Show();
        }
        /// <summary>
        /// The configuration forms are built with new on every click and shown non-modally, so
        /// repeated clicks create separate windows.
        /// </summary>
        private void tsm_configHotel_Click(object sender, EventArgs e)
        {
            frm_configHotel frm = new frm_configHotel();
            frm.Show();
        }
        private void tsm_configInmobiliaria_Click(object sender, EventArgs e)
        {
            frm_configInmobiliaria frm = new frm_configInmobiliaria();
            frm.Show();
        }
        private void tsm_configSistema_Click(object sender, EventArgs e)
        {
            frm_configSistem frm = new frm_configSistem();
            frm.Show();
        }
        private void tsm_configEmail_Click(object sender, EventArgs e)
        {
            frm_configMails frm = new frm_configMails();
            frm.Show();
        }
        private void tsm_checkINCheckOUT_Click(object sender, EventArgs e)
        {
            frm_configCheckInOut frm = new frm_configCheckInOut();
            frm.Show();
        }
        private void tsm_novedades_Click(object sender, EventArgs e)
        {
            // The news report always starts on today's date.
            NovedadesFrm rep = new NovedadesFrm(DateTime.Today);
            rep.Show();
        }
        private void tsm_planillaCambios_Click(object sender, EventArgs e)
        {
            // The date picker suggests tomorrow. After the modal dialog closes, frm.Fecha is read
            // as it stands and passed to the report.
            frm_eleccionFechas frm = new frm_eleccionFechas("Seleccione la fecha", DateTime.Today.AddDays(1));
            frm.ShowDialog();
            In_OutFrm rep = new In_OutFrm(frm.Fecha);
            rep.Show();
        }
        private void tsm_retiroHotel_Click(object sender, EventArgs e)
        {
            frm_eleccionFechas frm = new frm_eleccionFechas("Seleccione la fecha", DateTime.Today.AddDays(1));
            frm.ShowDialog();
            // The menu item's Tag holds the cTipoLugar, so one handler serves one item per place
            // type, and the report is filtered by that type.
            AvisosDeRetiroFrm rep = new AvisosDeRetiroFrm(frm.Fecha, (cTipoLugar)((ToolStripMenuItem)sender).Tag);
            rep.Show();
        }
        private void tsm_mucama_Click(object sender, EventArgs e)
        {
            frm_eleccionFechas frm = new frm_eleccionFechas("Seleccione la fecha", DateTime.Today.AddDays(1));
            frm.ShowDialog();
            LavaderoFrm rep = new LavaderoFrm(frm.Fecha, (cTipoLugar)((ToolStripMenuItem)sender).Tag);
            rep.Show();
            rep.Show();
        }
        private void tsm_cambiosUnidades_Click(object sender, EventArgs e)
        {
            CambiosUnidadesFrm rep;
            // Unlike the other date pickers, this one is created without a suggested date.
            frm_eleccionFechas frmFecha = new frm_eleccionFechas("Elija la fecha");
            frmFecha.ShowDialog();
            cTipoLugar tipo = (cTipoLugar)((ToolStripMenuItem)sender).Tag;
            // Place types without external units go straight to the report. External ones first
            // open frm_asignacionesExternas for the chosen day, and the report is produced only
            // when that dialog sets Imprimir, using the list it returns. In both branches the time
            // part is removed with .Date.
            if (!tipo.UnidadExterna)
            {
                rep = new CambiosUnidadesFrm(frmFecha.Fecha.Date, tipo);
                rep.Show();
            }
            else
            {
                frm_asignacionesExternas frm = new frm_asignacionesExternas(frmFecha.Fecha.Date);
                frm.ShowDialog();
                if(frm.Imprimir){
                rep = new CambiosUnidadesFrm(frmFecha.Fecha.Date, tipo, frm.Lista);
                rep.Show();
                }

            }
           
        }
        private void tsm_facturaciones_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Logging out clears the logged user, resets the login caption, and disables or hides the
        /// menus, the context-menu entries, the new-reservation button and the reservations panel.
        /// The form then stays usable only for logging in again.
        /// </summary>
        private void tsm_cerrarSesion_Click(object sender, EventArgs e)
        {
            cConfiguracion.UsuarioLogueado = null;
            ts_login.Text = "Login";
            ts_reservas.Enabled = false;
            ts_unidades.Enabled = false;
            ts_usuarios.Enabled = false;
            ts_impresiones.Enabled = false;
            // The foreach casts each dropdown entry, so the login dropdown must hold only
            // ToolStripMenuItem entries for this loop to run.
            foreach (ToolStripMenuItem item in ts_login.DropDownItems) item.Visible = false;
            ts_caja.Enabled = false;
            ts_operaciones.Enabled = false;
            ts_configuracion.Enabled = false;
            ts_bar.Enabled = false;
            ts_bancarias.Enabled = false;
            ts_clientes.Enabled = false;
            ts_propietarios.Enabled = false;
            cmsCambiarLugar.Visible = false;
            cmsVer.Visible = false;
            cmsCambiarEstado.Visible = false;
            tsm_buscar.Visible = false;
            btn_nuevaReserva.Enabled = false;
            p_reservas.Enabled = false;
            ts_clientes.Enabled = false;
            ts_propietarios.Enabled = false;
        }

        private void tsm_reparaciones_Click(object sender, EventArgs e)
        {
            try
            {
                frm_abmTiposReparaciones frm = new frm_abmTiposReparaciones();
                frm.Show();
            }
            catch (Exception ex)
            {
                frm_confirmacion conf = new frm_confirmacion("Mensaje", ex.Message, true);
                conf.ShowDialog();
            }
        }

        private void tsm_consultaClientes_Click(object sender, EventArgs e)
        {
            frm_consultaClientes frm = new frm_consultaClientes();
            frm.Show();
        }

        /// <summary>
        /// Lists the reservations linked to the logged-in user. A null ObjetoSeleccionado means the
        /// dialog closed without a choice, and then nothing opens.
        /// </summary>
        private void tsm_misReservas_Click(object sender, EventArgs e)
        {
            try
            {
                frm_seleccion frm = new frm_seleccion(_ctrlReservas.DevolverLista(cConfiguracion.UsuarioLogueado));
                frm.ShowDialog();
                if (frm.ObjetoSeleccionado != null)
                {
                    frm_reserva.AbrirFormulario((cReserva)frm.ObjetoSeleccionado);
                }
            }
            catch (Exception ex)
            {
                frm_confirmacion conf = new frm_confirmacion("Mensaje", ex.Message, true);
                conf.ShowDialog();
            }
        }

        private void tsm_bolsoPlayero_Click(object sender, EventArgs e)
        {
            // The beach-bag report is always built for today.
            BolsoPlayeroFrm rep = new BolsoPlayeroFrm(DateTime.Today);
            rep.Show();
        }

        private void tsm_nuevoAdcional_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog collects a description limited by the third argument. An empty result
                // means nothing was entered and nothing is created.
                frm_texto frm = new frm_texto("Nuevo Adicional", "Nombre/Descripción:", 100);
                frm.ShowDialog();
                if (frm.Texto != "")
                {
                    ctrlTiposLugares ctrl = new ctrlTiposLugares();
                    // The new type is saved through ctrlTiposLugares before its menu item exists,
                    // so a failing save never adds an entry. Add puts the item at the end of the
                    // dropdown, after any item already there.
                    cTipoLugar tipo = new cTipoLugar(frm.Texto, false, false);
                    ctrl.Agregar(tipo);
                    ToolStripMenuItem tsmTipo = new ToolStripMenuItem(tipo.Descripcion);
                    tsmTipo.Click += new EventHandler(tsm_Adicionales_Click);
                    tsmTipo.Tag = tipo;
                    tsm_adicionales.DropDownItems.Add(tsmTipo); 
                }
            }
            catch (Exception ex)
            {
                frm_confirmacion conf = new frm_confirmacion("Mensaje", ex.Message, true);
                conf.ShowDialog();
            }
        }

        private void tsm_adicionales_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                // Loading happens only while the dropdown holds exactly one item, so it runs once
                // and later hovers leave it alone. Types flagged as Unidad are skipped. Each item
                // is inserted at index 0, which keeps the existing item last and reverses the
                // order of DevolverLista: types A, B end up as B, A, then the original item.
                if (tsm_adicionales.DropDownItems.Count == 1)
                {
                    ctrlTiposLugares ctrl = new ctrlTiposLugares();
                    foreach (cTipoLugar tipo in ctrl.DevolverLista())
                    {
                        if (!tipo.Unidad)
                        {
                            ToolStripMenuItem tsmTipo = new ToolStripMenuItem(tipo.Descripcion);
                            tsmTipo.Click += new EventHandler(tsm_Adicionales_Click);
                            tsmTipo.Tag = tipo;
                            tsm_adicionales.DropDownItems.Insert(0, tsmTipo);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                frm_confirmacion conf = new frm_confirmacion("Mensaje", ex.Message, true);
                conf.ShowDialog();
            }
        }

        /// <summary>
        /// Rebuilt on every hover from the shared _ctrlCaja, so the list always reflects the boxes
        /// that are open at that moment. Inserting at index 0 shows the boxes in reverse order of
        /// DevolverListaAbiertas. Each item routes to tsm_caja_Click with its cCaja in Tag.
        /// </summary>
        private void tsm_cajasAbiertas_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                ToolStripMenuItem tsm = (ToolStripMenuItem)sender;
                tsm.DropDownItems.Clear();
                foreach (var caja in _ctrlCaja.DevolverListaAbiertas())
                {
                    ToolStripMenuItem tsmCaja = new ToolStripMenuItem(caja.ToString());
                    tsmCaja.Click += new EventHandler(tsm_caja_Click);
                    tsmCaja.Tag = caja;
                    tsm.DropDownItems.Insert(0, tsmCaja);
                }
            }
            catch (Exception ex)
            {
                frm_confirmacion conf = new frm_confirmacion("Mensaje", ex.Message, true);
                conf.ShowDialog();
            }
        }

        /// <summary>
        /// Same rebuild-on-hover pattern as the open boxes, but it uses DevolverListaCerradas and
        /// routes clicks to tsmCajaCerrada_Click.
        /// </summary>
        private void tsm_cajasCerradas_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                ToolStripMenuItem tsm = (ToolStripMenuItem)sender;
                tsm.DropDownItems.Clear();
                foreach (var caja in _ctrlCaja.DevolverListaCerradas())
                {
                    ToolStripMenuItem tsmCaja = new ToolStripMenuItem(caja.ToString());
                    tsmCaja.Click += new EventHandler(tsmCajaCerrada_Click);
                    tsmCaja.Tag = caja;
                    tsm.DropDownItems.Insert(0, tsmCaja);
                }
            }
            catch (Exception ex)
            {
                frm_confirmacion conf = new frm_confirmacion("Mensaje", ex.Message, true);
                conf.ShowDialog();
            }
        }

        private void tsm_consultasConceptos_Click(object sender, EventArgs e)
        {
            frm_consultaConceptos frm = new frm_consultaConceptos();
            frm.Show();
        }

        private void tsm_consultaContratos_Click(object sender, EventArgs e)
        {
            frm_consultaContratos frm = new frm_consultaContratos();
            frm.Show();
        }

        private void tsm_desayuno_Click(object sender, EventArgs e)
        {
            try
            {
                frm_eleccionFechas frm = new frm_eleccionFechas("Fecha que quiere ver");
                frm.ShowDialog();
                // The report opens only when the date dialog reports a choice through Eligio.
                if (frm.Eligio)
                {
                    bool mostrar = true;
                    // The item's Tag is converted to an int. Only the value 2 turns mostrar off,
                    // and any other value turns it on, including a null Tag, which Convert.ToInt32
                    // turns into 0.
                    if (Convert.ToInt32(((ToolStripMenuItem)sender).Tag) == 2) mostrar = false;
                    DesayunoFrm rep = new DesayunoFrm(frm.Fecha, mostrar);
                    rep.Show();
                }
            }
            catch (Exception ex)
            {
                frm_confirmacion conf = new frm_confirmacion("Mensaje", ex.Message, true);
                conf.ShowDialog();
            }
        }

        private void tsm_plataAcuenta_Click(object sender, EventArgs e)
        {
            try
            {
                cResumen resumen = _ctrlCaja.ResumenDePagosACuenta();
                // The payments-on-account summary comes from _ctrlCaja, and the window title adds
                // the subconcept name taken from cConfiguracion.
                frm_consultaBase frm = new frm_consultaBase(resumen, "Estado de " + cConfiguracion.SubconceptoACuenta);
                frm.Show();
            }
            catch (Exception ex)
            {
                frm_confirmacion conf = new frm_confirmacion("Mensaje", ex.Message, true);
                conf.ShowDialog();
            }
        }

        private void tsm_consultaEscrita_Click(object sender, EventArgs e)
        {
            frm_ConsultasInternas frm = new frm_ConsultasInternas();
            frm.Show();
        }

        private void tsm_crearBackup_Click(object sender, EventArgs e)
        {
            try
            {
                // The save dialog is used only to pick a location. CrearBackup receives just the
                // directory of the chosen path, so the file name typed by the user is dropped. If
                // the dialog is cancelled, no backup is made.
                SaveFileDialog fDialogo = new SaveFileDialog();
                fDialogo.Filter = "Bak backup|*.bak";
                fDialogo.Title = "Guardar backup";
                ctrlConfiguracion ctrlConfiguracion = new ctrlConfiguracion();
                if (fDialogo.ShowDialog() == DialogResult.OK)
                    ctrlConfiguracion.CrearBackup(System.IO.Path.GetDirectoryName(fDialogo.FileName));
            }
            catch (Exception ex)
            {
                frm_confirmacion conf = new frm_confirmacion("Mensaje", ex.Message, true);
                conf.ShowDialog();
            }
        }

        private void tsm_estadoImnobiliario_Click(object sender, EventArgs e)
        {
            frm_consultaInmobiliaria frm = new frm_consultaInmobiliaria();
            // The real-estate status form is shown modally, unlike most forms opened from this
            // menu.
            frm.ShowDialog();
        }

        /// <summary>
        /// Used by the "open" item and by the state items built in tsm_reservas_MouseEnter. The
        /// item named "tsm_abiertas" lists reservations via DevolverLista(true). Any other item
        /// carries a cEstado in its Tag.
        /// </summary>
        private void tsm_consultaEstadosClick(object sender, EventArgs e)
        {
            try
            {
                ToolStripMenuItem tsm = (ToolStripMenuItem)sender;
                if (tsm.Name == "tsm_abiertas")
                {
                    frm_seleccion frm = new frm_seleccion(_ctrlReservas.DevolverLista(true));
                    frm.ShowDialog();
                    if (frm.ObjetoSeleccionado != null)
                    {
                        frm_reserva.AbrirFormulario((cReserva)frm.ObjetoSeleccionado);
                    }
                }
                else
                {
                    cEstado estado = (cEstado)tsm.Tag;
                    // Both sides are cast to object, so this is a reference comparison that skips
                    // any == overload on cEstado. Only the exact instance held in
                    // cConfiguracion.EstadoVencido opens the overdue form, and every other state
                    // goes through the selection list.
                    if ((object)estado == (object)cConfiguracion.EstadoVencido)
                    {
                        frm_consultaVencidas frm = new frm_consultaVencidas();
                        frm.Show();
                    }
                    else
                    {
                        frm_seleccion frm = new frm_seleccion(_ctrlReservas.DevolverLista(estado));
                        frm.ShowDialog();
                        if (frm.ObjetoSeleccionado != null)
                        {
                            frm_reserva.AbrirFormulario((cReserva)frm.ObjetoSeleccionado);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                frm_confirmacion conf = new frm_confirmacion("Mensaje", ex.Message, true);
                conf.ShowDialog();
            }
        }

        private void tsm_leyendasEstados_Click(object sender, EventArgs e)
        {
            frm_abmLeyendasEstados frm = frm_abmLeyendasEstados.AbrirForm();
            frm.Show();
        }

        private void tsm_leyendasParticulares_Click(object sender, EventArgs e)
        {
            frm_abmLeyendas frm = frm_abmLeyendas.AbrirForm();
            frm.Show();
        }

        private void tsm_estadisticasReservas_Click(object sender, EventArgs e)
        {
            try
            {
                // The statistics form is created here on the UI thread and kept in the _frm field.
                // AbrirEnOtroHilo then runs on a new thread. The catch covers only the creation of
                // the form and the start of the thread, not exceptions thrown inside that thread.
                _frm = new frm_estadisticaOcupacion();

                System.Threading.Thread hilo = new System.Threading.Thread(AbrirEnOtroHilo);
                hilo.Start();
            }
            catch (Exception ex)
            {
                frm_confirmacion conf = new frm_confirmacion("Mensaje", ex.Message, true);
                conf.ShowDialog();
            }
        }

        private void tsm_reservasDeudas_Click(object sender, EventArgs e)
        {
            try
            {
                ctrlConsultas ctrl = new ctrlConsultas();
                frm_seleccion frm = new frm_seleccion(ctrl.ReservasDeudas(), "Deudas de reservas");
                frm.ShowDialog();
                if (frm.ObjetoSeleccionado != null)
                {
                    // Rows from ReservasDeudas reach the selection dialog as DataRowView. Column 0
                    // is read as the reservation ID, and the full reservation is loaded by that ID
                    // before the form opens.
                    frm_reserva.AbrirFormulario(_ctrlReservas.DevolverReservaPorID(Convert.ToInt32(((DataRowView)frm.ObjetoSeleccionado)[0])));
                }
            }
            catch (Exception ex)
            {
                frm_confirmacion conf = new frm_confirmacion("Mensaje", ex.Message, true);
                conf.ShowDialog();
            }
        }

        private void tsm_notas_Click(object sender, EventArgs e)
        {
            try
            {
                // The notes registry comes from ctrlFormsNotas.Activa(). The item's Tag is
                // converted to a bool and selects which notes window is wanted; a null Tag
                // converts to false.
                ctrlFormsNotas instancia = ctrlFormsNotas.Activa();
                Form frmNota = instancia.BuscarForm(Convert.ToBoolean(((ToolStripMenuItem)sender).Tag));
                // An existing window for that flag is restored from minimized and focused instead
                // of opening a second one. Otherwise a new window is created, tagged with the same
                // flag, shown, and registered so that later clicks find it.
                if (frmNota != null)
                {
                    frmNota.WindowState = FormWindowState.Normal;
                    frmNota.Focus();
                }
                else
                {
                    frm_notas notas = new frm_notas(Convert.ToBoolean(((ToolStripMenuItem)sender).Tag));
                    notas.Tag = Convert.ToBoolean(((ToolStripMenuItem)sender).Tag);
                    notas.Show();
                    instancia.AgregarForm(notas);
                    notas.Focus();
                }
            }
            catch (Exception ex)
            {
                frm_confirmacion conf = new frm_confirmacion("Mensaje", ex.Message, true);
                conf.ShowDialog();
            }
        }

        private void tsm_reservas_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                ctrlEstados ctrl = new ctrlEstados();
                ToolStripMenuItem tsm = (ToolStripMenuItem)sender;
                // States are loaded only while the dropdown holds a single item, so the list is
                // built once and is not refreshed if states change later. Each new item is
                // appended after the existing one.
                if (tsm.DropDownItems.Count == 1)
                {
                    foreach (var estado in ctrl.DevolverLista())
                    {
                        // A 5x5 bitmap is painted with the state's color, 25 SetPixel calls, and
                        // used as the item's icon.
                        Bitmap image = new Bitmap(5, 5);
                        for (int i = 0; i < 5; i++)
                        {
                            for (int j = 0; j < 5; j++)
                                image.SetPixel(i, j, estado.oColor().COLOR);
                        }
                        // Each state item opens tsm_consultaEstadosClick, which reads the cEstado
                        // from the Tag.
                        ToolStripMenuItem tsmEstado = new ToolStripMenuItem(estado.Nombre, image, new EventHandler(tsm_consultaEstadosClick));
                        tsmEstado.Tag = estado;
                        tsm.DropDownItems.Add(tsmEstado);
                    }
                }
            }
            catch (Exception ex)
            {
                frm_confirmacion conf = new frm_confirmacion("Mensaje", ex.Message, true);
                conf.ShowDialog();
            }
        }

        private void cmsVer_Click(object sender, EventArgs e)
        {
            try
            {
                // The click's parent is the context menu, whose Tag was set to the clicked panel
                // in cms_opciones_Opening.
                ContextMenuStrip cms = (ContextMenuStrip)((ToolStripMenuItem)sender).GetCurrentParent();
                cOcupacion ocupacion = ((PanelOcupacion)cms.Tag).Ocupacion;
                // A stay opens its reservation. Any other occupation is cast to cCausa and opened
                // in a modal dialog, and the panel is repainted afterwards so edits show up.
                if (ocupacion is cEstadia) frm_reserva.AbrirFormulario(((cEstadia)ocupacion).Reserva());
                else
                {
                    frm_causa frm = new frm_causa((cCausa)ocupacion);
                    frm.ShowDialog();
                    ((PanelOcupacion)cms.Tag).Repintar(true);
                }
            }
            catch (Exception ex)
            {
                frm_confirmacion conf = new frm_confirmacion("Mensaje", ex.Message, true);
                conf.ShowDialog();
            }
        }

        private void cmsCambiarEstado_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                ToolStripMenuItem estados = (ToolStripMenuItem)sender;
                ContextMenuStrip cms = (ContextMenuStrip)estados.GetCurrentParent();
                // The submenu is rebuilt only when the menu was opened over a control and the
                // occupation is a stay. For other occupations the dropdown is left as it was.
                if (cms.SourceControl != null)
                {
                    cOcupacion ocupacion = ((PanelOcupacion)cms.Tag).Ocupacion;
                    if (ocupacion is cEstadia)
                    {
                        estados.DropDownItems.Clear();
                        // The source panel is stored on the submenu so that cmsCambiarEstado_Click
                        // can reach it through OwnerItem.
                        estados.Tag = (PanelOcupacion)cms.SourceControl;
                        // Only the states listed as Siguientes of the reservation's current state
                        // are offered. Each one gets the same 5x5 color icon as in the
                        // reservations menu.
                        foreach (var siguiente in ((cEstadia)ocupacion).Reserva().Estado.Siguientes())
                        {
                            Bitmap image = new Bitmap(5, 5);
                            for (int i = 0; i < 5; i++)
                            {
                                for (int j = 0; j < 5; j++)
                                    image.SetPixel(i, j, siguiente.oColor().COLOR);
                            }
                            ToolStripMenuItem tsm = new ToolStripMenuItem(siguiente.Nombre, image, new EventHandler(cmsCambiarEstado_Click));
                            tsm.Tag = siguiente;
                            estados.DropDownItems.Add(tsm);
                        }
                    }
                }
                
            }
            catch (Exception ex)
            {
                frm_confirmacion conf = new frm_confirmacion("Mensaje", ex.Message, true);
                conf.ShowDialog();
            }
        }

        private void cmsCambiarEstado_Click(object sender, EventArgs e)
        {
            try
            {
                ToolStripMenuItem estado = (ToolStripMenuItem)sender;
                // OwnerItem is the "change state" submenu, whose Tag holds the panel set in
                // cmsCambiarEstado_MouseEnter.
                ToolStripMenuItem parent = (ToolStripMenuItem)estado.OwnerItem;
                PanelOcupacion panel = (PanelOcupacion)parent.Tag;
                if (panel.Ocupacion is cEstadia)
                {
                    cEstado estadoSiguiente = (cEstado)estado.Tag;
                    bool continuar = true;
                    // Moving to a state flagged Cancelada needs an explicit "yes". Declining skips
                    // the update, the repaint and the mail.
                    if (estadoSiguiente.Cancelada)
                    {
                        frm_confirmacion conf = new frm_confirmacion("Confirmación", "¿Esta seguro que desea cancelar la reserva?", false);
                        conf.ShowDialog();
                        continuar = conf.RespuestaSi;
                    }
                    if (continuar)
                    {
                        // The controller's result is passed to MetodoDeActualizacion.Actualizar. A
                        // reservation with more than one stay repaints all its occupations through
                        // _PanelOcupaciones. A single stay repaints only this panel, passing
                        // whether the grid currently shows cancelled reservations.
                        MetodoDeActualizacion.Actualizar(_ctrlReservas.ModificarEstado(((cEstadia)panel.Ocupacion).Reserva(), estadoSiguiente));
                        if (((cEstadia)panel.Ocupacion).Reserva().Estadias().Count > 1) _PanelOcupaciones.RepintarOcupaciones(((cEstadia)panel.Ocupacion).Reserva());
                        else panel.Repintar(_estadoGrilla.VerCanceladas);
                        // Si cambio de estado a uno con leyenda da la opcion de mandar mail
                        cReserva reserva = ((cEstadia)panel.Ocupacion).Reserva();
                        ctrlLeyendas ctrlLeyendas = new ctrlLeyendas();
                        cLeyenda leyenda = ctrlLeyendas.LeyendaCorrespondiente(reserva);
                        if (leyenda != null)
                        {
                            ctrlUsuarios ctrlUsuarios = new ctrlUsuarios();
                            // The user list includes a "Ninguno" entry. That entry is matched by
                            // its ToString, and choosing it, or closing without a choice, sends no
                            // mail.
                            frm_seleccion frm = new frm_seleccion(ctrlUsuarios.ListaParaComboBoxConNinguno(), "Seleccione mail de usuario");
                            frm.ShowDialog();
                            if (frm.ObjetoSeleccionado != null)
                            {
                                if (frm.ObjetoSeleccionado.ToString() != "Ninguno")
                                {
                                    cMail correo = new cMail();
                                    correo.FormularMailyEnviar(reserva, leyenda, (cUsuario)frm.ObjetoSeleccionado, true);
                                }
                            }
                        }
                    }
                    // The panel reference is cleared once the state handling ends, including after
                    // a declined cancellation. The next hover over the submenu sets it again.
                    parent.Tag = null;
                }
            }
            catch (Exception ex)
            {
                frm_confirmacion conf = new frm_confirmacion("Mensaje", ex.Message, true);
                conf.ShowDialog();
            }
        }

        private void cmsCambiarLugar_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                ToolStripMenuItem cambioLugar = (ToolStripMenuItem)sender;
                ContextMenuStrip cms = (ContextMenuStrip)cambioLugar.GetCurrentParent();
                // Rebuilt on each hover. The panel is copied onto the submenu so
                // cmsCambiarLugar_Click can read it through OwnerItem.
                cambioLugar.DropDownItems.Clear();
                PanelOcupacion panel = (PanelOcupacion)cms.Tag;
                cambioLugar.Tag = panel;
                ctrlLugares ctrlLugares = new ctrlLugares();
                // Available places are queried for the occupation's own Desde to Hasta range, and
                // the occupation itself is passed along with those dates.
                foreach (var lugar in ctrlLugares.Disponibles(panel.Ocupacion.Desde, panel.Ocupacion.Hasta, panel.Ocupacion))
                {
                    ToolStripMenuItem tsm = new ToolStripMenuItem(lugar.Nombre);
                    tsm.Click += new EventHandler(cmsCambiarLugar_Click);
                    tsm.Tag = lugar;
                    cambioLugar.DropDownItems.Add(tsm);
                }
            }
            catch (Exception ex)
            {
                frm_confirmacion conf = new frm_confirmacion("Mensaje", ex.Message, true);
                conf.ShowDialog();
            }
        }

        private void cmsCambiarLugar_Click(object sender, EventArgs e)
        {
            try
            {
                ToolStripMenuItem lugar = (ToolStripMenuItem)sender;
                ToolStripMenuItem parent = (ToolStripMenuItem)lugar.OwnerItem;
                PanelOcupacion panel = (PanelOcupacion)parent.Tag;
                ctrlOcupaciones ctrlOcupaciones = new ctrlOcupaciones();
                // The current place is saved before CambiarUbicacion runs. CambiarLugar then
                // receives the updated occupation together with the place it had before the
                // change.
                cLugar lugarAnterior = panel.Ocupacion.Lugar;
                MetodoDeActualizacion.Actualizar(ctrlOcupaciones.CambiarUbicacion(panel.Ocupacion, (cLugar)lugar.Tag));
                _PanelOcupaciones.CambiarLugar(panel.Ocupacion, lugarAnterior);
            }
            catch (Exception ex)
            {
                frm_confirmacion conf = new frm_confirmacion("Mensaje", ex.Message, true);
                conf.ShowDialog();
            }
        }

        private void cms_opciones_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                ContextMenuStrip cms = (ContextMenuStrip)sender;
                // The panel that was right-clicked is stored in the menu's Tag, and every cms
                // click and hover handler reads it from there.
                PanelOcupacion panel = (PanelOcupacion)cms.SourceControl;
                cms.Tag = panel;
                // For stays, the sale item follows the Ventas permission. The state, mail and
                // registration-card items follow Ocupaciones, and deletion is hidden. Payments and
                // sales are loaded into the reservation before Cerrada() is checked.
                if (panel.Ocupacion is cEstadia)
                {
                    cmsNuevaVenta.Visible = cConfiguracion.UsuarioLogueado.Permiso.Ventas();
                    cmsCambiarEstado.Visible = cConfiguracion.UsuarioLogueado.Permiso.Ocupaciones();
                    tsm_enviarCorreo.Visible = cConfiguracion.UsuarioLogueado.Permiso.Ocupaciones();
                    cmsTarjetaDeRegistro.Visible = cConfiguracion.UsuarioLogueado.Permiso.Ocupaciones();
                    cms_eliminarOcupacion.Visible = false;
                    cReserva reserva = ((cEstadia)panel.Ocupacion).Reserva();
                    _ctrlReservas.CargarPagos(reserva);
                    _ctrlReservas.CargarVentas(reserva);
                    // This overrides the per-permission settings above for moving, changing state
                    // and selling. A closed reservation, or a user without Ocupaciones, hides all
                    // three; otherwise moving and changing state show, and selling follows Ventas.
                    if (reserva.Cerrada() || !cConfiguracion.UsuarioLogueado.Permiso.Ocupaciones())
                    {
                        cmsCambiarLugar.Visible = false;
                        cmsCambiarEstado.Visible = false;
                        cmsNuevaVenta.Visible = false;
                    }
                    else
                    {
                        cmsCambiarLugar.Visible = true;
                        cmsCambiarEstado.Visible = true;
                        cmsNuevaVenta.Visible = cConfiguracion.UsuarioLogueado.Permiso.Ventas();
                    }
                }
                else
                {
                    // For non-stay occupations, only moving and deleting can appear, and both
                    // depend on the Ocupaciones permission.
                    cmsCambiarLugar.Visible = cConfiguracion.UsuarioLogueado.Permiso.Ocupaciones();
                    cmsNuevaVenta.Visible = false;
                    cmsCambiarEstado.Visible = false;
                    tsm_enviarCorreo.Visible = false;
                    cmsTarjetaDeRegistro.Visible = false;
                    cms_eliminarOcupacion.Visible = cConfiguracion.UsuarioLogueado.Permiso.Ocupaciones();
                }
            }
            catch (Exception ex)
            {
                frm_confirmacion conf = new frm_confirmacion("Mensaje", ex.Message, true);
                conf.ShowDialog();
            }
        }

        private void cmsTarjetaDeRegistro_Click(object sender, EventArgs e)
        {
            try
            {
                ContextMenuStrip cms = (ContextMenuStrip)((ToolStripMenuItem)sender).GetCurrentParent();
                cOcupacion ocupacion = ((PanelOcupacion)cms.Tag).Ocupacion;
                // The occupation is cast to cEstadia. Opening shows this item only for stays.
                TarjetaRegistroFrm frm = new TarjetaRegistroFrm((cEstadia)ocupacion);
                frm.Show();
            }
            catch (Exception ex)
            {
                frm_confirmacion conf = new frm_confirmacion("Mensaje", ex.Message, true);
                conf.ShowDialog();
            }
        }

        private void cmsNuevaVenta_Click(object sender, EventArgs e)
        {
            try
            {
                ContextMenuStrip cms = (ContextMenuStrip)((ToolStripMenuItem)sender).GetCurrentParent();
                // The occupation is cast to cEstadia, and the sale form opens for it. Opening
                // hides this item for non-stay occupations.
                cEstadia estadia = (cEstadia)((PanelOcupacion)cms.Tag).Ocupacion;
                frm_venta.AbrirFormulario(estadia);
            }
            catch (Exception ex)
            {
                frm_confirmacion conf = new frm_confirmacion("Mensaje", ex.Message, true);
                conf.ShowDialog();
            }
        }

        private void cms_eliminarOcupacion_Click(object sender, EventArgs e)
        {
            try
            {
                ContextMenuStrip cms = (ContextMenuStrip)((ToolStripMenuItem)sender).GetCurrentParent();
                cOcupacion ocupacion = ((PanelOcupacion)cms.Tag).Ocupacion;
                // Only cCausa occupations can be deleted here, and only after confirmation. Any
                // other occupation type does nothing.
                if (ocupacion is cCausa)
                {
                    frm_confirmacion conf = new frm_confirmacion("Eliminación de una ocupación", "¿Está seguro que quiere eliminar la ocupacion de este lugar?", false);
                    conf.ShowDialog();
                    if (conf.RespuestaSi)
                    {
                        ctrlCausas ctrl = new ctrlCausas();
                        // The result of the delete is applied through
                        // MetodoDeActualizacion.Actualizar. The panel is then removed through the
                        // container controller's active instance.
                        MetodoDeActualizacion.Actualizar(ctrl.Eliminar((cCausa)ocupacion));
                        ctrlPanelContenedorOcupaciones.Activa().EliminarOcupacion(ocupacion);
                    }
                }
            }
            catch (Exception ex)
            {
                frm_confirmacion conf = new frm_confirmacion("Mensaje", ex.Message, true);
                conf.ShowDialog();
            }
        }
    }
}
