/*
 * Shows a dialog for entering or editing a deposit tied to a reservation, and builds a new cSenia
 * from the inputs on save. One constructor opens it blank for a reservation; the other loads an
 * existing cSenia and can switch the save button to confirm mode. The Shown handler fills the
 * controls, and the save handler replaces _oSenia, which callers read through Senia after the form
 * closes.
 */
using CLASES;
using CONTROLADORA;
using CONTROLES;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BookerPlus
{
    public class frm_opeSenia : BookerPlus.frm_opeBase
    {
        private cReserva _oReserva = null;
        /// <summary>
        /// Holds the deposit being edited, or null for a new one. A successful save replaces it
        /// with a freshly built cSenia.
        /// </summary>
        private cSenia _oSenia = null;

        private System.Windows.Forms.Panel p_vencimiento;
        private System.Windows.Forms.DateTimePicker dtp_vencimiento;
        private System.Windows.Forms.Label label8;

        private System.ComponentModel.IContainer components = null;

        public frm_opeSenia(cReserva oRes)
        {
            _oReserva = oRes;
            InitializeComponent();
        }

        /// <summary>
        /// Tag is set after InitializeComponent, because otherwise the designer's "1" would
        /// overwrite the 2 that marks confirm mode.
        /// </summary>
        public frm_opeSenia(cSenia oSen, cReserva oRes, bool confirmarSeña)
        {
            this.OperacionVieja = oSen;
            _oSenia = oSen;
            _oReserva = oRes;
            InitializeComponent();
            if (confirmarSeña)
            {
                btn_guardar.Tag = 2;
                btn_guardar.Text = "Confirmar seña";
            }
        }

        /// <summary>
        /// Stays null in the reservation-only mode until a save succeeds.
        /// </summary>
        public cSenia Senia
        {
            get
            {
                return this._oSenia;
            }
        }

        public void btn_guardar_Click(object sender, EventArgs e)
        {
            try
            {
                this.Guardar = true;
                cFormaDePago oFP = (cFormaDePago)cb_formasDePago.SelectedItem;

                cContrato oCont = null;
                // The contract is read only for payment forms with VerCuentas set; otherwise null
                // is passed.
                if (oFP.VerCuentas)
                    oCont = (cContrato)cb_contratos.SelectedItem;


                // Convert.ToInt32 accepts both the designer's string "1" and the boxed int 2, so
                // this flag is true except in confirm mode. A non-numeric amount throws here and
                // is reported below.
                _oSenia = new cSenia(cConfiguracion.UsuarioLogueado, (cFormaDePago)cb_formasDePago.SelectedItem, (cSubconcepto)cb_subconceptos.SelectedItem, Convert.ToDecimal(txt_importe.Text), txt_comentario.Text, this.dtp_dia.Value, true, false, oCont, Convert.ToInt32(btn_guardar.Tag) != 2, this.dtp_vencimiento.Value, (cCaja)this.cb_cajas.SelectedItem);

                this.Close();
            }
            catch (Exception ex)
            {
                String mensaje = ex.Message;
                if (ex.InnerException != null)
                    mensaje += "    interno:" + ex.InnerException.Message;
                frm_confirmacion frm = new frm_confirmacion("Mensaje de error o aviso", mensaje, true);
                frm.ShowDialog();
            }
        }

        private void frm_opeSenia_Load(object sender, EventArgs e)
        {

        }

        private void frm_opeSenia_Shown(object sender, EventArgs e)
        {
            if(_oSenia!=null)
            {
                this.txt_comentario.Text = _oSenia.Comentario;
                this.txt_importe.Text = _oSenia.Importe.ToString();
                if(!_oSenia.EsIngreso())
                {
                    this.rb_ingreso.Checked = false;
                    this.rb_egreso.Checked=true;
                }

                // Gives the deposit the current cash box when it has none, so Caja().ToString()
                // below has a value to show.
                if (_oSenia.Caja() == null)
                {
                    ctrlCajas oCajCont = new ctrlCajas();
                    _oSenia.Caja(oCajCont.TraerCajaActual());
                }
                this.cb_conceptos.Text = _oSenia.Concepto.ToString();
                this.cb_subconceptos.Text = _oSenia.Subconcepto.ToString();
                this.cb_formasDePago.Text = _oSenia.FormaPago.Nombre;
                this.cb_cajas.Text = _oSenia.Caja().ToString();

                if (_oSenia.FormaPago.VerCuentas)
                {
                   this.cb_contratos.Text = _oSenia.oContrato().Cuenta.ToString();
                }
                
                this.dtp_dia.Value = _oSenia.Fecha;
                this.dtp_vencimiento.Value = _oSenia.Vencimiento;
            }
            else
            {
                this.txt_comentario.Text = "Nro: " + this._oReserva.ID() + " Cliente:" + this._oReserva.Cliente.Nombre;
                if (cConfiguracion.SubconpetoSenia != null)
                {
                    cb_conceptos.Text = cConfiguracion.SubconpetoSenia.oConcepto().ToString();
                    cb_subconceptos.Text = cConfiguracion.SubconpetoSenia.ToString();
                    // Hiding the upper panel shrinks the form by that panel's height, so no empty
                    // gap is left.
                    this.Height -= p_datosSuperior.Height;
                    p_datosSuperior.Visible = false;
                }
                // The default due date is one week ahead; opened on day 10, it shows day 17.
                dtp_vencimiento.Value = DateTime.Today.AddDays(7);
            }

            
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Adds only the due-date panel docked at the bottom and adjusts the inherited controls;
        /// the SetChildIndex calls set the docking order of the panels.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_opeSenia));
            this.p_vencimiento = new System.Windows.Forms.Panel();
            this.dtp_vencimiento = new System.Windows.Forms.DateTimePicker();
            this.label8 = new System.Windows.Forms.Label();
            this.p_izquierdo.SuspendLayout();
            this.p_interiorIzquierdo.SuspendLayout();
            this.p_datosCuenta.SuspendLayout();
            this.p_abajo.SuspendLayout();
            this.p_datosInferior.SuspendLayout();
            this.p_datosSuperior.SuspendLayout();
            this.p_vencimiento.SuspendLayout();
            this.SuspendLayout();
            // 
            // p_izquierdo
            // 
            this.p_izquierdo.Size = new System.Drawing.Size(431, 542);
            // 
            // p_interiorIzquierdo
            // 
            this.p_interiorIzquierdo.Controls.Add(this.p_vencimiento);
            this.p_interiorIzquierdo.Size = new System.Drawing.Size(411, 522);
            this.p_interiorIzquierdo.Controls.SetChildIndex(this.p_datosSuperior, 0);
            this.p_interiorIzquierdo.Controls.SetChildIndex(this.p_datosInferior, 0);
            this.p_interiorIzquierdo.Controls.SetChildIndex(this.p_vencimiento, 0);
            // 
            // p_abajo
            // 
            this.p_abajo.Location = new System.Drawing.Point(0, 542);
            // 
            // btn_guardar
            // 
            this.btn_guardar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_guardar.BackgroundImage")));
            this.btn_guardar.FlatAppearance.BorderSize = 0;
            this.btn_guardar.Location = new System.Drawing.Point(116, 13);
            this.btn_guardar.Size = new System.Drawing.Size(184, 32);
            this.btn_guardar.Tag = "1";
            this.btn_guardar.Click += new System.EventHandler(this.btn_guardar_Click);
            // 
            // btn_cancelar
            // 
            this.btn_cancelar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_cancelar.BackgroundImage")));
            this.btn_cancelar.FlatAppearance.BorderSize = 0;
            // 
            // p_datosInferior
            // 
            this.p_datosInferior.Location = new System.Drawing.Point(10, 257);
            // 
            // lbl_sucursal
            // 
            this.lbl_sucursal.Size = new System.Drawing.Size(39, 25);
            this.lbl_sucursal.Text = "121";
            // 
            // lbl_banco
            // 
            this.lbl_banco.Size = new System.Drawing.Size(142, 25);
            this.lbl_banco.Text = "Banco Credicoop";
            // 
            // lbl_limite
            // 
            this.lbl_limite.Text = "82116,50";
            // 
            // p_vencimiento
            // 
            this.p_vencimiento.Controls.Add(this.dtp_vencimiento);
            this.p_vencimiento.Controls.Add(this.label8);
            this.p_vencimiento.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.p_vencimiento.Location = new System.Drawing.Point(10, 211);
            this.p_vencimiento.Name = "p_vencimiento";
            this.p_vencimiento.Size = new System.Drawing.Size(391, 46);
            this.p_vencimiento.TabIndex = 208;
            // 
            // dtp_vencimiento
            // 
            this.dtp_vencimiento.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.dtp_vencimiento.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_vencimiento.Location = new System.Drawing.Point(85, 8);
            this.dtp_vencimiento.Name = "dtp_vencimiento";
            this.dtp_vencimiento.Size = new System.Drawing.Size(299, 31);
            this.dtp_vencimiento.TabIndex = 202;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.label8.Location = new System.Drawing.Point(10, 8);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(63, 25);
            this.label8.TabIndex = 203;
            this.label8.Text = "Vence:";
            // 
            // frm_opeSenia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(431, 599);
            this.Name = "frm_opeSenia";
            this.Text = "Seña";
            this.Load += new System.EventHandler(this.frm_opeSenia_Load);
            this.Shown += new System.EventHandler(this.frm_opeSenia_Shown);
            this.p_izquierdo.ResumeLayout(false);
            this.p_interiorIzquierdo.ResumeLayout(false);
            this.p_datosCuenta.ResumeLayout(false);
            this.p_datosCuenta.PerformLayout();
            this.p_abajo.ResumeLayout(false);
            this.p_datosInferior.ResumeLayout(false);
            this.p_datosInferior.PerformLayout();
            this.p_datosSuperior.ResumeLayout(false);
            this.p_datosSuperior.PerformLayout();
            this.p_vencimiento.ResumeLayout(false);
            this.p_vencimiento.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
