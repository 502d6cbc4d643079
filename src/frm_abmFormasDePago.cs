/*
 * Adds, edits, deletes and searches cFormaDePago records through ctrlFormasDePagos, listing them
 * in the grid inherited from frm_abmBase. Ver loads the grid's current row into the right-hand
 * fields and keeps it in _oFormaDePago. Saving builds a fresh record from those fields and passes
 * both to _ctrl.Guardar, then reloads the grid and clears the form. A static field keeps a single
 * instance, so repeated opens reuse one window until it is disposed.
 */
using CLASES;
using CONTROLADORA;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BookerPlus
{
    public partial class frm_abmFormasDePago : frm_abmBase
    {
        /// <summary>
        /// The shared instance; AbrirForm rebuilds it only when it is null or already disposed.
        /// </summary>
        private static frm_abmFormasDePago frm;
        ctrlFormasDePagos _ctrl = new ctrlFormasDePagos();
        /// <summary>
        /// Record currently loaded by Ver, or null after Limpiar or Agregar; it is handed to
        /// Guardar as the first argument next to the newly built record.
        /// </summary>
        cFormaDePago _oFormaDePago = null;

        public frm_abmFormasDePago()
        {
            InitializeComponent();
        }

        public static frm_abmFormasDePago AbrirForm()
        {
            if (frm == null || frm.IsDisposed)
            {
                frm = new frm_abmFormasDePago();
                // Set only when the instance is created; a reused instance keeps its existing
                // setting.
                frm.DejarPanelDerechoVisible = true;
            }
            frm.Focus();
            return frm;
        }

        private void ActualizarGrilla(List<cFormaDePago> _lista)
        {
            bs_objetos.ResetBindings(false);
            bs_objetos.DataSource = _lista;
            dgrid_objetos.DataSource = bs_objetos;
            foreach (DataGridViewColumn col in dgrid_objetos.Columns)
            {
                col.Visible = false;
            }
            this.dgrid_objetos.Columns[0].Visible = true;
        }

        private void Limpiar()
        {
            txt_nombre.Clear();
            // Only the name and the loaded record are reset; the checkboxes keep their last state.
            _oFormaDePago = null;
        }

        private void btn_agregar_Click(object sender, EventArgs e)
        {
            // Ver keeps the row shown (the first one on opening): a new one must not save over it.
            _oFormaDePago = null;
            this.txt_nombre.Focus();
        }

        public override void Ver(object o)
        {
            // Reads the grid's current row, not the argument o, and throws if no row is current.
            _oFormaDePago = (cFormaDePago)dgrid_objetos.CurrentRow.DataBoundItem;
            txt_nombre.Text = _oFormaDePago.Nombre;
            cb_AlteraCaja.Checked = _oFormaDePago.Caja();
            cb_verCuentas.Checked = _oFormaDePago.VerCuentas;
            cb_cotizacion.Checked = _oFormaDePago.Cotizar;
            cb_cuentasPropias.Checked = _oFormaDePago.SoloCuentasPropias;
            cb_alteraLimite.Checked = _oFormaDePago.AlteraLimite;
            cb_acarrear.Checked = _oFormaDePago.Acarrear;
            cb_relevante.Checked = _oFormaDePago.Relevante;
            cb_enviarDatos.Checked = _oFormaDePago.EnviarDatos;
        }

        private void btn_modificar_Click(object sender, EventArgs e)
        {
            this.txt_nombre.Focus();
        }

        private void btn_cancelar_Click(object sender, EventArgs e)
        {
            this.Limpiar();
        }

        private void btn_guardar_Click(object sender, EventArgs e)
        {
            try
            {
                // All nine values come straight from the controls, so the account options are
                // whatever cb_verCuentas_CheckedChanged left in them.
                cFormaDePago oNuevaFormaDePago = new cFormaDePago(txt_nombre.Text, cb_AlteraCaja.Checked, cb_verCuentas.Checked, cb_cuentasPropias.Checked, cb_alteraLimite.Checked, cb_acarrear.Checked, cb_cotizacion.Checked, cb_relevante.Checked, cb_enviarDatos.Checked);
                _ctrl.Guardar(_oFormaDePago, oNuevaFormaDePago);
                this.ActualizarGrilla(_ctrl.DevolverLista());
                // Runs Limpiar only after a successful save; on an error the fields and
                // _oFormaDePago stay as they were, so the user can retry.
                btn_cancelar.PerformClick();
            }
            catch (Exception ex)
            {
                frm_confirmacion confirmacion = new frm_confirmacion("Mensaje de error o aviso", ex.Message, true);
                confirmacion.ShowDialog();
            }
        }

        private void btn_eliminar_Click(object sender, EventArgs e)
        {
            try
            {
                // Deletes the grid's current row directly, whatever record Ver last loaded.
                _ctrl.Eliminar((cFormaDePago)dgrid_objetos.CurrentRow.DataBoundItem);
                this.ActualizarGrilla(_ctrl.DevolverLista());
            }
            catch (Exception ex)
            {
                frm_confirmacion confirmacion = new frm_confirmacion("Mensaje de error o aviso", ex.Message, true);
                confirmacion.ShowDialog();
            }
        }

        private void txt_busqueda_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Queries the controller on every keystroke, using the filtered overload of
                // DevolverLista.
                ActualizarGrilla(_ctrl.DevolverLista(txt_buscar.Text));
            }
            catch (Exception ex)
            {
                frm_confirmacion confirmacion = new frm_confirmacion("Mensaje de error o aviso", ex.Message, true);
                confirmacion.ShowDialog();
            }
        }

        private void frm_abmFormasDePago_Shown(object sender, EventArgs e)
        {
            ActualizarGrilla(_ctrl.DevolverLista());
            // The list is loaded before the permission check, so a user without the permission
            // sees it until the message is dismissed and the form closes.
            if (!cConfiguracion.UsuarioLogueado.Permiso.Operaciones())
            {
                frm_confirmacion confirmacion = new frm_confirmacion("Verificación de permiso", "Usted no tiene el permiso para gestionar las formas de pago. El formulario se cerrará.", true);
                confirmacion.ShowDialog();
                this.Close();
            }
        }

        private void cb_verCuentas_CheckedChanged(object sender, EventArgs e)
        {
            if (cb_verCuentas.Checked)
                p_cuentas.Enabled = true;
            else
            {
                // The three account options are unchecked before the panel is disabled, so a later
                // save cannot carry account settings the user can no longer see or change.
                cb_alteraLimite.Checked = false;
                cb_cuentasPropias.Checked = false;
                p_cuentas.Enabled = false;
                cb_enviarDatos.Checked = false;
            }
        }
    }
}
