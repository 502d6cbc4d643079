/*
 * Checks how cGrafico turns dated values into chart points. By day, a series gets one point per
 * day label, summing that day's values. By month, the days of a month sum into one point labelled
 * month/year. A second Graficar on the same Chart leaves only the series that call draws.
 * cPunto.Fecha is checked to cut a time to midnight of its day or of the first of its month.
 */
using System;
using System.Linq;
using System.Windows.Forms.DataVisualization.Charting;
using CLASES;
using Xunit;

namespace BookerPlus.Tests
{
    public class GraficoTests
    {
        [Fact]
        public void PorDiaSumaLosValoresDeUnaSerieEnUnDiaEnUnPunto()
        {
            cGrafico g = new cGrafico("Caja", true);
            g.AgregarDato("Ingresos", new DateTime(2026, 3, 10, 9, 0, 0), 100);
            g.AgregarDato("Ingresos", new DateTime(2026, 3, 10, 18, 30, 0), 25);
            g.AgregarDato("Egresos", new DateTime(2026, 3, 11), 40);
            Chart c = new Chart();

            // Mode 1 draws columns: the chart type is asserted just below.
            g.Graficar(c, 1);
            Series ingresos = c.Series.Single(s => s.Name == "Ingresos");
            Assert.Equal(SeriesChartType.Column, ingresos.ChartType);
            // Both days that appear anywhere in the data become labels of Ingresos, even the day
            // on which only Egresos has a value.
            Assert.Equal(new[] { "10/03/2026", "11/03/2026" }, ingresos.Points.Select(p => p.AxisLabel));
            // On 10/03, 100 at 9:00 plus 25 at 18:30 gives 125. Ingresos has nothing on 11/03, so
            // that point holds 0.
            Assert.Equal(new[] { 125.0, 0.0 }, ingresos.Points.Select(p => p.YValues[0]));

            // The pie: one slice a series, holding its total.
            g.Graficar(c, 0);
            Assert.Equal(new[] { "Ingresos:125", "Egresos:40" }, c.Series.Single().Points.Select(p => p.Label + ":" + p.YValues[0]));
        }

        [Fact]
        public void PorMesSumaLosDiasDeUnMesEnUnPunto()
        {
            cGrafico g = new cGrafico("Pagos", true);
            g.AgregarDato("Pagos", new DateTime(2026, 3, 2), 10);
            g.AgregarDato("Pagos", new DateTime(2026, 3, 30, 23, 0, 0), 5);
            g.AgregarDato("Pagos", new DateTime(2026, 4, 1), 7);
            // The grouping is taken when Graficar runs, not when each value is added, since the
            // flag changes after all three AgregarDato calls.
            g.PorDia = false; // set after the data, as frm_estadisticaOcupacion does
            Chart c = new Chart();

            g.Graficar(c, 2);
            // March: 10 on the 2nd plus 5 at 23:00 on the 30th gives 15. April holds only the 7.
            Assert.Equal(new[] { "03/2026:15", "04/2026:7" }, c.Series.Single().Points.Select(p => p.AxisLabel + ":" + p.YValues[0]));
        }

        [Fact]
        public void FechaDaElDiaOElPrimeroDelMesAMedianoche()
        {
            cPunto p = new cPunto(new DateTime(2026, 3, 17, 14, 30, 0));
            Assert.Equal(new DateTime(2026, 3, 17), p.Fecha(true));
            Assert.Equal(new DateTime(2026, 3, 1), p.Fecha(false));
        }
    }
}
