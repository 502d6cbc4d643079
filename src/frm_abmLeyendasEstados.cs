/*
 * Manages the legends assigned to a state and payment method: lists, searches, creates, edits and
 * deletes them through ctrlLeyendas. When the form is first shown it fills the grid and both
 * combos, and only then hooks the payment-method change handler. Add and Modify set _oLeyenda,
 * which Save passes to Guardar together with a new cLeyendaEstado built from the controls. After a
 * successful save the grid is reloaded and Cancel clears _oLeyenda. Context-menu items insert
 * their Tag text into the description.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CONTROLADORA;
using CLASES;


namespace BookerPlus
{
    public partial class frm_abmLeyendasEstados : frm_abmBase
    {
        #region instancia
        /// <summary>
        /// Cached instance handed out by AbrirForm until it is disposed.
        /// </summary>
        private static frm_abmLeyendasEstados frm;

        /// <summary>
        /// Builds a new form only when none exists or the last one was disposed, so
        /// DejarPanelDerechoVisible is set just once per instance.
        /// </summary>
        public static frm_abmLeyendasEstados AbrirForm()
        {
            if (frm == null || frm.IsDisposed)
            {
                frm = new frm_abmLeyendasEstados();
                frm.DejarPanelDerechoVisible = true;
            }
            frm.Focus();
            return frm;
        }
        #endregion

        #region constructor
        public frm_abmLeyendasEstados()
        {
            InitializeComponent();
        }
        #endregion

        #region metodos

        private void ActualizarGrilla(List<CLASES.cLeyendaEstado> lista)
        {
            bs_objetos.ResetBindings(true);
            bs_objetos.DataSource = lista;
            dgrid_objetos.DataSource = bs_objetos;
        }
        private void ActualizarCB(List<CLASES.cFormaDePago> lista)
        {
            // The combo is detached first so it is not bound to bs_formasPagos while its list is
            // being swapped.
            cb_formasPagos.DataSource = null;
            bs_formasPagos.ResetBindings(true);
            bs_formasPagos.DataSource = lista;
            cb_formasPagos.DataSource = bs_formasPagos;
        }
        private void ActualizarCB(List<CLASES.cEstado> lista)
        {
            bs_estados.ResetBindings(true);
            bs_estados.DataSource = lista;
            cb_estados.DataSource = bs_estados;
        }
        private void Limpiar()
        {
            // Only the edited legend is cleared; the controls keep their text.
            _oLeyenda = null;
        }
        #endregion

        #region variables
        private ctrlEstados _estados = new ctrlEstados();
        /// <summary>
        /// Null after Add or Cancel, the selected grid row after Modify; always passed as the first
        /// argument to Guardar.
        /// </summary>
        private CLASES.cLeyendaEstado _oLeyenda;
        private ctrlFormasDePagos _formas = new ctrlFormasDePagos();
        private ctrlLeyendas _ctrl = new ctrlLeyendas();
        #endregion

        #region eventos
        private void btn_agregar_Click(object sender, EventArgs e)
        {
            _oLeyenda = null;
            txt_leyTitulo.Focus();
        }
        public override void Ver(object o)
        {
            // Combos pick their item by matching Text, so the items' display text must equal
            // Estado.ToString() and FormaPago.ToString().
            var x = (cLeyendaEstado)o;
            cb_estados.Text = x.Estado.ToString();
            cb_formasPagos.Text = x.FormaPago.ToString();
            txt_leyDescripcion.Text = x.Descripcion;
            txt_leyTitulo.Text = x.Titulo;
            cb_predefinido.Checked = x.Predefinido;
        }

        private void btn_modificar_Click(object sender, EventArgs e)
        {
            _oLeyenda = (CLASES.cLeyendaEstado)dgrid_objetos.CurrentRow.DataBoundItem;
            txt_leyTitulo.Focus();
        }

        public void btn_cancelar_Click(object sender, EventArgs e)
        {
            Limpiar();
        }
        private void btn_guardar_Click(object sender, EventArgs e)
        {
            try
            {
                // Both combos are filled in Shown, so these are the bound cEstado and cFormaDePago
                // items, or null if nothing is selected.
                CLASES.cEstado nEstado = (CLASES.cEstado)cb_estados.SelectedItem;
                CLASES.cFormaDePago nFormaDePago = (CLASES.cFormaDePago)cb_formasPagos.SelectedItem;            

                CLASES.cLeyendaEstado nLeyenda = new cLeyendaEstado(nEstado, nFormaDePago, cb_predefinido.Checked, txt_leyTitulo.Text, txt_leyDescripcion.Text);

                _ctrl.Guardar(_oLeyenda, nLeyenda);
                ActualizarGrilla(_ctrl.DevolverListaEstadosLeyendas());
                // Runs Limpiar, so the next save starts with no legend under edit.
                btn_cancelar.PerformClick();
            }
            catch (Exception ex)
            {
                // Errors from Guardar are shown in a dialog; the grid is not reloaded and
                // _oLeyenda is kept.
                frm_confirmacion frm = new frm_confirmacion("Mensaje de error o aviso", ex.Message, true);
                frm.ShowDialog();
            }
        }
        #endregion
        private void btn_eliminar_Click(object sender, EventArgs e)
        {
            try
            {
                _ctrl.Eliminar((cLeyendaEstado)dgrid_objetos.CurrentRow.DataBoundItem);
                ActualizarGrilla(_ctrl.DevolverListaEstadosLeyendas());
            }
            catch (Exception ex)
            {
                frm_confirmacion frm = new frm_confirmacion("Mensaje de error o aviso", ex.Message, true);
                frm.ShowDialog();
            }
        }

        private void txt_busqueda_TextChanged(object sender, EventArgs e)
        {
            // Every keystroke reloads the grid with the list filtered by the search text.
            ActualizarGrilla(_ctrl.DevolverListaEstadosLeyendas(txt_buscar.Text));
        }

        private void cb_formasPagos_SelectedIndexChanged(object sender, EventArgs e)
        {
            var current = (cFormaDePago)cb_formasPagos.SelectedItem;
            if (current != null)
            {
                // An item with ID -1 opens the payment-method screen modally, then the combo is
                // reloaded so new entries appear.
                if (current.ID() == -1)
                {
                    var form = frm_abmFormasDePago.AbrirForm();
                    form.DejarPanelDerechoVisible = true;
                    form.ShowDialog();
                    // Unhooked while refilling, as in Shown, so loading the list does not reopen the screen.
                    this.cb_formasPagos.SelectedIndexChanged -= new System.EventHandler(this.cb_formasPagos_SelectedIndexChanged);
                    ActualizarCB(_formas.ListaParaComboBox());
                    this.cb_formasPagos.SelectedIndexChanged += new System.EventHandler(this.cb_formasPagos_SelectedIndexChanged);
                }
            }
        }

        private void frm_abmLeyendasEstados_Shown(object sender, EventArgs e)
        {
            ActualizarGrilla(_ctrl.DevolverListaEstadosLeyendas());
            ActualizarCB(_formas.ListaParaComboBox());
            ActualizarCB(_estados.DevolverLista());
            // Hooked only after the first fill, so binding the list does not open the
            // payment-method screen.
            this.cb_formasPagos.SelectedIndexChanged += new System.EventHandler(this.cb_formasPagos_SelectedIndexChanged);

        }
        #region Botones formato
        /// <summary>
        /// Shared by all six menu items. Example: text "Hola" with the caret at 2 and Tag
        /// "#&lt;1&gt;" gives "Ho#&lt;1&gt;la", and the caret moves to 6.
        /// </summary>
        private void cmsDatosCuentas_Click(object sender, EventArgs e)
        {
   
            ToolStripMenuItem cms = (ToolStripMenuItem)sender;
            var place = txt_leyDescripcion.SelectionStart;
            txt_leyDescripcion.Text = txt_leyDescripcion.Text.Insert(place, cms.Tag.ToString());
            // Setting Text moves the caret, so it is put back right after the inserted tag.
            txt_leyDescripcion.SelectionStart = place + cms.Tag.ToString().Length;
        }


        #endregion

    }
}
