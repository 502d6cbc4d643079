/*
 * A Windows Forms screen for managing localities grouped under provinces: it lists, adds, edits,
 * deletes and searches them, and moves their people to another locality. When the form is shown,
 * provinces are bound to a combo box. Picking a province fills the grid with that province's
 * localities, and each save, delete or transfer reloads the grid from the selected province. The
 * _oLocalidad field carries the row chosen by Modificar into Guardar, and Limpiar sets it back to
 * null. Exceptions from these handlers are shown in a modal confirmation dialog instead of leaving
 * the handler.
 */
using BookerPlus.Properties;
using CLASES;
using CONTROLADORA;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BookerPlus
{
    public partial class frm_abmLocalidades : frm_abmBase
    {
        //ATRIBUTOS
        #region
        ctrlLocalidades _ctrl = new ctrlLocalidades();
        /// <summary>
        /// Single shared instance returned by AbrirForm; it is rebuilt only once the previous one
        /// is null or disposed.
        /// </summary>
        private static frm_abmLocalidades frm;
        CLASES.cLocalidad _oLocalidad;
        private Label label1;
        private TextBox txt_nombre;
        protected CONTROLES.ButtonImages btn_pasarPersonas;
        protected ComboBox cb_provincias;
        protected Label lbl_provincia;
        private BindingSource bs_provincias;
        #endregion
        //CONSTRUCTORES
        #region
        public frm_abmLocalidades(bool nuevo)
        {
            ClickNuevo = nuevo;
            InitializeComponent();
        }
        #endregion
        //METODOS
        #region
        //Instancio el Forms
        public static frm_abmLocalidades AbrirForm(bool nuevo)
        {
            // Reuses an open form so repeated calls don't create duplicates; the nuevo argument
            // only takes effect when a new instance is built.
            if (frm == null || frm.IsDisposed)
            {
                frm = new frm_abmLocalidades(nuevo);
            }
            frm.Focus();

            return frm;
        }
        //Actualiza la grilla
        void ActualizarGrilla(List<cLocalidad> _lista)
        {
            // Swaps the binding source's list and rebinds the grid, so the grid shows only the
            // given list.
            bs_objetos.ResetBindings(false);
            bs_objetos.DataSource = _lista;
            dgrid_objetos.DataSource = bs_objetos;
        }
        //Limpiamos el formulario
        void Limpiar()
        {
            txt_nombre.Clear();
            // After this, the next Guardar passes null as the existing locality.
            _oLocalidad = null;

        }
        #endregion
        //FUNCIONES
        #region
        private void frm_abmLocalidades_Load(object sender, EventArgs e)
        {

        }
        #endregion
        //EVENTOS
        #region
        //Boton agregar
        private void btn_agregar_Click(object sender, EventArgs e)
        {
            this.txt_nombre.Focus();
        }
        //Boton Modificar
        private void btn_modificar_Click(object sender, EventArgs e)
        {
            // Keeps the selected row's object so Guardar can hand it to the controller together
            // with the edited copy.
            _oLocalidad = (cLocalidad)dgrid_objetos.CurrentRow.DataBoundItem;
            txt_nombre.Text = _oLocalidad.Nombre;
            txt_nombre.Focus();
        }
        //Boton cancelar
        private void btn_cancelar_Click(object sender, EventArgs e)
        {
            Limpiar();
        }
        //Boton Guardar
        private void btn_guardar_Click(object sender, EventArgs e)
        {
            try
            {
                cProvincia provincia = (cProvincia)cb_provincias.SelectedItem;
                // A fresh locality is built from the typed name on each save; the edited original,
                // if any, goes as the first argument.
                cLocalidad l = new cLocalidad(txt_nombre.Text);
                _ctrl.Guardar(_oLocalidad, l, provincia);
                // Reloads from the selected province, so any search filter in the grid is dropped.
                ActualizarGrilla(provincia.Localidades());
                // Runs the Cancelar handler, which calls Limpiar to clear the name box and the
                // edited locality.
                this.btn_cancelar.PerformClick();
            }
            catch (Exception ex)
            {
                frm_confirmacion frm_Conf = new frm_confirmacion("Mensaje de error o aviso", ex.Message, true);
                frm_Conf.ShowDialog();
            }

        }
        //Boton Eliminar
        private void btn_eliminar_Click(object sender, EventArgs e)
        {
            try
            {
                cProvincia provincia = (cProvincia)cb_provincias.SelectedItem;
                _ctrl.Eliminar((cLocalidad)dgrid_objetos.CurrentRow.DataBoundItem, provincia);
                ActualizarGrilla(provincia.Localidades());
            }
            catch (Exception ex)
            {
                frm_confirmacion frm_Conf = new frm_confirmacion("Mensaje de error o aviso", ex.Message, true);
                frm_Conf.ShowDialog();
            }
        }
        //Buscador
        private void txt_busqueda_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Each change to the search text queries the controller again and replaces the
                // grid contents.
                ActualizarGrilla(_ctrl.DevolverLista(txt_buscar.Text));
            }
            catch (Exception ex)
            {
                frm_confirmacion frm_Conf = new frm_confirmacion("Mensaje de error o aviso", ex.Message, true);
                frm_Conf.ShowDialog();
            }

        }

        private void btn_pasarPersonas_Click(object sender, EventArgs e)
        {
            try
            {
            // With no row selected, nothing is moved or deleted.
            if (this.dgrid_objetos.CurrentRow != null)
            {
                cProvincia provincia = (cProvincia)this.cb_provincias.SelectedItem;
                cLocalidad l = (cLocalidad)this.dgrid_objetos.CurrentRow.DataBoundItem;
                frm_seleccion frm = new frm_seleccion(this._ctrl.DevolverListaLocalidades(), "Elija la localidad a la que pasaran");
                frm.ShowDialog();
                // A null selection skips both the transfer and the delete.
                if (frm.ObjetoSeleccionado != null)
                {
                    // People are moved first, and the source locality is deleted only afterwards;
                    // if PasarPersonas throws, Eliminar never runs.
                    this._ctrl.PasarPersonas(l, (cLocalidad)frm.ObjetoSeleccionado);
                        this._ctrl.Eliminar(l, provincia);
                        ActualizarGrilla(provincia.Localidades());
                    }
            }
            }
            catch (Exception ex)
            {
                frm_confirmacion frm_Conf = new frm_confirmacion("Mensaje de error o aviso", ex.Message, true);
                frm_Conf.ShowDialog();
            }
        }

        private void cb_provincias_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                cProvincia provincia = (cProvincia)this.cb_provincias.SelectedItem;
                // SelectedItem can be null while the combo box has no items.
                if (provincia != null)
                    this.ActualizarGrilla(provincia.Localidades());
            }
            catch (Exception ex)
            {
                frm_confirmacion frm_Conf = new frm_confirmacion("Mensaje de error o aviso", ex.Message, true);
                frm_Conf.ShowDialog();
            }
        }

        private void frm_abmLocalidades_Shown(object sender, EventArgs e)
        {
            // Provinces are bound in Shown, after Load; binding the combo usually selects the
            // first province, which fills the grid through SelectedIndexChanged.
            this.bs_provincias.DataSource = this._ctrl.DevolverListaProvincias();
            this.cb_provincias.DataSource = this.bs_provincias;
        }
        #endregion

    }
}
