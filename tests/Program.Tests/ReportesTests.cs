/*
 * Fills a fresh database with bookings, a payment and cash operations. It opens each report form
 * through Ver, which reads the grid's formatted cells and the totals label, and compares amounts
 * built by M. The city authorization PDF is checked by collecting the string operands drawn on its
 * first page. The booking reports depend on Dia, so the arrival, the departure and the breakfasts
 * all fall on that day.
 */
using CLASES;
using CONTROLADORA;
using PdfSharp.Pdf.Content;
using PdfSharp.Pdf.Content.Objects;
using PdfSharp.Pdf.IO;
using REPORTES;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BookerPlus.Tests
{
    public class ReportesTests
    {
        /// <summary>
        /// Ten days ahead, so a booking can end on it and another start on it while the one that
        /// ends still started after today.
        /// </summary>
        static readonly DateTime Dia = DateTime.Today.AddDays(10);

        /// <summary>
        /// Formats like the reports, under the current culture. In en-US, for example, M(1800)
        /// gives "$ 1,800.00".
        /// </summary>
        static string M(decimal m) { return "$ " + m.ToString("N2"); }

        /// <summary>Shows the report as its caller does and reads its grid (one string array a row) and its totals.</summary>
        static List<string[]> Ver(Form f, out string totales)
        {
            f.Show();
            // The search runs over all nested controls. [0] throws if the report has no such grid,
            // which fails the test outright.
            DataGridView g = (DataGridView)f.Controls.Find("dgrid_filas", true)[0];
            // FormattedValue is read, not Value, so the strings are what the grid displays,
            // including the currency format.
            List<string[]> filas = g.Rows.Cast<DataGridViewRow>().Select(r => r.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.FormattedValue)).ToArray()).ToList();
            totales = f.Controls.Find("lbl_totales", true)[0].Text;
            f.Close();
            return filas;
        }

        /// <summary>
        /// Books one stay priced at 1000 a night. The client's DNI is the name length times 1000,
        /// so "Ana Gomez" is 9000 and "Luis Paz" is 8000; two names of the same length would share
        /// a DNI.
        /// </summary>
        static cReserva Reservar(string cliente, DateTime desde, int noches, cLugar lugar, int pax)
        {
            cReserva r = new cReserva { Desde = desde, Hasta = desde.AddDays(noches), Origen = new ctrlOrigenes().DevolverLista()[0] };
            r.Estadias(new cEstadiaCompleja(lugar, desde, desde.AddDays(noches), "", 1000 * noches, pax, null, null, false));
            cLocalidad loc = new cLocalidad("La Plata"); loc.ID(1);
            ctrlRegistros.AgregarRegistro(new ctrlProcesosReserva().CrearReserva(r, null, new cCliente(cliente.Length * 1000, cliente, "", "", "Calle 7", "", loc, "", DateTime.Today, "")));
            return r;
        }

        [Fact]
        public void LosReportesDeReservasYDelDiaMuestranSusFilasYTotales()
        {
            BaseDePrueba.Crear();
            cConfiguracion.Hotel.Nombre = "Hotel Sol";
            List<cUnidad> u = new[] { "101", "102", "103" }.Select(n => { cUnidad x = new cUnidad(n, "", 1, null, new ctrlTiposLugares().DevolverLista()[0], null); new ctrlUnidades().Guardar(null, x); return x; }).ToList();
            // Ana arrives in 101 on Dia for 3 nights with 2 guests. Luis, in 102 with 3 guests,
            // leaves on Dia after 2 nights.
            cReserva llega = Reservar("Ana Gomez", Dia, 3, u[0], 2), sale = Reservar("Luis Paz", Dia.AddDays(-2), 2, u[1], 3);
            // A 1200 payment made today against Ana's stay. CargarPagos then reloads it into the
            // booking the reports read.
            cPago pago = new cPago(null, new ctrlFormasDePagos().DevolverLista()[0], cConfiguracion.SubconceptoPago, 1200, "", DateTime.Today, true, false, null,
                                   new ctrlReservas().EstadiaParaPago(llega), null, 0);
            new ctrlCajas().GuardarOperacion(null, pago);
            new ctrlReservas().CargarPagos(llega);

            string tot;
            List<string[]> filas = Ver(new ResumenDeCuentaFrm(llega, "Estado actual de cuenta"), out tot);
            // The charge and the payment each fill one of columns 2 and 3, so joining them yields
            // each row's single amount: 3 nights × 1000 = 3000, then the 1200 paid.
            Assert.Equal(new[] { M(3000), M(1200) }, filas.Select(f => f[2] + f[3]));
            // 3000 − 1200 = 1800 remains, and the payment receipt at the next line shows the same
            // balance.
            Assert.Contains("Saldo restante: " + M(1800), tot);
            Ver(new PagoFrm(llega.Pagos().Single(), llega), out tot);
            Assert.Contains("Saldo restante: " + M(1800), tot);

            filas = Ver(new In_OutFrm(Dia), out tot);
            // Departures come before arrivals in the list.
            Assert.Equal(new[] { "Check-Out 102 Luis Paz", "Check-In 101 Ana Gomez" }, filas.Select(f => f[0] + " " + f[2] + " " + f[4]));
            Assert.Equal("Check-Out: 1 unidades, 3 pasajeros    Check-In: 1 unidades, 2 pasajeros", tot);
            filas = Ver(new OcupacionFrm(Dia), out tot);
            Assert.Equal(new[] { "101 Llega", "102 Sale", "103 Libre" }, filas.Select(f => f[0] + " " + f[2]));
            Assert.StartsWith("Ocupadas: 1 de 3", tot);
            // Breakfast is for who slept the night before; lunch and dinner only for half board.
            filas = Ver(new DesayunoFrm(Dia, true), out tot);
            // Only 102 slept the night before Dia, so only its row is listed. Its 3 guests give
            // the 3 breakfasts, all of them leaving that day.
            Assert.Equal("102", filas.Single()[0]);
            Assert.StartsWith("Desayunos: 3    De los que salen hoy: 3", tot);
            Assert.Empty(Ver(new DesayunoFrm(Dia, false), out tot));

            // The city authorization: a PDF whose text holds the client and the dates.
            byte[] pdf = new RenderReport().RenderAutorizationOfCity(true, llega);
            List<string> textos = new List<string>();
            // Only the first page is read. Every operator's string operands are collected, so text
            // split over several draw calls shows up as several entries.
            foreach (CObject o in ContentReader.ReadContent(PdfReader.Open(new MemoryStream(pdf), PdfDocumentOpenMode.Import).Pages[0]))
                if (o is COperator) textos.AddRange(((COperator)o).Operands.OfType<CString>().Select(s => s.Value));
            Assert.Contains("Ana Gomez", textos);
            Assert.Contains(Dia.ToShortDateString(), textos);
            Assert.Contains(Dia.AddDays(3).ToShortDateString(), textos);
        }

        [Fact]
        public void LosReportesDeCajaSumanIngresosYEgresosPorConceptoYForma()
        {
            BaseDePrueba.Crear();
            ctrlCajas ctrl = new ctrlCajas();
            cFormaDePago forma = new ctrlFormasDePagos().DevolverLista()[0];
            // Two incomes, 500 and 300, and one expense of 200, all with the same form of payment.
            foreach (var x in new[] { Tuple.Create(500m, true), Tuple.Create(300m, true), Tuple.Create(200m, false) })
                ctrl.GuardarOperacion(null, new cOperacion(null, forma, cConfiguracion.SubconceptoPago, x.Item1, "", DateTime.Today, x.Item2, false, null, null));
            cCaja caja = ctrl.TraerCajaActual();

            string tot;
            List<string[]> filas = Ver(new CajaMensualResumenFrm(caja), out tot);
            // The month's single row, past its first two columns: 500 + 300 = 800 in, 200 out, 800
            // − 200 = 600 net.
            Assert.Equal(new[] { M(800), M(200), M(600) }, filas.Single().Skip(2));
            Assert.StartsWith("Ingresos: " + M(800) + "    Egresos: " + M(200) + "    Neto: " + M(600), tot);
            // The three operations of the day give three rows.
            Assert.Equal(3, Ver(new ConsultaOperacionesFrm(caja.OperacionesDelDiaAlteraCaja(DateTime.Today), "Caja del día"), out tot).Count);
            // After the totals, a line per form of payment gives its net, here 600 for the only
            // form used.
            Assert.StartsWith("Ingresos: " + M(800) + "    Egresos: " + M(200) + "    Total: " + M(600) + "\n" + forma + ": " + M(600), tot);
            Ver(new FacturacionMensualFrm(caja), out tot);
            // Only incomes count as billed, so 800, not 600.
            Assert.StartsWith("Total facturado: " + M(800), tot);
        }
    }
}
