/*
 * A payment entry dialog, built on frm_opeBase, that creates a cPago from the selected form of
 * payment, subconcept, amount, date, direction, cash box, optional account and optional exchange
 * rate. When the occupation is a cEstadia, Shown lists its reservation's stays and pre-fills a
 * comment. Save stores the result in _objNuevo and closes, and the selected form of payment
 * decides which extra panels are shown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CLASES;

namespace BookerPlus {
    public class frm_opePago : frm_opeBase {

        public Label label8;
        public ComboBox cb_estadias;
        private BindingSource bs_estadias;
        private Panel p_cotizacion;
        public Label lbl_resultadoCotizado;
        public Label label9;
        public CONTROLES.TextBox_Decimal txt_cotizacion;
        private IContainer components = null;

        /// <summary>
        /// Stores the occupation before the controls are built; the base form's default constructor
        /// runs first.
        /// </summary>
        public frm_opePago(cOcupacion obj) {
            _oOcupacion = obj;
            InitializeComponent();
        }

        /// <summary>
        /// Editing an existing payment: the base receives both its occupation and the payment
        /// itself.
        /// </summary>
        public frm_opePago(cPago oOpe)
            : base(oOpe.Ocupacion(), oOpe) {
            InitializeComponent();
        }

        public void ActualizarCB(List<cEstadia> _lista) {
            bs_estadias.ResetBindings(false);
            bs_estadias.DataSource = _lista;
            cb_estadias.DataSource = bs_estadias;
        }

        private void btn_guardar_Click_1(object sender, EventArgs e) {
            try {
                // A selected stay replaces the occupation passed in, so the payment is attached to
                // that specific stay.
                if (cb_estadias.Items.Count > 0)
                    if (cb_estadias.SelectedItem != null)
                        _oOcupacion = ((cEstadia)cb_estadias.SelectedItem);

                Guardar = true;
                cFormaDePago forma = ((cFormaDePago)cb_formasDePago.SelectedItem);
                cContrato cuenta = null;
                // The account is read only when the form of payment shows accounts, and otherwise
                // stays null.
                if (forma.VerCuentas) cuenta = ((cContrato)cb_contratos.SelectedItem);
                decimal cotizacion = 0;
                // The exchange rate stays 0 unless the form of payment asks for one. Any
                // conversion failure lands in the catch below and the dialog stays open.
                if (forma.Cotizar)
                    cotizacion = Convert.ToDecimal(txt_cotizacion.Text);
                _objNuevo = new cPago(cConfiguracion.UsuarioLogueado, forma, (cSubconcepto)cb_subconceptos.SelectedItem, Convert.ToDecimal(txt_importe.Text), txt_comentario.Text, dtp_dia.Value, rb_ingreso.Checked, false, cuenta, _oOcupacion, (cCaja)cb_cajas.SelectedItem, cotizacion);
                Close();
            } catch (Exception ex) {
                frm_confirmacion conf = new frm_confirmacion("Mensaje de error o aviso", ex.Message, true);
                conf.ShowDialog();
            }
        }

        //EVENTOS
        private void frm_opePago_Shown(object sender, EventArgs e) {
            // Pre-selects the configured default concept and subconcept by matching their display
            // text.
            if (cConfiguracion.SubconceptoPago != null) {
                cb_conceptos.Text = cConfiguracion.SubconceptoPago.oConcepto().Descripcion;
                cb_subconceptos.Text = cConfiguracion.SubconceptoPago.Descripcion;
            }
            if (_oOcupacion is cEstadia) {
                ActualizarCB(((cEstadia)_oOcupacion).Reserva().Estadias());
                cb_estadias.Text = ((cEstadia)_oOcupacion).ToString();
                // Produces text such as "Nro: 15 Cliente:" followed by the client's name, using
                // the reservation ID.
                txt_comentario.Text = "Nro: " + ((cEstadia)_oOcupacion).Reserva().ID() + " Cliente:" + ((cPersona)((cEstadia)_oOcupacion).Reserva().Cliente).Nombre;
            }

        }

        public override void cb_formasDePago_SelectedIndexChanged(object sender, EventArgs e) {
            cFormaDePago forma = ((cFormaDePago)cb_formasDePago.SelectedItem);
            if (forma != null) {
                // An item with ID -1 opens the forms-of-payment dialog before the panels are
                // updated.
                if (forma.ID() == -1) {
                    frm_abmFormasDePago _abm = new frm_abmFormasDePago();
                    _abm.ShowDialog();
                    ActualizarCB(_ctrlFormas.ListaParaComboBox());
                }
                // The account and exchange-rate panels follow the flags of the selected form of
                // payment, and _limite takes its AlteraLimite value.
                p_datosCuenta.Visible = forma.VerCuentas;
                p_cotizacion.Visible = forma.Cotizar;
                _limite = forma.AlteraLimite;
                if (forma.VerCuentas) {
                    ActualizarCB(_ctrlContratos.ListaParaComboBox(forma.SoloCuentasPropias));
                }
            }
        }

        #region Designer
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_opePago));
            this.label8 = new System.Windows.Forms.Label();
            this.cb_estadias = new System.Windows.Forms.ComboBox();
            this.bs_estadias = new System.Windows.Forms.BindingSource(this.components);
            this.p_cotizacion = new System.Windows.Forms.Panel();
            this.lbl_resultadoCotizado = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.txt_cotizacion = new CONTROLES.TextBox_Decimal();
            this.p_izquierdo.SuspendLayout();
            this.p_interiorIzquierdo.SuspendLayout();
            this.p_datosCuenta.SuspendLayout();
            this.p_abajo.SuspendLayout();
            this.p_datosInferior.SuspendLayout();
            this.p_datosSuperior.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bs_estadias)).BeginInit();
            this.p_cotizacion.SuspendLayout();
            this.SuspendLayout();
            // 
            // p_izquierdo
            // 
            this.p_izquierdo.Size = new System.Drawing.Size(431, 520);
            // 
            // p_interiorIzquierdo
            // 
            this.p_interiorIzquierdo.Size = new System.Drawing.Size(411, 500);
            // 
            // txt_comentario
            // 
            this.txt_comentario.Location = new System.Drawing.Point(0, 161);
            // 
            // p_datosCuenta
            // 
            this.p_datosCuenta.Location = new System.Drawing.Point(-3, 100);
            this.p_datosCuenta.Size = new System.Drawing.Size(406, 108);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(0, 136);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(6, 34);
            // 
            // txt_importe
            // 
            this.txt_importe.Location = new System.Drawing.Point(225, 211);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(3, 3);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(143, 214);
            // 
            // cb_subconceptos
            // 
            this.cb_subconceptos.Location = new System.Drawing.Point(125, 33);
            // 
            // cb_conceptos
            // 
            this.cb_conceptos.Location = new System.Drawing.Point(126, 0);
            this.cb_conceptos.Size = new System.Drawing.Size(263, 28);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(3, 68);
            // 
            // cb_formasDePago
            // 
            this.cb_formasDePago.Location = new System.Drawing.Point(148, 67);
            // 
            // dtp_dia
            // 
            this.dtp_dia.Location = new System.Drawing.Point(69, 40);
            // 
            // rb_egreso
            // 
            this.rb_egreso.Location = new System.Drawing.Point(179, 117);
            // 
            // rb_ingreso
            // 
            this.rb_ingreso.Location = new System.Drawing.Point(84, 117);
            // 
            // lbl_argumento
            // 
            this.lbl_argumento.Location = new System.Drawing.Point(3, 40);
            // 
            // p_abajo
            // 
            this.p_abajo.Location = new System.Drawing.Point(0, 520);
            this.p_abajo.Size = new System.Drawing.Size(431, 51);
            // 
            // btn_guardar
            // 
            this.btn_guardar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_guardar.BackgroundImage")));
            this.btn_guardar.FlatAppearance.BorderSize = 0;
            this.btn_guardar.Click += new System.EventHandler(this.btn_guardar_Click_1);
            // 
            // btn_cancelar
            // 
            this.btn_cancelar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_cancelar.BackgroundImage")));
            this.btn_cancelar.FlatAppearance.BorderSize = 0;
            // 
            // l_caja
            // 
            this.l_caja.Location = new System.Drawing.Point(3, 86);
            // 
            // cb_cajas
            // 
            this.cb_cajas.Location = new System.Drawing.Point(148, 84);
            // 
            // p_datosInferior
            // 
            this.p_datosInferior.Controls.Add(this.p_cotizacion);
            this.p_datosInferior.Location = new System.Drawing.Point(10, 244);
            this.p_datosInferior.Size = new System.Drawing.Size(391, 246);
            this.p_datosInferior.Controls.SetChildIndex(this.cb_conceptos, 0);
            this.p_datosInferior.Controls.SetChildIndex(this.cb_subconceptos, 0);
            this.p_datosInferior.Controls.SetChildIndex(this.label3, 0);
            this.p_datosInferior.Controls.SetChildIndex(this.label7, 0);
            this.p_datosInferior.Controls.SetChildIndex(this.txt_importe, 0);
            this.p_datosInferior.Controls.SetChildIndex(this.label2, 0);
            this.p_datosInferior.Controls.SetChildIndex(this.p_datosCuenta, 0);
            this.p_datosInferior.Controls.SetChildIndex(this.p_cotizacion, 0);
            this.p_datosInferior.Controls.SetChildIndex(this.label5, 0);
            this.p_datosInferior.Controls.SetChildIndex(this.cb_formasDePago, 0);
            // 
            // p_datosSuperior
            // 
            this.p_datosSuperior.Controls.Add(this.label8);
            this.p_datosSuperior.Controls.Add(this.cb_estadias);
            this.p_datosSuperior.Size = new System.Drawing.Size(391, 230);
            this.p_datosSuperior.Controls.SetChildIndex(this.dtp_dia, 0);
            this.p_datosSuperior.Controls.SetChildIndex(this.rb_egreso, 0);
            this.p_datosSuperior.Controls.SetChildIndex(this.cb_cajas, 0);
            this.p_datosSuperior.Controls.SetChildIndex(this.rb_ingreso, 0);
            this.p_datosSuperior.Controls.SetChildIndex(this.l_caja, 0);
            this.p_datosSuperior.Controls.SetChildIndex(this.txt_comentario, 0);
            this.p_datosSuperior.Controls.SetChildIndex(this.lbl_argumento, 0);
            this.p_datosSuperior.Controls.SetChildIndex(this.label4, 0);
            this.p_datosSuperior.Controls.SetChildIndex(this.cb_estadias, 0);
            this.p_datosSuperior.Controls.SetChildIndex(this.label8, 0);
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
            this.lbl_limite.Text = "121536,38";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.label8.Location = new System.Drawing.Point(5, 9);
            this.label8.Margin = new System.Windows.Forms.Padding(3);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(69, 25);
            this.label8.TabIndex = 201;
            this.label8.Text = "Estadia:";
            // 
            // cb_estadias
            // 
            this.cb_estadias.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.cb_estadias.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_estadias.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cb_estadias.Font = new System.Drawing.Font("Segoe UI Light", 11F);
            this.cb_estadias.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.cb_estadias.FormattingEnabled = true;
            this.cb_estadias.Location = new System.Drawing.Point(99, 7);
            this.cb_estadias.Name = "cb_estadias";
            this.cb_estadias.Size = new System.Drawing.Size(292, 28);
            this.cb_estadias.TabIndex = 200;
            // 
            // p_cotizacion
            // 
            this.p_cotizacion.Controls.Add(this.lbl_resultadoCotizado);
            this.p_cotizacion.Controls.Add(this.label9);
            this.p_cotizacion.Controls.Add(this.txt_cotizacion);
            this.p_cotizacion.Location = new System.Drawing.Point(4, 101);
            this.p_cotizacion.Name = "p_cotizacion";
            this.p_cotizacion.Size = new System.Drawing.Size(401, 76);
            this.p_cotizacion.TabIndex = 193;
            // 
            // lbl_resultadoCotizado
            // 
            this.lbl_resultadoCotizado.AutoSize = true;
            this.lbl_resultadoCotizado.BackColor = System.Drawing.Color.Transparent;
            this.lbl_resultadoCotizado.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.lbl_resultadoCotizado.Location = new System.Drawing.Point(86, 42);
            this.lbl_resultadoCotizado.Margin = new System.Windows.Forms.Padding(3);
            this.lbl_resultadoCotizado.Name = "lbl_resultadoCotizado";
            this.lbl_resultadoCotizado.Size = new System.Drawing.Size(138, 25);
            this.lbl_resultadoCotizado.TabIndex = 189;
            this.lbl_resultadoCotizado.Text = "Valor en pesos : ";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.label9.Location = new System.Drawing.Point(-1, 6);
            this.label9.Margin = new System.Windows.Forms.Padding(3);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(95, 25);
            this.label9.TabIndex = 188;
            this.label9.Text = "Cotización:";
            // 
            // txt_cotizacion
            // 
            this.txt_cotizacion.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txt_cotizacion.CantDecimales = 2;
            this.txt_cotizacion.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.txt_cotizacion.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.txt_cotizacion.Location = new System.Drawing.Point(221, 3);
            this.txt_cotizacion.Name = "txt_cotizacion";
            this.txt_cotizacion.Size = new System.Drawing.Size(162, 31);
            this.txt_cotizacion.TabIndex = 120;
            this.txt_cotizacion.Text = "0";
            this.txt_cotizacion.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_cotizacion.TextDefault = "0";
            // 
            // frm_opePago
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(431, 571);
            this.Name = "frm_opePago";
            this.Text = "Operación";
            this.Shown += new System.EventHandler(this.frm_opePago_Shown);
            this.p_izquierdo.ResumeLayout(false);
            this.p_interiorIzquierdo.ResumeLayout(false);
            this.p_datosCuenta.ResumeLayout(false);
            this.p_datosCuenta.PerformLayout();
            this.p_abajo.ResumeLayout(false);
            this.p_datosInferior.ResumeLayout(false);
            this.p_datosInferior.PerformLayout();
            this.p_datosSuperior.ResumeLayout(false);
            this.p_datosSuperior.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bs_estadias)).EndInit();
            this.p_cotizacion.ResumeLayout(false);
            this.p_cotizacion.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion


        #endregion

    }
}
