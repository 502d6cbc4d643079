/*
 * Lists owners in the inherited grid and saves them through ctrlPropietarios. The grid loads when
 * the form is shown and reloads after each save, delete or change of the search text.
 * _oPropietario holds the row picked by Modificar and is cleared by Agregar and Cancelar. Guardar
 * passes it to the controller together with an owner built from the fields, so null there means a
 * new owner.
 */
using System;
using System.Collections.Generic;
using CLASES;
using CONTROLADORA;

namespace BookerPlus
{
    /// <summary>ABM of the owners of accounts and external units.</summary>
    public partial class frm_abmPropietarios : frm_abmPersonas
    {
        private ctrlPropietarios _ctrl = new ctrlPropietarios();
        /// <summary>The owner being modified; null while adding.</summary>
        private cPropietario _oPropietario;

        public frm_abmPropietarios()
        {
            InitializeComponent();
        }

        #region Metodos
        private void ActualizarGrilla(List<cPropietario> _lista)
        {
            bs_objetos.ResetBindings(false);
            bs_objetos.DataSource = _lista;
            dgrid_objetos.DataSource = bs_objetos;
        }

        public override void Ver(object o)
        {
            cPropietario p = (cPropietario)o;
            txt_dni.Text = p.DNI.ToString();
            txt_nombre.Text = p.Nombre;
            txt_mail.Text = p.Mail();
            txt_tel.Text = p.Telefono();
            txt_cel.Text = p.Celular();
            txt_direccion.Text = p.Direccion();
            if (p.oLocalidad() != null)
            {
                // The province goes first because its selection change refills the locality list,
                // which would drop a locality set before it.
                cb_provincias.Text = _ctrlLocalidades.BuscarProvinciaDe(p.oLocalidad()).Nombre;
                cb_localidades.Text = p.oLocalidad().Nombre;
            }
        }
        #endregion

        #region Eventos
        private void frm_abmPropietarios_Shown(object sender, EventArgs e)
        {
            ActualizarGrilla(_ctrl.DevolverLista());
        }

        private void btn_agregar_Click(object sender, EventArgs e)
        {
            _oPropietario = null;
        }

        private void btn_modificar_Click(object sender, EventArgs e)
        {
            _oPropietario = (cPropietario)dgrid_objetos.CurrentRow.DataBoundItem;
            txt_nombre.Focus();
        }

        public override void btn_cancelar_Click(object sender, EventArgs e)
        {
            base.btn_cancelar_Click(sender, e);
            _oPropietario = null;
        }

        private void btn_guardar_Click(object sender, EventArgs e)
        {
            try
            {
                int dni;
                // The DNI must be digits only, so "30.123.456" fails here because of its dots,
                // while "30123456" passes.
                if (!int.TryParse(txt_dni.Text, out dni))
                    throw new Exception("Ingrese el DNI del propietario (solo números).");
                cLocalidad localidad = (cLocalidad)cb_localidades.SelectedItem;
                // A negative ID is the entry that asks for a new locality, so the owner is saved
                // with no locality instead.
                if (localidad != null && localidad.ID() < 0) localidad = null;
                _ctrl.Guardar(_oPropietario, new cPropietario(dni, txt_nombre.Text, txt_tel.Text, txt_cel.Text, txt_direccion.Text, txt_mail.Text, localidad));
                ActualizarGrilla(_ctrl.DevolverLista());
                // The click runs this form's override of btn_cancelar_Click, which clears
                // _oPropietario after the base handler.
                btn_cancelar.PerformClick();
            }
            catch (Exception ex)
            {
                new frm_confirmacion("Mensaje de error o aviso", ex.Message, true).ShowDialog();
            }
        }

        private void btn_eliminar_Click(object sender, EventArgs e)
        {
            try
            {
                _ctrl.Eliminar((cPropietario)dgrid_objetos.CurrentRow.DataBoundItem);
                ActualizarGrilla(_ctrl.DevolverLista());
            }
            catch (Exception ex)
            {
                new frm_confirmacion("Mensaje de error o aviso", ex.Message, true).ShowDialog();
            }
        }

        private void txt_buscar_TextChanged(object sender, EventArgs e)
        {
            // Each keystroke asks the controller for a new filtered list and rebinds the grid.
            ActualizarGrilla(_ctrl.DevolverLista(txt_buscar.Text));
        }
        #endregion
    }
}
