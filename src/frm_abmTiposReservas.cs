using CLASES;
using CONTROLADORA;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BookerPlus
{
    public partial class frm_abmTiposReservas : frm_abmBase
    {
        #region ATRIBUTOS Y METODOS

        // FORM
        private static frm_abmTiposReservas frm;

        // CLASE DE LA CONTROLADORA
        private ctrlTiposReservas _ctrl = new ctrlTiposReservas();

        // CLASE DEL TIPO DE RESERVA
        private cTipoReserva _oTipoReserva = null;

        // ACTUALIZO LA GRILLA DE DATOS
        private void ActualizarGrilla(List<cTipoReserva> _lista)
        {
            // RESET BINDINGS
            this.bs_objetos.ResetBindings(false);

            // RELLENO EL DATA SOURCE
            this.bs_objetos.DataSource = _lista;

            // RELLENO LA GRILLA
            this.dgrid_objetos.DataSource = bs_objetos;
        }

        #endregion

        #region CONSTRUCTOR, LOADS Y DISPOSE

        // CONSTRUCTOR
        public frm_abmTiposReservas()
        {
            InitializeComponent();
        }

        // ABRIR FORM
        public static frm_abmTiposReservas AbrirForm()
        {
            // VALIDAR FORM CARGADO O NO
            if (frm == null || frm.IsDisposed)
                frm = new frm_abmTiposReservas();

            // DEVUELVO EL FORM ENFOCADO
            frm.Focus();
            // The same instance is returned while it is not disposed, so opening the screen again
            // reuses the existing form.
            return frm;
        }

        // LOAD DEL FORM - ACTUALIZO GRILLA
        private void frm_abmTiposReserva_Shown(object sender, EventArgs e)
        {
            // Shown fires once per form instance, so the grid is loaded when the form is first
            // displayed.
            this.ActualizarGrilla(this._ctrl.DevolverLista());
        }

        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit dispose, not from the finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region EVENTOS

        #region FIJOS

        // LIMPIAR
        private void Limpiar()
        {
            // BODY
            this.txt_descripcion.Clear();

            // Only the description box is cleared; the three count boxes keep their text. A null
            // selection is what gets passed as the first argument to Guardar on the next save.
            this._oTipoReserva = null;
        }

        // OPERACIONES

        #region AGREGAR, MODIFICAR, GUARDAR Y CANCELAR

        // AGREGAR
        private void btn_agregar_Click(object sender, EventArgs e)
        {
            this.txt_descripcion.Focus();
        }

        // MODIFICAR
        private void btn_modificar_Click(object sender, EventArgs e)
        {
            // RECUPERO TIPO A MODIFICAR
            this._oTipoReserva = (cTipoReserva)this.dgrid_objetos.CurrentRow.DataBoundItem;

            // RELLENO LOS DATOS

            // BODY
            this.txt_descripcion.Text = this._oTipoReserva.Nombre;
            // The counts go back as plain integer text so Guardar can parse them again.
            this.txt_unaPlaza.Text = this._oTipoReserva.Una_Plaza.ToString();
            this.txt_dosPlazas.Text = this._oTipoReserva.Dos_Plaza.ToString();
            this.txt_personas.Text = this._oTipoReserva.Cant_Personas.ToString();

            // FOCUS
            this.txt_descripcion.Focus();
        }

        // CANCELAR
        private void btn_cancelar_Click(object sender, EventArgs e)
        {
            this.Limpiar();
        }

        // GUARDAR
        private void btn_guardar_Click(object sender, EventArgs e)
        {
            // Convert.ToInt32 throws on empty or non-numeric text, so a blank count aborts the
            // save and the message appears in the dialog below. MaxLength 9 keeps each count at
            // most 999999999, inside the int range.
            try
            {
                // ARMO EL TIPO DE RESERVA A GUARDAR

                // BODY
                cTipoReserva auxTipo = new cTipoReserva(this.txt_descripcion.Text, Convert.ToInt32(this.txt_unaPlaza.Text), System.Convert.ToInt32(this.txt_dosPlazas.Text), System.Convert.ToInt32(this.txt_personas.Text));

                // GUARDAR LA INFORMACION EN LA CONTROLADORA
                this._ctrl.Guardar(this._oTipoReserva, auxTipo);

                // ACTUALIZO LA GRILLA
                this.ActualizarGrilla(this._ctrl.DevolverLista());

                // LIMPIO EL FORMULARIO
                this.btn_cancelar.PerformClick();
            }
            catch (Exception ex)
            {
                // MENSAJE DE PRECAUCION
                frm_confirmacion frm = new frm_confirmacion("Mensaje de error o aviso", ex.Message, true);
                frm.ShowDialog();
            }
        }

        // ELIMINAR
        private void btn_eliminar_Click(object sender, EventArgs e)
        {
            // With no selected row CurrentRow is null, and the resulting exception is shown in the
            // dialog like any other error.
            try
            {
                // OBTENGO EL TIPO DE RESERVA A ELIMINAR
                cTipoReserva _oTipoReserva = (cTipoReserva)this.dgrid_objetos.CurrentRow.DataBoundItem;

                // ELIMINO EL TIPO DE RESERVA
                this._ctrl.Eliminar(_oTipoReserva);

                // ACTUALIZO LA GRILLA
                this.ActualizarGrilla(this._ctrl.DevolverLista());
            }
            catch (Exception ex)
            {
                // MENSAJE DE PRECAUCION
                frm_confirmacion frm = new frm_confirmacion("Mensaje de error o aviso", ex.Message, true);
                frm.ShowDialog();
            }
        }

        #endregion

        // BUSQUEDA
        private void txt_busqueda_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // This runs on every keystroke, so the list is fetched again each time, and a
                // failing fetch opens a dialog per keystroke.
                this.ActualizarGrilla(this._ctrl.DevolverLista(this.txt_buscar.Text));
            }
            catch (Exception ex)
            {
                // MENSAJE DE PRECAUCION
                frm_confirmacion frm = new frm_confirmacion("Mensaje de error o aviso", ex.Message, true);
                frm.ShowDialog();
            }
        }

        #endregion

        #endregion
    }
}
