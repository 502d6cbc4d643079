/*
 * Shows one cash box in a window: a grid of its completed operations, a balance label, buttons for
 * adding operations, closing the box and listing a day's operations, and a right-click menu for
 * comments, verification, reports, charts, balances and column visibility. AbrirFormulario keeps
 * at most one window per cash box through the ctrlFormsCajas registry, and FormClosing takes the
 * window out of that registry again. Changes go through the shared ctrlCajas in _ctrl, their
 * result is handed to MetodoDeActualizacion.Actualizar, and then Actualizar or ActualizarGrilla
 * reloads the grid from _oCaja. A right-click on a row stores that row in _oOperacion, which the
 * menu's Opening handler and the verify item read afterwards, so the row must be picked before the
 * menu acts on it.
 */
using CLASES;
using CONTROLADORA;
using CONTROLES;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace BookerPlus
{
    public partial class frm_caja : Form
    {
        /// <summary>
        /// Stores the cash box before the designer setup runs, because every handler below reads
        /// _oCaja and nothing else ever assigns it.
        /// </summary>
        public frm_caja(cCaja oCaja)
        {
            _oCaja = oCaja;
            this.InitializeComponent();
        }
        /// <summary>
        /// Static entry point for opening a cash box window. The parameterless
        /// MetodoDeActualizacion.Actualizar runs first, and then the registry is asked for a window
        /// already showing this cash box. If it finds one, that window is set back to Normal state
        /// and focused. Otherwise a new window is built.
        /// </summary>
        public static void AbrirFormulario (cCaja obj)
        {
            MetodoDeActualizacion.Actualizar();
            ctrlFormsCajas frmCajas = ctrlFormsCajas.Activa();
            Form formbuscado = frmCajas.BuscarForm(obj);
            if (formbuscado != null)
            {
                formbuscado.WindowState = FormWindowState.Normal;
                formbuscado.Focus();
            }
            else
            {
               // The new window carries the cash box in its Tag and is shown non-modally before it
               // is registered, so later calls for the same cash box find it and focus it instead
               // of opening a second one.
               frm_caja frm = new frm_caja(obj);
               frm.Tag = obj;
               frm.Show();
               frmCajas.AgregarForm(frm);                
               frm.Focus();
            }
        }
        /// <summary>
        /// _oCaja is the cash box shown here, and _ctrl is the one controller used for saving,
        /// verifying and closing. _oOperacion holds the row last picked by right-click, and the add
        /// and comment paths set it back to null.
        /// </summary>
        cCaja _oCaja;
        ctrlCajas _ctrl = new ctrlCajas();
        cOperacion _oOperacion = null;
        /// <summary>
        /// The balance text is built by string concatenation, so it shows whatever TotalenCaja
        /// turns into as a string. The grid is then rebound from the operations that
        /// OperacionesConcretadas returns.
        /// </summary>
        public void Actualizar()
        {
            this.lbl_saldoCaja.Text = "Saldo en caja : $ " + _oCaja.TotalenCaja;
            this.ActualizarGrilla(_oCaja.OperacionesConcretadas());
        }
        private void Permisos()
        {
            this.btn_cerrarCaja.Visible = cConfiguracion.UsuarioLogueado.Permiso.Cajas();
        } 
        /// <summary>
        /// Rebinds the grid to the given list and then colors rows. Payments whose reservation is
        /// cancelled get the user's background color, and verified operations get the
        /// pressed-button color. Any exception appears in a plain MessageBox instead of the
        /// frm_confirmacion dialog used elsewhere.
        /// </summary>
        public void ActualizarGrilla(List<cOperacion> _lista)
        {
            try
            {
                bs_operaciones.ResetBindings(false);
                bs_operaciones.DataSource = _lista.ToArray(); // an array: Mono takes a list's columns from its first item
                dgrid_operaciones.DataSource = bs_operaciones;

                // A single ctrlReservas serves the whole loop, and every cPago row triggers one
                // lookup of its reservation by occupation number.
                ctrlReservas ctr = new ctrlReservas();

                foreach (DataGridViewRow row in dgrid_operaciones.Rows)
                {
                    cOperacion ope = (cOperacion)row.DataBoundItem;
                    if (ope is CLASES.cPago)
                    {
                        if (ctr.DevolverReservaPorOcupacion(((cPago)ope).NroOcupacion()).Estado.Cancelada)
                        {
                            foreach (DataGridViewCell cell in row.Cells)
                                cell.Style.BackColor = cConfiguracion.UsuarioLogueado.oInterfaz().Fondo().COLOR;
                        }
                    }
                    // The verified check runs after the cancellation check, so a row that is both
                    // cancelled and verified ends up in the verified color.
                    if (ope.Vista)
                    {
                        foreach (DataGridViewCell cell in row.Cells)
                            cell.Style.BackColor = cConfiguracion.UsuarioLogueado.oInterfaz().BtnDown().COLOR;
                    }
                }
                // Column 0 is fixed at 90 pixels. Column 4 stops autosizing so that
                // frm_caja_ResizeEnd can set its width by hand. These indexes need at least five
                // bound columns; with fewer, the exception is caught and shown in the message box.
                lbl_saldoCaja.Focus();
                dgrid_operaciones.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                dgrid_operaciones.Columns[0].Width = 90;
                dgrid_operaciones.Columns[4].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Adds a new operation. frm_opeComun runs modally, and nothing is saved unless it returns
        /// OperacionNueva. When the subconcept has DerivacionAUnidad, the user may attach the
        /// operation to a contract picked from the list, and declining or picking nothing leaves it
        /// without one. The operation is saved with a null first argument. If the subconcept is
        /// flagged CA and a counter-entry concept is configured, a second operation is saved for a
        /// chosen contract: same user, subconcept, amount, comment, date and cash box, but the
        /// ContraAsiento concept and the opposite income flag, so an income of 500 yields an
        /// expense of 500.
        /// </summary>
        private void btn_agregar_Click(object sender, EventArgs e)
        {
            try
            {
                frm_opeComun frm = new frm_opeComun();
                frm.ShowDialog();
                if (frm.OperacionNueva != null)
                {
                    cOperacion ope = frm.OperacionNueva;
                    if(ope.Subconcepto.DerivacionAUnidad != null)
                    {
                        frm_confirmacion con = new frm_confirmacion("Registro en cuenta", "¿Quiere registrar la operacion a algun contrato existente?", false);
                        con.ShowDialog();
                        if (con.RespuestaSi)
                        {
                            ctrlContratos ctr = new ctrlContratos();
                            frm_seleccion sel = new frm_seleccion(ctr.DevolverLista(), "Seleccione la cuenta a la que se realiza");
                            sel.ShowDialog();
                            if(sel.ObjetoSeleccionado!= null)
                                ope.oContrato((cContrato)sel.ObjetoSeleccionado);
                        }
                    }
                    MetodoDeActualizacion.Actualizar();
                    // The first argument is null here, while the edit path passes the original
                    // operation in that slot.
                    MetodoDeActualizacion.Actualizar(_ctrl.GuardarOperacion(null, ope));
                    if (ope.Subconcepto.CA && cConfiguracion.ContraAsiento != null)
                    {
                        ctrlContratos ctr = new ctrlContratos();
                        frm_seleccion sel = new frm_seleccion(ctr.DevolverLista(), "Seleccione la cuenta para el contra asiento");
                        sel.ShowDialog();
                        if (sel.ObjetoSeleccionado != null)
                        {
                               
                            // Choosing no contract in this second dialog skips the counter entry,
                            // but the main operation has already been saved by then.
                            MetodoDeActualizacion.Actualizar(_ctrl.GuardarOperacion(null, new cOperacion(ope.Usuario, cConfiguracion.ContraAsiento, ope.Subconcepto, ope.Importe, ope.Comentario, ope.Fecha, !ope.EsIngreso(), false, (cContrato)sel.ObjetoSeleccionado, ope.Caja())));
                        }
                    }
                    // Reloads the label and the grid only after both saves, so the counter entry
                    // shows up in the same refresh.
                    Actualizar();
                }
                _oOperacion = null;
            }
            catch (Exception ex)
            {
                frm_confirmacion con = new frm_confirmacion("Mensaje de error o aviso", ex.Message, true);
                con.ShowDialog(); 
            }
        }

        private void btn_modificar_Click(object sender, EventArgs e)
        {
            try
            {
                _oOperacion = (cOperacion)dgrid_operaciones.CurrentRow.DataBoundItem;
                frm_opeComun frm = new frm_opeComun(_oOperacion);
                frm.ShowDialog();
                if (frm.Guardar)
                {
                    MetodoDeActualizacion.Actualizar(_ctrl.GuardarOperacion(_oOperacion, frm.OperacionNueva));
                    Actualizar();
                }
                _oOperacion = null;
            }
            catch (Exception ex)
            {
                frm_confirmacion con = new frm_confirmacion("Mensaje de error o aviso", ex.Message, true);
                con.ShowDialog(); 
            }
        }

        private void btn_eliminar_Click(object sender, EventArgs e)
        {
            try
            {
             
            }
            catch (Exception ex)
            {
                frm_confirmacion con = new frm_confirmacion("Mensaje de error o aviso", ex.Message, true);
                con.ShowDialog(); 
            }
        }

        private void txt_busqueda_TextChanged(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                frm_confirmacion con = new frm_confirmacion("Mensaje de error o aviso", ex.Message, true);
                con.ShowDialog(); 
            }
        }

        /// <summary>
        /// Actualizar must run first: it binds the grid, and CargarContexMenuStrip needs the grid's
        /// columns to build its menu. The title gets the cash box number. The close button follows
        /// PermitirCerrar, and the add button is hidden once the cash box is closed. The width
        /// adjustment then runs once against the fresh columns.
        /// </summary>
        private void frm_caja_Shown(object sender, EventArgs e)
        {
            Actualizar();
            this.Text = _oCaja.ToString() + " Nro de caja: " + _oCaja.ID();
            btn_cerrarCaja.Visible = _ctrl.PermitirCerrar(_oCaja);
            btn_agregar.Visible = !_oCaja.Cerrada;
            CargarContexMenuStrip();
            frm_caja_ResizeEnd(sender, e);
            dgrid_operaciones.Select();
        }

        /// <summary>
        /// Adds one checkable item per grid column to the Ver submenu. Each item's Tag holds the
        /// column index that cmsClick reads later. In the code shown this runs only from Shown, so
        /// each column gets one item.
        /// </summary>
        private void CargarContexMenuStrip()
        {
            foreach (DataGridViewColumn col in dgrid_operaciones.Columns)
            {
                ToolStripMenuItem tsmi = new ToolStripMenuItem(col.Name);
                tsmi.CheckState = CheckState.Checked;
                tsmi.Checked = col.Visible;
                tsmi.Click += cmsClick;
                tsmi.Tag = col.Index;
                tsm_ver.DropDownItems.Add(tsmi);

            }
        }
      
        private void frm_caja_Load(object sender, EventArgs e)
        {
         
        }

        private void btn_salir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Wired to the grid's Resize event and also called from Shown. It only acts while column 4
        /// is at most 160 pixels wide. If the grid is wider than all displayed columns together,
        /// column 4 takes up the gap; otherwise it is set to 160. For example, with a grid of 900,
        /// displayed columns summing to 700 and column 4 at 120, column 4 becomes 120 + 900 − 700 =
        /// 320. From then on it is above 160 and later resizes leave it alone.
        /// </summary>
        private void frm_caja_ResizeEnd(object sender, EventArgs e)
        {
            /////////Ajusta el ancho de la columna concepto
            if (dgrid_operaciones.Columns.Count > 4)
            {
                if (dgrid_operaciones.Columns[4].Width <= 160)
                {
                    if (dgrid_operaciones.Width > dgrid_operaciones.Columns.GetColumnsWidth(DataGridViewElementStates.Displayed))
                        dgrid_operaciones.Columns[4].Width = dgrid_operaciones.Width + dgrid_operaciones.Columns[4].Width - dgrid_operaciones.Columns.GetColumnsWidth(DataGridViewElementStates.Displayed);
                    else
                        dgrid_operaciones.Columns[4].Width = 160;
                }
            }
        }

        /// <summary>
        /// Opens the reservation behind a payment on double-click. The rows are taken to fill a
        /// band from 33 pixels down to row height × row count + 33. With 10 rows of 22 pixels that
        /// band ends at 253, so a click at Y 20 in the header or at Y 300 below the rows is
        /// ignored. Operations that are not cPago do nothing.
        /// </summary>
        private void dgrid_operaciones_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                DataGridView dgv = (DataGridView)sender;
                if(dgv.SelectedRows.Count > 0)
                {
                    int height = dgv.Rows[0].Height * dgv.Rows.Count + 33;
                    if (height > e.Location.Y && e.Location.Y > 33)
                    {
                        cOperacion ope = (cOperacion)(dgv.CurrentRow.DataBoundItem);
                        if (ope is CLASES.cPago)
                        {
                            ctrlReservas ctr = new ctrlReservas();
                            frm_reserva.AbrirFormulario(ctr.DevolverReservaPorOcupacion(((cPago)ope).NroOcupacion()));
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                frm_confirmacion con = new frm_confirmacion("Mensaje", ex.Message, true);
                con.ShowDialog(); 
            }
        }

   
        /// <summary>
        /// Runs from the Verificar menu item. It toggles verification on _oOperacion, the row
        /// stored by the last right-click, and passes the result to MetodoDeActualizacion. Only the
        /// current row is then recolored: the pressed-button color when verified, the grid color
        /// when not. The grid is not rebound.
        /// </summary>
        private void btn_verificar_Click(object sender, EventArgs e)
        {
            MetodoDeActualizacion.Actualizar(_ctrl.CambiarVerificacion(_oOperacion));
            if (_oOperacion.Vista)
                foreach (DataGridViewCell cell in dgrid_operaciones.CurrentRow.Cells)
                    cell.Style.BackColor = cConfiguracion.UsuarioLogueado.oInterfaz().BtnDown().COLOR;
            else
                foreach (DataGridViewCell cell in dgrid_operaciones.CurrentRow.Cells)
                    cell.Style.BackColor = cConfiguracion.UsuarioLogueado.oInterfaz().Grilla().COLOR;
        }


        private void dgrid_operaciones_SelectionChanged(object sender, EventArgs e)
        {
        }

        private void btn_resumen_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Closes the cash box only after the user confirms and PermitirCerrar is checked again at
        /// that moment. Both update calls run before the close result is passed on, and this
        /// window's grid and buttons are not refreshed here.
        /// </summary>
        private void btn_cerrarCaja_Click(object sender, EventArgs e)
        {
            try
            {

                frm_confirmacion con = new frm_confirmacion("Confirmación", "¿Está seguro que desea cerrar la caja de " + _oCaja + "?", false);
                con.ShowDialog();
                if (con.RespuestaSi)
                    if (_ctrl.PermitirCerrar(_oCaja))
                    {
                        MetodoDeActualizacion.Actualizar();
                        MetodoDeActualizacion.Actualizar(_ctrl.Cerrar(_oCaja));
                    }
               
            }
            catch (Exception ex)
            {
                frm_confirmacion con = new frm_confirmacion("Mensaje", ex.Message, true);
                con.ShowDialog();
            }
        }

        /// <summary>
        /// Runs from a button the designer starts hidden. It opens a non-modal list of the
        /// duplicated operations that ComprarDuplicas returns. It then shows one message listing
        /// SaldosIniciales and ConteoDeSero, one " payment-form amount" line each, with two blank
        /// lines between the two groups.
        /// </summary>
        private void btn_saldosAnteriores_Click(object sender, EventArgs e)
        {
            string s = "";
            
            frm_seleccion frm = new frm_seleccion(_ctrl.ComprarDuplicas(_oCaja), "Operaciones duplicadas");
            frm.Show();

            foreach (cSubtotal sub in _oCaja.SaldosIniciales())
            {
                s = s + " " + sub.FormaDePago + " " + sub.Importe + "\n";
            }
            s += "\n\n";
            foreach (cSubtotal sub in _oCaja.ConteoDeSero())
            {
                s = s + " " + sub.FormaDePago + " " + sub.Importe + "\n";
            }
            MessageBox.Show(s);
        }

        /// <summary>
        /// Reads the column index from the item's Tag, flips that column's visibility and copies
        /// the new state into the check mark, so the menu and the grid stay in step.
        /// </summary>
        private void cmsClick(object sender, EventArgs e)
        {
            ToolStripMenuItem _tsmi = (ToolStripMenuItem)sender;
            int col = Convert.ToInt32(_tsmi.Tag);
            dgrid_operaciones.Columns[col].Visible = !dgrid_operaciones.Columns[col].Visible;
            _tsmi.Checked = dgrid_operaciones.Columns[col].Visible;
        }

        /// <summary>
        /// Removes this window from the registry so that the next AbrirFormulario for the same cash
        /// box creates a new window instead of finding this closed one.
        /// </summary>
        private void frm_caja_FormClosing(object sender, FormClosingEventArgs e)
        {
            ctrlFormsCajas ctr = ctrlFormsCajas.Activa();
            ctr.EliminarForm(this);
        }

        private void dgrid_operaciones_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
        }
        /// <summary>
        /// Edits the comment of the selected operation. An empty new text is ignored even when the
        /// user saves. After a change only the grid is reloaded, since the balance label does not
        /// depend on comments.
        /// </summary>
        private void cms_cambiarComentario_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgrid_operaciones.SelectedRows.Count > 0)
                {
                    cOperacion ope = (cOperacion)dgrid_operaciones.CurrentRow.DataBoundItem;
                        frm_modTexto comentario = new frm_modTexto(ope.Comentario, "Operación " + ope.Nro + " comentario", "Comentario nuevo", 200);
                        comentario.ShowDialog();
                        if (comentario.Guardar && comentario.Texto != "")
                        {
                            MetodoDeActualizacion.Actualizar(_ctrl.CambiarComentario(ope, comentario.Texto));
                            ActualizarGrilla(_oCaja.OperacionesConcretadas());
                        }
                }
            }
            catch (Exception ex)
            {
                frm_confirmacion con = new frm_confirmacion("Mensaje", ex.Message, true);
                con.ShowDialog();
            }
        }

        /// <summary>
        /// On right-click over a row, this clears the old selection and makes the clicked row
        /// current. A header-column click, where the column index is −1, is mapped to column 0. The
        /// row's operation is stored in _oOperacion for the menu. Right-clicking a column header
        /// leaves _oOperacion as it was but still opens the menu.
        /// </summary>
        private void dgrid_operaciones_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Right)
                {
                    if (e.RowIndex > -1)
                    {
                        foreach (DataGridViewRow row in dgrid_operaciones.SelectedRows)
                            row.Selected = false;
                        dgrid_operaciones.CurrentCell = dgrid_operaciones.Rows[e.RowIndex].Cells[e.ColumnIndex > -1 ? e.ColumnIndex : 0];
                        dgrid_operaciones.Rows[e.RowIndex].Selected = true;
                        dgrid_operaciones.Rows[e.RowIndex].Cells[0].Selected = true;
                        _oOperacion = (cOperacion)dgrid_operaciones.CurrentRow.DataBoundItem;
                    }
                    cms_grilla.Show(Control.MousePosition);
                }
            }
            catch (Exception ex)
            {
                frm_confirmacion con = new frm_confirmacion("Mensaje", ex.Message, true);
                con.ShowDialog();
            }
        }

        /// <summary>
        /// Clears the placeholder text so the user can type an operation number at once.
        /// </summary>
        private void tstb_numOperacion_Click(object sender, EventArgs e)
        {
            ToolStripTextBox txt = (ToolStripTextBox)sender;
            txt.Text = "";
        }

        /// <summary>
        /// Only digits, Enter and control characters get through to the search box. On Enter, an
        /// empty box just gives focus back to the menu. Otherwise the number is looked up and its
        /// details are shown. A digit string too long for an int makes Convert.ToInt32 throw, for
        /// example on "99999999999", and the catch shows that error. In every Enter case the key is
        /// consumed and the placeholder comes back from the box's Tag.
        /// </summary>
        private void tstb_numOperacion_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                ToolStripTextBox txt = (ToolStripTextBox)sender;

                String caracteres_permitidos = "0123456789" + Convert.ToChar(Keys.Return);

                if (caracteres_permitidos.Contains(e.KeyChar.ToString()) || char.IsControl(e.KeyChar))
                    e.Handled = false;
                else
                    e.Handled = true;

                if (e.KeyChar == Convert.ToChar(System.Windows.Forms.Keys.Return))
                {
                    if (txt.Text == "")
                        txt.Owner.Focus();
                    else
                    {
                        cOperacion ope = _ctrl.BuscarOperacion(Convert.ToInt32(txt.Text));
                        string extra = "";
                        string verificacion = "";
                        // This text only survives for a closed cash box. The open-cash-box branch
                        // below replaces it with a yes/no question.
                        if (ope.Vista)
                            verificacion = "\nVerificada: Si";
                        else
                            verificacion = "\nVerificada: No";
                        if (ope.Contrato != null)
                            extra = "\nContrato: " + ope.Contrato;
                        frm_confirmacion frm;
                        // For an open cash box, answering yes toggles verification and reloads the
                        // grid. For a closed one the dialog is informational only and nothing
                        // changes.
                        if (!ope.Caja().Cerrada) 
                        {
                            if (ope.Vista)
                                verificacion = "\n¿Quiere desverificar la operación?";
                            else
                                verificacion = "\n¿Quiere verificar la operación?";
                            frm = new frm_confirmacion("Operación " + ope.ID(), "Fecha: " + ope.Fecha + "\nCaja: " + ope.Caja() + " Estado: Abierta" +
                                                                                "\nConcepto: " + ope.Concepto + "\nSubconcepto: " + ope.Subconcepto + "\nComentario: " + ope.Comentario +
                                                                                "\nForma de pago: " + ope.FormaPago + "\nImporte: $" + ope.Importe + extra +
                                                                                "\nUsuario: " + ope.Usuario + verificacion, false);
                            frm.ShowDialog();
                            if (frm.RespuestaSi)
                            {
                                _ctrl.CambiarVerificacion(ope);
                                ActualizarGrilla(_oCaja.OperacionesConcretadas());
                            }
                        }
                        else
                        {
                            frm = new frm_confirmacion("Operación " + ope.ID(), "Fecha: " + ope.Fecha + "\nCaja: " + ope.Caja() + " Estado: Cerrada" +
                                                                                "\nConcepto: " + ope.Concepto + "\nSubconcepto: " + ope.Subconcepto + "\nComentario: " + ope.Comentario +
                                                                                "\nForma de pago: " + ope.FormaPago + "\nImporte: $" + ope.Importe + extra +
                                                                                "\nUsuario: " + ope.Usuario + verificacion, true);
                            frm.ShowDialog();
                        }
                    }
                    e.Handled = true;
                    txt.Text = txt.Tag.ToString();
                }
            }
            catch (Exception ex)
            {
                frm_confirmacion con = new frm_confirmacion("Mensaje", ex.Message, true);
                con.ShowDialog();
            }
        }
        #region "Facturacion Mensual"
        /// <summary>
        /// Each report item opens its report form non-modally for this cash box, so several reports
        /// can stay open next to the window.
        /// </summary>
        private void tsm_facturacion_Click(object sender, EventArgs e)
        {
            REPORTES.FacturacionMensualFrm frm = new REPORTES.FacturacionMensualFrm(_oCaja);
            frm.Show();
        }
        #endregion

        #region "Resumen"
        private void tsm_resumen_Click(object sender, EventArgs e)
        {
            REPORTES.CajaMensualResumenFrm frm = new REPORTES.CajaMensualResumenFrm(_oCaja);
            frm.Show();       
        }
        #endregion

        #region "Detalle"
        private void tsm_detalle_Click(object sender, EventArgs e)
        {
            REPORTES.CajaMensualFrm frm = new REPORTES.CajaMensualFrm(_oCaja);
            frm.Show();
        }
        #endregion

        /// <summary>
        /// Runs each time the menu opens. Impresiones depends on the Estadisticas permission, and
        /// the search box gets its placeholder back. The verify item is shown only to a user with
        /// the Verificador permission and only once a row has been stored. Its text reads
        /// Desverificar for a verified operation and Verificar otherwise.
        /// </summary>
        private void cms_grilla_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            tsm_impresiones.Visible = cConfiguracion.UsuarioLogueado.Permiso.Estadisticas();
            tstb_numOperacion.Text = "Buscar operación";
            if (cConfiguracion.UsuarioLogueado.Permiso.Verificador())
            {
                tsm_verificar.Visible = true;
                if (_oOperacion != null)
                    if (_oOperacion.Vista)
                        tsm_verificar.Text = "Desverificar";
                    else
                        tsm_verificar.Text = "Verificar";
                else tsm_verificar.Visible = false;
            }
            else
                tsm_verificar.Visible = false;
        }

        /// <summary>
        /// Lists the balances of the cash box's own accounts in a modal selection dialog, and any
        /// failure is shown in the confirmation dialog.
        /// </summary>
        private void tsm_saldosCuentas_Click(object sender, EventArgs e)
        {
            try
            {
                frm_seleccion frm = new frm_seleccion(_oCaja.SaldosCuentas(), "Saldos en cuentas propias");
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                frm_confirmacion con = new frm_confirmacion("Mensaje", ex.Message, true);
                con.ShowDialog();
            }
        }

        /// <summary>
        /// Lists the cash box subtotals in the same kind of modal dialog as the account balances.
        /// </summary>
        private void tsm_saldosSubtotales_Click(object sender, EventArgs e)
        {
            try
            {
                frm_seleccion frm = new frm_seleccion(_oCaja.Subtotales(), "Saldos en cuentas propias");
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                frm_confirmacion con = new frm_confirmacion("Mensaje", ex.Message, true);
                con.ShowDialog();
            }
        }

        /// <summary>
        /// A right-click anywhere on the grid also opens the menu, including empty space below the
        /// rows, where no row is selected and _oOperacion stays as it was.
        /// </summary>
        private void dgrid_operaciones_MouseClick(object sender, MouseEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            if (e.Button == MouseButtons.Right)
            {
                cms_grilla.Show(Control.MousePosition);
            }
        }

        private void frm_caja_Activated(object sender, EventArgs e)
        {
            lbl_saldoCaja.Visible = true;
        }

        /// <summary>
        /// Only ConstraintException is handled here. The row and the cell are marked with error
        /// text and the exception is not rethrown. Any other data error keeps the grid's default
        /// handling.
        /// </summary>
        private void dgrid_operaciones_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            if (e.Exception is ConstraintException)
            {
                DataGridView view = (DataGridView)sender;
                view.Rows[e.RowIndex].ErrorText = "Un Error";
                view.Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText = "Un Error";
                e.ThrowException = false;
            }
        }
        /// <summary>
        /// The four chart items share this handler, and the designer gives them Tags 0 to 3.
        /// Nothing happens when the cash box has no operations. Tag 0 charts every completed
        /// operation by concept with expenses made negative, so an expense of 300 is plotted as
        /// −300. Tag 1 keeps only incomes and Tag 2 only expenses, both as positive amounts. Any
        /// other Tag charts by contract account, using only payment forms with VerCuentas and
        /// operations that have a contract, signed like Tag 0.
        /// </summary>
        private void tsm_grafOperaciones_Click(object sender, EventArgs e)
        {
            try
            {
                if (_oCaja.Operaciones().Count > 0)
                {
                    cGrafico grafico;
                    if (Convert.ToInt32(((ToolStripMenuItem)sender).Tag) == 0)
                    { 
                        grafico = new cGrafico("Operaciones " + _oCaja, true);
                        foreach (cOperacion oper in _oCaja.OperacionesConcretadas())
                        {
                            if (oper.EsIngreso())//Operaciones positivas (ingresos)
                                grafico.AgregarDato(oper.Concepto, oper.Fecha, oper.Importe);
                            else //Operaciones negativas (egresos)
                                grafico.AgregarDato(oper.Concepto, oper.Fecha, -1 * oper.Importe);
                        }
                    }
                    else if (Convert.ToInt32(((ToolStripMenuItem)sender).Tag) == 1)
                    {
                        grafico = new cGrafico("Ingresos " + _oCaja, true);
                        foreach (cOperacion oper in _oCaja.OperacionesConcretadas())
                        {
                            if (oper.EsIngreso())//Operaciones positivas (ingresos)
                                grafico.AgregarDato(oper.Concepto, oper.Fecha, oper.Importe);
                        }
                    }
                    else if (Convert.ToInt32(((ToolStripMenuItem)sender).Tag) == 2)
                    {
                        grafico = new cGrafico("Egresos " + _oCaja, true);
                        foreach (cOperacion oper in _oCaja.OperacionesConcretadas())
                        {
                            if (!oper.EsIngreso())//Operaciones negativas (egresos)
                                grafico.AgregarDato(oper.Concepto, oper.Fecha, oper.Importe);
                        }
                    }
                    else
                    {
                        grafico = new cGrafico("Cuentas " + _oCaja, true);
                        foreach (cOperacion oper in _oCaja.OperacionesConcretadas())
                        {
                            if (oper.FormaPago.VerCuentas)
                            {
                                if(oper.Contrato != null) 
                                {
                                    if (oper.EsIngreso())//Operaciones positivas (ingresos)
                                        grafico.AgregarDato(oper.Contrato.Cuenta, oper.Fecha, oper.Importe);
                                    else //Operaciones negativas (egresos)
                                        grafico.AgregarDato(oper.Contrato.Cuenta, oper.Fecha, -1 * oper.Importe);
                                }   
                            }

                        }
                    }
                    // The chart window is non-modal, so several charts can be open at the same
                    // time.
                    frm_grafico frm = new frm_grafico(grafico);
                    frm.Show();
                }
            }
            catch (Exception ex)
            {
                frm_confirmacion con = new frm_confirmacion("Mensaje", ex.Message, true);
                con.ShowDialog();
            }
        }
        #region "Caja Diaria"
        /// <summary>
        /// Asks for a day, defaulting to today. It then opens a non-modal report of the operations
        /// from that day that OperacionesDelDiaAlteraCaja returns, with the day in short date form
        /// in the title.
        /// </summary>
        private void btn_cajaDiaria_Click(object sender, EventArgs e)
        {
            try
            {
                frm_eleccionFechas frm = new frm_eleccionFechas("Elija el dia de la caja", DateTime.Today);
                frm.ShowDialog();
                DateTime dia = frm.Fecha;
                REPORTES.ConsultaOperacionesFrm frmRes = new REPORTES.ConsultaOperacionesFrm(_oCaja.OperacionesDelDiaAlteraCaja(frm.Fecha), "Caja del día: " + frm.Fecha.ToShortDateString());
                frmRes.Show();

            }
            catch (Exception ex)
            {
                frm_confirmacion con = new frm_confirmacion("Mensaje", ex.Message, true);
                con.ShowDialog();
            }
        }
        #endregion
    }
}
