/*
 * Lets the user pick a contract, search its operations by date range or by caja, and show them in
 * the inherited grid with per-payment-method totals. The radio buttons reload the contract list,
 * and the contract combo's selection handler copies the chosen contract into _obj. A search stores
 * the resulting table in _tabla and rebuilds _subtotales from it. The accounting, deposit and
 * report buttons then work from _obj and _tabla. Any exception in the button and radio handlers is
 * shown in a frm_confirmacion dialog.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CLASES;
using System.Data;

namespace BookerPlus
{
    public partial class frm_consultaContratos : frm_consultaBase
    {

        #region Atributos

        CONTROLADORA.ctrlContratos ctrl = new CONTROLADORA.ctrlContratos();
        CONTROLADORA.ctrlConsultas ctrlConsul = new CONTROLADORA.ctrlConsultas();
        /// <summary>
        /// Last search result. It stays null until the first successful search and is what the
        /// report receives.
        /// </summary>
        private DataTable _tabla;
        /// <summary>
        /// Contract currently selected in cb_contratos. It stays null until the combo first raises
        /// SelectedIndexChanged.
        /// </summary>
        private cContrato _obj = null;
        /// <summary>
        /// One entry per payment method name, in order of first appearance in the last result
        /// table.
        /// </summary>
        private List<cSubtotal> _subtotales = new List<cSubtotal>();

        #endregion

        #region Ventana

        public frm_consultaContratos()
        {
            InitializeComponent();
        }

        #endregion

        #region Metodos

        /// <summary>
        /// Builds the label from the subtotals and their sum. For Efectivo 100 and Tarjeta -20 it
        /// yields " Efectivo $ 100 Tarjeta $ -20 Total $80". An empty list yields " Total $0".
        /// </summary>
        private void EscribirTotales()
        {
            lbl_total.Text = "";
            decimal _tot = 0;
            foreach (cSubtotal ob in _subtotales)
            {
                lbl_total.Text += " " + ob.FormaDePago.Nombre + " $ " + ob.Importe.ToString();
                _tot += ob.Importe;
            }
            lbl_total.Text += " Total $" + _tot.ToString();
        }

        /// <summary>
        /// Picks this overload for contract lists. Assigning the data source can change the
        /// selected item, which the SelectedIndexChanged handler then copies into _obj.
        /// </summary>
        private void ActualizarCB(List<cContrato> _lista)
        {
            bs_contratos.ResetBindings(true);
            bs_contratos.DataSource = _lista;
            cb_contratos.DataSource = bs_contratos;
        }
        #endregion

        #region Metodos Abstractos
        public override void Ver(object o)
        {
        }

        #endregion

        #region Eventos
        /// <summary>
        /// Does a linear search by payment method name. If the name is missing, it looks the method
        /// up through ctrlFormasDePagos and appends a zero subtotal, so each name is looked up once
        /// per search.
        /// </summary>
        private cSubtotal Buscar(string formaDePago)
        {
            foreach (cSubtotal item in _subtotales)
            {
                if (item.FormaDePago.Nombre == formaDePago)
                    return item;
            }
            CONTROLADORA.ctrlFormasDePagos ctrlFP = new CONTROLADORA.ctrlFormasDePagos();
            cSubtotal value = new cSubtotal(ctrlFP.Buscar(formaDePago), 0);
            _subtotales.Add(value);
            return value;
        }

        /// <summary>
        /// Clears the subtotals first, so the totals reflect only this table. A row with Ingreso
        /// true adds its Importe and any other row subtracts it. Efectivo rows of +100 (Ingreso)
        /// and 30 (not Ingreso) give Efectivo 70. A DBNull in Ingreso or Importe makes Convert
        /// throw to the caller's catch.
        /// </summary>
        private void ActualizarGrilla(DataTable dt)
        {
            _tabla = dt;
            _subtotales.Clear();
            cSubtotal _value;
            foreach (DataRow item in dt.Rows)
            {
                _value = Buscar(item["FormaDePago"].ToString());
                if (Convert.ToBoolean(item["Ingreso"]))
                    _value.Importe += Convert.ToDecimal(item["Importe"]);
                else
                    _value.Importe -= Convert.ToDecimal(item["Importe"]);
            }
            EscribirTotales();
            bs_objetos.ResetBindings(true);
            bs_objetos.DataSource = dt;
            dgrid_objetos.DataSource = bs_objetos;
        }

        /// <summary>
        /// Loads all contracts and all cajas. The ActualizarCB overload is chosen by the list's
        /// element type.
        /// </summary>
        private void frm_consultaContratos_Shown(object sender, EventArgs e)
        {
            ActualizarCB(ctrl.DevolverLista());
            CONTROLADORA.ctrlCajas ctrlCaja = new CONTROLADORA.ctrlCajas();
            ActualizarCB(ctrlCaja.DevolverTodas());
        }

        private void rb_cerrados_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (rb_abiertos.Checked)
                    ActualizarCB(ctrl.DevolverLista(0));
                else if (rb_cerrados.Checked)
                    ActualizarCB(ctrl.DevolverLista(1));
                else
                    ActualizarCB(ctrl.DevolverLista(2));
            }
            catch (Exception ex)
            {
                frm_confirmacion f = new frm_confirmacion("Mensaje", ex.Message, true);
                f.ShowDialog();
            }
        }

        /// <summary>
        /// Lists accounting operations for _obj. If the chosen row's column 2 is not empty, it is
        /// read as a reservation ID and that reservation is opened. A non-numeric value throws and
        /// ends in the message dialog.
        /// </summary>
        private void btn_ver_Click(object sender, EventArgs e)
        {
            try
            {
                frm_seleccion f = new frm_seleccion(ctrlConsul.OperacionesContaduria(_obj), _obj);
                f.ShowDialog();
                if (null != f.ObjetoSeleccionado)
                {
                    if (((DataRowView)f.ObjetoSeleccionado)[2].ToString() != "")
                    {
                        CONTROLADORA.ctrlReservas ctrl = new CONTROLADORA.ctrlReservas();
                        frm_reserva.AbrirFormulario(ctrl.DevolverReservaPorID(Convert.ToInt32(((DataRowView)f.ObjetoSeleccionado)[2])));
                    }
                }
            }
            catch (Exception ex)
            {
                frm_confirmacion f = new frm_confirmacion("Mensaje", ex.Message, true);
                f.ShowDialog();
            }
        }

        /// <summary>
        /// _tabla comes from the last search, while _obj follows the combo. After changing the
        /// contract without searching again, the two refer to different contracts.
        /// </summary>
        public override void btn_reporte_Click(object sender, EventArgs e)
        {
            REPORTES.EstadoContratoFrm reporte = new REPORTES.EstadoContratoFrm(_tabla, _obj);
            reporte.ShowDialog();
         }

        /// <summary>
        /// Does the same as btn_ver_Click, but over deposit operations.
        /// </summary>
        private void btn_verDepositos_Click(object sender, EventArgs e)
        {
            try
            {
                frm_seleccion f = new frm_seleccion(ctrlConsul.OperacionesDepositos(_obj), _obj);
                f.ShowDialog();
                if (null != f.ObjetoSeleccionado)
                {
                    if (((DataRowView)f.ObjetoSeleccionado)[2].ToString() != "")
                    {
                        CONTROLADORA.ctrlReservas ctrl = new CONTROLADORA.ctrlReservas();
                        frm_reserva.AbrirFormulario(ctrl.DevolverReservaPorID(Convert.ToInt32(((DataRowView)f.ObjetoSeleccionado)[2])));
                    }
                }
            }
            catch (Exception ex)
            {
                frm_confirmacion f = new frm_confirmacion("Mensaje", ex.Message, true);
                f.ShowDialog();
            }
        }

        private void btn_reporte_Click_1(object sender, EventArgs e)
        {

        }
        #endregion

        #region ConfigBusquedaNueva

        /// <summary>
        /// Picks this overload for caja lists and binds them to cb_cajas.
        /// </summary>
        private void ActualizarCB(List<cCaja> _lista)
        {
            bs_cajas.ResetBindings(true);
            bs_cajas.DataSource = _lista;
            cb_cajas.DataSource = bs_cajas;
        }

        /// <summary>
        /// The checkbox selects the mode. In caja mode, the caja's text becomes the inherited
        /// _titulo. Otherwise the title and the query use the two date pickers. A null caja makes
        /// ToString throw into the catch.
        /// </summary>
        private void btn_buscar_Click(object sender, EventArgs e)
        {
            try
            {
                cContrato c = (cContrato)cb_contratos.SelectedItem;
                if (cb_configuracion.Checked)
                {
                    cCaja _c = (cCaja)cb_cajas.SelectedItem;
                    _titulo = ((object)_c).ToString();
                    ActualizarGrilla(ctrlConsul.OperacionesContrato(c, _c));
                }
                else
                {
                    _titulo = "Desde: " + dtp_desde.Value.ToShortDateString() + " Hasta: " +
                        dtp_hasta.Value.ToShortDateString();
                    ActualizarGrilla(ctrlConsul.OperacionesContrato(c, dtp_desde.Value, dtp_hasta.Value));
                }
            }
            catch (Exception ex)
            {
                frm_confirmacion f = new frm_confirmacion("Mensaje", ex.Message, true);
                f.ShowDialog();
            }
        }

        private void cb_configuracion_CheckedChanged(object sender, EventArgs e)
        {
            // Exactly one filter panel is visible at a time. The designer starts unchecked with
            // p_cajas hidden.
            p_fechas.Visible = !cb_configuracion.Checked;
            p_cajas.Visible = cb_configuracion.Checked;
        }

        /// <summary>
        /// Charting needs at least one grid row. It reads the SubConcepto, Fecha and Importe
        /// columns, and Importe is charted unsigned.
        /// </summary>
        private void btn_grafico_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgrid_objetos.Rows.Count > 0)
                {
                    bool _diario = true;
                    // A span of 61 days or more turns off daily grouping, while 60 days keeps it.
                    // The pickers are read even when the last search was by caja.
                    if ((dtp_hasta.Value - dtp_desde.Value).Days > 60)
                        _diario = false;
                    cContrato c = (cContrato)cb_contratos.SelectedItem;
                    // This local _titulo hides the inherited field and only names the chart.
                    string _titulo = "Operaciones del Contrato:" + c.Cuenta;
                    cGrafico grafico = new cGrafico(_titulo, _diario);
                    foreach (DataGridViewRow item in dgrid_objetos.Rows)
                    {
                        grafico.AgregarDato(item.Cells["SubConcepto"].Value.ToString(),
                            Convert.ToDateTime(item.Cells["Fecha"].Value),
                            Convert.ToDecimal(item.Cells["Importe"].Value));
                    }
                    frm_grafico frm = new frm_grafico(grafico);
                    frm.Show();
                }
            }
            catch (Exception ex)
            {
                frm_confirmacion f = new frm_confirmacion("Mensaje", ex.Message, true);
                f.ShowDialog();
            }
        }

        private void cb_contratos_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Any exception from the cast is swallowed, leaving _obj at its previous value.
                this._obj = (cContrato)cb_contratos.SelectedItem;
            }
            catch
            {
            }
        }
        #endregion

        private void btn_saldosContratos_Click(object sender, EventArgs e)
        {
            try
            {
                List<cContrato> lista = new List<cContrato>();
                // Reads every contract regardless of the radio filter and keeps only those whose
                // Cuenta.Propia is false.
                foreach (CLASES.cContrato con in ctrl.DevolverLista())
                {
                    if (!con.Cuenta.Propia)
                        lista.Add(con);
                }
                REPORTES.EstadoContratosFrm reporte = new REPORTES.EstadoContratosFrm(lista);
                reporte.ShowDialog();
            }
            catch (Exception ex)
            {
                frm_confirmacion f = new frm_confirmacion("Mensaje", ex.Message, true);
                f.ShowDialog();
            }

        }

        private void btn_imprimirDepositos_Click(object sender, EventArgs e)
        {
            try
            {
                // The report title uses the combo's displayed text, while the query uses _obj.
                REPORTES.ConsultaOperacionesFrm reporte = new REPORTES.ConsultaOperacionesFrm(ctrlConsul.OperacionesDepositos(_obj),
                    "Depositos de " + cb_contratos.Text);
                reporte.ShowDialog();
            }
            catch (Exception ex)
            {
                frm_confirmacion f = new frm_confirmacion("Mensaje", ex.Message, true);
                f.ShowDialog();
            }
        }
    }
}
