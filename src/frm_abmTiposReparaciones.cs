/*
 * Keeps the list of repair types from ctrlTiposReparaciones in a grid, with add, modify, delete
 * and search. _oTipo is null for a new type and holds the selected row after Modificar. Guardar
 * sends it with a new cTipoReparacion built from txt_descripcion to the controller, reloads the
 * grid, then clicks Cancelar to clear both. The list first loads on Shown, and the search asks the
 * controller for matches instead of filtering locally.
 */
using CLASES;
using CONTROLADORA;
using System;
using System.Collections.Generic;

namespace BookerPlus
{
    /// <summary>The kinds of repair (Unidades › Reparaciones): add, rename, delete, search.</summary>
    public partial class frm_abmTiposReparaciones : frm_abmBase
    {
        #region Atributos
        private ctrlTiposReparaciones _ctrl = new ctrlTiposReparaciones();
        /// <summary>
        /// Stays set from Modificar until Cancelar runs, either clicked or after a successful
        /// Guardar.
        /// </summary>
        private cTipoReparacion _oTipo = null;
        #endregion

        public frm_abmTiposReparaciones()
        {
            InitializeComponent();
        }

        private void ActualizarGrilla(List<cTipoReparacion> lista)
        {
            bs_objetos.ResetBindings(false);
            bs_objetos.DataSource = lista;
            dgrid_objetos.DataSource = bs_objetos;
        }

        #region Eventos
        private void frm_abmTiposReparaciones_Shown(object sender, EventArgs e) { ActualizarGrilla(_ctrl.DevolverLista()); }

        /// <summary>
        /// Only moves the focus: _oTipo and the text are left as they are, so they are null and
        /// empty only after a Cancelar or a successful save.
        /// </summary>
        private void btn_agregar_Click(object sender, EventArgs e) { txt_descripcion.Focus(); }

        private void btn_modificar_Click(object sender, EventArgs e)
        {
            _oTipo = (cTipoReparacion)dgrid_objetos.CurrentRow.DataBoundItem;
            // Copies the description into the box so the existing text can be edited rather than
            // retyped.
            txt_descripcion.Text = _oTipo.Descripcion;
            txt_descripcion.Focus();
        }

        /// <summary>
        /// Wired in the designer, and also run by Guardar through PerformClick, which returns the
        /// form to adding.
        /// </summary>
        private void btn_cancelar_Click(object sender, EventArgs e)
        {
            txt_descripcion.Clear();
            _oTipo = null;
        }

        private void btn_guardar_Click(object sender, EventArgs e)
        {
            try
            {
                _ctrl.Guardar(_oTipo, new cTipoReparacion(txt_descripcion.Text));
                ActualizarGrilla(_ctrl.DevolverLista());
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
                _ctrl.Eliminar((cTipoReparacion)dgrid_objetos.CurrentRow.DataBoundItem);
                ActualizarGrilla(_ctrl.DevolverLista());
            }
            catch (Exception ex)
            {
                frm_confirmacion frm = new frm_confirmacion("Mensaje de error o aviso", ex.Message, true);
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// The search text goes to the controller's DevolverLista overload, which does the
        /// matching.
        /// </summary>
        private void txt_buscar_TextChanged(object sender, EventArgs e) { ActualizarGrilla(_ctrl.DevolverLista(txt_buscar.Text)); }
        #endregion
    }
}
