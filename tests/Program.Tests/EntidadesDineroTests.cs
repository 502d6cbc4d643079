/*
 * Unit tests of the money entities without a database: a cCaja's per-form balances, carry-over and
 * account balances, contract limits, summaries, and the concept an operation inherits. The two
 * forms of payment differ only in their flags, and each assertion is a sum traced from the
 * operations added.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using CLASES;
using Xunit;

namespace BookerPlus.Tests
{
    public class EntidadesDineroTests
    {
        static readonly DateTime Dia = new DateTime(2021, 3, 10);

        // Flags: name, caja, verCuentas, soloPropias, alteraLimite, acarrear, cotizar, relevante, enviarDatos.
        static readonly cFormaDePago Efectivo = new cFormaDePago("Efectivo", true, false, false, false, true, false, true, false);
        /// <summary>
        /// Unlike Efectivo, it does not count in the cash or carry over, but it shows accounts and
        /// alters contract limits.
        /// </summary>
        static readonly cFormaDePago Transferencia = new cFormaDePago("Transferencia", false, true, false, true, false, false, true, true);

        static cOperacion Ope(cFormaDePago forma, decimal importe, bool ingreso, DateTime fecha, cContrato contrato = null) =>
            new cOperacion(null, forma, null, importe, "", fecha, ingreso, false, contrato, null);

        static decimal Importe(List<cSubtotal> lista, string forma) => lista.Single(s => s.FormaDePago.Nombre == forma).Importe;

        [Fact]
        public void DeskBalancesByFormOfPaymentAndCarriesOnlyMarkedForms()
        {
            var caja = new cCaja(Dia);
            caja.SaldosIniciales().Add(new cSubtotal(Efectivo, 100m));
            caja.Operaciones().Add(Ope(Efectivo, 500m, true, Dia));
            caja.Operaciones().Add(Ope(Efectivo, 200m, false, Dia.AddDays(1)));
            caja.Operaciones().Add(Ope(Transferencia, 300m, true, Dia));
            // A pending deposit has not moved money yet.
            caja.Operaciones().Add(new cSenia(null, Efectivo, null, 1000m, "", Dia, true, false, null, true, Dia.AddDays(7), null));

            // The pending deposit is the fourth operation, and it is left out.
            Assert.Equal(3, caja.OperacionesConcretadas().Count);
            // Without the initial balance: 500 − 200 = 300.
            Assert.Equal(300m, Importe(caja.ConteoDeSero(), "Efectivo"));
            // With the initial balance: 100 + 500 − 200 = 400. The 300 transfer keeps its own
            // subtotal.
            Assert.Equal(400m, Importe(caja.Subtotales(), "Efectivo"));
            Assert.Equal(300m, Importe(caja.Subtotales(), "Transferencia"));
            Assert.Equal(100m, caja.SaldosIniciales().Single().Importe);
            // Only forms that count in the cash make the desk's cash.
            Assert.Equal(400m, caja.TotalenCaja);
            // Only Efectivo carries over, and it carries its full 400.
            Assert.Equal(new[] { "Efectivo 400" }, caja.Acarreo().Select(s => s.FormaDePago.Nombre + " " + s.Importe));
            // On that day only the 500 in cash counts: the transfer does not alter the cash, the
            // deposit is pending, and the 200 falls on the next day.
            Assert.Single(caja.OperacionesDelDiaAlteraCaja(Dia));
        }

        [Fact]
        public void TheSameStoredFormSharesOneSubtotal()
        {
            var a = new cFormaDePago("Efectivo", true, false, false, false, true, false, true, false);
            var b = new cFormaDePago("Efectivo", true, false, false, false, true, false, true, false);
            // Distinct objects that share ID 1 are grouped as one form, so 50 + 20 = 70.
            a.ID(1); b.ID(1);
            var caja = new cCaja(Dia);
            caja.SaldosIniciales().Add(new cSubtotal(a, 50m));
            caja.Operaciones().Add(Ope(b, 20m, true, Dia));

            Assert.Equal(70m, caja.Subtotales().Single().Importe);
        }

        [Fact]
        public void AccountBalancesCountOnlyOwnAccountsAndContractsSpendTheirLimit()
        {
            var propia = new cCuenta("Hotel SA", "", "", "1", true, null, null, null, null, true);
            var ajena = new cCuenta("Perez", "", "", "2", false, null, null, null, null, true);
            var contratoPropio = new cContrato(propia, "", Dia, Dia.AddYears(1), 1000m, 1000m, false);
            var caja = new cCaja(Dia);
            caja.Operaciones().Add(Ope(Transferencia, 300m, true, Dia, contratoPropio));
            caja.Operaciones().Add(Ope(Transferencia, 100m, false, Dia, contratoPropio));
            caja.Operaciones().Add(Ope(Transferencia, 900m, true, Dia, new cContrato(ajena, "", Dia, Dia, 0m, 0m, false)));

            // Only the own account gets a row, with 300 − 100 = 200; the 900 on another party's
            // contract is left out.
            DataRow fila = caja.SaldosCuentas().Rows.Cast<DataRow>().Single();
            Assert.Equal("Hotel SA", fila["Cuenta"]);
            Assert.Equal(200m, fila["Saldo"]);

            foreach (cOperacion ope in caja.Operaciones().Take(2)) contratoPropio.Alterar(ope);
            contratoPropio.Alterar(Ope(Efectivo, 50m, true, Dia, contratoPropio));
            // The transfers' net 200 is taken from the 1000 limit. The cash operation leaves the
            // limit as it is, since Efectivo does not alter limits.
            Assert.Equal(800m, contratoPropio.Disponible);
        }

        [Fact]
        public void SummaryNetsIncomesAndExpenses()
        {
            var resumen = new cResumen(new List<cOperacion> { Ope(Efectivo, 500m, true, Dia), Ope(Transferencia, 120m, false, Dia) });
            // 500 in less 120 out.
            Assert.Equal(380m, resumen.Total);
        }

        [Fact]
        public void SubconceptsTakenByAConceptGiveItToTheirOperations()
        {
            var alquiler = new cSubconcepto("Alquiler", false, null);
            var concepto = new cConcepto("Ingresos", true, false);
            concepto.Subconceptos(new List<cSubconcepto> { alquiler });
            var ope = new cOperacion(null, Efectivo, alquiler, 10m, "", Dia, true, false, null, null);

            // Giving the list to the concept sets each subconcept's concept, and the operation
            // takes its concept from its subconcept.
            Assert.Same(concepto, ope.Concepto);
        }
    }
}
