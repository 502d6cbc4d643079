/*
 * Lists the account types from ctrlTiposCuentas in the grid inherited from frm_abmBase, and lets
 * the user add, rename, delete or filter them. _oTipo decides what a save means: Agregar sets it
 * to null, Modificar takes the selected row, and Guardar passes it to the controller together with
 * a new cTipoCuenta built from txt_nombre. After each successful save or delete, the whole list is
 * read again and rebound. Any exception raised by the controller is shown in frm_confirmacion, and
 * the form's state is left as it was.
 */
using System;
using System.Collections.Generic;
using CLASES;
using CONTROLADORA;

namespace BookerPlus
{
    /// <summary>ABM of the kinds of bank account.</summary>
    public partial class frm_abmTiposCuentas : frm_abmBase
    {
        private ctrlTiposCuentas _ctrl = new ctrlTiposCuentas();
        /// <summary>The type being modified; null while adding.</summary>
        private cTipoCuenta _oTipo;

        public frm_abmTiposCuentas()
        {
            InitializeComponent();
            DejarPanelDerechoVisible = true;
        }

        #region Metodos
        private void ActualizarGrilla(List<cTipoCuenta> _lista)
        {
            // The one bs_objetos is reused for every list, whether full or filtered: its
            // DataSource is replaced, and then the grid is pointed at it again.
            bs_objetos.ResetBindings(false);
            bs_objetos.DataSource = _lista;
            dgrid_objetos.DataSource = bs_objetos;
        }

        public override void Ver(object o)
        {
            // o must be a cTipoCuenta or the cast throws; only the name is copied into the panel.
            txt_nombre.Text = ((cTipoCuenta)o).Nombre;
        }
        #endregion

        #region Eventos
        private void frm_abmTiposCuentas_Load(object sender, EventArgs e)
        {
            ActualizarGrilla(_ctrl.DevolverLista());
        }

        private void btn_agregar_Click(object sender, EventArgs e)
        {
            // Null marks the form as adding, and the box is emptied so the previous name is not
            // carried into the new type.
            _oTipo = null;
            txt_nombre.Clear();
            txt_nombre.Focus();
        }

        private void btn_modificar_Click(object sender, EventArgs e)
        {
            // The bound object itself is kept, so Guardar receives the instance the grid shows;
            // txt_nombre is not filled from it here.
            _oTipo = (cTipoCuenta)dgrid_objetos.CurrentRow.DataBoundItem;
            txt_nombre.Focus();
        }

        public override void btn_cancelar_Click(object sender, EventArgs e)
        {
            // Guardar ends by clicking this button, so a successful save always passes through
            // here and the next save starts as an add.
            base.btn_cancelar_Click(sender, e);
            _oTipo = null;
            txt_nombre.Clear();
        }

        private void btn_guardar_Click(object sender, EventArgs e)
        {
            try
            {
                // If Guardar throws, the grid is not reloaded and neither the text nor _oTipo is
                // reset, so the user can correct the name and save again.
                _ctrl.Guardar(_oTipo, new cTipoCuenta(txt_nombre.Text));
                ActualizarGrilla(_ctrl.DevolverLista());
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
                _ctrl.Eliminar((cTipoCuenta)dgrid_objetos.CurrentRow.DataBoundItem);
                ActualizarGrilla(_ctrl.DevolverLista());
            }
            catch (Exception ex)
            {
                new frm_confirmacion("Mensaje de error o aviso", ex.Message, true).ShowDialog();
            }
        }

        private void txt_buscar_TextChanged(object sender, EventArgs e)
        {
            // Filters locally, as a case-insensitive substring match: "caja" keeps "Caja de
            // ahorro". An empty search text matches every name, because IndexOf returns 0.
            ActualizarGrilla(_ctrl.DevolverLista().FindAll(t => t.Nombre.IndexOf(txt_buscar.Text, StringComparison.OrdinalIgnoreCase) >= 0));
        }
        #endregion
    }
}
