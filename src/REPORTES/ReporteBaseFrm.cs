using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using BookerPlus;
using CLASES;
using CONTROLADORA;

namespace REPORTES
{
    /// <summary>
    /// The window every report is shown in: its title, the establishment's name and address with the
    /// report's header lines, its rows in a read-only grid and its totals; "Imprimir" prints all of it
    /// with the framework's PrintDocument.
    /// </summary>
    public partial class ReporteBaseFrm : Form
    {
        private int _fila;

        public ReporteBaseFrm()
        {
            InitializeComponent();
            dgrid_filas.DataBindingComplete += (s, e) =>
            {
                foreach (DataGridViewColumn c in dgrid_filas.Columns)
                    c.DefaultCellStyle.Format = c.ValueType == typeof(DateTime) ? "d" : c.ValueType == typeof(decimal) ? "N2" : "";
            };
        }

        /// <summary>No row is picked when the report opens.</summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            dgrid_filas.CurrentCell = null;
            dgrid_filas.ClearSelection();
        }

        #region Armado
        /// <summary>Shows the report: title, header lines under the establishment's name and address, rows and totals.</summary>
        protected void Mostrar(string titulo, string encabezado, object filas, string totales)
        {
            Text = lbl_titulo.Text = titulo;
            lbl_encabezado.Text = (cConfiguracion.Hotel.Nombre + " - " + cConfiguracion.Hotel.Direccion).Trim(' ', '-') + (encabezado == "" ? "" : "\n" + encabezado);
            p_arriba.Height = 52 + 22 * lbl_encabezado.Text.Split('\n').Length;
            dgrid_filas.DataSource = filas;
            lbl_totales.Text = totales;
            p_abajo.Height = Math.Max(60, 20 + 22 * totales.Split('\n').Length);
        }

        protected static DataTable Tabla(params string[] columnas)
        {
            DataTable t = new DataTable();
            foreach (string c in columnas) t.Columns.Add(c);
            return t;
        }

        protected static string F(DateTime d) { return d.ToShortDateString(); }
        protected static string M(decimal m) { return "$ " + m.ToString("N2"); }
        protected static string Porcentaje(int parte, int todo) { return (todo == 0 ? 0 : 100m * parte / todo).ToString("N1") + " %"; }
        /// <summary>When the cash desk opened, and whether it is closed.</summary>
        protected static string Apertura(cCaja caja) { return "Caja abierta el " + F(caja.Fecha) + (caja.Cerrada ? " (cerrada)" : ""); }
        #endregion

        #region Datos comunes
        /// <summary>The unit stays of the bookings not cancelled that are in the house some day from desde to hasta (arrival and departure days count), in units of that type when one is given.</summary>
        protected static List<cEstadiaCompleja> Estadias(DateTime desde, DateTime hasta, cTipoLugar tipo = null)
        {
            desde = desde.Date; hasta = hasta.Date;
            return new ctrlReservas().DevolverLista(desde.AddDays(-1), hasta.AddDays(1)).Where(r => r.Estado == null || !r.Estado.Cancelada)
                .SelectMany(r => r.EstadiasComplejas()).Where(e => e.Desde.Date <= hasta && e.Hasta.Date >= desde)
                .Where(e => tipo == null || (e.Lugar.Tipo != null && e.Lugar.Tipo.ID() == tipo.ID()))
                .OrderBy(e => e.Lugar.Nombre).ThenBy(e => e.Desde).ToList();
        }

        /// <summary>What the stay does that day: arrives, leaves or stays on.</summary>
        protected static string Movimiento(cEstadia e, DateTime fecha)
        {
            return e.Desde.Date == fecha.Date ? "Llega" : e.Hasta.Date == fecha.Date ? "Sale" : "Sigue";
        }

        /// <summary>The meal plan as the booking window names it.</summary>
        protected static string Regimen(eComida comida)
        {
            return ((System.ComponentModel.DescriptionAttribute)typeof(eComida).GetMember(comida.ToString())[0]
                .GetCustomAttributes(typeof(System.ComponentModel.DescriptionAttribute), false)[0]).Description;
        }

