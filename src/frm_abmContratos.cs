/*
 * Lists contracts in the base form's grid and edits them in the right-hand panel. Shown fills the
 * account combo and the grid. Agregar clears the fields and leaves _oContrato null, while
 * Modificar keeps the selected row in it. Guardar hands that field to the controller with a
 * contract built from the fields, then refreshes the grid and clicks Cancelar to reset. Errors
 * from saving or deleting reach the user as a frm_confirmacion dialog.
 */
using System;
using System.Collections.Generic;
using CLASES;
using CONTROLADORA;

namespace BookerPlus
{
    /// <summary>
    /// ABM of contracts: an account, what it collects for, its term and its limit. A contract with
    /// operations is closed rather than deleted.
    /// </summary>
    public partial class frm_abmContratos : frm_abmBase
    {
        /// <summary>
        /// Shared by AbrirForm and replaced only once the window has been disposed.
        /// </summary>
        private static frm_abmContratos frm;
        private ctrlContratos _ctrl = new ctrlContratos();
        private ctrlCuentas _ctrlCuentas = new ctrlCuentas();
        /// <summary>The contract being modified; null while adding.</summary>
        private cContrato _oContrato;

        public frm_abmContratos()
        {
            InitializeComponent();
            DejarPanelDerechoVisible = true;
        }

        /// <summary>One window at a time: a new one only when none is open.</summary>
        public static frm_abmContratos AbrirForm()
        {
            if (frm == null || frm.IsDisposed)
                frm = new frm_abmContratos();
            frm.Focus();
            return frm;
        }

        #region Metodos
        /// <summary>
        /// The grid is bound to bs_objetos, so pointing its DataSource at a fresh list is what
        /// makes a save, delete or search visible.
        /// </summary>
        private void ActualizarGrilla(List<cContrato> _lista)
        {
            bs_objetos.ResetBindings(false);
            bs_objetos.DataSource = _lista;
            dgrid_objetos.DataSource = bs_objetos;
        }

        public override void Ver(object o)
        {
            cContrato c = (cContrato)o;
            // A contract without an account leaves the combo text empty.
            cb_cuentas.Text = c.Cuenta == null ? "" : c.Cuenta.ToString();
            txt_descripcion.Text = c.Descripcion;
            dtp_desde.Value = c.Desde;
            dtp_hasta.Value = c.Hasta;
            // Two decimals: a limit of 1500 shows as 1500.00, with the current culture's
            // separator.
            txt_limite.Text = c.Limite.ToString("0.00");
            lbl_disponible.Text = "Disponible: " + c.Disponible.ToString("0.00");
            chk_cerrado.Checked = c.Cerrado;
        }
        #endregion

        #region Eventos
        private void frm_abmContratos_Shown(object sender, EventArgs e)
        {
            // Accounts are loaded first so the combo has items for Ver and for a new contract.
            cb_cuentas.DataSource = _ctrlCuentas.DevolverLista();
            ActualizarGrilla(_ctrl.DevolverLista());
        }

        private void btn_agregar_Click(object sender, EventArgs e)
        {
            _oContrato = null;
            txt_descripcion.Clear();
            txt_limite.Text = "0";
            dtp_desde.Value = DateTime.Today;
            // A new contract defaults to a one-year term starting today.
            dtp_hasta.Value = DateTime.Today.AddYears(1);
            chk_cerrado.Checked = false;
            lbl_disponible.Text = "";
            txt_descripcion.Focus();
        }

        private void btn_modificar_Click(object sender, EventArgs e)
        {
            _oContrato = (cContrato)dgrid_objetos.CurrentRow.DataBoundItem;
            txt_descripcion.Focus();
        }

        public override void btn_cancelar_Click(object sender, EventArgs e)
        {
            base.btn_cancelar_Click(sender, e);
            _oContrato = null;
        }

        /// <summary>A new contract has all its limit available.</summary>
        private void btn_guardar_Click(object sender, EventArgs e)
        {
            try
            {
                decimal limite;
                // Text that does not parse and negative limits are rejected: "abc" or "-5" end in
                // the error dialog, while "0" is accepted.
                if (!decimal.TryParse(txt_limite.Text, out limite) || limite < 0)
                    throw new Exception("Ingrese el límite del contrato.");
                // The parsed limit is passed twice, as limit and as available amount; .Date drops
                // the pickers' time of day.
                _ctrl.Guardar(_oContrato, new cContrato((cCuenta)cb_cuentas.SelectedItem, txt_descripcion.Text, dtp_desde.Value.Date,
                    dtp_hasta.Value.Date, limite, limite, chk_cerrado.Checked));
                ActualizarGrilla(_ctrl.DevolverLista());
                // Cancelar resets the panel and sets _oContrato back to null for the next
                // operation.
                btn_cancelar.PerformClick();
            }
            catch (Exception ex)
            {
                new frm_confirmacion("Mensaje de error o aviso", ex.Message, true).ShowDialog();
            }
        }

        private void btn_eliminar_Click(object sender, EventArgs e)
        {
            try
            {
                _ctrl.Eliminar((cContrato)dgrid_objetos.CurrentRow.DataBoundItem);
                ActualizarGrilla(_ctrl.DevolverLista());
            }
            catch (Exception ex)
            {
                new frm_confirmacion("Mensaje de error o aviso", ex.Message, true).ShowDialog();
            }
        }

        private void txt_buscar_TextChanged(object sender, EventArgs e)
        {
            // Matches the search text case-insensitively against the description followed by the
            // contract's own text; an empty search keeps every contract.
            ActualizarGrilla(_ctrl.DevolverLista().FindAll(c => (c.Descripcion + " " + c).IndexOf(txt_buscar.Text, StringComparison.OrdinalIgnoreCase) >= 0));
        }
        #endregion
    }
}
