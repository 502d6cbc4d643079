using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms.DataVisualization.Charting;
using BookerPlus;

namespace CLASES
{
    /// <summary>
    /// Data of a chart: values added per series (by the series' name) and date, summed per day, or per
    /// month when not by day, and drawn on a Chart as one of the types of the chart windows' choice.
    /// </summary>
    public class cGrafico
    {
        #region Propiedades
        // Series name -> its values, each a cPunto holding its date as Indicador.
        private readonly Dictionary<string, List<cPunto>> _series = new Dictionary<string, List<cPunto>>();

        public string Titulo { get; }

        /// <summary>True: one point a day; false: one point a month. Read when drawing, so it may change after the data.</summary>
        public bool PorDia { get; set; }
        #endregion

        public cGrafico(string titulo, bool porDia)
        {
            Titulo = titulo;
            PorDia = porDia;
        }

        #region Métodos
        public void AgregarDato(object serie, DateTime fecha, decimal cantidad)
        {
            string nombre = serie.ToString();
            if (!_series.ContainsKey(nombre)) _series.Add(nombre, new List<cPunto>());
            _series[nombre].Add(new cPunto(fecha) { Cantidad = cantidad });
        }

        public void Limpiar()
        {
            _series.Clear();
        }

        /// <summary>
        /// Draws the series on the chart. tipo follows the choice lists: 0 Torta (one slice a series,
        /// its total), 1 Columnas, 2 Columnas Superpuestas (stacked), 3 Barras, 4 Líneas (one point a
        /// day or month, 0 where a series has nothing).
        /// </summary>
        public void Graficar(Chart grafico, int tipo)
        {
            grafico.Series.Clear();
            if (grafico.Titles.Count == 0) grafico.Titles.Add(new Title());
            grafico.Titles[0].Text = Titulo;
            if (tipo == 0)
            {
                Series torta = grafico.Series.Add(Titulo);
                torta.ChartType = SeriesChartType.Pie;
                foreach (KeyValuePair<string, List<cPunto>> serie in _series)
                    torta.Points.Add((double)serie.Value.Sum(p => p.Cantidad)).Label = serie.Key;
                return;
            }
            SeriesChartType[] tipos = { SeriesChartType.Pie, SeriesChartType.Column, SeriesChartType.StackedColumn, SeriesChartType.Bar, SeriesChartType.Line };
            List<DateTime> fechas = _series.Values.SelectMany(l => l).Select(p => (DateTime)p.Fecha(PorDia)).Distinct().OrderBy(f => f).ToList();
            foreach (KeyValuePair<string, List<cPunto>> serie in _series)
            {
                Series s = grafico.Series.Add(serie.Key);
                s.ChartType = tipos[tipo];
                foreach (DateTime fecha in fechas)
                    s.Points.Add((double)serie.Value.Where(p => (DateTime)p.Fecha(PorDia) == fecha).Sum(p => p.Cantidad))
                        .AxisLabel = fecha.ToString(PorDia ? "dd/MM/yyyy" : "MM/yyyy");
            }
        }
        #endregion
    }
}
