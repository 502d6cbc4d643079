/*
 * Builds one operation from the form's controls. On save it creates a cOperacion from the chosen
 * payment method, subconcept, amount, comment, date, income flag, optional contract and cash box,
 * stores it in _objNuevo with Guardar set, and closes; any failure is shown in a modal dialog
 * instead.
 */
using System;
using System.Windows.Forms;
using CLASES;

namespace BookerPlus
{
    public partial class frm_opeComun : frm_opeBase
    {
        public frm_opeComun()
        {
            InitializeComponent();
        }

        public frm_opeComun(cOperacion obj)
            : base(obj)
        {
            InitializeComponent();
        }

        #region Eventos

        private void btn_guardar_Click_1(object sender, EventArgs e)
        {
            try
            {
                Guardar = true;
                cFormaDePago fdp = (cFormaDePago)cb_formasDePago.SelectedItem;
                cContrato con = null;
                // A contract is read only when the payment method shows accounts; otherwise null
                // is passed.
                if (fdp.VerCuentas)
                    con = (cContrato)cb_contratos.SelectedItem;
                _objNuevo = new cOperacion(cConfiguracion.UsuarioLogueado, fdp, (cSubconcepto)cb_subconceptos.SelectedItem, Convert.ToDecimal(this.txt_importe.Text), txt_comentario.Text, dtp_dia.Value, rb_ingreso.Checked, false, con, (cCaja)cb_cajas.SelectedItem);
                this.Close();

            }
            catch (Exception ex)
            {
                // The form stays open for correction; for example, an amount such as "abc" makes
                // Convert.ToDecimal throw and lands here.
                frm_confirmacion frm = new frm_confirmacion("Mensaje de error o aviso", ex.Message, true);
                frm.ShowDialog();
            }
        }
        #endregion

        private void frm_opeComun_Shown(object sender, EventArgs e)
        {

        }
    }
}
