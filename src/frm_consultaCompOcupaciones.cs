using System;
using System.Data;
using System.Windows.Forms.DataVisualization.Charting;
using CONTROLADORA;

namespace BookerPlus
{
    /// <summary>
    /// Comparaciones anuales: the nights occupied in units each month of two years, side by side in the
    /// grid and as columns in the chart.
    /// </summary>
    public partial class frm_consultaCompOcupaciones : frm_consultaBase
    {
        private ctrlConsultas _ctrlConsultas = new ctrlConsultas();

        public frm_consultaCompOcupaciones()
        {
            InitializeComponent();
            nud_anio.Value = DateTime.Today.Year;
            nud_otroAnio.Value = DateTime.Today.Year - 1;
        }

        #region Eventos
        private void btn_comparar_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable t = _ctrlConsultas.ComparacionOcupaciones(new[] { (int)nud_otroAnio.Value, (int)nud_anio.Value });
                dgrid_objetos.DataSource = null; // Mono keeps the columns of a grid rebound to the same source
                bs_objetos.DataSource = t;
                dgrid_objetos.DataSource = bs_objetos;
                c_comparacion.Series.Clear();
                c_comparacion.Titles[0].Text = "Noches ocupadas por mes";
                for (int c = 1; c < t.Columns.Count; c++)
                {
                    Series serie = c_comparacion.Series.Add(t.Columns[c].ColumnName);
                    serie.ChartType = SeriesChartType.Column;
                    foreach (DataRow r in t.Rows)
                        serie.Points.Add(Convert.ToDouble(r[c])).AxisLabel = r["Mes"].ToString().Substring(0, 3);
                }
                c_comparacion.Invalidate();
            }
            catch (Exception ex)
            {
                new frm_confirmacion("Mensaje", ex.Message, true).ShowDialog();
            }
        }

        private void frm_consultaCompOcupaciones_Shown(object sender, EventArgs e) { btn_comparar.PerformClick(); }
        #endregion
    }
}
