using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CLASES;
using CONTROLADORA;

namespace BookerPlus
{
    /// <summary>
    /// Operation dialog: cash desk, date, direction and comment above; concept, subconcept, form
    /// of payment, account and amount below. The subclasses build the operation in their own save
    /// handler, leave it in _objNuevo and set Guardar.
    /// </summary>
    public partial class frm_opeBase : frm_abmBaseChico
    {
        protected cOperacion _objNuevo = null;
        protected cOcupacion _oOcupacion = null;
        /// <summary>The chosen form of payment alters the account's limit.</summary>
        protected bool _limite = false;
        protected ctrlContratos _ctrlContratos = new ctrlContratos();
        protected ctrlFormasDePagos _ctrlFormas = new ctrlFormasDePagos();
        private cOperacion _objViejo = null;

        #region Propiedades

        /// <summary>The operation built by the save handler; null after Cancelar.</summary>
        public cOperacion OperacionNueva { get { return _objNuevo; } }

        /// <summary>The operation being edited, shown in the fields when the form loads.</summary>
        public cOperacion OperacionVieja
        {
            get { return _objViejo; }
            set { _objViejo = value; }
        }

        #endregion Propiedades

        public frm_opeBase()
        {
            InitializeComponent();
        }

        public frm_opeBase(cOperacion obj)
            : this()
        {
            _objViejo = obj;
        }

        public frm_opeBase(cOcupacion ocupacion, cOperacion obj)
            : this(obj)
        {
            _oOcupacion = ocupacion;
        }

        #region Metodos

        protected void ActualizarCB(List<cCaja> _lista) { cb_cajas.DataSource = _lista; }
        protected void ActualizarCB(List<cConcepto> _lista) { cb_conceptos.DataSource = _lista; }
        protected void ActualizarCB(List<cSubconcepto> _lista) { cb_subconceptos.DataSource = _lista; }
        protected void ActualizarCB(List<cFormaDePago> _lista) { cb_formasDePago.DataSource = _lista; }
        protected void ActualizarCB(List<cContrato> _lista) { cb_contratos.DataSource = _lista; }

        #endregion Metodos

        #region Eventos

        /// <summary>
        /// Runs before the subclasses' Shown handlers, so the lists are filled when they pick
        /// their predefined concept. An edited operation shows its own values; a new one gets the
        /// current cash desk.
        /// </summary>
        private void frm_opeBase_Load(object sender, EventArgs e)
        {
            try
            {
                ctrlCajas _cajas = new ctrlCajas();
                ActualizarCB(_cajas.DevolverListaAbiertas());
                ActualizarCB(new ctrlConceptos().DevolverLista());
                ActualizarCB(_ctrlFormas.ListaParaComboBox());
                if (_objViejo == null)
                {
                    cb_cajas.Text = _cajas.TraerCajaActual().ToString();
                    return;
                }
                if (_objViejo.Caja() != null)
                    cb_cajas.Text = _objViejo.Caja().ToString();
                dtp_dia.Value = _objViejo.Fecha;
                rb_egreso.Checked = !_objViejo.EsIngreso();
                txt_comentario.Text = _objViejo.Comentario;
                cb_conceptos.Text = _objViejo.Concepto.ToString();
                cb_subconceptos.Text = _objViejo.Subconcepto.ToString();
                cb_formasDePago.Text = _objViejo.FormaPago.Nombre;
                if (_objViejo.FormaPago.VerCuentas && _objViejo.oContrato() != null)
                    cb_contratos.Text = _objViejo.oContrato().ToString();
                txt_importe.Text = _objViejo.Importe.ToString();
            }
            catch (Exception ex)
            {
                frm_confirmacion frm = new frm_confirmacion("Mensaje de error o aviso", ex.Message, true);
                frm.ShowDialog();
            }
        }

        private void cb_conceptos_SelectedIndexChanged(object sender, EventArgs e)
        {
            cConcepto concepto = (cConcepto)cb_conceptos.SelectedItem;
            if (concepto != null)
                ActualizarCB(concepto.Subconceptos());
        }

        /// <summary>
        /// The entry with ID -1 opens the payment-method editor and reloads the list. The account
        /// panel shows only for methods that choose an account, and the limit only for methods
        /// that alter it.
        /// </summary>
        public virtual void cb_formasDePago_SelectedIndexChanged(object sender, EventArgs e)
        {
            cFormaDePago forma = (cFormaDePago)cb_formasDePago.SelectedItem;
            if (forma == null)
                return;
            if (forma.ID() == -1)
            {
                new frm_abmFormasDePago().ShowDialog();
                ActualizarCB(_ctrlFormas.ListaParaComboBox());
                return;
            }
            p_datosCuenta.Visible = forma.VerCuentas;
            _limite = forma.AlteraLimite;
            label6.Visible = lbl_limite.Visible = _limite;
            if (forma.VerCuentas)
                ActualizarCB(_ctrlContratos.ListaParaComboBox(forma.SoloCuentasPropias));
        }

        /// <summary>Shows the account's bank and branch and what is left of the contract's limit.</summary>
        private void cb_contratos_SelectedIndexChanged(object sender, EventArgs e)
        {
            cContrato contrato = (cContrato)cb_contratos.SelectedItem;
            if (contrato == null)
                return;
            lbl_limite.Text = contrato.Disponible.ToString("0.00");
            if (contrato.Cuenta == null)
                return;
            lbl_banco.Text = contrato.Cuenta.oBanco() == null ? "" : contrato.Cuenta.oBanco().Nombre;
            lbl_sucursal.Text = contrato.Cuenta.oSucursal() == null ? "" : contrato.Cuenta.oSucursal().Numero.ToString();
        }

        /// <summary>Cancel leaves no new operation behind.</summary>
        public override void btn_cancelar_Click(object sender, EventArgs e)
        {
            _objNuevo = null;
            base.btn_cancelar_Click(sender, e);
        }

        #endregion Eventos
    }
}
