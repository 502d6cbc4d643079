/*
 * Implements a singleton form for listing, searching, adding, editing and deleting mucama records,
 * built on the shared frm_abmPersonas layout. The grid is filled from the controller when the form
 * loads, and again whenever the search text changes. Modificar stores the selected row's object in
 * _oMucama. Guardar builds a fresh cMucama from the input fields and hands both the stored and new
 * objects to _ctrl.Guardar, then refreshes the grid and fires cancel to reset _oMucama. Exceptions
 * from saving, deleting or searching are shown in a frm_confirmacion dialog.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CLASES;
using CONTROLES;
using CONTROLADORA;


namespace BookerPlus
{
    public partial class frm_abmMucamas : frm_abmPersonas
    {
        #region ATRIBUTOS
        /// <summary>
        /// Shared instance handed out by AbrirForm; it is replaced only after the previous one has
        /// been disposed.
        /// </summary>
        private static frm_abmMucamas frm;
        /// <summary>
        /// Record chosen for editing and passed as the first argument to Guardar; it stays null
        /// until Modificar sets it, and cancel clears it again.
        /// </summary>
        private cMucama _oMucama;
        private ctrlMucamas _ctrl = new ctrlMucamas();
        #endregion
        #region CONSTRUCTORES
        public frm_abmMucamas()
        {
            InitializeComponent();
        }
        #endregion
        #region METODOS
        /// <summary>
        /// Reuses one live window across calls and creates a new one only when none exists or the
        /// old one was closed. The form is focused here but not shown, so showing it is left to the
        /// caller.
        /// </summary>
        public static frm_abmMucamas AbrirForm()
        {
            if (frm == null || frm.IsDisposed)
            {
                frm = new frm_abmMucamas();
            }
            frm.Focus();
            return frm;
        }

        private void ActualizarGrilla(List<cMucama> _lista)
        {
            // The binding source is reset before its DataSource is replaced, then reassigned to
            // the grid so the rows follow the new list.
            bs_objetos.ResetBindings(false);
            bs_objetos.DataSource = _lista;
            dgrid_objetos.DataSource = bs_objetos;
        }


        public override void Ver(Object o)
        {
            // The cast throws InvalidCastException when o is not a cMucama.
            cMucama oMucama = (cMucama)o;
            txt_dni.Text = oMucama.DNI.ToString();
            txt_nombre.Text = oMucama.Nombre;
            txt_mail.Text = oMucama.Mail();
            txt_tel.Text = oMucama.Telefono();
            txt_cel.Text = oMucama.Celular();
            txt_direccion.Text = oMucama.Direccion();
            // The province combo is filled by looking up which province holds the mucama's
            // locality, so both combos come from the one locality object.
            cb_provincias.Text = this._ctrlLocalidades.BuscarProvinciaDe(oMucama.oLocalidad()).Nombre;
            cb_localidades.Text = oMucama.oLocalidad().Nombre;
        }
        #endregion
        #region EVENTOS
        private void btn_modificar_Click(object sender, EventArgs e)
        {
            // Needs a current grid row; its bound item is the cMucama instance from the list bound
            // in ActualizarGrilla.
            this._oMucama = (cMucama)dgrid_objetos.CurrentRow.DataBoundItem;

            txt_nombre.Focus();
        }

        public void btn_cancelar_Click(object sender, EventArgs e)
        {
            // After this, the next Guardar call receives null as the original record.
            this._oMucama = null;
        }

        private void btn_guardar_Click(object sender, EventArgs e)
        {
            try
            {
                cLocalidad localidad = (cLocalidad)cb_localidades.SelectedItem;
                // Convert.ToInt32 throws on a non-numeric DNI such as "12a", and the catch below
                // shows that message. SelectedItem is null when no locality is chosen.
                cMucama oMucamaNueva = new cMucama(Convert.ToInt32(txt_dni.Text), txt_nombre.Text, txt_tel.Text, txt_cel.Text, txt_direccion.Text, txt_mail.Text, localidad);
                _ctrl.Guardar(_oMucama, oMucamaNueva);
                this.ActualizarGrilla(_ctrl.DevolverLista());
                // Raises the cancel handler only after a successful save, which clears _oMucama;
                // after a failure the edit target is kept.
                this.btn_cancelar.PerformClick();
            }
            catch (Exception exc)
            {
                frm_confirmacion frmAviso = new frm_confirmacion("Mensaje de error o aviso", exc.Message, true);
                frmAviso.ShowDialog();
            }

        }

        private void btn_eliminar_Click(object sender, EventArgs e)
        {
            try
            {
                this._ctrl.Eliminar((cMucama)dgrid_objetos.CurrentRow.DataBoundItem);
                this.ActualizarGrilla(_ctrl.DevolverLista());
            }
            catch (Exception exc)
            {
                frm_confirmacion frmAviso = new frm_confirmacion("Mensaje de error o aviso", exc.Message, true);
                frmAviso.ShowDialog();
            }
        }

        private void txt_busqueda_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Each change in the search box queries the controller again with the current text
                // as the filter.
                this.ActualizarGrilla(_ctrl.DevolverLista(txt_buscar.Text));
            }
            catch (Exception exc)
            {
                frm_confirmacion frmAviso = new frm_confirmacion("Mensaje de error o aviso", exc.Message, true);
                frmAviso.ShowDialog();
            }
        }

        private void frm_abmMucamas_Load(object sender, EventArgs e)
        {
            ActualizarGrilla(_ctrl.DevolverLista());
        }

        #endregion

        private void btn_importar_Click(object sender, EventArgs e)
        {
            try
            {
                frm_eleccionFechas frmFechas = new frm_eleccionFechas("Mucama desde:");
                frmFechas.ShowDialog();
            }
            catch (Exception exc)
            {
                frm_confirmacion frmAviso = new frm_confirmacion("Mensaje de error o aviso", exc.Message, true);
                frmAviso.ShowDialog();
            }
        }
    }
}
