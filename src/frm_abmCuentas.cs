/*
 * Manages bank accounts: the grid lists them through bs_objetos, and the bank, branch, owner and
 * account-type combos are filled once the form is shown. Saving builds a cCuenta from the fields
 * and hands it to ctrlCuentas together with _oCuenta, the row picked by Modificar, which stays
 * null while adding. The bank, owner and account-type combos can hold a marker entry (ID or DNI
 * -1); picking it opens that entity's admin form, then the combo is refilled with its handler
 * detached. A failed delete can turn into a soft removal if the user confirms, and Ver Bajas
 * restores removed accounts.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CLASES;
using CONTROLES;
using CONTROLADORA;

namespace BookerPlus
{
    public partial class frm_abmCuentas : frm_abmBase
    {
        #region Atributos y Propiedades

        private ctrlCuentas _ctrl = new ctrlCuentas(); //Crea una instancia del Controlador

        private ctrlPropietarios _ctrlPropietarios = new ctrlPropietarios();
        private ctrlBancos _ctrlBancos = new ctrlBancos();
        private ctrlTiposCuentas _ctrlTiposCuentas = new ctrlTiposCuentas();

        /// <summary>
        /// The single open instance; AbrirForm hands it out again until it is disposed.
        /// </summary>
        private static frm_abmCuentas frm;

        /// <summary>
        /// Account being edited: set by Modificar, cleared by Cancelar, and passed to Guardar as
        /// the original. Null means the save is for a new account.
        /// </summary>
        private cCuenta _oCuenta = null;

        #endregion

        #region Constructor

        public frm_abmCuentas() //Constructor
        {
            InitializeComponent();
        }

        #endregion

        #region Metodos Heredados

        /// <summary>
        /// Crar una instancia del formulario si no esta realizada
        /// </summary>
        /// <returns></returns>
        public static frm_abmCuentas AbrirForm()
        {
            // A form that has been closed reports IsDisposed, so a fresh instance replaces it
            // instead of reusing a dead one.
            if (frm == null || frm.IsDisposed == true)
            {
                frm = new frm_abmCuentas();
                // Set only when the instance is created, not on every call.
                frm.DejarPanelDerechoVisible = true;
            }

            frm.Focus();
            return frm;
        }


        /// <summary>
        /// Actualizar la lista de datos con la nueva informacion de la DB
        /// </summary>
        /// <param name="_lista"></param>
        private void ActualizarGrilla(List<cCuenta> _lista)
        {
            // Rebinding the grid to the new list makes it reflect whatever the controller just
            // returned.
            bs_objetos.ResetBindings(false);
            bs_objetos.DataSource = _lista;
            dgrid_objetos.DataSource = bs_objetos; //Asigna a la grilla la fuente de datos.
        }

        private void ActualizarBanco(List<cBanco> _lista)
        {
            // Unbound first: rebinding inside the combo's own handler would show the old item again.
            cb_bancos.DataSource = null;
            bs_bancos.ResetBindings(false);
            bs_bancos.DataSource = _lista;
            cb_bancos.DataSource = bs_bancos;
            cb_bancos.DisplayMember = "Nombre";
        }

        private void ActualizarTiposCuentas(List<cTipoCuenta> _lista)
        {
            cb_tiposCuentas.DataSource = null;
            bs_tiposCuentas.ResetBindings(false);
            bs_tiposCuentas.DataSource = _lista;
            cb_tiposCuentas.DataSource = bs_tiposCuentas;
            cb_tiposCuentas.DisplayMember = "Nombre";
        }

        /// <summary>
        /// Unlike the other combos, cb_sucursales has no SelectedIndexChanged handler, so it can be
        /// rebound without detaching anything.
        /// </summary>
        private void ActualizarSucursal(List<cSucursal> _lista)
        {
            bs_sucursales.ResetBindings(false);
            bs_sucursales.DataSource = _lista;
            cb_sucursales.DataSource = bs_sucursales;
            cb_sucursales.DisplayMember = "Numero";
        }

        private void ActualizarPropietarios(List<cPropietario> _lista)
        {
            cb_propietarios.DataSource = null;
            bs_propietarios.ResetBindings(false);
            bs_propietarios.DataSource = _lista;
            cb_propietarios.DataSource = bs_propietarios;
            cb_propietarios.DisplayMember = "Nombre";
        }

        /// <summary>
        /// Combos are selected by matching their shown text (Nombre, or Numero for branches), not
        /// by object identity.
        /// </summary>
        public override void Ver(object o)
        {
            cCuenta oCuenta = (cCuenta)o;
            txt_titular.Text = oCuenta.Titular;
            txt_cuit.Text = oCuenta.CUIT_CUIL;
            txt_cbu.Text = oCuenta.CBU;
            txt_nroCuenta.Text = oCuenta.NroCuenta;
            cb_propia.Checked = oCuenta.Propia;
            cb_tiposCuentas.Text = oCuenta.oTipoCuenta().Nombre;
            // Both radio buttons are set explicitly so the one shown always follows EsCuit,
            // whatever the previous record was.
            rb_cuit.Checked = oCuenta.EsCuit();
            rb_cuil.Checked = !oCuenta.EsCuit();
            cb_bancos.Text = oCuenta.oBanco().Nombre;
            cb_propietarios.Text = oCuenta.oPropietario().Nombre;
            cb_sucursales.Text = oCuenta.oSucursal().Numero.ToString();
        }

        #endregion

        #region Eventos de los botones



        private void btn_modificar_Click(object sender, EventArgs e)
        {
            // Only records which row is being edited; the save later compares it with the new
            // values.
            _oCuenta = (cCuenta)dgrid_objetos.CurrentRow.DataBoundItem;
            txt_titular.Focus();
        }

        public void btn_cancelar_Click(object sender, EventArgs e)
        {
            // Resets to add mode and re-enables Ver Bajas, which Agregar disables.
            _oCuenta = null;
            btn_verBajas.Enabled = true;
        }

        private void btn_guardar_Click(object sender, EventArgs e)
        {
            try
            {
                // SelectedItem is null when a combo is empty, and that null goes into the cCuenta
                // constructor unchanged.
                cBanco oBanco = (cBanco)cb_bancos.SelectedItem;
                cSucursal oSucursal = (cSucursal)cb_sucursales.SelectedItem;
                cPropietario oPropietario = (cPropietario)cb_propietarios.SelectedItem;
                // The final flag records CUIT versus CUIL from the radio button state.
                cCuenta AuxCuenta = new cCuenta(txt_titular.Text, txt_cuit.Text, txt_cbu.Text, txt_nroCuenta.Text,cb_propia.Checked,(cTipoCuenta)cb_tiposCuentas.SelectedItem, oSucursal,oBanco, oPropietario,rb_cuit.Checked);

                // _oCuenta is null for a new account or the original row when modifying.
                _ctrl.Guardar(_oCuenta, AuxCuenta);

                ActualizarGrilla(_ctrl.DevolverLista());
                // PerformClick runs btn_cancelar_Click, so after a successful save _oCuenta is
                // cleared and Ver Bajas is enabled again.
                btn_cancelar.PerformClick();
            }
            catch (Exception ex)
            {
                // On any error the message is shown and _oCuenta is kept, so the user can correct
                // the fields and save again.
                frm_confirmacion frm_ok_msj = new frm_confirmacion("Mensaje de error o aviso", ex.Message, true);
                frm_ok_msj.ShowDialog();
            }
        }

        private void btn_eliminar_Click(object sender, EventArgs e)
        {
            // Declared outside the try so the catch can pass the same account to DarDeBaja.
            cCuenta oAuxCuenta = null;
            try
            {
                oAuxCuenta = (cCuenta)dgrid_objetos.CurrentRow.DataBoundItem;
                _ctrl.Eliminar(oAuxCuenta);
                ActualizarGrilla(_ctrl.DevolverLista());

            }
            catch (Exception ex)
            {
                // An exception carrying an InnerException is shown as a yes/no question; on yes
                // the account goes through DarDeBaja instead. Any other exception is only
                // displayed.
                if (ex.InnerException != null)
                {
                   
                        frm_confirmacion frm_pregunta = new frm_confirmacion("Dar Baja", ex.Message, false);
                        frm_pregunta.ShowDialog();

                        if (frm_pregunta.RespuestaSi == true)
                        {
                            try
                            {
                                _ctrl.DarDeBaja(oAuxCuenta);
                                ActualizarGrilla(_ctrl.DevolverLista());

                            }
                            catch (Exception exc)
                            {
                                frm_confirmacion frm_ok_msj = new frm_confirmacion("Mensaje de error o aviso", exc.Message, true);
                                frm_ok_msj.ShowDialog();
                            }
                        }
                    

                }
                else
                {
                    frm_confirmacion frm_ok_msj = new frm_confirmacion("Mensaje de error o aviso", ex.Message, true);
                    frm_ok_msj.ShowDialog();
                }
            }
        }

        #endregion

        #region Eventos

        /// <summary>
        /// Filtrar los items de la grilla por nombre
        /// </summary>
        private void txt_busqueda_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Every keystroke queries the controller with the full search text; an empty box
                // passes an empty string.
                ActualizarGrilla(_ctrl.DevolverLista(txt_buscar.Text)); //Devuelve la lista con el campo txt_buscar en la capa controlador y actualiza los datos
            }
            catch (Exception ex)
            {
                frm_confirmacion frm_ok_msj = new frm_confirmacion("Mensaje de error o aviso", ex.Message, true);
                frm_ok_msj.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the banks form in two cases: the marker entry (ID -1) is chosen, or a real bank
        /// has no branches. After that form closes, the bank list is reloaded.
        /// </summary>
        private void cb_bancos_SelectedIndexChanged(object sender, EventArgs e)
        {
            cBanco banco = (cBanco)cb_bancos.SelectedItem;
            if (banco != null)
            {
                bool nohaydatos = false;
                // For example, a bank with ID 3 and no branches triggers the warning and still
                // opens the banks form.
                if (banco.ID() > -1)
                {
                    if (banco.Sucursales().Count == 0)
                    {
                        nohaydatos = true;
                        MessageBox.Show("El banco seleccionado no tiene ninguna sucursal. Agreguelas!");
                    }
                    
                    // Runs even with zero branches, so the branch combo is emptied rather than
                    // left showing another bank's branches.
                    ActualizarSucursal(banco.Sucursales());
                }
                else nohaydatos = true;

                if (nohaydatos)
                {
                frm_abmBancos frmbanco = new frm_abmBancos();
                frmbanco.ShowDialog();
                // The banks are refilled without this handler, as .NET refills a bound combo: under
                // Mono the refill selects the same entry again, which would open the banks form again.
                // The branches of the bank it now shows are loaded here instead.
                cb_bancos.SelectedIndexChanged -= cb_bancos_SelectedIndexChanged;
                // Once rebound, the combo shows some entry; because the handler is detached, its
                // branches are loaded by the lines just below instead.
                ActualizarBanco(_ctrlBancos.ListaParaComboBox());
                cb_bancos.SelectedIndexChanged += cb_bancos_SelectedIndexChanged;
                banco = (cBanco)cb_bancos.SelectedItem;
                if (banco != null && banco.ID() > -1) ActualizarSucursal(banco.Sucursales());
            }
        }
            
        }

        private void cb_propietarios_SelectedIndexChanged(object sender, EventArgs e)
        {
            cPropietario propietario = (cPropietario)cb_propietarios.SelectedItem;
            if (propietario != null)
            {
                // DNI -1 marks the entry that opens the owners form rather than a real owner.
                if (propietario.DNI == -1)
                {
                    frm_abmPropietarios frmpropietario = new frm_abmPropietarios();
                    frmpropietario.ShowDialog();
                    cb_propietarios.SelectedIndexChanged -= cb_propietarios_SelectedIndexChanged;
                    // Reloaded with the handler detached, so rebinding cannot land on the marker
                    // again and reopen the form.
                    ActualizarPropietarios(_ctrlPropietarios.ListaParaComboBox());
                    cb_propietarios.SelectedIndexChanged += cb_propietarios_SelectedIndexChanged;
                }
            }
        }

        private void btn_verBajas_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog lists removed accounts; after it closes, its ListaParaAltas goes to
                // DarDeAlta, and the grid is refreshed only when that returns true.
                frm_deBajas ver = new frm_deBajas(_ctrl.DevolverListaBajas(), "Cuentas");
                ver.ShowDialog();

                if (_ctrl.DarDeAlta(ver.ListaParaAltas))
                    ActualizarGrilla(_ctrl.DevolverLista());
            }
            catch (Exception ex)
            {
                frm_confirmacion frm_ok_msj = new frm_confirmacion("Mensaje de error o aviso", ex.Message, true);
                frm_ok_msj.ShowDialog();
            }

        }

        private void btn_agregar_Click(object sender, EventArgs e)
        {
            btn_verBajas.Enabled = false;
        }

        private void cb_tiposCuentas_SelectedIndexChanged(object sender, EventArgs e)
        {
            cTipoCuenta tipocuenta = (cTipoCuenta)cb_tiposCuentas.SelectedItem;
            if (tipocuenta != null)
            {
                // ID -1 is the marker entry that opens the account-types form.
                if (tipocuenta.ID() == -1)
                {
                    frm_abmTiposCuentas frmtipocuenta = new frm_abmTiposCuentas();
                    frmtipocuenta.ShowDialog();
                    cb_tiposCuentas.SelectedIndexChanged -= cb_tiposCuentas_SelectedIndexChanged;
                    ActualizarTiposCuentas(_ctrlTiposCuentas.ListaParaComboBox());
                    cb_tiposCuentas.SelectedIndexChanged += cb_tiposCuentas_SelectedIndexChanged;
                }
            }
        }

        private void frm_abmCuentas_Shown(object sender, EventArgs e)
        {
            // Loaded on Shown rather than in the constructor. Binding the bank list fires
            // cb_bancos_SelectedIndexChanged for the first bank, which loads its branches or opens
            // the banks form.
            ActualizarGrilla(_ctrl.DevolverLista());
            ActualizarBanco(_ctrlBancos.ListaParaComboBox());
            ActualizarPropietarios(_ctrlPropietarios.ListaParaComboBox());
            ActualizarTiposCuentas(_ctrlTiposCuentas.ListaParaComboBox());
        }

        #endregion
    }
}
