/*
 * Edits the system-wide settings held in the static cConfiguracion. On Shown, every combo is
 * filled from the controllers declared in the designer part, and then the stored values are
 * selected. The save button copies the selections back, calls ModificarSystem and closes. Each
 * concept combo drives its sub-concept combo through its SelectedIndexChanged handler, so a
 * sub-concept is always chosen from the list of the concept beside it. An item with ID 0 or lower
 * is saved as null, which clears that setting.
 */
using System;
using CLASES;
using CONTROLADORA;

namespace BookerPlus
{
    public partial class frm_configSistem : frm_abmBaseChico
    {
        /// <summary>
        /// Only builds the controls; the lists and the current values are loaded in the Shown
        /// handler, not here.
        /// </summary>
        public frm_configSistem()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Copies the on-screen choices into cConfiguracion. For the four sub-concept combos, a
        /// null SelectedItem leaves the previous value untouched, while an item with ID 0 or lower
        /// sets it to null; for example, ID 7 is stored and ID 0 clears the setting.
        /// </summary>
        private void btn_guardar_Click(object sender, EventArgs e)
        {
            cSubconcepto subconcepto = (cSubconcepto)cb_subconceptosSenias.SelectedItem;
            if (subconcepto != null)
                cConfiguracion.SubconpetoSenia = subconcepto.ID() > 0 ? subconcepto : null;

            subconcepto = (cSubconcepto)cb_subconceptosPagos.SelectedItem;
            if (subconcepto != null)
                cConfiguracion.SubconceptoPago = subconcepto.ID() > 0 ? subconcepto : null;

            subconcepto = (cSubconcepto)cb_subconceptosVentas.SelectedItem;
            if (subconcepto != null)
                cConfiguracion.SubconceptoVenta = subconcepto.ID() > 0 ? subconcepto : null;

            subconcepto = (cSubconcepto)cb_subconceptosACuenta.SelectedItem;
            if (subconcepto != null)
                cConfiguracion.SubconceptoACuenta = subconcepto.ID() > 0 ? subconcepto : null;

            // The state, account and payment-method combos follow the same ID rule but are read
            // with no null check on SelectedItem.
            cEstado estado = (cEstado)cb_estadoVencido.SelectedItem;
            cConfiguracion.EstadoVencido = estado.ID() > 0 ? estado : null;

            estado = (cEstado)cb_estadoPendiente.SelectedItem;
            cConfiguracion.EstadoPendiente = estado.ID() > 0 ? estado : null;

            estado = (cEstado)cb_estadoConfirmada.SelectedItem;
            cConfiguracion.EstadoConfirmada = estado.ID() > 0 ? estado : null;

            cCuenta cuenta = (cCuenta)cb_cuentas.SelectedItem;
            cConfiguracion.CuentaPredefinidaPropia = cuenta.ID() > 0 ? cuenta : null;

            cFormaDePago forma = (cFormaDePago)cb_formasDePagoCA.SelectedItem;
            cConfiguracion.ContraAsiento = forma.ID() > 0 ? forma : null;

            // The designer bounds nud_altoFila to 18–36, so the stored height stays in that range,
            // e.g. 24m becomes 24. The label's tooltip says the system must be restarted for the
            // new height to apply.
            cConfiguracion.AlturaFilas = Convert.ToInt32(nud_altoFila.Value);
            cConfiguracion.CondicionesUnidades = cb_condicionesUnidades.Checked;
            cConfiguracion.IncluirAdicionales = cb_incluirAdicionales.Checked;
            cConfiguracion.LimpiezaAutomatizada = cb_limpieza.Checked;

            // Called only after every cConfiguracion value above has been assigned; the form
            // closes right after it returns.
            ctrlConfiguracion configuracion = new ctrlConfiguracion();
            configuracion.ModificarSystem();
            Close();
        }

