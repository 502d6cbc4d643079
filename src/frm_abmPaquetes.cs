/*
 * Lists packages and edits their single field, the name. Agregar and Cancelar clear the name and
 * _oPaquete, while Modificar stores the selected row there. Guardar hands that field to the
 * controller with a package built from the name, then refreshes the grid and resets through
 * Cancelar. Errors from saving or deleting are shown in a frm_confirmacion dialog.
 */
using System;
using System.Collections.Generic;
using CLASES;
using CONTROLADORA;

namespace BookerPlus
{
    /// <summary>The packages stays are sold under (Reservas › Paquetes).</summary>
    public partial class frm_abmPaquetes : frm_abmBase
    {
        #region Atributos
        /// <summary>
        /// Shared instance returned by AbrirForm.
        /// </summary>
        private static frm_abmPaquetes frm;
        private ctrlPaquetes _ctrl = new ctrlPaquetes();
        private cPaquete _oPaquete = null;
        #endregion

        #region Constructor
        public frm_abmPaquetes()
        {
            InitializeComponent();
        }

        /// <summary>One window at a time.</summary>
        public static frm_abmPaquetes AbrirForm()
        {
            if (frm == null || frm.IsDisposed)
                frm = new frm_abmPaquetes();
            frm.Focus();
            return frm;
        }
        #endregion

        #region Metodos
        /// <summary>
        /// Rebinding bs_objetos to the new list is what makes a save, delete or search appear in
        /// the grid.
        /// </summary>
        private void ActualizarGrilla(List<cPaquete> lista)
        {
            bs_objetos.ResetBindings(false);
            bs_objetos.DataSource = lista;
            dgrid_objetos.DataSource = bs_objetos;
        }

        public override void Ver(object o)
        {
            txt_nombre.Text = ((cPaquete)o).Nombre;
        }
        #endregion

        #region Eventos
        private void frm_abmPaquetes_Shown(object sender, EventArgs e)
        {
            ActualizarGrilla(_ctrl.DevolverLista());
        }

        private void btn_agregar_Click(object sender, EventArgs e)
        {
            _oPaquete = null;
            txt_nombre.Clear();
            txt_nombre.Focus();
        }

        private void btn_modificar_Click(object sender, EventArgs e)
        {
            _oPaquete = (cPaquete)dgrid_objetos.CurrentRow.DataBoundItem;
            txt_nombre.Focus();
        }

        public override void btn_cancelar_Click(object sender, EventArgs e)
        {
            base.btn_cancelar_Click(sender, e);
            txt_nombre.Clear();
            _oPaquete = null;
        }

        private void btn_guardar_Click(object sender, EventArgs e)
        {
            try
            {
                // _oPaquete is null unless Modificar set it from the grid's current row.
                _ctrl.Guardar(_oPaquete, new cPaquete(txt_nombre.Text));
                ActualizarGrilla(_ctrl.DevolverLista());
                // Cancelar empties the name and _oPaquete for the next operation.
                btn_cancelar.PerformClick();
            }
            catch (Exception ex)
            { frm_confirmacion frmAviso = new frm_confirmacion("Mensaje de error o aviso", ex.Message, true); frmAviso.ShowDialog(); }
        }

        private void btn_eliminar_Click(object sender, EventArgs e)
        {
            try
            {
                // Deletes the grid's current row; on failure the dialog is shown and the grid is
                // not refreshed.
                _ctrl.Eliminar((cPaquete)dgrid_objetos.CurrentRow.DataBoundItem);
                ActualizarGrilla(_ctrl.DevolverLista());
            }
            catch (Exception ex)
            { frm_confirmacion frmAviso = new frm_confirmacion("Mensaje de error o aviso", ex.Message, true); frmAviso.ShowDialog(); }
        }

        private void txt_busqueda_TextChanged(object sender, EventArgs e)
        {
            // Filtering is left to the controller's DevolverLista overload that takes the search
            // text.
            ActualizarGrilla(_ctrl.DevolverLista(txt_buscar.Text));
        }
        #endregion
    }
}
