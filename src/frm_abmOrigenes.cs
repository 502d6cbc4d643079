/*
 * Keeps one open window for maintaining origins, each with a description and a commission
 * percentage. The grid is fed from ctrlOrigenes through bs_objetos, and every change or search
 * fills it again. Modify loads the current row into the text boxes and remembers it in _oOrigen,
 * so that save passes both the remembered row and the new values to the controller. Moving people
 * sends one origin's reservations to another chosen origin and then deletes the first one. Any
 * exception is shown in a frm_confirmacion dialog.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CONTROLADORA;
using CLASES;

namespace BookerPlus
{
    public partial class frm_abmOrigenes : frm_abmBase
    {
        /// <summary>
        /// Shared by every call to AbrirForm, so the same window is reused until it is disposed.
        /// </summary>
        private static frm_abmOrigenes frm;
        private ctrlOrigenes _ctrl = new ctrlOrigenes();
        /// <summary>
        /// The origin being edited; it stays null after add or cancel, so the next save passes null
        /// as the original.
        /// </summary>
        private cOrigen _oOrigen;
        
        public frm_abmOrigenes(bool nuevo)
        {
            ClickNuevo = nuevo;
            InitializeComponent();
        }

        public static frm_abmOrigenes AbrirForm(bool nuevo)
        {
            // nuevo only takes effect when a new instance is built; an existing open form keeps
            // its first value.
            if (frm == null || frm.IsDisposed)
            {
                frm = new frm_abmOrigenes(nuevo);
            }
            frm.Focus();
            return frm;
        }

        #region Metodos

        private void ActualizarGrilla(List<cOrigen> _lista)
        {
            bs_objetos.ResetBindings(false);
            bs_objetos.DataSource = _lista;
            dgrid_objetos.DataSource = bs_objetos;
        }

        private void Limpiar()
        {
            txt_nombre.Clear();
            txt_comision.Clear();
            _oOrigen = null;
        }
        #endregion
        #region Eventos Form
        private void frm_abmOrigenes_Load(object sender, EventArgs e)
        {
            ActualizarGrilla(_ctrl.DevolverLista());
        }
        #endregion
       
        #region Eventos Botones
        private void btn_agregar_Click(object sender, EventArgs e)
        {
            txt_nombre.Focus();
        }
        private void btn_modificar_Click(object sender, EventArgs e)
        {
            if (dgrid_objetos.CurrentRow == null)
                return;
            // The binding source holds a List<cOrigen>, so each bound row item is a cOrigen.
            _oOrigen = (cOrigen)dgrid_objetos.CurrentRow.DataBoundItem;
            txt_nombre.Text = _oOrigen.Descripcion;
            txt_comision.Text = _oOrigen.Comision.ToString();
            txt_nombre.Focus();
        }        
        private void btn_cancelar_Click(object sender, EventArgs e)
        {
            Limpiar();
        }
        private void btn_guardar_Click(object sender, EventArgs e)
        {
            try
            {
                // Text that is not numeric, including an empty box, makes Convert.ToDecimal throw
                // before anything is saved, and the catch below shows the message.
                cOrigen _o = new cOrigen(txt_nombre.Text,Convert.ToDecimal(txt_comision.Text));
                _ctrl.Guardar(_oOrigen,_o);
                ActualizarGrilla(_ctrl.DevolverLista());
                // Clicking cancel runs Limpiar, which clears _oOrigen; otherwise the next save
                // would target the same record again.
                btn_cancelar.PerformClick();
            }
            catch(Exception ex)
            {
                frm_confirmacion frm = new frm_confirmacion("Mensaje de error o aviso", ex.Message, true);
                frm.ShowDialog();
            }
        }
        private void btn_eliminar_Click(object sender, EventArgs e)
        {
            try
            {
                _ctrl.Eliminar((cOrigen)dgrid_objetos.CurrentRow.DataBoundItem);
                ActualizarGrilla(_ctrl.DevolverLista());
            }
            catch (Exception ex)
            {
                frm_confirmacion frm = new frm_confirmacion("Mensaje de error o aviso", ex.Message, true);
                frm.ShowDialog();
            }
        }
        private void txt_busqueda_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Runs a new query on every keystroke, passing the current search text.
                ActualizarGrilla(_ctrl.DevolverLista(txt_buscar.Text));
            }
            catch (Exception ex)
            {
                frm_confirmacion frm = new frm_confirmacion("Mensaje de error o aviso", ex.Message, true);
                frm.ShowDialog();
            }
        }
        private void btn_pasarPersonas_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgrid_objetos.CurrentRow != null)
                {
                    cOrigen _oSeleccionado = (cOrigen)dgrid_objetos.CurrentRow.DataBoundItem;
                    // The choice list comes from the full controller list, which still contains
                    // the origin being emptied.
                    frm_seleccion frm = new frm_seleccion(_ctrl.DevolverLista(), "Elija el origen al que pasarán las reservas");
                    frm.ShowDialog();
                    // If the dialog closes without a choice, nothing is moved or deleted.
                    if (frm.ObjetoSeleccionado != null)
                    {
                        // Reservations are moved before the deletion, so if PasarReservas throws,
                        // Eliminar is skipped and the source origin remains.
                        _ctrl.PasarReservas(_oSeleccionado, (cOrigen)frm.ObjetoSeleccionado);
                        _ctrl.Eliminar(_oSeleccionado);
                        ActualizarGrilla(_ctrl.DevolverLista());
                    }
                }
            }
            catch (Exception ex)
            {
                frm_confirmacion frm = new frm_confirmacion("Mensaje de error o aviso", ex.Message, true);
                frm.ShowDialog();
            }
        }
        #endregion
    }
}