        /// <summary>The duties of the services that are not of the bar.</summary>
        protected static List<cDeber> Deberes()
        {
            return new ctrlServicios().DevolverLista().Where(s => !s.Bar()).SelectMany(s => s.Deberes()).ToList();
        }

        /// <summary>
        /// The tasks due that day in the stay's unit and how many of each: a duty is due when its every-so-many
        /// days falls on the day (the arrival is day 0) and all are due on departure; a task counts per bed,
        /// bathroom or guest as it says, else once (none when the unit has none of what it counts by).
        /// </summary>
        protected static List<KeyValuePair<cTarea, int>> Tareas(cEstadiaCompleja e, DateTime fecha, List<cDeber> deberes)
        {
            int dia = (fecha.Date - e.Desde.Date).Days;
            cTipoReserva t = e.TipoReserva();
            cUnidad u = e.Lugar as cUnidad;
            List<KeyValuePair<cTarea, int>> lista = new List<KeyValuePair<cTarea, int>>();
            foreach (cDeber d in deberes.Where(d => e.Hasta.Date == fecha.Date || (d.CantDias > 0 && dia % d.CantDias == 0)))
            {
                cTarea a = d.oTarea;
                int n = (a.PorUnaPlaza && t != null ? t.Una_Plaza : 0) + (a.PorDosPlazas && t != null ? t.Dos_Plaza : 0)
                      + (a.PorBano && u != null ? u.Baños : 0) + (a.PorPersona ? e.Pax : 0);
                if (!(a.PorUnaPlaza || a.PorDosPlazas || a.PorBano || a.PorPersona)) n = 1;
                if (n > 0) lista.Add(new KeyValuePair<cTarea, int>(a, n));
            }
            return lista;
        }

        /// <summary>Operations as the operation reports show them (the columns of the queries' tables).</summary>
        protected static DataTable TablaOperaciones(IEnumerable<cOperacion> operaciones)
        {
            DataTable t = new DataTable();
            t.Columns.Add("Ingreso", typeof(bool)); t.Columns.Add("Caja"); t.Columns.Add("Fecha"); t.Columns.Add("Concepto");
            t.Columns.Add("Subconcepto"); t.Columns.Add("Num", typeof(int)); t.Columns.Add("Importe", typeof(decimal));
            t.Columns.Add("FormaDePago"); t.Columns.Add("Usuario"); t.Columns.Add("Comentario");
            foreach (cOperacion o in operaciones)
                t.Rows.Add(o.EsIngreso(), Convert.ToString(o.Caja()), F(o.Fecha), Convert.ToString(o.Concepto), Convert.ToString(o.Subconcepto), o.Nro, o.Importe,
                           Convert.ToString(o.FormaPago), o.Usuario == null ? "" : o.Usuario.Nombre, o.Comentario);
            return t;
        }

        /// <summary>The incomes, expenses and their net of a table of operations (Ingreso, Importe), and the net per form of payment.</summary>
        protected static string TotalesOperaciones(DataTable t)
        {
            decimal ingresos = 0, egresos = 0;
            Dictionary<string, decimal> formas = new Dictionary<string, decimal>();
            foreach (DataRow r in t.Rows)
            {
                decimal importe = Convert.ToDecimal(r["Importe"]), actual;
                bool ingreso = Convert.ToBoolean(r["Ingreso"]);
                if (ingreso) ingresos += importe; else egresos += importe;
                string forma = t.Columns.Contains("FormaDePago") ? Convert.ToString(r["FormaDePago"]) : "";
                formas[forma] = (formas.TryGetValue(forma, out actual) ? actual : 0) + (ingreso ? importe : -importe);
            }
            return "Ingresos: " + M(ingresos) + "    Egresos: " + M(egresos) + "    Total: " + M(ingresos - egresos)
                 + (formas.Count == 0 ? "" : "\n" + string.Join("    ", formas.Select(f => f.Key + ": " + M(f.Value))));
        }
        #endregion

