/*
 * Lists, filters, creates, edits and deletes banks, and edits each bank's branches. The bank list
 * comes from ctrlBancos through bs_objetos, and the shown bank's branches go through bs_sucursales
 * into dgrid_sucursales. _oBanco is the shared mode flag: while it is null, branches are kept in
 * the in-memory _sucursales list; while it holds a bank, branch changes go through the controller
 * against that bank. Saving builds a new cBanco from the name box and _sucursales, hands the old
 * and new banks to the controller, and then resets the form through the cancel button.
 */
using CLASES;
using CONTROLADORA;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BookerPlus
{
    public partial class frm_abmBancos : frm_abmBase
    {
        private CLASES.cBanco _oBanco;
        /// <summary>
        /// Single cached instance handed out by AbrirForm.
        /// </summary>
        private static frm_abmBancos frm;
        private ctrlBancos _ctrl = new ctrlBancos();
        private ctrlServicios _ctrlServicios = new ctrlServicios();
        List<cSucursal> _sucursales;
        #region HEADER
        public frm_abmBancos()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Creates a new form only when none exists or the last one was disposed, so repeated opens
        /// reuse one window; DejarPanelDerechoVisible is set only on creation.
        /// </summary>
        public static frm_abmBancos AbrirForm()
        {
            if (frm == null || frm.IsDisposed)
            {
                frm = new frm_abmBancos();
                frm.DejarPanelDerechoVisible = true;
            }
            frm.Focus();
            return frm;
        }
        private void ActualizarGrilla(List<cBanco> _lista)
        {
            bs_objetos.ResetBindings(false);
            bs_objetos.DataSource = _lista;
            dgrid_objetos.DataSource = bs_objetos;
        }

        private void ActualizarGrilla(List<CLASES.cSucursal> _lista)
        {
            // Unbound first: under Mono the grid moves to its old row of a shorter list and throws.
            dgrid_sucursales.DataSource = null;
            // Passing true signals that the list's shape may have changed, so columns are rebuilt
            // for the new list.
            bs_sucursales.ResetBindings(true);
            bs_sucursales.DataSource = _lista;
            dgrid_sucursales.DataSource = bs_sucursales;
        }
        /// <summary>
        /// Dropping _oBanco makes the next save and branch edits follow the new-bank path.
        /// </summary>
        private void Limpiar()
        {
            txt_nombre.Clear();
            _oBanco = null;
        }
        #endregion
        #region EVENTOS FORM
        private void frm_abmBancos_Load(object sender, EventArgs e)
        {
            ActualizarGrilla(_ctrl.DevolverLista());
        }
        #endregion
        #region EVENTOS DE BOTONES
        /// <summary>
        /// Enters new-bank mode: with _oBanco null, branches added afterwards go into this fresh
        /// empty list.
        /// </summary>
        private void btn_agregar_Click(object sender, EventArgs e)
        {
            _oBanco = null;
            txt_nombre.Focus();
            _sucursales = new List<CLASES.cSucursal>();
            ActualizarGrilla(_sucursales);
        }
        /// <summary>
        /// Fills the name and branch grid from the given bank but leaves _oBanco unchanged, so
        /// branch edits keep their current mode.
        /// </summary>
        public override void Ver(object o)
        {
            cBanco _banco = (cBanco)o;
            txt_nombre.Text = _banco.Nombre;
            ActualizarGrilla(_banco.Sucursales());
        }
        private void btn_modificar_Click(object sender, EventArgs e)
        {
            // The bank grid's current row becomes the bank under edit. Clearing the branch
            // selection raises SelectionChanged, which turns off branch delete while adding is
            // enabled.
            _oBanco = (cBanco)dgrid_objetos.CurrentRow.DataBoundItem; ;
            txt_nombre.Focus();
            dgrid_sucursales.ClearSelection();
        }
        public void btn_cancelar_Click(object sender, EventArgs e)
        {
            _sucursales = new List<CLASES.cSucursal>();
            ActualizarGrilla(_sucursales);
            Limpiar();
        }
        private void btn_guardar_Click(object sender, EventArgs e)
        {
            try
            {
                // When _oBanco is null the controller receives null as the old bank.
                CLASES.cBanco nuevoBanco = new cBanco(txt_nombre.Text);
                nuevoBanco.Sucursales(_sucursales);
                _ctrl.Guardar(_oBanco, nuevoBanco);
                ActualizarGrilla(_ctrl.DevolverLista());
                // Reached only when saving succeeds; on an exception the typed name and branches
                // stay so the user can correct them.
                btn_cancelar.PerformClick();
            }
            catch (Exception ex)
            {
                frm_confirmacion frm = new frm_confirmacion("Mensaje de error o aviso", ex.Message, true);
                frm.ShowDialog();
            }
        }
        private void btn_eliminar_Click(object sender, EventArgs e)
        {
            try
            {
                _ctrl.Eliminar((cBanco)dgrid_objetos.CurrentRow.DataBoundItem);
                ActualizarGrilla(_ctrl.DevolverLista());
            }
            catch (Exception ex)
            {
                frm_confirmacion frm = new frm_confirmacion("Mensaje de error o aviso", ex.Message, true);
                frm.ShowDialog();
            }
        }
        /// <summary>
        /// Every keystroke asks the controller again for banks matching the search text.
        /// </summary>
        private void txt_busqueda_TextChanged(object sender, EventArgs e)
        {
            ActualizarGrilla(_ctrl.DevolverLista(txt_buscar.Text));
        }

        private void dgrid_sucursales_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewCell _celda = dgrid_sucursales.CurrentCell;
            // A current cell in a data row enables branch delete; RowIndex below zero disables it.
            if (_celda.RowIndex >= 0)
                btn_eliminarSucursal.Enabled = true;
            else
                btn_eliminarSucursal.Enabled = false;
        }

        private void btn_agregarSucursal_Click(object sender, EventArgs e)
        {
            try
            {
                var dialogo = new frm_abmSucursales(0);
                dialogo.ShowDialog();
                // Guardar tells whether the modal dialog was confirmed; if not, nothing changes.
                if (dialogo.Guardar)
                {
                    if (_oBanco != null)
                    {
                        // For an existing bank the controller stores the branch and the grid
                        // reloads from the bank's own list.
                        _ctrl.AgregarSucursal(_oBanco, new cSucursal(dialogo.Sucursal));
                        ActualizarGrilla(_oBanco.Sucursales());
                    }
                    else
                    {
                        _ctrl.AgregarSucursalEnMemoria(_sucursales, new cSucursal(dialogo.Sucursal));
                        ActualizarGrilla(_sucursales);
                    }
                }
            }
            catch (Exception ex)
            {
                frm_confirmacion frm = new frm_confirmacion("Mensaje de error o aviso", ex.Message, true);
                frm.ShowDialog();
            }
        }
        private void btn_eliminarSucursal_Click(object sender, EventArgs e)
        {
            try
            {
                // The selected row's item goes through the same bank or in-memory split used when
                // adding.
                cSucursal _sucursalDGV = (cSucursal)dgrid_sucursales.CurrentRow.DataBoundItem;
                if (_oBanco != null)
                {
                    _ctrl.EliminarSucursal(_oBanco, _sucursalDGV);
                    ActualizarGrilla(_oBanco.Sucursales());
                }
                else
                {
                    _sucursales.Remove(_sucursalDGV);
                    ActualizarGrilla(_sucursales);
                }
            }
            catch (Exception ex)
            {
                frm_confirmacion frm = new frm_confirmacion("Mensaje de error o aviso", ex.Message, true);
                frm.ShowDialog();
            }
        }
        private void dgrid_sucursales_SelectionChanged(object sender, EventArgs e)
        {
            // Delete follows the selection only while adding is enabled; otherwise its state is
            // left as it is.
            if (btn_agregarSucursal.Enabled)
            {
                if (dgrid_sucursales.SelectedRows.Count == 0) btn_eliminarSucursal.Enabled = false;
                else btn_eliminarSucursal.Enabled = true;
            }
        }
        #endregion
    }
}
