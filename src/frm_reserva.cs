/*
 * Shows one reservation in its own window and lets the user edit it: stays, adicionales and
 * payments in three grids, plus client, comments, observations, meal plan, origin, state and
 * dates. AbrirFormulario reuses a registered window for the reservation or creates a new one.
 * Shown does the first load, and ActualizarDatos rereads everything from the shared reservation on
 * later activations. Most handlers open a modal dialog, save through a controller, and pass the
 * result to MetodoDeActualizacion.Actualizar, usually right after an Actualizar(null) call. They
 * then rebind the affected grid and notify the occupancy panel. ConfiguracionDeEstado and Permisos
 * decide which controls are usable from the closed state and the user's permissions, and the
 * context menus find their target through SourceControl, the focused grid or the current row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace BookerPlus
{
    public partial class frm_reserva : Form
    {
        /// <summary>
        /// Full refresh of the window from _obj: reloads payments through the controller, rebinds
        /// all three grids, reapplies the closed/open rules and rewrites every info label. It runs
        /// on Shown, on each activation and after several edits, so labels that other handlers set
        /// directly get this method's text again on the next activation.
        /// </summary>
        public void ActualizarDatos()
        {
            this.Text = "Reserva Nro: " + _obj.ID();
            _ctrl.CargarPagos(_obj);
            ActualizarGrilla(_obj.Pagos());
            ActualizarGrilla(_obj.Adicionales());
            ActualizarGrilla(_obj.EstadiasComplejas());
            ConfiguracionDeEstado();
            // _actualizarFecha is false only while btn_guardarFechas_Click is saving. Its
            // confirmation dialogs can trigger an activation refresh, and skipping this keeps the
            // user's new dates in the pickers until ModificarFechas has read them.
            if (_actualizarFecha)
            {
                dtp_desde.Value = _obj.Desde;
                dtp_hasta.Value = _obj.Hasta;
            }
            lbl_estado.Text = _obj.Estado.Nombre;
            lbl_estado.BackColor = _obj.Estado.Color;
            // Shows the Description attribute of the current eComida value. GetMember looks the
            // enum member up by name, and both [0] indexes need that member to exist and to carry
            // a DescriptionAttribute, otherwise this line throws.
            lbl_mediaPension.Text = ((DescriptionAttribute)_obj.Comida().GetType().GetMember(_obj.Comida().ToString())[0].GetCustomAttributes(typeof(DescriptionAttribute), false)[0]).Description;
            lbl_comentario.Text = "Comentarios al pax: " + this.Reserva.Comentarios;
            lbl_origen.Text = "Origen: " + _obj.Origen.Descripcion;
            string extra = "";
            // Adds one sentence per complex stay that has a crib. For example, stays in units A
            // and B where only B has one append " B con cuna." after the internal observations.
            foreach (var item in _obj.EstadiasComplejas())
            {
                if (item.Cuna()) extra += " " + item.Lugar.Nombre + " con cuna.";
            }
            lbl_observacion.Text = "Observaciones int: " + this.Reserva.Observaciones+extra;
            lbl_unidad.Text = _ctrl.UnidadDesignada(_obj);
            lbl_vencimiento.Text = _ctrl.Vencimiento(_obj);
            lbl_cliente.Text = "Reserva Nro : " + _obj.ID() + " - Cliente : " + _obj.Cliente.ToString();
            lbl_ultimaModificacion.Text = "Ultima modificación: " + _obj.Usuario.Nombre;
            lbl_fechaCreada.Text = "Creada el: " + _obj.Creada.ToShortDateString();
            MostrarResultados();
        }
        /// <summary>
        /// Maps the logged-in user's permission flags onto controls. Reservas gates the close
        /// button, Ventas the sales button, Ocupaciones the date button and both the stay and
        /// reservation menus, and Operaciones the payments menu. It is called only for open
        /// reservations, after ConfiguracionDeEstado has re-enabled every payment item.
        /// </summary>
        private void Permisos()
        {
            btn_cerrarReserva.Enabled = CLASES.cConfiguracion.UsuarioLogueado.Permiso.Reservas();
            btn_ventas.Enabled = CLASES.cConfiguracion.UsuarioLogueado.Permiso.Ventas();
            btn_guardarFechas.Enabled = CLASES.cConfiguracion.UsuarioLogueado.Permiso.Ocupaciones();
            cms_opciones.Enabled = CLASES.cConfiguracion.UsuarioLogueado.Permiso.Ocupaciones();
            cms_modReserva.Enabled = CLASES.cConfiguracion.UsuarioLogueado.Permiso.Ocupaciones();
            cms_pagos.Enabled = CLASES.cConfiguracion.UsuarioLogueado.Permiso.Operaciones();
        }
        /// <summary>
        /// Applies the closed/open rules. A closed reservation makes the reopen button visible only
        /// to verifiers and disables both the stay and reservation menus, the date and sales
        /// buttons, and every payment item except Verificar. An open one re-enables every payment
        /// item and then lets Permisos narrow things per user. The close button's visibility is
        /// left alone in the open case, so the end-date check in Shown still holds.
        /// </summary>
        private void ConfiguracionDeEstado()
        {
            if (_obj.Cerrada())
            {
                btn_cerrarReserva.Visible = CLASES.cConfiguracion.UsuarioLogueado.Permiso.Verificador();
                btn_cerrarReserva.Text = "Abrir reserva";
                lbl_cerradaAbierta.Text = "Reserva cerrada";
                lbl_cerradaAbierta.BackColor = CLASES.cConfiguracion.UsuarioLogueado.oInterfaz().BtnNormal().COLOR;
                cms_opciones.Enabled = !_obj.Cerrada();
                cms_modReserva.Enabled = !_obj.Cerrada();
                // The cast requires every item in cms_pagos to be a ToolStripMenuItem; a separator
                // in that menu would make this loop throw.
                foreach (ToolStripMenuItem item in cms_pagos.Items)
                {
                    item.Enabled = false;
                }
                // Verificar is the one payment action left enabled on a closed reservation. The
                // cms_pagos menu itself keeps whatever Enabled value it already had.
                tsm_verificar.Enabled = true;
                this.btn_guardarFechas.Enabled = !_obj.Cerrada();
                this.btn_ventas.Enabled = !_obj.Cerrada();
            }
            else
            {
                foreach (ToolStripMenuItem item in cms_pagos.Items)
                {
                    item.Enabled = true;
                }
                btn_cerrarReserva.Text = "Cerrar reserva";
                lbl_cerradaAbierta.Text = "Reserva abierta";
                lbl_cerradaAbierta.BackColor = Color.Transparent;
                Permisos();
            }
        }
        //Controladora
        CONTROLADORA.ctrlProcesosReserva _ctrlProcesos = new CONTROLADORA.ctrlProcesosReserva(); 
        /// <summary>
        /// Controller that loads and saves the reservation's data; most of its save results are
        /// passed to MetodoDeActualizacion.Actualizar.
        /// </summary>
        CONTROLADORA.ctrlReservas _ctrl = new CONTROLADORA.ctrlReservas();
        /// <summary>
        /// Supplies the states offered when the reservation menu is opened on the status label.
        /// </summary>
        CONTROLADORA.ctrlEstados _estados = new CONTROLADORA.ctrlEstados();

        //Otras
        bool _actualizarFecha = true;
        /// <summary>
        /// The reservation this window shows. It is set once in the constructor and shared by every
        /// handler, which edit it through the controllers and then read totals and lists back from
        /// it.
        /// </summary>
        CLASES.cReserva _obj = null;
        /// <summary>
        /// Only stores the reservation; nothing is loaded until Shown, and AbrirFormulario is what
        /// also registers the window.
        /// </summary>
        public frm_reserva(CLASES.cReserva obj)
        {
            _obj = obj;
            InitializeComponent();
        }
        /// <summary>
        /// Looks up the form registry from ctrlFormsReservas.Activa() for a window showing obj. An
        /// existing one is restored from minimized and focused. Otherwise a new form is tagged with
        /// obj, shown and registered. FormClosing removes the form from the registry, so the
        /// reservation can be opened again afterwards.
        /// </summary>
        public static void AbrirFormulario(CLASES.cReserva obj)
        {
            MetodoDeActualizacion.Actualizar(null);
            CONTROLES.ctrlFormsReservas frms = CONTROLES.ctrlFormsReservas.Activa();
            Form existente = frms.BuscarForm(obj);
            if (existente != null)
            {
                existente.WindowState = FormWindowState.Normal;
                existente.Focus();
            }
            else
            {
                frm_reserva nuevo = new frm_reserva(obj);
                nuevo.Tag = obj;
                nuevo.Show();
                frms.AgregarForm(nuevo);
                nuevo.Focus();
            }
        }
        public CLASES.cReserva Reserva { get { return _obj; } }
        /// <summary>
        /// Overload chosen by the list's element type. List&lt;T&gt; is invariant, so a
        /// List&lt;cEstadiaCompleja&gt; always lands here and a List&lt;cEstadia&gt; in the
        /// adicionales overload, even though a cEstadiaCompleja is also a cEstadia.
        /// </summary>
        private void ActualizarGrilla(List<CLASES.cEstadiaCompleja> lista)
        {
            dgrid_estadias.DataSource = null; // unbound first: Mono throws when a shorter list leaves the current row past its end
            bs_estadiasComplejas.ResetBindings(true);
            bs_estadiasComplejas.DataSource = lista;
            dgrid_estadias.DataSource = bs_estadiasComplejas;
        }
        private void ActualizarGrilla(List<CLASES.cEstadia> lista)
        {
            dgrid_adicionales.DataSource = null; // unbound first: Mono throws when a shorter list leaves the current row past its end
            bs_adicionales.ResetBindings(true);
            bs_adicionales.DataSource = lista;
            dgrid_adicionales.DataSource = bs_adicionales;
        }
        /// <summary>
        /// Colors one payment row. Verified (Vista) rows take the interface's background color and
        /// the others the grid color. A payment whose Subconcepto equals
        /// cConfiguracion.SubconceptoACuenta also gets its first cell in the button-hover color.
        /// </summary>
        private void PintarFilaVerificada(CLASES.cPago obj, DataGridViewRow DR)
        {
            if (obj.Vista)
            {
                foreach (DataGridViewCell item in DR.Cells)
                {
                    item.Style.BackColor = CLASES.cConfiguracion.UsuarioLogueado.oInterfaz().Fondo().COLOR;
                }
            }
            else
            {
                foreach (DataGridViewCell item in DR.Cells)
                {
                    item.Style.BackColor = CLASES.cConfiguracion.UsuarioLogueado.oInterfaz().Grilla().COLOR;
                }
            }
            if (obj.Subconcepto == CLASES.cConfiguracion.SubconceptoACuenta)
                DR.Cells[0].Style.BackColor = CLASES.cConfiguracion.UsuarioLogueado.oInterfaz().BtnHover().COLOR;
        }
        /// <summary>
        /// Rebinds the payments grid and repaints every row, so it must follow any payment change;
        /// rebinding recreates the rows, and with them the per-cell colors.
        /// </summary>
        private void ActualizarGrilla(List<CLASES.cPago> lista)
        {
            dgrid_pagos.DataSource = null; // unbound first: Mono throws when a shorter list leaves the current row past its end
            bs_pagos.ResetBindings(true);
            bs_pagos.DataSource = lista.ToArray(); // an array: Mono takes a list's columns from its first item
            dgrid_pagos.DataSource = bs_pagos;
            // Clears the grid's default selection so no row's painted color starts hidden under
            // the selection highlight.
            dgrid_pagos.ClearSelection();
            foreach (DataGridViewRow item in dgrid_pagos.Rows)
            {
                var aux = (CLASES.cPago)item.DataBoundItem;
                PintarFilaVerificada(aux, item);
            }
            // Requires the bound payment type to expose a Saldo property; otherwise
            // Columns["Saldo"] is null and this line throws.
            dgrid_pagos.Columns["Saldo"].Visible = false;
        }
        /// <summary>
        /// First load, in order: the meal label is shown only for hotels, payments and sales are
        /// loaded, the status is colored and the current size is fixed as the minimum. Then stays,
        /// adicionales and payments are bound, the closed/open rules applied, refresh handlers
        /// hooked, and finally ActualizarDatos fills the labels.
        /// </summary>
        private void frm_reserva_Shown(object sender, EventArgs e)
        {
            lbl_mediaPension.Visible = CLASES.cConfiguracion.Establecimiento.Hotel;
            _ctrl.CargarPagos(_obj);
            _ctrl.CargarVentas(_obj);
            PintarLabelEstado();
            // The window can't then be shrunk below the size it opened at.
            MinimumSize = Size;
            ActualizarGrilla(_obj.EstadiasComplejas());
            CONTROLADORA.ctrlAdicionales ctrl = new CONTROLADORA.ctrlAdicionales();
            // The adicionales panel is hidden when no adicional types exist at all, that is when
            // ctrlAdicionales returns an empty list. Its grid is bound here only when this
            // reservation has some adicionales.
            if (ctrl.DevolverLista().Count > 0)
            {
                if (_obj.Adicionales().Count > 0)ActualizarGrilla(_obj.Adicionales());
            }
            else p_adicionales.Visible = false;
            ActualizarGrilla(_obj.Pagos());
            // Hides the close button while the stay ends after today. ConfiguracionDeEstado
            // changes its visibility only for closed reservations, so an open reservation that
            // ends in the future keeps it hidden.
            if (Reserva.Hasta > DateTime.Today) btn_cerrarReserva.Visible = false;
            ConfiguracionDeEstado();
            // Hooked only after the first load, so every later activation runs a full refresh.
            Activated += frm_reserva_Activated;
            // Mono raises no Activated when a dialog over the window closes, as .NET does; it enables
            // the window again instead. The refresh is put off until the handler that opened the dialog
            // is done, so it shows what that handler saved, and skipped if that handler closed the window.
            EnabledChanged += (s, e) => { if (Enabled) BeginInvoke((MethodInvoker)(() => { if (!IsDisposed) frm_reserva_Activated(s, e); })); };
            // Fills the labels once the grids and the closed/open rules above are in place.
            ActualizarDatos();
        }
        /// <summary>
        /// Adds one item per place type under Nueva, each wired to cmsAdicionales_Click with its
        /// cTipoLugar in Tag.
        /// </summary>
        private void ConfigurarCMSOpciones()
        {
            CONTROLADORA.ctrlTiposLugares ctrl = new CONTROLADORA.ctrlTiposLugares();
            foreach (var item in ctrl.DevolverLista())
            {
                ToolStripMenuItem cms = new ToolStripMenuItem(item.Descripcion);
                cms.Click += cmsAdicionales_Click;
                cms.Tag = item;
                cmsNueva.DropDownItems.Add(cms);
            }
        }
        /// <summary>
        /// Offers the states reachable from the current one (Estado.Siguientes()) and saves the
        /// choice when one is made. Closing the selector without a choice only refreshes the
        /// window.
        /// </summary>
        private void btn_cambiarEstado_Click(object sender, EventArgs e)
        {
            CONTROLADORA.ctrlEstados ctrl = new CONTROLADORA.ctrlEstados();
            frm_seleccion f = new frm_seleccion(_obj.Estado.Siguientes());
            f.ShowDialog();
            MetodoDeActualizacion.Actualizar(null);
            if (f.ObjetoSeleccionado != null ) _ctrl.ModificarEstado(_obj, (CLASES.cEstado)f.ObjetoSeleccionado);
            ActualizarDatos();
        }
        /// <summary>
        /// Picks the text color from the state color's brightness, taken as the integer mean of R,
        /// G and B. For (64, 64, 64) the mean is 64, below 140, so the text is WhiteSmoke; for
        /// (200, 200, 100) it is 166 and the text is black.
        /// </summary>
        private void PintarLabelEstado()
        {
            lbl_estado.BackColor = _obj.Estado.Color;
            if ((_obj.Estado.Color.R + _obj.Estado.Color.G + _obj.Estado.Color.B) / 3 < 140)
            {
                lbl_estado.ForeColor = Color.WhiteSmoke;
            }
            else lbl_estado.ForeColor = Color.Black;
        }
        private void btn_cancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Activation refresh; any exception while reloading is shown in a message dialog instead
        /// of escaping the event.
        /// </summary>
        private void frm_reserva_Activated(object sender, EventArgs e)
        {
            try 
            {
                ActualizarDatos();
                ConfiguracionDeEstado();
            }
            catch (Exception ex)
            {
                frm_confirmacion f = new frm_confirmacion("Mensaje de error o aviso", ex.Message, true);
                f.ShowDialog();
            }
        }
        /// <summary>
        /// Fills lbl_totalEstadias with five lines that line up with label8's captions Estadias,
        /// Adicionales, Ventas, Operaciones and Restante. Payments and the remainder are rounded to
        /// two decimals, so 1234.567 shows as 1234.57.
        /// </summary>
        private void MostrarResultados()
        {
            lbl_totalEstadias.Text = (_obj.TotalEstadiasComplejas()).ToString() + "\n"
                + (_obj.TotalItemsAdicionales()).ToString() + "\n"
                + (_obj.TotalVentas()).ToString() + "\n"
                + Math.Round(_obj.TotalPagos(), 2).ToString() + "\n"
                + Math.Round(_obj.TotalRestante(), 2).ToString();

            // The state label is rewritten and recolored here too, so every totals refresh also
            // shows a state change.
            lbl_estado.Text = _obj.Estado.ToString();
            PintarLabelEstado();
        }
        /// <summary>
        /// Shared by the estadias and adicionales grids. A right-click on a data row (RowIndex
        /// above -1, so not the header) clears the selection, then makes that row current and
        /// selected. It also shows the Modificar and Eliminar items, which act on the grid's
        /// CurrentRow.
        /// </summary>
        private void dgrid_estadias_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridView dgrid = (DataGridView)sender;
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                if (e.RowIndex > -1)
                {
                    foreach (DataGridViewRow item in dgrid.SelectedRows)
                    {
                        item.Selected = false;
                    }
                    dgrid.CurrentCell = dgrid.Rows[e.RowIndex].Cells[0];
                    dgrid.Rows[e.RowIndex].Selected = true;
                    cmsEliminar.Visible = true;
                    cmsModificar.Visible = true;
                }
            }
        }
        /// <summary>
        /// Also shared by both grids. On a right-click it hides Modificar and Eliminar, focuses the
        /// grid so it becomes ActiveControl, and shows cms_opciones at the cursor.
        /// cms_opciones_Opening then records that grid in the menu's Tag.
        /// </summary>
        private void dgrid_adicionales_MouseClick(object sender, MouseEventArgs e)
        {
            DataGridView dgrid = (DataGridView)sender;
            if (e.Button == MouseButtons.Right)
            {
                cmsEliminar.Visible = false;
                cmsModificar.Visible = false;
                dgrid.Select();
                cms_opciones.Show(MousePosition);
            }
        }
        /// <summary>
        /// Edits the current row of the grid stored in the menu's Tag, choosing the stay or
        /// adicional dialog by the item's runtime type. Nothing is saved when the dialog returns
        /// null or the very same object. When the place or either date changed, the old place is
        /// kept before saving so the occupancy panel can be told where the occupation was;
        /// otherwise only the save runs. The grid, the panel and the totals are refreshed
        /// afterwards.
        /// </summary>
        private void cmsModificar_Click(object sender, EventArgs e)
        {
            try
            {
                ToolStripMenuItem cms = (ToolStripMenuItem)sender;
                ContextMenuStrip ccms = (ContextMenuStrip)cms.GetCurrentParent();
                var dgrid = (DataGridView)ccms.Tag;
                CLASES.cEstadia obj = (CLASES.cEstadia)dgrid.CurrentRow.DataBoundItem;
                if (obj is CLASES.cEstadiaCompleja)
                {
                    frm_incluirEstadiaCompleja f = new frm_incluirEstadiaCompleja((CLASES.cEstadiaCompleja)obj, this.Reserva);
                    f.ShowDialog();
                    MetodoDeActualizacion.Actualizar(null);
                    if (f.oEstadia != null)
                    {
                        // Reference comparison: a dialog that hands back the same instance counts
                        // as no change.
                        if (f.oEstadia != obj)
                        {
                            CONTROLES.ctrlPanelContenedorOcupaciones p = CONTROLES.ctrlPanelContenedorOcupaciones.Activa();
                            if (f.oEstadia.Lugar != obj.Lugar || f.oEstadia.Desde != obj.Desde || f.oEstadia.Hasta != obj.Hasta)
                            {
                                CLASES.cLugar original = obj.Lugar;
                                MetodoDeActualizacion.Actualizar(_ctrl.ModificarEstadia(obj, f.oEstadia));
                                p.ModificarOcupacion(obj, original);
                            }
                            else MetodoDeActualizacion.Actualizar(_ctrl.ModificarEstadia(obj, f.oEstadia));
                            ActualizarGrilla(this.Reserva.EstadiasComplejas());
                            p.RepintarOcupacion(obj);
                            p.ActualizarToolTip(obj);
                            MostrarResultados();
                        }
                    }
                }
                else
                {
                    // Adicionales go through the same change check, but the panel only updates the
                    // occupation's tooltip before the adicionales grid is rebound.
                    frm_incluirAdicional f = new frm_incluirAdicional(obj, this.Reserva);
                    f.ShowDialog();
                    MetodoDeActualizacion.Actualizar(null);
                    if (f.oItemAdicional != null)
                    {
                        if (f.oItemAdicional != obj)
                        {
                            CONTROLES.ctrlPanelContenedorOcupaciones p = CONTROLES.ctrlPanelContenedorOcupaciones.Activa();
                            if (f.oItemAdicional.Lugar != obj.Lugar || f.oItemAdicional.Desde != obj.Desde || f.oItemAdicional.Hasta != obj.Hasta)
                            {
                                CLASES.cLugar original = obj.Lugar;
                                MetodoDeActualizacion.Actualizar(_ctrl.ModificarEstadia(obj, f.oItemAdicional));
                                p.ModificarOcupacion(obj, original);
                            }
                            else MetodoDeActualizacion.Actualizar(_ctrl.ModificarEstadia(obj, f.oItemAdicional));
                            p.ActualizarToolTip(obj);
                            ActualizarGrilla(this.Reserva.Adicionales());
                        }
                    }
                }
                MostrarResultados();
            }
            catch (Exception ex)
            {
                frm_confirmacion f = new frm_confirmacion("Mensaje", ex.Message, true);
                f.ShowDialog();
            }
        }
        /// <summary>
        /// Stores the focused control as the grid that every cms_opciones item works on. If focus
        /// is not on a DataGridView when the menu opens, the cast fails and a message is shown.
        /// </summary>
        private void cms_opciones_Opening(object sender, CancelEventArgs e)
        {
            try
            {
                ContextMenuStrip cms = (ContextMenuStrip)sender;
                cms.Tag = (DataGridView)this.ActiveControl;
            }
            catch (Exception ex)
            {
                frm_confirmacion f = new frm_confirmacion("Mensaje", ex.Message, true);
                f.ShowDialog();
            }
        }
        /// <summary>
        /// Deletes the current row's stay after a confirmation that names the place and its dates.
        /// It then removes the stay from the occupancy panel and refreshes the totals and the grid
        /// that matches the stay's type.
        /// </summary>
        private void cmsEliminar_Click(object sender, EventArgs e)
        {
            try
            {
                ToolStripMenuItem cms = (ToolStripMenuItem)sender;
                ContextMenuStrip ccms = (ContextMenuStrip)cms.GetCurrentParent();
                var dgrid = (DataGridView)ccms.Tag;
                CLASES.cEstadia obj = (CLASES.cEstadia)dgrid.CurrentRow.DataBoundItem;
                frm_confirmacion f = new frm_confirmacion("Eliminar estadia", "Esta seguro que desea eliminar la ocupación de la unidad: " + obj.Lugar.Nombre + " fechas: " + obj.Desde.ToShortDateString() + "/" + obj.Hasta.ToShortDateString(), false);
                f.ShowDialog();
                if (f.RespuestaSi)
                {  //Elimino en BD
                    MetodoDeActualizacion.Actualizar(_ctrl.Eliminar(obj));
                    CONTROLES.ctrlPanelContenedorOcupaciones p = CONTROLES.ctrlPanelContenedorOcupaciones.Activa();
                    p.EliminarOcupacion(obj);
                    if (obj is CLASES.cEstadiaCompleja)ActualizarGrilla(this.Reserva.EstadiasComplejas());
                    else ActualizarGrilla(this.Reserva.Adicionales());
                    MostrarResultados();
                }
            }
            catch (Exception ex)
            {
                frm_confirmacion f = new frm_confirmacion("Mensaje", ex.Message, true);
                f.ShowDialog();
            }
        }
        /// <summary>
        /// Fills Nueva's submenu for the grid the menu was opened on, told apart by the grid's Tag.
        /// Tag "0" (estadias) shows only Unidad; any other value (adicionales has "1") shows the
        /// non-unit place types. Those items are created on the first such hover, when Unidad is
        /// the only item, and only made visible again on later hovers. For example, types A (a
        /// unit), B and C give three items on the first adicionales hover: Unidad, hidden, plus B
        /// and C.
        /// </summary>
        private void cmsNueva_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                ToolStripMenuItem cms = (ToolStripMenuItem)sender;
                ContextMenuStrip ccms = (ContextMenuStrip)cms.GetCurrentParent();
                var dgrid = (DataGridView)ccms.Tag;
                if (Convert.ToInt32(dgrid.Tag) == 0)
                {
                    // This loop also hides Unidad, which the line after it shows again.
                    if (cmsNueva.DropDownItems.Count > 1)
                    {
                        foreach (ToolStripMenuItem item in cmsNueva.DropDownItems)
                        {
                            item.Visible = false;
                        }
                    }
                    cmsUnidad.Visible = true;
                }
                else
                {
                    if (cmsNueva.DropDownItems.Count == 1)
                    {
                        CONTROLADORA.ctrlTiposLugares ctrl = new CONTROLADORA.ctrlTiposLugares();
                        foreach (var item in ctrl.DevolverLista())
                        {
                            if (!item.Unidad)
                            {
                                ToolStripMenuItem aux = new ToolStripMenuItem(item.Descripcion);
                                aux.Click += cmsAdicionales_Click;
                                aux.Tag = item;
                                cmsNueva.DropDownItems.Add(aux);
                            }
                        }
                    }
                    else
                    {
                        foreach (ToolStripMenuItem item in cmsNueva.DropDownItems)
                        {
                            item.Visible = true;
                        }
                    }
                    cmsUnidad.Visible = false;
                }
            }
            catch (Exception ex)
            {
                frm_confirmacion f = new frm_confirmacion("Mensaje", ex.Message, true);
                f.ShowDialog();
            }
        }
        /// <summary>
        /// Adds a new unit stay through the stay dialog. On save the stay is stored, the occupancy
        /// panel rebuilds its occupations and the estadias grid is rebound.
        /// </summary>
        private void cmsUnidad_Click(object sender, EventArgs e)
        {
            try
            {
                frm_incluirEstadiaCompleja f = new frm_incluirEstadiaCompleja(this.Reserva);
                f.ShowDialog();
                if (f.oEstadia != null)
                {
                    MetodoDeActualizacion.Actualizar(null);
                    MetodoDeActualizacion.Actualizar(_ctrl.AgregarEstadia(_obj, f.oEstadia));
                    CONTROLES.ctrlPanelContenedorOcupaciones p = CONTROLES.ctrlPanelContenedorOcupaciones.Activa();
                    p.CambiarOcupaciones();
                    ActualizarGrilla(this.Reserva.EstadiasComplejas());
                }
            }
            catch (Exception ex)
            {
                frm_confirmacion f = new frm_confirmacion("Mensaje de error o aviso", ex.Message, true);
                f.ShowDialog();
            }
        }
        /// <summary>
        /// Adds an adicional of the type stored in the clicked item's Tag. The dialog gets the
        /// place name of the current estadias row when a row is selected there, and an empty name
        /// otherwise.
        /// </summary>
        private void cmsAdicionales_Click(object sender, EventArgs e)
        {
            try
            {
                frm_incluirAdicional f = null;
                string unidad = "";
                if (dgrid_estadias.SelectedRows.Count > 0) unidad = ((CLASES.cEstadia)dgrid_estadias.CurrentRow.DataBoundItem).Lugar.Nombre;
                CLASES.cTipoLugar tipo = (CLASES.cTipoLugar)((ToolStripMenuItem)sender).Tag;
                f = new frm_incluirAdicional(tipo, this.Reserva, unidad);
                f.ShowDialog();
                if (f.oItemAdicional != null)
                {
                    MetodoDeActualizacion.Actualizar(null);
                    MetodoDeActualizacion.Actualizar(_ctrl.AgregarEstadia(_obj, f.oItemAdicional));
                    ActualizarGrilla(this.Reserva.Adicionales());
                    MostrarResultados();
                }
            }
            catch (Exception ex)
            {
                frm_confirmacion f = new frm_confirmacion("Mensaje de error o aviso", ex.Message, true);
                f.ShowDialog();
            }
        }
        /// <summary>
        /// Sales are edited in a modal dialog; afterwards this handler only reapplies the
        /// closed/open rules.
        /// </summary>
        private void btn_ventas_Click(object sender, EventArgs e)
        {
            frm_abmVentas f = new frm_abmVentas(this.Reserva);
            f.ShowDialog(); 
            ConfiguracionDeEstado(); 
        }
        /// <summary>
        /// Adapts the payments menu to the current row, read only when a row is selected. A pending
        /// deposit (a cSenia with Pendiente set) offers modify, confirm and delete and hides
        /// Comprobante; any other selected payment shows Comprobante and hides the deposit items.
        /// Verificar appears only for users with verifier permission and a selected row, and reads
        /// Desverificar when the payment is already Vista.
        /// </summary>
        private void cms_pagos_Opening(object sender, CancelEventArgs e)
        {
            try 
            {
                CLASES.cPago obj = null;
                if (dgrid_pagos.SelectedRows.Count > 0) obj = (CLASES.cPago)dgrid_pagos.CurrentRow.DataBoundItem;
                bool seniapendiente = false;
                if (obj is CLASES.cSenia) if (((CLASES.cSenia)obj).Pendiente) seniapendiente = true; 
                if (seniapendiente)
                {
                    tsm_modificarSenia.Visible = true;
                    tsm_confirmarSenia.Visible = true;
                    tsm_eliminarSenia.Visible = true;
                    tsm_comprobantePago.Visible = false;
                }
                else
                {
                    if (obj != null) tsm_comprobantePago.Visible = true;
                    tsm_modificarSenia.Visible = false;
                    tsm_confirmarSenia.Visible = false;
                    tsm_eliminarSenia.Visible = false;
                }
                if (CLASES.cConfiguracion.UsuarioLogueado.Permiso.Verificador())
                {
                    tsm_verificar.Visible = true;
                    if (obj != null)
                    {
                        if (obj.Vista) tsm_verificar.Text = "Desverificar";
                        else tsm_verificar.Text = "Verificar";
                    }
                    else tsm_verificar.Visible = false;
                }
                else tsm_verificar.Visible = false;
            }
            catch (Exception ex)
            {
                frm_confirmacion f = new frm_confirmacion("Mensaje de error o aviso", ex.Message, true);
                f.ShowDialog();
            }
        }
        /// <summary>
        /// Offered only for pending deposits, so the current row is cast to cSenia. The edited
        /// deposit takes the old one's occupation number and replaces it through
        /// GuardarOperacion(old, new).
        /// </summary>
        private void tsm_modificarPago_Click(object sender, EventArgs e)
        {
            try
            {
                ToolStripMenuItem cms = (ToolStripMenuItem)sender;
                ContextMenuStrip ccms = (ContextMenuStrip)cms.GetCurrentParent();
                CLASES.cSenia obj = (CLASES.cSenia)dgrid_pagos.CurrentRow.DataBoundItem;
                var ctrl = new CONTROLADORA.ctrlCajas();
                frm_opeSenia f = new frm_opeSenia(obj, _obj, false);
                f.ShowDialog();
                if (f.Guardar)
                {
                    var seniaGuardar = f.Senia;
                    seniaGuardar.NroOcupacion(obj.NroOcupacion());
                    MetodoDeActualizacion.Actualizar(null);
                    MetodoDeActualizacion.Actualizar(ctrl.GuardarOperacion(obj, seniaGuardar));
                    ActualizarGrilla(_obj.Pagos());
                }
            }
            catch (Exception ex)
            {
                frm_confirmacion f = new frm_confirmacion("Mensaje", ex.Message, true);
                f.ShowDialog();
            }
        }
        /// <summary>
        /// Records a new deposit. After the deposit dialog, the user picks a user's mail from a
        /// list that includes "Ninguno". The deposit is then tied to the stay chosen by
        /// EstadiaParaPago, saved as a new operation, and passed with that user to NuevaSenia.
        /// </summary>
        private void tsm_nuevaSenia_Click(object sender, EventArgs e)
        {
            try 
            {
                CONTROLADORA.ctrlCajas ctrl = new CONTROLADORA.ctrlCajas();
                frm_opeSenia f = new frm_opeSenia(_obj);
                f.ShowDialog();
                if (f.Guardar)
                {
                    CONTROLADORA.ctrlUsuarios ctrlU = new CONTROLADORA.ctrlUsuarios();
                    frm_seleccion seleccion = new frm_seleccion(ctrlU.ListaParaComboBoxConNinguno(), "Seleccione mail de usuario");
                    seleccion.ShowDialog();
                    var senia = f.Senia;
                    senia.Ocupacion(_ctrl.EstadiaParaPago(_obj));
                    MetodoDeActualizacion.Actualizar(null);
                    MetodoDeActualizacion.Actualizar(ctrl.GuardarOperacion(null, senia));
                    // The grid is refreshed after NuevaSenia adds the deposit. The totals and the
                    // occupancy panel are updated only when NuevaSenia returns true.
                    if (_ctrl.NuevaSenia(_obj, senia, (CLASES.cUsuario)seleccion.ObjetoSeleccionado))
                    {
                        MostrarResultados();
                        CONTROLES.ctrlPanelContenedorOcupaciones cpanel = CONTROLES.ctrlPanelContenedorOcupaciones.Activa();
                        cpanel.RepintarOcupaciones(this.Reserva);
                    }
                    ActualizarGrilla(_obj.Pagos());
                }
            }
            catch (Exception ex)
            {
                frm_confirmacion f = new frm_confirmacion("Mensaje de error o aviso", ex.Message, true);
                f.ShowDialog();
            }
        }
        /// <summary>
        /// Builds a new payment on the stay EstadiaParaPago returns and saves it as a new
        /// operation. The payments grid is then refreshed and the receipt opened in a separate,
        /// non-modal window.
        /// </summary>
        private void tsm_nuevoPago_Click(object sender, EventArgs e)
        {
            try
            { 
                CONTROLADORA.ctrlCajas ctrl = new CONTROLADORA.ctrlCajas();
                frm_opePago f = new frm_opePago(_ctrl.EstadiaParaPago(_obj));
                f.ShowDialog();
                if (f.Guardar)
                {
                    MetodoDeActualizacion.Actualizar(null);
                    MetodoDeActualizacion.Actualizar(ctrl.GuardarOperacion(null, f.OperacionNueva));
                    ActualizarGrilla(_obj.Pagos());
                    REPORTES.PagoFrm rep = new REPORTES.PagoFrm((CLASES.cPago)f.OperacionNueva, this.Reserva);
                    rep.Show(); //solo mostrar
                }
            }
            catch (Exception ex)
            {
                frm_confirmacion f = new frm_confirmacion("Mensaje de error o aviso", ex.Message, true);
                f.ShowDialog();
            }
        }
        /// <summary>
        /// Confirms a pending deposit in two steps: first the deposit dialog in confirm mode, then
        /// a yes/no naming the amount and date. On yes, a user's mail is chosen and the confirmed
        /// deposit replaces the old operation. ConfirmacionDeSenia then updates the reservation,
        /// and the grid, totals and occupancy panel are refreshed. The receipt window opens only
        /// when the payment form's EnviarDatos is false.
        /// </summary>
        private void tsm_confirmarSenia_Click(object sender, EventArgs e)
        {
            try
            {
                ToolStripMenuItem cms = (ToolStripMenuItem)sender;
                ContextMenuStrip ccms = (ContextMenuStrip)cms.GetCurrentParent();
                CLASES.cSenia obj = (CLASES.cSenia)dgrid_pagos.CurrentRow.DataBoundItem;
                frm_opeSenia f = new frm_opeSenia(obj, _obj, true);
                f.ShowDialog();
                if (f.Guardar)
                {
                    var llegoSenia = f.Senia;
                    frm_confirmacion F = new frm_confirmacion("Confirmación", "Esta por confirmar la seña del importe: $" + llegoSenia.Importe + " de la fecha: " + llegoSenia.Fecha.ToShortDateString() + ". ¿Desea continuar?", false);
                    F.ShowDialog();
                    if (F.RespuestaSi)
                    {
                        CONTROLADORA.ctrlUsuarios ctrlU = new CONTROLADORA.ctrlUsuarios();
                        frm_seleccion seleccion = new frm_seleccion(ctrlU.ListaParaComboBoxConNinguno(), "Seleccione mail de usuario");
                        seleccion.ShowDialog();
                        var ctrl = new CONTROLADORA.ctrlCajas();
                        //Necesito que el objeto nuevo tenga el mismo ocupacion que la antigua
                        llegoSenia.NroOcupacion(obj.NroOcupacion());
                        MetodoDeActualizacion.Actualizar(null);
                        MetodoDeActualizacion.Actualizar(ctrl.GuardarOperacion(obj, llegoSenia));
                        MetodoDeActualizacion.Actualizar(_ctrl.ConfirmacionDeSenia(this.Reserva, obj, (CLASES.cUsuario)seleccion.ObjetoSeleccionado));
                        ActualizarGrilla(_obj.Pagos());
                        MostrarResultados();
                        CONTROLES.ctrlPanelContenedorOcupaciones cpanel = CONTROLES.ctrlPanelContenedorOcupaciones.Activa();
                        cpanel.RepintarOcupaciones(this.Reserva);
                        if (!llegoSenia.FormaPago.EnviarDatos)
                        {
                            REPORTES.PagoFrm rep = new REPORTES.PagoFrm(llegoSenia, this.Reserva);
                            rep.Show(); //No imprimir/guardar
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                frm_confirmacion f = new frm_confirmacion("Mensaje", ex.Message, true);
                f.ShowDialog();
            }
        }
        /// <summary>
        /// A right-click anywhere on the payments grid, including the empty space below the rows,
        /// opens the payments menu.
        /// </summary>
        private void dgrid_pagos_MouseClick(object sender, MouseEventArgs e)
        {
            DataGridView dgrid = (DataGridView)sender;
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                cms_pagos.Show(MousePosition);
            }
        }
        /// <summary>
        /// A right-click on a row makes it the only selected and current row before the menu opens,
        /// so the menu's actions apply to it. On the header row (index -1) the menu opens without
        /// changing the selection.
        /// </summary>
        private void dgrid_pagos_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                if (e.RowIndex > -1)
                {
                    foreach (DataGridViewRow item in dgrid_pagos.SelectedRows)
                    {
                        item.Selected = false;
                    }
                    dgrid_pagos.CurrentCell = dgrid_pagos.Rows[e.RowIndex].Cells[0];
                    dgrid_pagos.Rows[e.RowIndex].Selected = true;
                }
                cms_pagos.Show(MousePosition);
            }
        }
        /// <summary>
        /// Saves new reservation dates when either picker differs from the stored ones. Each stay
        /// with a non-zero amount is offered a prorated amount: the old amount divided by the old
        /// number of nights, times the new number, rounded to a whole number. For example, 300 for
        /// 3 nights moved to 5 nights gives 100 × 5 = 500, and 100 for 3 nights moved to 4 gives
        /// 133.33…, rounded to 133. Accepted amounts are set on the stays before ModificarFechas
        /// saves the dates.
        /// </summary>
        private void btn_guardarFechas_Click(object sender, EventArgs e)
        {
            try 
            {
                if (dtp_desde.Value != Reserva.Desde || dtp_hasta.Value != Reserva.Hasta)
                {
                    // Stops activation refreshes from resetting the pickers while the dialogs
                    // below are open; it is set back to true after the save.
                    _actualizarFecha = false;
                    string errores = "";
                    frm_confirmacion f = null;
                    foreach (var item in Reserva.Estadias())
                    {
                        if (item.Importe != 0)
                        {
                            decimal importe = 0;
                            if (item.Importe != 0)
                            {
                                // TimeSpan.Days counts whole days. A stay whose Desde and Hasta
                                // fall on the same day gives 0, the decimal division then throws,
                                // and the catch below reports it.
                                importe = Math.Round((item.Importe / ((item.Hasta - item.Desde).Days)) * ((dtp_hasta.Value - dtp_desde.Value).Days));
                            }
                            f = new frm_confirmacion("Actualizar el importe", "Se ha calculado el nuevo importe para " + item.Lugar.Nombre + " de $" + importe + ",\n¿Quiere actualizarlo?", false);
                            f.ShowDialog();
                            if (f.RespuestaSi) item.Importe = importe;
                        }
                    }
                    MetodoDeActualizacion.Actualizar(_ctrl.ModificarFechas(Reserva, dtp_desde.Value, dtp_hasta.Value, errores));
                    _actualizarFecha = true;
                    ActualizarGrilla(Reserva.EstadiasComplejas());
                    ActualizarGrilla(Reserva.Adicionales());
                    CONTROLES.ctrlPanelContenedorOcupaciones p = CONTROLES.ctrlPanelContenedorOcupaciones.Activa();
                    p.CambiarOcupaciones();
                    //Muestro mensaje de error, solo si el error es distinto a vacio
                    if (errores != "")
                    {
                        f = new frm_confirmacion("Mensaje de error o aviso", errores, true);
                        f.ShowDialog();
                    }
                }
            }
            catch (Exception ex) 
            {
                frm_confirmacion f = new frm_confirmacion("Mensaje de error o aviso", ex.Message, true);
                f.ShowDialog();
            }
        }
        /// <summary>
        /// Toggles the reservation after a yes/no whose wording depends on its current state.
        /// Reopening saves, tells the panel and reapplies the closed/open rules in place. Closing
        /// saves, tells the panel and closes this window, which runs FormClosing.
        /// </summary>
        private void btn_cerrarReserva_Click(object sender, EventArgs e)
        {
            try
            {
                frm_confirmacion f;
                if (Reserva.Cerrada()) f = new frm_confirmacion("Confirmación", "Esta seguro que desea abrir la reserva?", false);
                else f = new frm_confirmacion("Confirmación", "Esta seguro que desea cerrar la reserva?", false);
                f.ShowDialog();
                if (f.RespuestaSi)
                {
                    CONTROLES.ctrlPanelContenedorOcupaciones c = CONTROLES.ctrlPanelContenedorOcupaciones.Activa();
                    if (Reserva.Cerrada())
                    {
                        MetodoDeActualizacion.Actualizar(_ctrl.Abrir(Reserva));
                        c.AbrirReserva(Reserva);
                        ConfiguracionDeEstado();
                    }
                    else
                    {
                        MetodoDeActualizacion.Actualizar(_ctrl.Cerrar(Reserva));
                        c.CerrarReserva(Reserva);
                        this.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                frm_confirmacion f = new frm_confirmacion("Mensaje", ex.Message, true);
                f.ShowDialog();
            }
        }
        /// <summary>
        /// Opens the account-state report for this reservation in its own non-modal window.
        /// </summary>
        private void btn_estadoCuenta_Click(object sender, EventArgs e)
        {
            REPORTES.ResumenDeCuentaFrm ver = new REPORTES.ResumenDeCuentaFrm(Reserva,"Estado actual de cuenta");
            ver.Show();
        }
        /// <summary>
        /// Before the window goes, offers to close a reservation that is still open, owes exactly
        /// zero and ended before today. For example, Hasta yesterday with TotalRestante 0 prompts,
        /// but a remainder of 0.01 or a stay ending today does not. The window is then removed from
        /// the registry whatever the answer, so AbrirFormulario will build a new one next time.
        /// </summary>
        private void frm_reserva_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!_obj.Cerrada() && _obj.TotalRestante() == decimal.Zero && _obj.Hasta < DateTime.Today.Date)
            {
                frm_confirmacion f = new frm_confirmacion("Terminar reserva", "Hemos notado que ya no queda nada por hacer con esta reserva.\n¿Quiere cerrar la reserva para que no se pueda modificar?", false);
                f.ShowDialog();
                if (f.RespuestaSi) _ctrl.Cerrar(_obj);
            }
            CONTROLES.ctrlFormsReservas activo = CONTROLES.ctrlFormsReservas.Activa();
            activo.EliminarForm(this);
        }
        /// <summary>
        /// Acts on the label the reservation menu was opened on (SourceControl): client, comments,
        /// internal observations, meal plan or origin. Any other label means the state label, the
        /// only remaining label that carries this menu.
        /// </summary>
        private void tsm_modReserva_Click(object sender, EventArgs e)
        {
            try
            {
                // frm_modCliente edits the client. A change is detected only through the client's
                // Nombre, so edits that keep the same name refresh neither the panel nor the
                // label.
                if(lbl_cliente == cms_modReserva.SourceControl) //Modificar cliente por busqueda
                {
                    string actual = this.Reserva.Cliente.Nombre;
                    frm_modCliente f = new frm_modCliente(Reserva.Cliente, true);
                    f.ShowDialog();
                    if (actual != Reserva.Cliente.Nombre)
                    {
                        CONTROLES.ctrlPanelContenedorOcupaciones p = CONTROLES.ctrlPanelContenedorOcupaciones.Activa();
                        p.ActualizarToolTip(_obj);
                        p.RepintarOcupaciones(_obj);
                        p.CambiarOcupaciones();
                        lbl_cliente.Text = "Reserva Nro : " + _obj.ID() + " - Cliente : " + _obj.Cliente.ToString();
                    }
                }
                else if (lbl_comentario == cms_modReserva.SourceControl)//Modificar comentarios
                {
                    frm_modTexto f = new frm_modTexto(Reserva.Comentarios, "Modificar comentario", "Comentarios al pasajero", 150);
                    f.ShowDialog();
                    if (f.Guardar)
                    {
                        MetodoDeActualizacion.Actualizar(_ctrl.ModificarComentario(Reserva, f.Texto));
                        lbl_comentario.Text = "Comentarios: " + this.Reserva.Comentarios;
                    }
                }
                else if (lbl_observacion == cms_modReserva.SourceControl)
                {
                    frm_modTexto f = new frm_modTexto(Reserva.Observaciones, "Modificar observaciones", "Observaciones internas", 500);
                    f.ShowDialog();
                    if (f.Guardar)
                    {
                        MetodoDeActualizacion.Actualizar(_ctrl.ModificarObservaciones(Reserva, f.Texto));
                        lbl_observacion.Text = "Observaciones: " + this.Reserva.Observaciones;
                        CONTROLES.ctrlPanelContenedorOcupaciones p = CONTROLES.ctrlPanelContenedorOcupaciones.Activa();
                        p.ActualizarToolTip(this.Reserva);
                    }
                }
                else if (lbl_mediaPension == cms_modReserva.SourceControl)
                {
                    // Cycles the meal plan one step per click and wraps from CenaDormir back to
                    // Almuerzo. The +1 step relies on the eComida values between those two being
                    // consecutive integers.
                    if (_obj.Comida() == CLASES.eComida.CenaDormir) _obj.Comida(CLASES.eComida.Almuerzo);
                    else
                    {
                        int aux = (int)_obj.Comida() + 1;
                        _obj.Comida((CLASES.eComida)aux);
                    }
                    MetodoDeActualizacion.Actualizar(_ctrl.ModificarDesayuno(_obj, _obj.Comida()));
                    ActualizarDatos();
                }
                else if (lbl_origen == cms_modReserva.SourceControl)
                {
                    CONTROLADORA.ctrlOrigenes ctrl = new CONTROLADORA.ctrlOrigenes();
                    frm_seleccion f = new frm_seleccion(ctrl.DevolverLista());
                    f.ShowDialog();
                    if (f.ObjetoSeleccionado != null)
                    {
                        CLASES.cOrigen obj = (CLASES.cOrigen)f.ObjetoSeleccionado;
                        _ctrl.ModificarOrigen(_obj, obj);
                        lbl_origen.Text = "Origen: " + obj.Descripcion;
                    }
                }
                else//Modificar estado
                {
                    // Offers the states DevolverEstadosCorrespondientes allows from the current
                    // one. After saving, the panel is redrawn. When mail sending is configured and
                    // a legend matches the reservation, the user then picks a user's mail;
                    // choosing "Ninguno" or nothing sends no mail.
                    frm_seleccion f = new frm_seleccion(_estados.DevolverEstadosCorrespondientes(_obj.Estado));
                    f.ShowDialog();
                    if (f.ObjetoSeleccionado != null)
                    {
                        CLASES.cEstado aux = (CLASES.cEstado)f.ObjetoSeleccionado;
                        lbl_estado.Text = aux.Nombre;
                        MetodoDeActualizacion.Actualizar(_ctrl.ModificarEstado(_obj, aux));
                        CONTROLES.ctrlPanelContenedorOcupaciones p = CONTROLES.ctrlPanelContenedorOcupaciones.Activa();
                        p.RepintarOcupaciones(_obj);
                        p.CambiarOcupaciones();
                        PintarLabelEstado();
                        if (CLASES.cConfiguracion.EnviarEmail)
                        {
                            CONTROLADORA.ctrlLeyendas ctrllegenda = new CONTROLADORA.ctrlLeyendas();
                            var l = ctrllegenda.LeyendaCorrespondiente(_obj);
                            if (l != null)
                            {
                                CONTROLADORA.ctrlUsuarios ctrlU = new CONTROLADORA.ctrlUsuarios();
                                frm_seleccion seleccion = new frm_seleccion(ctrlU.ListaParaComboBoxConNinguno(), "Seleccione mail de usuario");
                                seleccion.ShowDialog();
                                if (seleccion.ObjetoSeleccionado != null)
                                {
                                    if (seleccion.ObjetoSeleccionado.ToString() != "Ninguno")
                                    {
                                        CLASES.cMail formEmail = new CLASES.cMail();
                                        formEmail.FormularMailyEnviar(_obj, l, (CLASES.cUsuario)seleccion.ObjetoSeleccionado,true);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                frm_confirmacion f = new frm_confirmacion("Mensaje", ex.Message, true);
                f.ShowDialog();
            }
        }
        /// <summary>
        /// Viewing counterpart of the edit handler. For the client label it opens frm_modCliente
        /// with false as the second argument; for the comments label it shows the comments; for any
        /// other label it shows the observations in a message dialog.
        /// </summary>
        private void tsm_verReserva_Click(object sender, EventArgs e)
        {
            if (lbl_cliente == cms_modReserva.SourceControl)
            {
                frm_modCliente f = new frm_modCliente(Reserva.Cliente, false);
                f.ShowDialog();
            }
            else if (lbl_comentario == cms_modReserva.SourceControl)
            {
                frm_confirmacion f = new frm_confirmacion("Comentarios al pasajero", Reserva.Comentarios, true);
                f.ShowDialog();
            }
            else
            {
                frm_confirmacion f = new frm_confirmacion("Observaciones internas", Reserva.Observaciones, true);
                f.ShowDialog();
            }
        }
        /// <summary>
        /// Deletes the current row's deposit operation after a confirmation, then rebinds the
        /// payments grid. The cast expects a cSenia, which holds because this item is offered only
        /// for pending deposits.
        /// </summary>
        private void tsm_eliminarSenia_Click(object sender, EventArgs e)
        {
            try
            {
                ToolStripMenuItem cms = (ToolStripMenuItem)sender;
                ContextMenuStrip ccms = (ContextMenuStrip)cms.GetCurrentParent();
                CLASES.cSenia obj = (CLASES.cSenia)dgrid_pagos.CurrentRow.DataBoundItem;
                var ctrl = new CONTROLADORA.ctrlCajas();
                frm_confirmacion f = new frm_confirmacion("Confirmación", "¿Está seguro que desea eliminar la senia de la reserva?", false);
                f.ShowDialog();
                if (f.RespuestaSi)
                {
                    MetodoDeActualizacion.Actualizar(ctrl.EliminarOperacion(obj));
                    ActualizarGrilla(_obj.Pagos());
                }
            }
            catch (Exception ex)
            {
                frm_confirmacion f = new frm_confirmacion("Mensaje", ex.Message, true);
                f.ShowDialog();
            }
        }
        /// <summary>
        /// Shows the client-only items when the source label's Tag is 1, which is lbl_cliente.
        /// lbl_comentario has "0", lbl_observacion "2", and the other labels have no Tag, which
        /// Convert.ToInt32 reads as 0. On a closed reservation the menu is re-enabled from the
        /// client label for users with Reservas permission, and disabled from every other label.
        /// </summary>
        private void cms_modReserva_Opening(object sender, CancelEventArgs e)
        {
            if (Convert.ToInt32(((Label)((ContextMenuStrip)sender).SourceControl).Tag) == 1)
            {
                tsm_cambiarCliente.Visible = true;
                tsm_historialCliente.Visible = true;
                if (_obj.Cerrada()) if (CLASES.cConfiguracion.UsuarioLogueado.Permiso.Reservas()) { cms_modReserva.Enabled = true; tsm_cambiarCliente.Enabled = true; }
            }
            else
            {
                tsm_cambiarCliente.Visible = false;
                tsm_historialCliente.Visible = false;
                if (_obj.Cerrada()) cms_modReserva.Enabled = false;
            }
        }
        /// <summary>
        /// Lists the client's reservations. The chosen one is fetched again by its ID and opened
        /// through AbrirFormulario, which brings any window already open for it to the front.
        /// </summary>
        private void tsm_historialCliente_Click(object sender, EventArgs e)
        {
            //Buscar las reservas del cliente
            frm_seleccion f = new frm_seleccion(_ctrl.DevolverReservasDeCliente(_obj));
            f.ShowDialog();
            //Abrir form nuevo con reserva seleccionada
            if (f.ObjetoSeleccionado != null) AbrirFormulario(_ctrl.DevolverReservaPorID(((CLASES.cReserva)f.ObjetoSeleccionado).ID()));
        }
        /// <summary>
        /// Toggles a payment's verified flag after a confirmation that asks to "desverificar" when
        /// the payment is already Vista and to "verificar" otherwise. After the save, the row is
        /// repainted from its bound item, so its color follows the Vista value the payment then
        /// holds.
        /// </summary>
        private void tsm_verificar_Click(object sender, EventArgs e)
        {
            try
            {
                CONTROLADORA.ctrlCajas ctrl = new CONTROLADORA.ctrlCajas();
                CLASES.cPago obj = (CLASES.cPago)dgrid_pagos.CurrentRow.DataBoundItem;
                string aux = "¿Quiere ";
                if (obj.Vista)aux += "des";
                aux += "verificar la siguiente operación? Concepto:" + obj.Concepto + " Subconcepto: " + obj.Subconcepto + 
                    " \nImporte: $" + obj.Importe + " Forma de pago: " + obj.FormaPago + "";
                frm_confirmacion f = new frm_confirmacion("Operación: " + obj.ID(), aux, false);
                f.ShowDialog();
                if(f.RespuestaSi)
                {
                    MetodoDeActualizacion.Actualizar(ctrl.CambiarVerificacion(obj));
                    PintarFilaVerificada((CLASES.cPago)dgrid_pagos.CurrentRow.DataBoundItem, dgrid_pagos.CurrentRow);
                }
            }
            catch (Exception ex)
            {
                frm_confirmacion f = new frm_confirmacion("Mensaje", ex.Message, true);
                f.ShowDialog();
            }
        }
        /// <summary>
        /// Replaces the reservation's client with the Nuevocliente returned by frm_modCliente. The
        /// window is then refreshed, and the occupancy panel updates its tooltip and redraws.
        /// </summary>
        private void tsm_cambiarCliente_Click(object sender, EventArgs e)
        {
            try
            {
                frm_modCliente f = new frm_modCliente();
                f.ShowDialog();
                if (f.Nuevocliente != null)
                {
                    MetodoDeActualizacion.Actualizar(_ctrl.ModificarCliente(_obj, f.Nuevocliente));
                    ActualizarDatos();
                    CONTROLES.ctrlPanelContenedorOcupaciones p = CONTROLES.ctrlPanelContenedorOcupaciones.Activa();
                    p.ActualizarToolTip(_obj);
                    p.RepintarOcupaciones(_obj);
                    p.CambiarOcupaciones();
                }
            }
            catch (Exception ex)
            {
                frm_confirmacion f = new frm_confirmacion("Mensaje", ex.Message, true);
                f.ShowDialog();
            }
        }
        /// <summary>
        /// Deletes the whole reservation through the controller and shows any error in a message
        /// box.
        /// </summary>
        private void buttonImages1_Click(object sender, EventArgs e)
        {
            try
            {
                _ctrl.Eliminar(_obj);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Nueva itself has no action; its submenu items do the work.
        /// </summary>
        private void cmsNueva_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Opens the receipt for the current payment row. With no current row, the resulting error
        /// is shown in a message box.
        /// </summary>
        private void tsm_comprobantePago_Click(object sender, EventArgs e)
        {
            try
            {
                REPORTES.PagoFrm rep = new REPORTES.PagoFrm((CLASES.cPago)dgrid_pagos.CurrentRow.DataBoundItem, this.Reserva);
                rep.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
