/*
 * Lists and edits the extras of one place type, which is given at construction, on top of the
 * shared editing form. _oAdicional holds the item being edited: Agregar clears it, and Modificar
 * sets it to the current grid row. Guardar passes it to the controller together with a new
 * cAdicional built from the name box. After each save, delete or search, the grid is reloaded from
 * the controller, filtered by that type.
 */
using System;
using System.Collections.Generic;
using CLASES;
using CONTROLADORA;

namespace BookerPlus
{
    /// <summary>The extras of one type (Reservas › Adicionales › a type): its parking spaces, umbrellas...</summary>
    public partial class frm_abmAdicionales : frm_abmBase
    {
        #region Atributos
        private ctrlAdicionales _ctrl = new ctrlAdicionales();
        private cAdicional _oAdicional = null;
        /// <summary>
        /// All listing and saving is limited to this type; it must not be null, because the
        /// constructor reads its Descripcion.
        /// </summary>
        private cTipoLugar _oTipo;
        #endregion

        #region Constructor
        public frm_abmAdicionales(cTipoLugar tipo)
        {
            InitializeComponent();
            _oTipo = tipo;
            Text = "Administrador de Adicionales: " + tipo.Descripcion;
        }
        #endregion

        #region Metodos
        private void ActualizarGrilla(List<cAdicional> lista)
        {
            // Bindings are reset before the new list is swapped in, and the grid is rebound to the
            // same BindingSource each time.
            bs_objetos.ResetBindings(false);
            bs_objetos.DataSource = lista;
            dgrid_objetos.DataSource = bs_objetos;
        }

        public override void Ver(object o)
        {
            txt_nombre.Text = ((cAdicional)o).Nombre;
        }
        #endregion

        #region Eventos
        private void frm_abmAdicionales_Shown(object sender, EventArgs e)
        {
            // The grid is first filled when the window is shown, with an empty search text.
            ActualizarGrilla(_ctrl.DevolverLista(_oTipo, ""));
        }

        private void btn_agregar_Click(object sender, EventArgs e)
        {
            _oAdicional = null;
            txt_nombre.Clear();
            txt_nombre.Focus();
        }

        private void btn_modificar_Click(object sender, EventArgs e)
        {
            // Needs a current row in the grid. It only records the target item and does not load
            // its name here.
            _oAdicional = (cAdicional)dgrid_objetos.CurrentRow.DataBoundItem;
            txt_nombre.Focus();
        }

        public override void btn_cancelar_Click(object sender, EventArgs e)
        {
            // The base handler runs first, then the name box and the edit target are cleared.
            base.btn_cancelar_Click(sender, e);
            txt_nombre.Clear();
            _oAdicional = null;
        }

        private void btn_guardar_Click(object sender, EventArgs e)
        {
            try
            {
                // The name goes as typed, with no trimming or empty check here; any exception from
                // the controller is shown in the message window instead.
                _ctrl.Guardar(_oAdicional, new cAdicional(txt_nombre.Text, _oTipo));
                ActualizarGrilla(_ctrl.DevolverLista(_oTipo, ""));
                // Clicking Cancelar from code resets the editing state through the override above.
                btn_cancelar.PerformClick();
            }
            catch (Exception ex)
            { frm_confirmacion frmAviso = new frm_confirmacion("Mensaje de error o aviso", ex.Message, true); frmAviso.ShowDialog(); }
        }

        private void btn_eliminar_Click(object sender, EventArgs e)
        {
            try
            {
                // Deletes the current grid row's item; like Modificar it needs a current row, and
                // a failure is shown rather than thrown.
                _ctrl.Eliminar((cAdicional)dgrid_objetos.CurrentRow.DataBoundItem);
                ActualizarGrilla(_ctrl.DevolverLista(_oTipo, ""));
            }
            catch (Exception ex)
            { frm_confirmacion frmAviso = new frm_confirmacion("Mensaje de error o aviso", ex.Message, true); frmAviso.ShowDialog(); }
        }

        private void txt_busqueda_TextChanged(object sender, EventArgs e)
        {
            // Every change in the search box queries the controller again with the type and the
            // typed text.
            ActualizarGrilla(_ctrl.DevolverLista(_oTipo, txt_buscar.Text));
        }
        #endregion
    }
}
