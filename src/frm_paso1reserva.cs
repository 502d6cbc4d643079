/*
 * Drives the first step of creating a reservation: the guest, the dates, the status and origin,
 * the booked stays and their extras. The Shown handler fills the combos and binds both grids.
 * Looking up a DNI, by leaving the field or through the search button, fills the guest fields from
 * ctrlClientes. The context menu and double-click on either grid add, change or remove stays in
 * the single shared _reserva; each change rebinds a grid and rewrites a subtotal label, whose
 * TextChanged recomputes lbl_Total. The Siguiente button checks the data, builds _Nuevocliente and
 * fills _reserva. It then hides this form and opens frm_paso3operacion when the chosen status
 * needs a deposit, or else creates the reservation and closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using CLASES;
using CONTROLES;
using CONTROLADORA;

namespace BookerPlus
{
    public partial class frm_paso1reserva : Form
    {
        #region Propiedades Genericas
        /// <summary>
        /// The existing client found by the DNI lookup. It stays null if no lookup matched, and
        /// btn_siguiente_Click clears it when the DNI was edited afterwards.
        /// </summary>
        public cCliente Cliente { get { return _cliente; } }
        /// <summary>
        /// Built from the form fields only when Siguiente is pressed, so it is null before that.
        /// </summary>
        public cCliente ClienteNuevo { get { return _Nuevocliente; } }
        /// <summary>
        /// The same instance as _reserva, which is never replaced. frm_paso3operacion receives this
        /// form and can read the reservation through this property.
        /// </summary>
        public cReserva Reserva { get { return _reserva; } }
        /// <summary>
        /// Set whenever cb_usuarios changes, and passed to EnviarMail when the reservation is
        /// created directly.
        /// </summary>
        public cUsuario UsuarioMail { get { return _usuarioMail; } set { _usuarioMail = value; } }
        #endregion

        #region Variables internas Genericas
        private cUsuario _usuarioMail = null;        
        private cCliente _cliente = null;
        private cCliente _Nuevocliente = null;
        /// <summary>
        /// Used for both client lookups: by DNI in txt_dni_Leave and by name in
        /// btn_buscarCliente_Click.
        /// </summary>
        private ctrlClientes _clientes = new ctrlClientes();
        /// <summary>
        /// Every add, edit and delete of a stay or extra goes through this one object, and the
        /// grids are rebuilt from its lists each time.
        /// </summary>
        private cReserva _reserva = new cReserva();
        /// <summary>
        /// Created the first time the deposit path runs and reused afterwards, because this form is
        /// only hidden and not closed on that path.
        /// </summary>
        private frm_paso3operacion _senia = null;
        /// <summary>
        /// Used for the gap check, the automatic extras and the reservation number shown in the
        /// title.
        /// </summary>
        private ctrlProcesosReserva _ProcReserva = new ctrlProcesosReserva();
        private ctrlPaquetes _paquetes = new ctrlPaquetes();
        private ctrlEstados _estados = new ctrlEstados();
        private ctrlUsuarios _usuarios = new ctrlUsuarios();
        private ctrlLocalidades _localidades = new ctrlLocalidades();
        private ctrlOrigenes _origenes = new ctrlOrigenes();
        private ctrlTiposReservas _tipos = new ctrlTiposReservas();
        
        #endregion

        #region Creación del Formulario
        public frm_paso1reserva()
        {
            InitializeComponent();
            // The ValueChanged handlers are attached only in the Shown handler, so this assignment
            // does not yet write any dates into the reservation.
            this.dtp_desde.Value = DateTime.Today;
        }
        #endregion

        #region Metodos Convocados
        /// <summary>
        /// Rebinds the stays grid and sums Importe over every item, read as cEstadia. For example,
        /// stays of 1500 and 2000 give "3500". An empty list gives "0". Writing lbl_subtotal raises
        /// txt_subtotal_TextChanged, which refreshes the total.
        /// </summary>
        private void ActualizarGrilla(List<cEstadiaCompleja> _lista)
        {
            bs_estadiasComplejas.ResetBindings(false);
            bs_estadiasComplejas.DataSource = _lista;
            dgrid_estadias.DataSource = bs_estadiasComplejas;
            decimal SubTotal = 0;
            foreach (cEstadia objEstadias in _lista)
                SubTotal += objEstadias.Importe;
            lbl_subtotal.Text = SubTotal.ToString();
        }
        /// <summary>
        /// Each ActualizarCB overload uses the same pattern. It resets the combo's own
        /// BindingSource, swaps in the new list and rebinds the combo, so the combos never share a
        /// binding position.
        /// </summary>
        private void ActualizarCB(List<cEstado> _lista)
        {
            bs_estados.ResetBindings(true);
            bs_estados.DataSource = _lista;
            cb_estados.DataSource = bs_estados;
        }
        private void ActualizarCB(List<cOrigen> _lista)
        {
            bs_origenes.ResetBindings(true);
            bs_origenes.DataSource = _lista;
            cb_origenes.DataSource = bs_origenes;
        }
        private void ActualizarCB(List<cLocalidad> _lista)
        {
            bs_localidades.ResetBindings(true);
            bs_localidades.DataSource = _lista;
            cb_localidades.DataSource = bs_localidades;
        }
        private void ActualizarCB(List<cProvincia> _lista)
        {
            bs_provincias.ResetBindings(true);
            bs_provincias.DataSource = _lista;
            cb_provincias.DataSource = bs_provincias;
        }
        /// <summary>
        /// Does the same for the extras grid, except that the sum goes to lbl_totalAdicionales.
        /// That label is wired to the same TextChanged handler, so the total follows.
        /// </summary>
        private void ActualizarGrilla(List<cEstadia> _lista)
        {
            bs_adicionales.ResetBindings(true);
            bs_adicionales.DataSource = _lista;
            dgrid_adicionales.DataSource = bs_adicionales;
            decimal Incluidos = 0;
            foreach (cEstadia objEstadias in _lista)
                Incluidos += objEstadias.Importe;
            lbl_totalAdicionales.Text = Incluidos.ToString();
        }
        private void ActualizarCB(List<cUsuario> _lista)
        {
            bs_usuarios.ResetBindings(true);
            bs_usuarios.DataSource = _lista;
            cb_usuarios.DataSource = bs_usuarios;
        }
        #endregion

        #region Eventos que reciben los componentes
        /// <summary>
        /// A localidad with ID -1 acts as the "add new" entry. Picking it asks for a name of up to
        /// 100 characters, stores it under the selected province, and reloads the list. An empty
        /// answer changes nothing.
        /// </summary>
        private void cb_localidades_SelectedIndexChanged(object sender, EventArgs e)
        {
            try {
                cProvincia obj = (cProvincia)cb_provincias.SelectedItem;
                cLocalidad Seleccionada = (cLocalidad)cb_localidades.SelectedItem;
                if (Seleccionada != null) if ( Seleccionada.ID() == -1 ) {
                        //ES LOCALIDAD NUEVA
                        frm_texto frm = new frm_texto("Nueva provincia", "Nombre de la provincia", 100);
                        frm.ShowDialog();
                        if (frm.Texto != "")
                        {
                            ctrlLocalidades ctrlLoc = new ctrlLocalidades();
                            ctrlLoc.Agregar(new cLocalidad(frm.Texto), obj);
                            // The handler is detached while rebinding, so that the selection
                            // changes caused by the rebinding do not run this code again and
                            // reopen the prompt.
                            cb_localidades.SelectedIndexChanged -= cb_localidades_SelectedIndexChanged;
                            ActualizarCB(obj.Localidades());
                            cb_localidades.SelectedIndexChanged += cb_localidades_SelectedIndexChanged;
                            // On a DropDownList combo, setting Text selects the item whose text
                            // matches, which here is the new localidad.
                            cb_localidades.Text = frm.Texto;
                            txt_direccion.Focus();
                        }
                    }
            }catch(Exception exc){frm_confirmacion frm = new frm_confirmacion("Mensaje de error o aviso", exc.Message, true); frm.ShowDialog();}
        }
        private void cb_estados_SelectedIndexChanged(object sender, EventArgs e)
        {
            cEstado Seleccionada = (cEstado)cb_estados.SelectedItem;
            if (Seleccionada != null)
            {
                // The caption of the "next" button tells whether a deposit step follows.
                if (Seleccionada.Senia)
                    btn_siguiente.Text = "Realizar seña";
                else
                    btn_siguiente.Text = "Finalizar";
            }
        }
        /// <summary>
        /// Checks and commits the form in a fixed order: meal plan, at least one stay, gap check,
        /// valid localidad, guest, reservation fields, then the next step. Any exception from these
        /// steps, including the ones thrown here on purpose, is shown in a message form and the
        /// dialog stays open.
        /// </summary>
        private void btn_siguiente_Click(object sender, EventArgs e)
        {
            try
            {
                // The SelectedItem is unboxed to eComida. The Shown handler preselects Desayuno,
                // so an item is normally present.
                _reserva.Comida((eComida)cb_comidas.SelectedItem);
                bool continuar=true;
                if(_reserva.Estadias().Count > 0){
                    cIntervalo _hueco=null;
                    // The flag passed to PrimerHuecoEstadias is true when complex stays exist. A
                    // non-null result is a gap between stays, and the user chooses whether to
                    // continue anyway.
                    if(_reserva.EstadiasComplejas().Count>0)
                        _hueco=_ProcReserva.PrimerHuecoEstadias(_reserva, true);
                    else
                        _hueco=_ProcReserva.PrimerHuecoEstadias(_reserva, false);

                    if(_hueco!=null){
                        frm_confirmacion frm=new frm_confirmacion("Huecos entre estadias", "Se encontro un hueco en la reserva de las unidades desde= "+_hueco.Desde.ToShortDateString()+" Hasta= "+_hueco.Hasta.ToShortDateString()+". Quiere continuar con la reserva?", false);
                        frm.ShowDialog();
                        continuar=frm.RespuestaSi;
                    }
                }else throw new Exception("No hay ninguna estadia para reservar. Incluya alguna para poder continuar");

                if(continuar){
                    cLocalidad loc = (cLocalidad)cb_localidades.SelectedItem;
                    // Rejects the ID -1 "add new" entry, so only a real localidad is saved for the
                    // guest.
                    if (loc.ID() == -1) throw new Exception("Ingrese una localidad valida");
                    // Convert.ToInt32 throws on empty or non-numeric text, and the catch below
                    // shows that. MaxLength 9 keeps the value within int range, since 999999999 is
                    // below 2147483647. The plate field textBox1 is the last argument.
                    _Nuevocliente = new cCliente(
                            Convert.ToInt32(txt_dni.Text), 
                            txt_nombre.Text, txt_tel.Text, "", 
                            txt_direccion.Text, 
                            txt_mail.Text, 
                            loc, "", DateTime.Today, 
                            textBox1.Text);
                    
                    // If the DNI was changed after a lookup, the old client is dropped so
                    // CrearReserva does not receive it. If it still matches, Profesion and
                    // FechaNac, which this form does not show, are copied over.
                    if(_cliente!=null){
                        if (_cliente.DNI != _Nuevocliente.DNI)
                            _cliente = null;
                        else {
                            _Nuevocliente.Profesion(_cliente.Profesion());
                            _Nuevocliente.FechaNac(_cliente.FechaNac());
                        }
                    }
                    _reserva.Origen=(cOrigen)cb_origenes.SelectedItem;
                    _reserva.Estado=(cEstado)cb_estados.SelectedItem;
                    
                    // lbl_Total was written with decimal.ToString in the same culture, so parsing
                    // it back gives the same value.
                    _reserva.Precio=Convert.ToDecimal(lbl_Total.Text);
                    _reserva.Observaciones=txt_observaciones.Text;
                    _reserva.Comentarios=txt_comentarios.Text;
                    _reserva.Usuario=cConfiguracion.UsuarioLogueado;
                    _reserva.Creada=DateTime.Now;
                    _reserva.Cerrada(false);

                    // This is the same Senia flag that set the button caption. The form is hidden
                    // rather than closed, so _reserva and the guest data stay available to the
                    // deposit step.
                    if(Reserva.Estado.Senia){
                        #region Abrimos frm_senia
                        if(_senia==null){
                            _senia=new frm_paso3operacion(this);
                        }
                        this.Visible=false;
                        _senia.Show();
                        #endregion
                    }else{
                        // After the reservation is created, the occupancy panel is refreshed and
                        // mail is sent to UsuarioMail before the form closes.
                        MetodoDeActualizacion.Actualizar(null);
                        ctrlProcesosReserva Ctrl=new ctrlProcesosReserva();
                        MetodoDeActualizacion.Actualizar(Ctrl.CrearReserva(Reserva, _cliente, _Nuevocliente));
                        ctrlPanelContenedorOcupaciones CTR = ctrlPanelContenedorOcupaciones.Activa();
                        CTR.CambiarOcupaciones();
                        Ctrl.EnviarMail(Reserva, UsuarioMail);
                        this.Close();
                    }
                }
            }
            catch (Exception exc) { frm_confirmacion frm = new frm_confirmacion("Mensaje de error o aviso", exc.Message, true); frm.ShowDialog(); }
        }
        private void btn_cancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Loads the combos here rather than in the constructor. Binding provinces raises
        /// cb_provincias_SelectedIndexChanged, which loads the localidades of the first province.
        /// </summary>
        private void frm_paso1reserva_Shown(object sender, EventArgs e)
        {
            cb_comidas.DataSource=Enum.GetValues(typeof(eComida));
            cb_comidas.SelectedItem=eComida.Desayuno;
            ActualizarCB(_localidades.DevolverListaProvincias());
            ActualizarCB(_origenes.DevolverLista());
            ActualizarCB(_estados.DevolverEstadosCorrespondientes(null));

            dtp_desde.ValueChanged+=new EventHandler(dtp_desde_ValueChanged);
            dtp_hasta.ValueChanged+=new EventHandler(dtp_desde_ValueChanged);
            // Raises the date handler just attached. Desde is now earlier than hasta, so the
            // reservation gets today and tomorrow as its dates.
            dtp_hasta.Value=dtp_desde.Value.AddDays(1);

            ActualizarGrilla(_reserva.EstadiasComplejas());
            ctrlAdicionales ctrlAdic = new ctrlAdicionales();
            // When no extras are configured the extras panel is hidden and lbl_totalAdicionales
            // stays "0", so the total equals the stays subtotal.
            if (ctrlAdic.DevolverLista().Count == 0)
                p_adicionales.Visible = false;
            else
                ActualizarGrilla(_reserva.Adicionales());

            ActualizarCB(_usuarios.ListaParaComboBoxConNinguno());
            // Setting Text on the DropDownList selects the "Ninguno" entry by its text.
            cb_usuarios.Text="Ninguno";

            this.Text+="  Nro: "+_ProcReserva.SiguieneNro();
        }
        /// <summary>
        /// Shared by both subtotal labels. For example, 3500 plus 400 gives "3900".
        /// </summary>
        private void txt_subtotal_TextChanged(object sender, EventArgs e)
        {
            lbl_Total.Text = (Convert.ToDecimal(lbl_subtotal.Text) + Convert.ToDecimal(lbl_totalAdicionales.Text)).ToString();
        }
        /// <summary>
        /// Both date pickers use this handler. When desde is not before hasta, hasta is moved to
        /// desde plus 2 days. That change raises the handler again, and the nested call stores both
        /// dates: picking desde 10 with hasta 10 ends with 10 to 12 in the reservation.
        /// </summary>
        private void dtp_desde_ValueChanged(object sender, EventArgs e)
        {
            if (dtp_desde.Value < dtp_hasta.Value)
            {
                this.Reserva.Desde = this.dtp_desde.Value;
                this.Reserva.Hasta = this.dtp_hasta.Value;
            }
            else
                dtp_hasta.Value = dtp_desde.Value.AddDays(2);
        }
        /// <summary>
        /// Serves both grids, and the Tag tells them apart: "0" is the stays grid and "1" the
        /// extras grid. The clicked item is removed from the reservation before editing, and the
        /// Modificar methods add back either the edited or the original item.
        /// </summary>
        private void dgrid_adicionales_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                DataGridView obj = (DataGridView)sender;

                if (obj.SelectedRows.Count > 0)
                {
                    // Estimates the bottom of the last row as row height times row count plus a
                    // 28px header. With 3 rows of 30px the limit is 118, so a click at Y 50 edits,
                    // while Y 20 (header) or Y 130 (empty area) is ignored.
                    int HeightGrilla = obj.Rows[0].Height * obj.Rows.Count + 28;
                    if (HeightGrilla > e.Location.Y && e.Location.Y > 28)
                    {
                        cEstadia objEstadia = (cEstadia)obj.CurrentRow.DataBoundItem;
                        this.Reserva.Eliminar(objEstadia);
                        if (Convert.ToInt32(obj.Tag) == 0)
                            ModificarUnidad((cEstadiaCompleja)objEstadia);
                        else
                            ModificarAdicional(objEstadia);
                    }
                }
            }
            catch (Exception exc) { frm_confirmacion frm = new frm_confirmacion("Mensaje de error o aviso", exc.Message, true); frm.ShowDialog(); }
        }
        private void cb_usuarios_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The count check skips the events raised while the list is still empty during
            // binding.
            if(cb_usuarios.Items.Count > 0){
                _usuarioMail = (cUsuario)cb_usuarios.SelectedItem;
            }
        }
        private void btn_ayuda_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Help;
        }
        #region Eventos de los componentes del usuario
        private void txt_dni_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter moves focus with a TAB key press, which raises txt_dni_Leave and runs the
            // lookup. Handled stops the Enter character from reaching the box.
            if (e.KeyChar == Convert.ToChar(Keys.Enter))
            {
                SendKeys.Send("{TAB}");
                e.Handled = true;
            }
        }
        /// <summary>
        /// Fills the guest fields when the DNI matches a client. With no match, the typed fields
        /// are kept and _cliente keeps any earlier match; btn_siguiente_Click compares the DNI
        /// before using it.
        /// </summary>
        private void txt_dni_Leave(object sender, EventArgs e)
        {
            try
            {
                cCliente obj = _clientes.Buscar(Convert.ToInt32(txt_dni.Text));
                if (obj != null)
                {
                    _cliente = obj;
                    this.txt_mail.Text = _cliente.Mail();
                    this.txt_nombre.Text = _cliente.Nombre;
                    // An empty Telefono falls back to Celular, so the single phone box shows
                    // whichever number exists.
                    if (_cliente.Telefono() == "")
                        this.txt_tel.Text = _cliente.Celular();
                    else
                        this.txt_tel.Text = _cliente.Telefono();
                    this.txt_direccion.Text = _cliente.Direccion();
                    // Matches by name against the localidades currently bound. The province combo
                    // is not changed here.
                    this.cb_localidades.Text = _cliente.oLocalidad().Nombre;
                }
            }
            catch (Exception exc) { frm_confirmacion frm = new frm_confirmacion("Mensaje de error o aviso", exc.Message, true); frm.ShowDialog(); }
        }
        #endregion
        #region Eventos de la grilla estadias
        private void dgrid_estadias_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridView obj = (DataGridView)sender;
            if (e.Button == MouseButtons.Right)
            {
                if (e.RowIndex > -1)
                {
                    // Right-click on a row leaves only that row selected and makes it current, so
                    // CurrentRow matches the row the menu acts on.
                    foreach (DataGridViewRow row in obj.SelectedRows)
                        row.Selected = false;
                    obj.CurrentCell = obj.Rows[e.RowIndex].Cells[0];
                    obj.Rows[e.RowIndex].Selected = true;
                    // These row-specific items are shown only for a right-click on a data row.
                    cmsEliminar.Visible = true;
                    cmsModificar.Visible = true;
                }
            }
        }
        /// <summary>
        /// Right-clicking anywhere on a grid first hides the row-only items. Select gives the grid
        /// focus, so it is the ActiveControl that cms_opciones_Opening stores as the menu's target.
        /// </summary>
        private void dgrid_estadias_MouseClick(object sender, MouseEventArgs e)
        {
            DataGridView obj = (DataGridView)sender;
            if (e.Button == MouseButtons.Right)
            {
                cmsEliminar.Visible = false;
                cmsModificar.Visible = false;
                obj.Select();
                cms_opciones.Show(MousePosition);
            }
        }
        /// <summary>
        /// The caller has already removed obj from the reservation. When saved, the edited stay is
        /// added, and if IncluirAdicionales is set the extras tied to the old stay are replaced by
        /// those for the new one. When cancelled, the original is added back, so the reservation
        /// ends where it began.
        /// </summary>
        private void ModificarUnidad(cEstadiaCompleja obj)
        {
            frm_incluirEstadiaCompleja frm = new frm_incluirEstadiaCompleja(obj, Reserva);
            frm.ShowDialog();
            if (frm.Guardar)
            {
                this.Reserva.Estadias(frm.oEstadia);
                ActualizarGrilla(Reserva.EstadiasComplejas());
                if (cConfiguracion.IncluirAdicionales)
                {
                    _ProcReserva.SacarAdicionales(obj, Reserva);
                    string msg = _ProcReserva.IncluirAdicionales(frm.oEstadia, Reserva);
                    ActualizarGrilla(Reserva.Adicionales());
                    if (msg != "")
                    {
                        frm_confirmacion frmMSG = new frm_confirmacion("Mensaje de aviso", msg, true);
                        frmMSG.ShowDialog();
                    }
                }
            }
            else
                this.Reserva.Estadias(obj);
        }
        /// <summary>
        /// Uses the same remove-then-readd pattern as ModificarUnidad. A null oItemAdicional means
        /// the dialog was cancelled, and the original extra is restored.
        /// </summary>
        private void ModificarAdicional(cEstadia obj)
        {
            frm_incluirAdicional frm = new frm_incluirAdicional(obj, Reserva);
            frm.ShowDialog();
            if (frm.oItemAdicional != null)
                this.Reserva.Estadias(frm.oItemAdicional);
            else
                this.Reserva.Estadias(obj);
            ActualizarGrilla(Reserva.Adicionales());
        }
        private void cmsModificar_Click(object sender, EventArgs e)
        {
            try
            {
                ToolStripMenuItem tsf = (ToolStripMenuItem)sender;
                ContextMenuStrip cms = (ContextMenuStrip)tsf.GetCurrentParent();
                DataGridView grid = (DataGridView)cms.Tag;
                // The target grid comes from the menu Tag set at Opening, and the row from
                // CurrentRow, which the right-click handler made current.
                cEstadia obj = (cEstadia)grid.CurrentRow.DataBoundItem;
                this.Reserva.Eliminar(obj);
                // The runtime type chooses the editor, so the same menu item works on both grids.
                if (obj is cEstadiaCompleja)
                    ModificarUnidad((cEstadiaCompleja)obj);
                else
                    ModificarAdicional(obj);
            }
            catch (Exception exc) { frm_confirmacion frm = new frm_confirmacion("Mensaje", exc.Message, true); frm.ShowDialog(); }
        }
        private void cms_opciones_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ContextMenuStrip cms = (ContextMenuStrip)sender;
            // Stores which grid opened the menu so the item handlers know what to act on. This
            // relies on the grid having taken focus in the MouseClick handler.
            cms.Tag = (DataGridView)this.ActiveControl;
        }
        private void cmsEliminar_Click(object sender, EventArgs e)
        {
            try
            {
                ToolStripMenuItem tsf = (ToolStripMenuItem)sender;
                ContextMenuStrip cms = (ContextMenuStrip)tsf.GetCurrentParent();
                DataGridView grid = (DataGridView)cms.Tag;
                cEstadia obj = (cEstadia)grid.CurrentRow.DataBoundItem;
                // Asks for confirmation first, naming the place and the dates. Removal happens
                // only on a yes.
                frm_confirmacion frm = new frm_confirmacion("Eliminar estadia", "Esta seguro que desea eliminar la ocupación de la unidad: "+obj.Lugar.Nombre+" fechas: "+obj.Desde.ToShortDateString() + "/" + obj.Hasta.ToShortDateString(), false);
                frm.ShowDialog();
                if (frm.RespuestaSi)
                {
                    this.Reserva.Eliminar(obj);
                    if (obj is cEstadiaCompleja)
                    {
                        this.ActualizarGrilla(Reserva.EstadiasComplejas());
                        // Deleting a complex stay also strips its automatic extras when
                        // IncluirAdicionales is on, and then refreshes the extras grid.
                        if (cConfiguracion.IncluirAdicionales)
                        {
                            _ProcReserva.SacarAdicionales((cEstadiaCompleja)obj, Reserva);
                            this.ActualizarGrilla(Reserva.Adicionales());
                        }
                    }
                    else
                        this.ActualizarGrilla(Reserva.Adicionales());
                }
            }
            catch (Exception exc) { frm_confirmacion frm = new frm_confirmacion("Mensaje", exc.Message, true); frm.ShowDialog(); }
        }
        /// <summary>
        /// Builds the Nueva submenu for whichever grid opened the menu. For the stays grid only
        /// Unidad is shown. For the extras grid, one item per non-unit cTipoLugar is created on the
        /// first hover, when the count is still 1, and shown again on later hovers. Unidad is
        /// hidden there.
        /// </summary>
        private void cmsNueva_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                ToolStripMenuItem tsf = (ToolStripMenuItem)sender;
                ContextMenuStrip cms = (ContextMenuStrip)tsf.GetCurrentParent();
                DataGridView grid = (DataGridView)cms.Tag;
                if (Convert.ToInt32(grid.Tag) == 0)
                {
                    if (cmsNueva.DropDownItems.Count > 1)
                        foreach (ToolStripMenuItem item in cmsNueva.DropDownItems)
                            item.Visible = false;
                    cmsUnidad.Visible = true;
                }
                else
                {
                    if (cmsNueva.DropDownItems.Count == 1)
                    {
                        ctrlTiposLugares _lugares = new ctrlTiposLugares();
                        foreach (cTipoLugar obj in _lugares.DevolverLista())
                        {
                            if (obj.Unidad == false)
                            {
                                ToolStripMenuItem tsm = new ToolStripMenuItem(obj.Descripcion);
                                tsm.Click += new EventHandler(cmsAdicionales_Click);
                                // The Tag carries the place type that cmsAdicionales_Click reads
                                // back.
                                tsm.Tag = obj;
                                cmsNueva.DropDownItems.Add(tsm);
                            }
                        }
                    }
                    else
                    {
                        foreach (ToolStripMenuItem item in cmsNueva.DropDownItems)
                            item.Visible = true;
                    }
                    cmsUnidad.Visible = false;
                }
            }
            catch (Exception exc) { frm_confirmacion frm = new frm_confirmacion("Mensaje", exc.Message, true); frm.ShowDialog(); }
        }
        private void cmsUnidad_Click(object sender, EventArgs e)
        {
            try {
                // The dialog is built without an existing stay. A null oEstadia means nothing was
                // created.
                frm_incluirEstadiaCompleja frm = new frm_incluirEstadiaCompleja(Reserva);
                frm.ShowDialog();
                if (frm.oEstadia != null)
                {
                    this.Reserva.Estadias(frm.oEstadia);
                    ActualizarGrilla(this.Reserva.EstadiasComplejas());
                    if (cConfiguracion.IncluirAdicionales)
                    {
                        // Extras are added automatically only when configured. A non-empty message
                        // from IncluirAdicionales is shown to the user.
                        string msg = _ProcReserva.IncluirAdicionales(frm.oEstadia, this.Reserva);
                        ActualizarGrilla(this.Reserva.Adicionales());
                        if (msg!="")
                        {
                            frm_confirmacion frmMSG = new frm_confirmacion("Mensaje de aviso", msg, true);
                            frmMSG.ShowDialog();
                        }
                    }
                }
            }
            catch (Exception exc) { frm_confirmacion frm = new frm_confirmacion("Mensaje de error o aviso", exc.Message, true); frm.ShowDialog(); }
        }
        private void cmsAdicionales_Click(object sender, EventArgs e)
        {
            try {
                frm_incluirAdicional frm = null;
                string Lugar="";
                // Passes the name of the selected stay's place to the extras dialog. It is empty
                // when no stay row is selected.
                if(dgrid_estadias.SelectedRows.Count>0)
                    Lugar=((cEstadia)dgrid_estadias.CurrentRow.DataBoundItem).Lugar.Nombre;
                cTipoLugar obj=(cTipoLugar)((ToolStripMenuItem)sender).Tag;
                frm = new frm_incluirAdicional(obj, Reserva, Lugar);
                
                frm.ShowDialog();
                if (frm.oItemAdicional != null)
                {
                    this.Reserva.Estadias(frm.oItemAdicional);
                    this.ActualizarGrilla(Reserva.Adicionales());
                }
            }
            catch (Exception exc) { frm_confirmacion frm = new frm_confirmacion("Mensaje de error o aviso", exc.Message, true); frm.ShowDialog(); }
        }
        /// <summary>
        /// Adds many stays at once for the current dates. The user picks the places, then a
        /// package, then a reservation type, and can cancel at each step. Every chosen place gets a
        /// complex stay with amount 0.
        /// </summary>
        private void tsm_grupales_Click(object sender, EventArgs e)
        {
            try
            {
                List<cLugar> Lista = null;
                ctrlLugares ctrlLugar=new ctrlLugares(); cTipoLugar objTipo=null;
                // The inner call lists the places free for the dates with no type filter. The
                // outer call narrows that list against the stays the reservation already holds.
                Lista=ctrlLugar.Disponibles(dtp_desde.Value, dtp_hasta.Value,  ctrlLugar.Disponibles(dtp_desde.Value, dtp_hasta.Value, objTipo), Reserva.Estadias());
                
                frm_selector frm=new frm_selector(Lista);
                frm.ShowDialog();
                if (frm.Guardar)
                {
                    ctrlPaquetes ctrl = new ctrlPaquetes();
                    frm_seleccion frm2 = new frm_seleccion(ctrl.DevolverLista(), "Elija el paquete");
                    frm2.ShowDialog();
                    if (frm2.ObjetoSeleccionado != null)
                    {
                        ctrlTiposReservas TiposCtrl = new ctrlTiposReservas();
                        frm_seleccion frmCantidad = new frm_seleccion(TiposCtrl.DevolverLista(), "Elija el tipo de reserva estimado");
                        frmCantidad.ShowDialog();
                        if (frmCantidad.ObjetoSeleccionado != null)
                        {
                            foreach (object obj in frm.Lista)
                            {
                                cUnidad objU = (cUnidad)obj;
                                cEstadiaCompleja objEstadia;
                                // A unit with a TipoOriginal keeps that type and its
                                // Cant_Personas. Otherwise the reservation type picked in the
                                // dialog supplies both.
                                if (objU.TipoOriginal != null)
                                    objEstadia = new cEstadiaCompleja(objU, this.dtp_desde.Value, dtp_hasta.Value, "", 0, objU.TipoOriginal.Cant_Personas, objU.TipoOriginal, (cPaquete)frm2.ObjetoSeleccionado, false);
                                else
                                    objEstadia = new cEstadiaCompleja((cLugar)obj, this.dtp_desde.Value, dtp_hasta.Value, "", 0, ((cTipoReserva)frmCantidad.ObjetoSeleccionado).Cant_Personas, (cTipoReserva)frmCantidad.ObjetoSeleccionado, (cPaquete)frm2.ObjetoSeleccionado, false);
                                this.Reserva.Estadias(objEstadia);
                            }
                            ActualizarGrilla(Reserva.EstadiasComplejas());
                        }
                    }
                }
            }
            catch (Exception exc) { frm_confirmacion frm = new frm_confirmacion("Mensaje de error o aviso", exc.Message, true); frm.ShowDialog(); }
        }
        #endregion

        /// <summary>
        /// Searches clients by the typed name. A choice writes its DNI and reuses txt_dni_Leave to
        /// fill the other fields.
        /// </summary>
        private void btn_buscarCliente_Click(object sender, EventArgs e)
        {
            try
            {
                frm_seleccion frm = new frm_seleccion(_clientes.BuscarPorNombre(txt_nombre.Text), "Seleccione el cliente");
                frm.ShowDialog();
                if (frm.ObjetoSeleccionado != null)
                {
                    txt_dni.Text = ((cCliente)frm.ObjetoSeleccionado).DNI.ToString();
                    txt_dni_Leave(sender, e);
                    txt_nombre.Focus();
                }
            }
            catch (Exception exc) { frm_confirmacion frm = new frm_confirmacion("Mensaje de error o aviso", exc.Message, true); frm.ShowDialog(); }
        }
        private void cb_provincias_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Each province change reloads the localidad list for that province. No province
                // selected leaves the list as it is.
                cProvincia obj = (cProvincia)cb_provincias.SelectedItem;
                if(obj!=null)
                    ActualizarCB(this._localidades.ListaParaComboBox(obj));
            }
            catch (Exception exc) { frm_confirmacion frm = new frm_confirmacion("Mensaje de error o aviso", exc.Message, true); frm.ShowDialog(); }
        }
        #endregion
    }
}
