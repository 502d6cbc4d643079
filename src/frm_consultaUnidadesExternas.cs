/*
 * Shows, for the external unit picked in cb_unidades, its cash operations and its billing over a
 * date range, with a subtotal for each and a grand total. On Shown the combo is filled and the
 * start date is set. btn_buscar_Click clears _subtotales, loads operations into the inherited
 * dgrid_objetos and billing into dgrid_facturacion, then writes the totals. The chart and report
 * handlers read those grids and binding sources as the last search left them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CONTROLES;
using CONTROLADORA;
using CLASES;
using System.Data;
using REPORTES;


namespace BookerPlus
{
    public partial class frm_consultaUnidadesExternas : frm_consultaBase
    {
        /// <summary>
        /// One entry per grid is appended on each search, operations first and then billing. The
        /// list is cleared at the start of every search.
        /// </summary>
        private List<cSubtotal> _subtotales = new List<cSubtotal>();
        private ctrlCajas cajas = new ctrlCajas();
        private ctrlUnidadesExternas ctrl = new ctrlUnidadesExternas();
        private ctrlConsultas ctrlConsul = new ctrlConsultas();

        public frm_consultaUnidadesExternas()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Binds only when the list has items, so an empty list leaves the combo as it was.
        /// Selecting index 0 makes the first unit the default.
        /// </summary>
        private void ActualizarCB(List<cUnidadExterna> _lista)
        {
            if (_lista.Count > 0)
            {
                this.bs_unidades.ResetBindings(true);
                this.bs_unidades.DataSource = _lista;
                this.cb_unidades.DataSource = this.bs_unidades;
                this.cb_unidades.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Returns the subtotal whose FormaDePago matches obj under ==. If none matches, it appends
        /// a new zero subtotal and returns it.
        /// </summary>
        private cSubtotal Buscar(cFormaDePago obj) 
        {
            foreach(cSubtotal s in _subtotales)
                if(s.FormaDePago == obj)
                    return s;

            cSubtotal nuevo = new cSubtotal(obj, 0);
            _subtotales.Add(nuevo);
            return nuevo;
        }

        /// <summary>
        /// Sums every subtotal. For example, operations 700 and billing 800 give " Total $ 1500";
        /// the text is cleared and then appended, which leaves a leading space.
        /// </summary>
        private void EscribirTotales()
        {
            this.lbl_total.Text = "";
            decimal total = 0;
            foreach (cSubtotal s in this._subtotales)
            {
                total += s.Importe;
            }

            this.lbl_total.Text += " Total $ " + total.ToString();

        }

        /// <summary>
        /// Adds up every row's Importe into a subtotal labelled "Facturado". The label is rebuilt
        /// from its Tag each time, so repeated searches replace the amount instead of stacking it.
        /// </summary>
        private void ActualizarGrillaFacturacion(DataTable dt)
        {
            cSubtotal s = new cSubtotal(new cFormaDePago("Facturado", true, true, true, true, true, true, true, true), 0);
            foreach (DataRow renglon in dt.Rows)
            {
                s.Importe += Convert.ToDecimal(renglon["Importe"]);
            }

            _subtotales.Add(s);
            this.lbl_facturacion.Text = this.lbl_facturacion.Tag.ToString() + " $ " + s.Importe.ToString();

            this.bs_facturacion.ResetBindings(true);
            this.bs_facturacion.DataSource = dt;

            this.dgrid_facturacion.DataSource = this.bs_facturacion;
        }

        /// <summary>
        /// Rows whose Ingreso is true add their Importe and the other rows subtract it. For
        /// example, an income of 1000 and an expense of 300 give 700. The table is bound to the
        /// inherited bs_objetos and dgrid_objetos.
        /// </summary>
        private void ActualizarGrillaOperaciones(DataTable dt)
        {
            cSubtotal s = new cSubtotal(new cFormaDePago("Operaciones", true, true, true, true, true, true, true, true), 0);
            foreach (DataRow renglon in dt.Rows)
            {
                if (Convert.ToBoolean(renglon["Ingreso"]))
                    s.Importe += Convert.ToDecimal(renglon["Importe"]);
                else
                    s.Importe -= Convert.ToDecimal(renglon["Importe"]);
            }

            this.lbl_operaciones.Text = this.lbl_operaciones.Tag.ToString() + " $ " + s.Importe.ToString();
            _subtotales.Add(s);
            this.bs_objetos.ResetBindings(true);
            this.bs_objetos.DataSource = dt;

            this.dgrid_objetos.DataSource = this.bs_objetos;

        }

        private void frm_consultaUnidadesExternas_Shown(object sender, EventArgs e)
        {
            this.ActualizarCB(ctrl.DevolverLista());
            // Subtracting today's day number from today gives the last day of the previous month.
            // For example, on the 15th it moves back 15 days. dtp_hasta keeps its default value.
            this.dtp_desde.Value = DateTime.Today.AddDays(-DateTime.Today.Day);
        }

        private void btn_buscar_Click(object sender, EventArgs e)
        {
         try
            {
                // Must run before the two grid methods append their subtotals; otherwise the
                // totals from an earlier search would be counted again.
                _subtotales.Clear();
                cUnidadExterna unidad = (cUnidadExterna)this.cb_unidades.SelectedItem;
                // Used later as the report title by btn_reporte_Click.
                this._titulo = "Operaciones de la unidad " + unidad.Descripcion;

                // Both queries get the picker dates with the time part stripped.
                ActualizarGrillaOperaciones(this.ctrlConsul.OperacionesUnidad(unidad, dtp_desde.Value.Date, dtp_hasta.Value.Date));
                ActualizarGrillaFacturacion(this.ctrlConsul.FacturacionUnidad(unidad, dtp_desde.Value.Date, dtp_hasta.Value.Date));
                
                // Runs after both grid methods have appended their subtotals, so the total covers
                // both.
                EscribirTotales();
            }
            catch (Exception ex)
            {
                frm_confirmacion conf = new frm_confirmacion("Mensaje", ex.Message, true);
                conf.ShowDialog();
            }

        }

        private void btn_grafico_Click(object sender, EventArgs e)
        {
            try
            {
                // A chart is built only when the operations grid has rows; billing rows alone
                // produce nothing.
                if (this.dgrid_objetos.Rows.Count > 0)
                {
                    bool porDia = true;
                    // The span is counted in whole days. More than 60 days switches the chart from
                    // days to months.
                    if ((this.dtp_hasta.Value - this.dtp_desde.Value).Days > 60) porDia = false;
                    string x_titulo = "Descripción de la unidad " + ((cUnidadExterna)cb_unidades.SelectedItem).Descripcion;
                    cGrafico grafico = new cGrafico(x_titulo, porDia);
                    foreach (DataGridViewRow row in this.dgrid_objetos.Rows)
                    {
                        decimal importe = Convert.ToDecimal(row.Cells["Importe"].Value);
                        // Expenses are negated to match the signed sum in
                        // ActualizarGrillaOperaciones.
                        if (!Convert.ToBoolean(row.Cells["Ingreso"].Value)) importe = -importe;
                        grafico.AgregarDato("Operaciones", Convert.ToDateTime(row.Cells["Fecha"].Value), 
                                                            importe);
                    }

                    foreach (DataGridViewRow row in this.dgrid_facturacion.Rows)
                    {
                        // Each billing row is plotted at its Hasta date.
                        grafico.AgregarDato("Facturado", Convert.ToDateTime(row.Cells["Hasta"].Value),
                                                            Convert.ToDecimal(row.Cells["Importe"].Value));
                    }

                    frm_grafico graf = new frm_grafico(grafico);
                    graf.Show();
                }
            }

            catch (Exception ex)
            {
                frm_confirmacion conf = new frm_confirmacion("Mensaje", ex.Message, true);
                conf.ShowDialog();
            }

        }

        public override void btn_reporte_Click(object sender, EventArgs e)
        {
            try
            {
                // Works on a copy, so the billing rows added below do not appear in the table
                // behind the operations grid.
                DataTable dt = ((DataTable)this.bs_objetos.DataSource).Copy();
                int columnas = dt.Columns.Count;
          
                foreach (DataGridViewRow row in this.dgrid_facturacion.Rows)
                {
                    
                    DataRow renglon = dt.NewRow();
                    renglon["Ingreso"] = true;
                    // Year and month are joined without zero padding, so March becomes "/3".
                    renglon["Caja"] = Convert.ToDateTime(row.Cells["Hasta"].Value).Year + "/" + Convert.ToDateTime(row.Cells["Hasta"].Value).Month;
                    renglon["Fecha"] = Convert.ToDateTime(row.Cells["Hasta"].Value).ToShortDateString();
                    renglon["Concepto"] = "Facturacion";
                    renglon["Subconcepto"] = "Reservas";
                    // Each billing row becomes an income row, with its reservation number as Num
                    // and its billed period in Comentario.
                    renglon["Num"] = Convert.ToInt32(row.Cells["Reserva"].Value);
                    renglon["Importe"] = Convert.ToDecimal(row.Cells["importe"].Value);
                    renglon["FormaDePago"] = "No definido";
                    renglon["Usuario"] = "";
                    renglon["Comentario"] = Convert.ToDateTime(row.Cells["Desde"].Value).ToShortDateString() + " al " + Convert.ToDateTime(row.Cells["Hasta"].Value).ToShortDateString();
                    dt.Rows.Add(renglon);
                }

                ConsultaOperacionesFrm cons = new ConsultaOperacionesFrm(dt, this._titulo);
                cons.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Wired to btn_reporte.Click in InitializeComponent; its body is empty.
        /// </summary>
        private void btn_reporte_Click_1(object sender, EventArgs e)
        {

        }
    }
}
