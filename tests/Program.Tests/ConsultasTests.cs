/*
 * Integration tests of ctrlConsultas and of three query windows. Each test starts with
 * BaseDePrueba.Crear, adds rows through the program's controllers, and checks the tables, grids or
 * labels that come back. Ope, Pagar and Cancelar write operations, booking payments and
 * cancellations, and Neto folds a returned table into one signed total.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CLASES;
using CONTROLADORA;
using Xunit;
using static BookerPlus.Tests.BaseDePrueba;

namespace BookerPlus.Tests
{
    public class ConsultasTests
    {
        /// <summary>
        /// Read once, so every test and helper measures its dates from the same day.
        /// </summary>
        static readonly DateTime Hoy = DateTime.Today;

        private class Conceptos : frm_consultaConceptos
        {
            public DataGridView Grilla { get { return dgrid_objetos; } }
            public void Buscar() { btn_buscar.PerformClick(); }
        }

        /// <summary>
        /// First throws if no stored form has the ID. The label checked in the first test shows ID
        /// 1 as Efectivo and ID 3 as Tarjeta de débito.
        /// </summary>
        static cFormaDePago Forma(int id) { return new ctrlFormasDePagos().DevolverLista().First(f => f.ID() == id); }

        static void Ope(cSubconcepto s, decimal importe, bool ingreso, DateTime fecha, int forma = 1)
        {
            new ctrlCajas().GuardarOperacion(null, new cOperacion(null, Forma(forma), s, importe, "", fecha, ingreso, false, null, null));
        }

        /// <summary>
        /// Pays the stay that EstadiaParaPago picks for the booking, dated Hoy, with form 1 under
        /// SubconceptoPago.
        /// </summary>
        static void Pagar(cReserva r, decimal importe)
        {
            new ctrlCajas().GuardarOperacion(null, new cPago(null, Forma(1), cConfiguracion.SubconceptoPago, importe, "", Hoy, true, false, null, new ctrlReservas().EstadiaParaPago(r), null, 0));
        }

        static void Cancelar(cReserva r) { new ctrlReservas().ModificarEstado(r, new ctrlEstados().DevolverLista().Find(e => e.Cancelada)); }

        /// <summary>
        /// Incomes add and expenses subtract, so 1000 in and 200 out give 800; an empty table gives
        /// 0.
        /// </summary>
        static decimal Neto(DataTable t) { return t.Rows.Cast<DataRow>().Sum(r => (bool)r["Ingreso"] ? (decimal)r["Importe"] : -(decimal)r["Importe"]); }

        [Fact]
        public void LaVentanaPorConceptoMuestraSusOperacionesYElNetoDeCadaFormaDePago()
        {
            BaseDePrueba.Crear();
            Ope(cConfiguracion.SubconceptoPago, 1000, true, Hoy);
            Ope(cConfiguracion.SubconceptoPago, 300, false, Hoy, 3);
            Ope(cConfiguracion.SubconceptoVenta, 50, true, Hoy);
            Conceptos frm = new Conceptos();
            frm.Show();
            Application.DoEvents();
            frm.cb_conceptos.SelectedItem = frm.cb_conceptos.Items.Cast<cConcepto>().First(c => c.Descripcion == "Alojamiento");
            frm.Buscar();
            Assert.Equal(2, frm.Grilla.Rows.Count);
            // The label nets each form of payment: 1000 in cash, 300 out by debit card, 700
            // together. The sale of 50 is not in this concept.
            Assert.Equal(" Efectivo $ 1000 Tarjeta de débito $ -300 Total $700", frm.lbl_total.Text);
            frm.Close();
        }

        [Fact]
        public void PorConceptoSumaLoDelRangoDeDiasOLaCaja_SinLasSeniasPendientes()
        {
            BaseDePrueba.Crear();
            cConcepto alojamiento = new ctrlConceptos().DevolverLista().First(c => c.Descripcion == "Alojamiento");
            Ope(cConfiguracion.SubconceptoPago, 1000, true, Hoy);
            Ope(cConfiguracion.SubconceptoPago, 200, false, Hoy.AddHours(23));
            Ope(cConfiguracion.SubconceptoPago, 400, true, Hoy.AddDays(-10));
            Ope(cConfiguracion.SubconceptoVenta, 70, true, Hoy);
            // A pending deposit; the last assertion shows that the caja query leaves it out.
            new ctrlCajas().GuardarOperacion(null, new cSenia(null, Forma(1), cConfiguracion.SubconpetoSenia, 500, "", Hoy, true, false, null, true, Hoy, null));
            ctrlConsultas ctrl = new ctrlConsultas();
            // Over the last two days, 1000 − 200 = 800. The 400 from ten days back is outside the
            // range, and the sale of 70 belongs to another concept.
            Assert.Equal(800, Neto(ctrl.OperacionesConcepto(alojamiento, Hoy.AddDays(-2), Hoy)));
            Assert.Equal(1200, Neto(ctrl.OperacionesConcepto(alojamiento, Hoy.AddDays(-10), Hoy)));
            Assert.Empty(ctrl.OperacionesConcepto(alojamiento, Hoy.AddDays(1), Hoy.AddDays(5)).Rows);
            cCaja caja = new ctrlCajas().TraerCajaActual();
            // By caja the dates do not matter: all three Alojamiento operations are in the current
            // caja, so 1000 − 200 + 400 = 1200.
            Assert.Equal(1200, Neto(ctrl.OperacionesConcepto(alojamiento, caja)));
            Assert.Empty(ctrl.OperacionesSubconcepto(cConfiguracion.SubconpetoSenia, caja).Rows);
        }

        [Fact]
        public void PorUnidadExternaSumaSuFacturacionSusCobrosYSusOperaciones()
        {
            BaseDePrueba.Crear();
            cUnidadExterna depto = BaseDePrueba.UnidadExterna();
            cConcepto inmo = new cConcepto("Inmobiliaria", true, true);
            new ctrlConceptos().Guardar(null, inmo);
            cSubconcepto expensas = new cSubconcepto("Expensas", false, depto);
            new ctrlConceptos().AgregarSubconcepto(expensas, inmo);
            Ope(expensas, 800, false, Hoy);
            Ope(expensas, 200, true, Hoy);
            Pagar(Reservar(1, Hoy.AddDays(-20), 5, depto), 3000);
            Cancelar(Reservar(2, Hoy.AddDays(-10), 2, depto));
            Reservar(3, Hoy.AddDays(-1), 4, depto);

            ctrlConsultas ctrl = new ctrlConsultas();
            Assert.Equal(-600, Neto(ctrl.OperacionesUnidad(depto, Hoy.AddDays(-30), Hoy)));
            // Only the paid five-night booking is billed; the cancelled booking and the one still
            // running past today are absent.
            Assert.Equal(new[] { 5000m }, ctrl.FacturacionUnidad(depto, Hoy.AddDays(-30), Hoy).Rows.Cast<DataRow>().Select(r => (decimal)r["Importe"]));
            DataRow fila = ctrl.EstadoInmobiliario(Hoy.AddDays(-30), Hoy).Rows.Cast<DataRow>().Single();
            // Saldo = Cobrado + Ingresos − Egresos = 3000 + 200 − 800 = 2400; the 5000 billed does
            // not enter it.
            Assert.Equal(new object[] { "Depto A", "Pedro", 5000m, 3000m, 200m, 800m, 2400m },
                         new[] { "Unidad", "Propietario", "Facturado", "Cobrado", "Ingresos", "Egresos", "Saldo" }.Select(c => fila[c]));
        }

        [Fact]
        public void PorMesCuentaLasNochesDeCadaAnio_PartidasEntreMeses_SinCanceladas()
        {
            BaseDePrueba.Crear();
            cUnidad u = Unidad("101");
            Reservar(1, new DateTime(2019, 12, 30), 3, u);
            Reservar(2, new DateTime(2020, 1, 30), 3, u);
            Cancelar(Reservar(3, new DateTime(2020, 3, 1), 5, u));
            // The row index is the month minus one, and each year is a column named by its number.
            DataTable t = new ctrlConsultas().ComparacionOcupaciones(new[] { 2019, 2020 });
            Assert.Equal(2, t.Rows[11]["2019"]);
            // December 2019 keeps the first booking's 30th and 31st. That booking's third night
            // joins the second booking's 30th and 31st in January, which gives 3, and February
            // gets 1. The cancelled March booking counts 0.
            Assert.Equal(new[] { 3, 1, 0 }, new[] { 0, 1, 2 }.Select(m => (int)t.Rows[m]["2020"]));
        }

        /// <summary>
        /// Header texts of the window's dgrid_objetos, found through Formas.Campo and joined by
        /// commas.
        /// </summary>
        static string Encabezados(Form frm) { return string.Join(",", Formas.Campo<DataGridView>(frm, "dgrid_objetos").Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText)); }

        [Fact]
        public void LaConsultaAleatoriaMuestraLasColumnasDeCadaConsulta()
        {
            BaseDePrueba.Crear();
            frm_ConsultasInternas frm = new frm_ConsultasInternas();
            frm.Show();
            TextBox txt = Formas.Campo<TextBox>(frm, "txt_descripcion");
            // Return typed in the query box: a WM_CHAR through the box's own WndProc.
            Action enter = () => typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(txt, new object[] { Message.Create(txt.Handle, 0x102, (IntPtr)13, IntPtr.Zero) });
            txt.Text = "SELECT id_caja, COUNT(*) AS cantidad FROM OPERACIONES GROUP BY id_caja";
            enter();
            // The grid's headers are the column names that the typed SELECT returns.
            Assert.Equal("id_caja,cantidad", Encabezados(frm));
            Formas.Click(frm, "btn_registros");
            enter();
            Assert.Equal("ocupacion,reserva,operacion,venta,lugar,A,M,B,id", Encabezados(frm));
            frm.Close();
        }

        [Fact]
        public void LaComparacionAnualEncabezaElAnioElegido()
        {
            BaseDePrueba.Crear();
            frm_consultaCompOcupaciones frm = new frm_consultaCompOcupaciones();
            frm.Show();
            Formas.Esperar();
            // On opening, the window compares last year with this one. After choosing next year
            // and pressing btn_comparar, last year stays as the first year column and only the
            // second one changes.
            Assert.Equal("Mes," + (Hoy.Year - 1) + "," + Hoy.Year, Encabezados(frm));
            Formas.Campo<NumericUpDown>(frm, "nud_anio").Value = Hoy.Year + 1;
            Formas.Click(frm, "btn_comparar");
            Assert.Equal("Mes," + (Hoy.Year - 1) + "," + (Hoy.Year + 1), Encabezados(frm));
            frm.Close();
        }

        [Fact]
        public void LasReservasQueDeben_YLasDeSeniaVencida()
        {
            BaseDePrueba.Crear();
            cUnidad u = Unidad("101");
            cReserva debe = Reservar(1, Hoy.AddDays(-2), 3, u);
            // Booking 1 pays 1000 and is listed as still owing 2000; booking 2, which paid 2000,
            // is not listed.
            Pagar(debe, 1000);
            Pagar(Reservar(2, Hoy.AddDays(-10), 2, u), 2000);
            cReserva futura = Reservar(3, Hoy.AddDays(10), 2, u), alDia = Reservar(4, Hoy.AddDays(20), 2, u);
            // This deposit was due yesterday and is still pending, so its booking is the only
            // overdue one; the deposit due today on the next line is not overdue yet.
            new ctrlProcesosReserva().CrearSenia(futura, new cSenia(null, Forma(1), cConfiguracion.SubconpetoSenia, 500, "", Hoy, true, false, null, true, Hoy.AddDays(-1), null));
            new ctrlProcesosReserva().CrearSenia(alDia, new cSenia(null, Forma(1), cConfiguracion.SubconpetoSenia, 500, "", Hoy, true, false, null, true, Hoy, null));
            DataRow deuda = new ctrlConsultas().ReservasDeudas().Rows.Cast<DataRow>().Single();
            Assert.Equal(new object[] { debe.ID(), 2000m }, new[] { deuda[0], deuda["Deuda"] });
            Assert.Equal(new object[] { futura.ID() }, new ctrlConsultas().ReservasVencidas().Rows.Cast<DataRow>().Select(r => r["Reserva"]));
        }
    }
}
