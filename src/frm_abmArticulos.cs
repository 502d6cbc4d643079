/*
 * Keeps the bar's article list in a grid and edits one article at a time through the description
 * and price fields. _oArticulo holds the row picked with Modificar, or null otherwise. Guardar
 * sends it to the controller together with an article built from the fields. The grid is then
 * reloaded, and Cancelar clears both the fields and the selection. Typing in the search box
 * reloads the grid with that text as the filter.
 */
using CLASES;
using CONTROLADORA;
using System;
using System.Collections.Generic;

namespace BookerPlus
{
    /// <summary>The articles the bar sells, with their price (Bar › Artículos): add, modify, delete, search.</summary>
    public partial class frm_abmArticulos : frm_abmBase
    {
        #region Atributos
        private ctrlArticulos _ctrl = new ctrlArticulos();
        private cArticulo _oArticulo = null;
        #endregion

        private static frm_abmArticulos frm;

        public frm_abmArticulos()
        {
            InitializeComponent();
        }

        /// <summary>The one window of the articles: the open one while it is not closed.</summary>
        public static frm_abmArticulos AbrirForm()
        {
            // A new window is created only when none exists or the last one was closed, so
            // repeated opens reuse the same instance.
            if (frm == null || frm.IsDisposed) frm = new frm_abmArticulos();
            frm.Focus();
            return frm;
        }

        private void ActualizarGrilla(List<cArticulo> lista)
        {
            // The bindings are reset before the new list is assigned, so the grid drops the rows
            // of the previous list.
            bs_objetos.ResetBindings(false);
            bs_objetos.DataSource = lista;
            dgrid_objetos.DataSource = bs_objetos;
        }

        #region Eventos
        private void frm_abmArticulos_Shown(object sender, EventArgs e) { ActualizarGrilla(_ctrl.DevolverLista()); }

        private void btn_agregar_Click(object sender, EventArgs e) { txt_descripcion.Focus(); }

        private void btn_modificar_Click(object sender, EventArgs e)
        {
            // The grid row's bound object is kept itself, not a copy, and later passed to Guardar
            // as the article being modified.
            _oArticulo = (cArticulo)dgrid_objetos.CurrentRow.DataBoundItem;
            txt_descripcion.Text = _oArticulo.Descripcion;
            txt_precio.Text = _oArticulo.Precio.ToString();
            txt_descripcion.Focus();
        }

        private void btn_cancelar_Click(object sender, EventArgs e)
        {
            txt_descripcion.Clear();
            txt_precio.Clear();
            _oArticulo = null;
        }

        private void btn_guardar_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty price field becomes 0. Text that Convert.ToDecimal cannot parse throws,
                // and the catch below shows that message in the error dialog.
                _ctrl.Guardar(_oArticulo, new cArticulo(txt_descripcion.Text, txt_precio.Text == "" ? 0 : Convert.ToDecimal(txt_precio.Text)));
                ActualizarGrilla(_ctrl.DevolverLista());
                // This runs only after a save that did not throw, so it clears the fields and
                // _oArticulo. After an error, what was typed stays in place for correction.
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
                _ctrl.Eliminar((cArticulo)dgrid_objetos.CurrentRow.DataBoundItem);
                ActualizarGrilla(_ctrl.DevolverLista());
            }
            catch (Exception ex)
            {
                frm_confirmacion frm = new frm_confirmacion("Mensaje de error o aviso", ex.Message, true);
                frm.ShowDialog();
            }
        }

        private void txt_buscar_TextChanged(object sender, EventArgs e) { ActualizarGrilla(_ctrl.DevolverLista(txt_buscar.Text)); }
        #endregion
    }
}
