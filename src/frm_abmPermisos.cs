/*
 * Lists, creates, edits and deletes permission records (cPermiso) through ctrlPermisos, reusing
 * the grid, panels and buttons inherited from frm_abmBase. The grid is filled on Load, after a
 * successful save or delete, and on each change of the search text. Clicking modify stores the
 * selected row in _oPermiso, and save passes it to Guardar together with a new cPermiso built from
 * the name box and twelve checkboxes. Errors are shown in a frm_confirmacion dialog.
 */
using CLASES;
using CONTROLADORA;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BookerPlus
{
    public partial class frm_abmPermisos : frm_abmBase
    {
        /// <summary>
        /// Shared instance that AbrirForm hands out until it is disposed.
        /// </summary>
        private static frm_abmPermisos frm;
        private ctrlPermisos _ctrl = new ctrlPermisos();
        /// <summary>
        /// Permission picked for editing; null after Limpiar and until modify is clicked, and
        /// handed to Guardar as is.
        /// </summary>
        private cPermiso _oPermiso;

        public frm_abmPermisos()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds a new form only when none exists or the last one was closed and disposed, so
        /// repeated calls return the same window; DejarPanelDerechoVisible is set only on creation.
        /// </summary>
        public static frm_abmPermisos AbrirForm()
        {
            if (frm == null || frm.IsDisposed)
            {
                frm = new frm_abmPermisos();
                frm.DejarPanelDerechoVisible = true;
            }

            frm.Focus();
            return frm;
        }

        private void ActualizarGrilla(List<cPermiso> _lista)
        {
            bs_objetos.ResetBindings(false);
            bs_objetos.DataSource = _lista;
            dgrid_objetos.DataSource = bs_objetos;
        }

        private void Limpiar()
        {
            txt_nombre.Clear();
            _oPermiso = null;
        }

        private void frm_abmPermisos_Load(object sender, EventArgs e)
        {
            ActualizarGrilla(_ctrl.DevolverLista());
        }

        private void btn_agregar_Click(object sender, EventArgs e)
        {
            txt_nombre.Focus();
        }

        public override void Ver(object o)
        {
            // Setting each Checked value raises cb_CheckedChanged, so the boxes are also
            // recolored.
            cPermiso Permiso = (cPermiso)o;

            txt_nombre.Text = Permiso.Nombre;
            cb_bar.Checked = Permiso.Bar();
            cb_cajas.Checked = Permiso.Cajas();
            cb_configuracion.Checked = Permiso.Configuracion();
            cb_cuentas.Checked = Permiso.Cuentas();
            cb_estadisticas.Checked = Permiso.Estadisticas();
            cb_ocupaciones.Checked = Permiso.Ocupaciones();
            cb_operaciones.Checked = Permiso.Operaciones();
            cb_reservas.Checked = Permiso.Reservas();
            cb_unidades.Checked = Permiso.Unidades();
            cb_usuarios.Checked = Permiso.Usuarios();
            cb_ventas.Checked = Permiso.Ventas();
            cb_verificador.Checked = Permiso.Verificador();
        }

        private void btn_modificar_Click(object sender, EventArgs e)
        {
            // Needs a selected grid row to read its bound item.
            _oPermiso = (cPermiso)dgrid_objetos.CurrentRow.DataBoundItem;

            txt_nombre.Focus();
        }

        public void btn_cancelar_Click(object sender, EventArgs e)
        {
            Limpiar();
        }

        private void btn_guardar_Click(object sender, EventArgs e)
        {
            try
            {
                // All flags are bool and passed by position, so this order must match the cPermiso
                // constructor's parameters; a swap would still compile.
                var _objeto = new cPermiso(txt_nombre.Text, cb_unidades.Checked, cb_estadisticas.Checked, cb_usuarios.Checked, cb_cuentas.Checked, cb_ocupaciones.Checked,
                                           cb_bar.Checked, cb_ventas.Checked, cb_operaciones.Checked, cb_reservas.Checked, cb_cajas.Checked, cb_configuracion.Checked, cb_verificador.Checked);
                _ctrl.Guardar(_oPermiso, _objeto);

                ActualizarGrilla(_ctrl.DevolverLista());
                // Runs btn_cancelar_Click, which clears the name and _oPermiso; the checkboxes
                // keep their state.
                btn_cancelar.PerformClick();
            }
            catch (Exception ex)
            {
                var _conf = new frm_confirmacion("Mensaje de error o aviso", ex.Message, true);
                _conf.ShowDialog();
            }
        }

        private void btn_eliminar_Click(object sender, EventArgs e)
        {
            try
            {
                // This local hides the field, so deleting leaves _oPermiso unchanged.
                cPermiso _oPermiso = (cPermiso)dgrid_objetos.CurrentRow.DataBoundItem;
                _ctrl.Eliminar(_oPermiso);
                ActualizarGrilla(_ctrl.DevolverLista());
            }
            catch (Exception ex)
            {
                var _conf = new frm_confirmacion("Mensaje de error o aviso", ex.Message, true);
                _conf.ShowDialog();
            }
        }

        private void txt_busqueda_TextChanged(object sender, EventArgs e)
        {
            try
            {
                ActualizarGrilla(_ctrl.DevolverLista(txt_buscar.Text));
            }
            catch (Exception ex)
            {
                var _conf = new frm_confirmacion("Mensaje de error o aviso", ex.Message, true);
                _conf.ShowDialog();
            }
        }

        private void cb_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox _cb = (CheckBox)sender;

            // Checked boxes take the add button's hover color, and unchecked ones return to the
            // panel's text color.
            if (_cb.Checked)
                _cb.ForeColor = btn_agregar.BackcolorOnEnter;
            else
                _cb.ForeColor = p_interiorDerecho.ForeColor;
        }
    }
}