        /// <summary>
        /// Runs on Shown, after InitializeComponent has wired the SelectedIndexChanged handlers.
        /// Each block resets its binding source, gives it a fresh list from its controller and
        /// binds the combo to it. Binding a concept combo selects an item and raises its handler,
        /// which fills the matching sub-concept combo.
        /// </summary>
        private void frm_configSistem_Shown(object sender, EventArgs e)
        {
            cb_condicionesUnidades.Checked = cConfiguracion.CondicionesUnidades;

            bs_ventas.ResetBindings(false);
            bs_ventas.DataSource = conceptos.ListaParaComboBoxConNinguno();
            cb_conceptosVenta.DataSource = bs_ventas;

            bs_pagos.ResetBindings(false);
            bs_pagos.DataSource = conceptos.ListaParaComboBoxConNinguno();
            cb_conceptosPago.DataSource = bs_pagos;

            bs_cuentas.ResetBindings(false);
            bs_cuentas.DataSource = cuentas.ListaPropiasParaComboBoxConNinguno();
            cb_cuentas.DataSource = bs_cuentas;

            bs_estadosConfirmada.ResetBindings(false);
            bs_estadosConfirmada.DataSource = estados.ListaParaComboBoxConNinguno();
            cb_estadoConfirmada.DataSource = bs_estadosConfirmada;

            bs_estadosPendiente.ResetBindings(false);
            bs_estadosPendiente.DataSource = estados.ListaParaComboBoxConNinguno();
            cb_estadoPendiente.DataSource = bs_estadosPendiente;

            bs_estadosVencido.ResetBindings(false);
            bs_estadosVencido.DataSource = estados.ListaParaComboBoxConNinguno();
            cb_estadoVencido.DataSource = bs_estadosVencido;

            bs_senias.ResetBindings(false);
            bs_senias.DataSource = conceptos.ListaParaComboBoxConNinguno();
            cb_conceptosSenias.DataSource = bs_senias;

            bs_aCuenta.ResetBindings(false);
            bs_aCuenta.DataSource = conceptos.ListaParaComboBoxConNinguno();
            cb_ConceptosACuenta.DataSource = bs_aCuenta;

            bs_formaDePagoCA.ResetBindings(false);
            bs_formaDePagoCA.DataSource = formas.ListaParaComboBoxConNinguno();
            cb_formasDePagoCA.DataSource = bs_formaDePagoCA;

            // NumericUpDown throws ArgumentOutOfRangeException if the stored height lies outside
            // the designer's 18–36 range.
            nud_altoFila.Value = cConfiguracion.AlturaFilas;

            // The concept's text is set before the sub-concept's. On a DropDownList combo, setting
            // Text selects the item with that display text, which raises the concept handler and
            // reloads the sub-concept list. Only after that reload can the stored sub-concept be
            // found by its own text.
            if (cConfiguracion.SubconceptoPago != null)
            {
                cb_conceptosPago.Text = cConfiguracion.SubconceptoPago.oConcepto().ToString();
                cb_subconceptosPagos.Text = cConfiguracion.SubconceptoPago.ToString();
            }
            if (cConfiguracion.SubconceptoVenta != null)
            {
                cb_conceptosVenta.Text = cConfiguracion.SubconceptoVenta.oConcepto().ToString();
                cb_subconceptosVentas.Text = cConfiguracion.SubconceptoVenta.ToString();
            }
            if (cConfiguracion.SubconceptoACuenta != null)
            {
                cb_ConceptosACuenta.Text = cConfiguracion.SubconceptoACuenta.oConcepto().ToString();
                cb_subconceptosACuenta.Text = cConfiguracion.SubconceptoACuenta.ToString();
            }
            if (cConfiguracion.SubconpetoSenia != null)
            {
                cb_conceptosSenias.Text = cConfiguracion.SubconpetoSenia.oConcepto().ToString();
                cb_subconceptosSenias.Text = cConfiguracion.SubconpetoSenia.ToString();
            }
            // No DisplayMember is set on these combos, so each item shows its ToString. Nombre and
            // Titular below therefore select an item only when they equal that text.
            if (cConfiguracion.ContraAsiento != null)
            {
                cb_formasDePagoCA.Text = cConfiguracion.ContraAsiento.ToString();
            }
            if (cConfiguracion.EstadoConfirmada != null)
                cb_estadoConfirmada.Text = cConfiguracion.EstadoConfirmada.Nombre;
            if (cConfiguracion.EstadoVencido != null)
                cb_estadoVencido.Text = cConfiguracion.EstadoVencido.Nombre;
            if (cConfiguracion.EstadoPendiente != null)
                cb_estadoPendiente.Text = cConfiguracion.EstadoPendiente.Nombre;
            if (cConfiguracion.CuentaPredefinidaPropia != null)
                cb_cuentas.Text = cConfiguracion.CuentaPredefinidaPropia.Titular;

            // These checkboxes are plain values with no dependent controls, so their order
            // relative to the combos does not matter.
            cb_limpieza.Checked = cConfiguracion.LimpiezaAutomatizada;
            cb_incluirAdicionales.Checked = cConfiguracion.IncluirAdicionales;
        }

        /// <summary>
        /// Rebuilds the señas sub-concept list each time a different concept is selected. A null
        /// selection returns early and keeps the current sub-concepts.
        /// </summary>
        private void cb_conceptosSenias_SelectedIndexChanged(object sender, EventArgs e)
        {
            cConcepto concepto = (cConcepto)cb_conceptosSenias.SelectedItem;
            if (concepto == null)
                return;

            // The concept with ID -1 opens the concepts editor. The list is then reloaded so that
            // concepts added or changed there appear in this combo, and the sub-concepts are those
            // of the concept it is on after the reload.
            if (concepto.ID() == -1)
            {
                frm_abmConceptos abm = new frm_abmConceptos();
                abm.ShowDialog();
                // The handler is detached while the list is rebound. Rebinding changes the
                // selection and would otherwise re-enter this method, possibly landing on the -1
                // item and opening the editor again.
                cb_conceptosSenias.SelectedIndexChanged -= cb_conceptosSenias_SelectedIndexChanged;
                cb_conceptosSenias.DataSource = null;
                bs_senias.ResetBindings(false);
                bs_senias.DataSource = conceptos.ListaParaComboBoxConNinguno();
                cb_conceptosSenias.DataSource = bs_senias;
                cb_conceptosSenias.SelectedIndexChanged += cb_conceptosSenias_SelectedIndexChanged;
                concepto = (cConcepto)cb_conceptosSenias.SelectedItem;
            }
            // ResetBindings(true) reports a schema change because the new list belongs to another
            // concept. Rebinding the combo afterwards makes it show that concept's sub-concepts.
            bs_subSenias.ResetBindings(true);
            bs_subSenias.DataSource = concepto.Subconceptos();
            cb_subconceptosSenias.DataSource = bs_subSenias;
        }