        #region Impresion
        private void btn_imprimir_Click(object sender, EventArgs e)
        {
            try
            {
                PrintDialog dialogo = new PrintDialog();
                dialogo.Document = pd_reporte;
                if (dialogo.ShowDialog() == DialogResult.OK) pd_reporte.Print();
            }
            catch (Exception ex)
            {
                frm_confirmacion conf = new frm_confirmacion("Mensaje", ex.Message, true);
                conf.ShowDialog();
            }
        }

        private void pd_reporte_BeginPrint(object sender, PrintEventArgs e) { _fila = 0; }

        /// <summary>Title and header on the first page, the column heads on each, the rows as they fit, the totals at the end.</summary>
        private void pd_reporte_PrintPage(object sender, PrintPageEventArgs e)
        {
            Graphics g = e.Graphics;
            RectangleF m = e.MarginBounds;
            float y = m.Top;
            using (Font titulo = new Font("Arial", 14, FontStyle.Bold), letra = new Font("Arial", 9), negrita = new Font("Arial", 9, FontStyle.Bold))
            {
                if (_fila == 0)
                {
                    g.DrawString(lbl_titulo.Text, titulo, Brushes.Black, m.Left, y);
                    y += titulo.GetHeight(g) + 4;
                    y += Texto(g, lbl_encabezado.Text, letra, m.Left, y, m.Width) + 8;
                }
                List<DataGridViewColumn> cols = dgrid_filas.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToList();
                float total = Math.Max(1, cols.Sum(c => c.Width));
                float[] anchos = cols.Select(c => m.Width * c.Width / total).ToArray();
                y += Fila(g, cols.Select(c => c.HeaderText).ToArray(), anchos, negrita, m.Left, y) + 2;
                g.DrawLine(Pens.Black, m.Left, y, m.Right, y);
                y += 2;
                while (_fila < dgrid_filas.Rows.Count)
                {
                    string[] celdas = cols.Select(c => Convert.ToString(dgrid_filas.Rows[_fila].Cells[c.Index].FormattedValue)).ToArray();
                    if (y + Alto(g, celdas, anchos, letra) > m.Bottom) { e.HasMorePages = true; return; }
                    y += Fila(g, celdas, anchos, letra, m.Left, y);
                    _fila++;
                }
                if (y + g.MeasureString(lbl_totales.Text, negrita, (int)m.Width).Height + 8 > m.Bottom) { e.HasMorePages = true; return; }
                g.DrawLine(Pens.Black, m.Left, y + 2, m.Right, y + 2);
                Texto(g, lbl_totales.Text, negrita, m.Left, y + 6, m.Width);
            }
        }

        private static float Texto(Graphics g, string texto, Font letra, float x, float y, float ancho)
        {
            g.DrawString(texto, letra, Brushes.Black, new RectangleF(x, y, ancho, 1000));
            return g.MeasureString(texto, letra, (int)ancho).Height;
        }

        private static float Alto(Graphics g, string[] celdas, float[] anchos, Font letra)
        {
            return celdas.Select((c, i) => g.MeasureString(c, letra, (int)Math.Max(1, anchos[i] - 4)).Height).DefaultIfEmpty(letra.GetHeight(g)).Max();
        }

        private static float Fila(Graphics g, string[] celdas, float[] anchos, Font letra, float x, float y)
        {
            float alto = Alto(g, celdas, anchos, letra);
            for (int i = 0; i < celdas.Length; i++)
            {
                g.DrawString(celdas[i], letra, Brushes.Black, new RectangleF(x, y, anchos[i] - 4, alto));
                x += anchos[i];
            }
            return alto;
        }
        #endregion

        private void btn_salir_Click(object sender, EventArgs e) { Close(); }
    }
}
