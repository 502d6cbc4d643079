using CLASES;
using CONTROLES;
using CONTROLADORA;
using System;
using System.Windows.Forms;

namespace BookerPlus
{
    public partial class frm_paso3operacion : frm_opeBase
    {

        private frm_paso1reserva _formReserva;
        ctrlProcesosReserva ctrl = new ctrlProcesosReserva();
        
        public frm_paso3operacion(frm_paso1reserva obj)
        {
            _formReserva = obj;
            InitializeComponent();
        }

        public void btn_guardar_Click(object sender, EventArgs e)
        {
           
            try
            {
                Boolean IrAGuardar = true;
                // A zero or negative amount asks the user to confirm going on without a deposit;
                // answering no leaves the form open and saves nothing.
                if (Convert.ToDecimal(txt_importe.Text) <= 0)
                {
                    frm_confirmacion pregunta = new frm_confirmacion("Seña", "No se generará ninguna seña si no pone un importe a abonar. Quiere seguir sin generar la seña? ", false);
                    pregunta.ShowDialog();
                    IrAGuardar = pregunta.RespuestaSi;
                }
                if (IrAGuardar)
                {
                    cFormaDePago formaDePago = (cFormaDePago)cb_formasDePago.SelectedItem;
                    cContrato Contrato = null;
                    // The contract is read only when the payment method shows accounts; otherwise
                    // it stays null in the deposit.
                    if (formaDePago.VerCuentas) Contrato = (cContrato)cb_contratos.SelectedItem;

                    //CANCELO TODO LO QUE ESTA PENDIENTE DE ACTUALIZAR. 
                    //ESTO ES PARA QUE SI EXITSE UN CLIENTE NUEVO SE GUARDE PRIMERO Y LUEGO GUARDO LA RESERVA.
                    MetodoDeActualizacion.Actualizar(null);
                    //SE PERSISTE EL CLIENTE NUEVO Y LA RESERVA. 
                    MetodoDeActualizacion.Actualizar(ctrl.CrearReserva(_formReserva.Reserva, _formReserva.Cliente, _formReserva.ClienteNuevo));

                    cSenia senia = null;
                    // The deposit is created only after the booking is saved, and only for a
                    // positive amount.
                    if (Convert.ToDecimal(txt_importe.Text) > 0)
                    {
                        senia = new cSenia(cConfiguracion.UsuarioLogueado, formaDePago, (cSubconcepto)cb_subconceptos.SelectedItem, Convert.ToDecimal(txt_importe.Text), txt_comentario.Text, dtp_dia.Value, true, false, Contrato, true, dtp_vencimiento.Value, (cCaja)cb_cajas.SelectedItem);
                        //SE CREA UNICAMENTE GUARDANDO SENIA. LA CAJA ES CREADA DENTRO
                        MetodoDeActualizacion.Actualizar(ctrl.CrearSenia(_formReserva.Reserva, senia));
                    }
                    //ACTUALIZO LAS OCUPACIONES GENERALES. NECESARIO DEJAR ESTO ANTES DE EL ENVIO DE MAIL.
                    ctrlPanelContenedorOcupaciones panelAgenda = ctrlPanelContenedorOcupaciones.Activa();
                    panelAgenda.CambiarOcupaciones();
                    
                    //Envio el mail final
                     ctrl.EnviarMail(_formReserva.Reserva, _formReserva.UsuarioMail);

                    _formReserva.Close();
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                // Every failure in the save sequence ends here, shown in a dialog with the inner
                // message appended; steps already saved before the failure stay saved.
                String aviso = ex.Message;
                if (ex.InnerException != null) aviso = aviso + "    interno:" + ex.InnerException.Message;
                frm_confirmacion mensaje = new frm_confirmacion("Mensaje de error o aviso", aviso, true);
                mensaje.ShowDialog();

            }
        }

        #region ADAPTACION DE FORMBASE

        /// <summary>
        /// Going back hides this form instead of closing it, so the entered deposit data is kept
        /// for the return.
        /// </summary>
        public override void btn_cancelar_Click(object sender, EventArgs e)
        {


            this.Visible = false;
            _formReserva.Visible = true;
            _formReserva.Focus();
        }

        #endregion

        /// <summary>
        /// The stay total is refreshed each time the form becomes visible, since the user can go
        /// back to step one and change the booking.
        /// </summary>
        private void frm_paso3operacion_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible)
                lbl_importeTotal.Text = _formReserva.Reserva.TotalEstadia().ToString();
        }

        /// <summary>
        /// Clamps the deposit to the stay total: any entry above TotalEstadia() is replaced by the
        /// shown total, so with a total of 1500 an entry of 2000 becomes 1500. An empty entry is
        /// left as it is (the box holds only numbers, and goes back to 0 when it is left empty).
        /// </summary>
        private void txt_importe_TextChanged(object sender, EventArgs e)
        {
            //Si el importe abonado es mayor que el total, lo modifica
            if (txt_importe.Text != "" && _formReserva.Reserva.TotalEstadia() < Convert.ToDecimal(txt_importe.Text))
                this.txt_importe.Text = this.lbl_importeTotal.Text;
        }

        private void frm_paso3operacion_Shown(object sender, EventArgs e)
        {

            txt_comentario.Text = "Reserva nro: X Cliente: " + _formReserva.ClienteNuevo.Nombre;
            if (cConfiguracion.SubconpetoSenia != null)
            {
                cb_conceptos.Text = cConfiguracion.SubconpetoSenia.oConcepto().ToString();
                cb_subconceptos.Text = cConfiguracion.SubconpetoSenia.ToString();
                // With a preset deposit subconcept the concept fields are filled and the upper
                // panel is hidden, shrinking the form by its height.
                this.Height -= p_datosSuperior.Height;
                p_datosSuperior.Visible = false;
            }
            //SETEO DE FECHA DE VENCIMIENTO POR DEFECTO.
            dtp_vencimiento.Value = DateTime.Today.AddDays(7);

        }//End Shown.



    }//End Class
}//End <Namespace>