        /// <summary>
        /// Same flow as the señas handler, for the payments pair bs_pagos and bs_subPagos.
        /// </summary>
        private void cb_conceptosPago_SelectedIndexChanged(object sender, EventArgs e)
        {
            cConcepto concepto = (cConcepto)cb_conceptosPago.SelectedItem;
            if (concepto == null)
                return;

            // ID -1 opens the concepts editor; the list is then reloaded with this handler
            // detached so the rebinding cannot call it again.
            if (concepto.ID() == -1)
            {
                frm_abmConceptos abm = new frm_abmConceptos();
                abm.ShowDialog();
                cb_conceptosPago.SelectedIndexChanged -= cb_conceptosPago_SelectedIndexChanged;
                cb_conceptosPago.DataSource = null;
                bs_pagos.ResetBindings(false);
                bs_pagos.DataSource = conceptos.ListaParaComboBoxConNinguno();
                cb_conceptosPago.DataSource = bs_pagos;
                cb_conceptosPago.SelectedIndexChanged += cb_conceptosPago_SelectedIndexChanged;
                concepto = (cConcepto)cb_conceptosPago.SelectedItem;
            }
            bs_subPagos.ResetBindings(true);
            bs_subPagos.DataSource = concepto.Subconceptos();
            cb_subconceptosPagos.DataSource = bs_subPagos;
        }

        /// <summary>
        /// Same flow as the señas handler, for the sales pair bs_ventas and bs_subVentas.
        /// </summary>
        private void cb_conceptosVenta_SelectedIndexChanged(object sender, EventArgs e)
        {
            cConcepto concepto = (cConcepto)cb_conceptosVenta.SelectedItem;
            if (concepto == null)
                return;

            if (concepto.ID() == -1)
            {
                frm_abmConceptos abm = new frm_abmConceptos();
                abm.ShowDialog();
                // Detached for the same reason as in the señas handler: rebinding would raise this
                // event again.
                cb_conceptosVenta.SelectedIndexChanged -= cb_conceptosVenta_SelectedIndexChanged;
                cb_conceptosVenta.DataSource = null;
                bs_ventas.ResetBindings(false);
                bs_ventas.DataSource = conceptos.ListaParaComboBoxConNinguno();
                cb_conceptosVenta.DataSource = bs_ventas;
                cb_conceptosVenta.SelectedIndexChanged += cb_conceptosVenta_SelectedIndexChanged;
                concepto = (cConcepto)cb_conceptosVenta.SelectedItem;
            }
            bs_subVentas.ResetBindings(true);
            bs_subVentas.DataSource = concepto.Subconceptos();
            cb_subconceptosVentas.DataSource = bs_subVentas;
        }

        /// <summary>
        /// Same flow as the señas handler, for the on-account pair bs_aCuenta and bs_subACuenta.
        /// The designer wires it to cb_ConceptosACuenta despite the different capitalisation.
        /// </summary>
        private void cb_conceptosACuenta_SelectedIndexChanged(object sender, EventArgs e)
        {
            cConcepto concepto = (cConcepto)cb_ConceptosACuenta.SelectedItem;
            if (concepto == null)
                return;

            if (concepto.ID() == -1)
            {
                frm_abmConceptos abm = new frm_abmConceptos();
                abm.ShowDialog();
                // Detached while the editor's changes are reloaded, so the rebinding does not
                // trigger another pass through this method.
                cb_ConceptosACuenta.SelectedIndexChanged -= cb_conceptosACuenta_SelectedIndexChanged;
                cb_ConceptosACuenta.DataSource = null;
                bs_aCuenta.ResetBindings(false);
                bs_aCuenta.DataSource = conceptos.ListaParaComboBoxConNinguno();
                cb_ConceptosACuenta.DataSource = bs_aCuenta;
                cb_ConceptosACuenta.SelectedIndexChanged += cb_conceptosACuenta_SelectedIndexChanged;
                concepto = (cConcepto)cb_ConceptosACuenta.SelectedItem;
            }
            // Rebinds the sub-concept combo to the list of whichever concept is selected after any
            // reload.
            bs_subACuenta.ResetBindings(true);
            bs_subACuenta.DataSource = concepto.Subconceptos();
            cb_subconceptosACuenta.DataSource = bs_subACuenta;
        }
    }
}
