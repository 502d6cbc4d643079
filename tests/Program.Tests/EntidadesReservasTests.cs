/*
 * Unit tests of booking totals, state transitions and the meal-plan enum, built from in-memory
 * stays and payments with no database.
 */
using System;
using System.ComponentModel;
using CLASES;
using Xunit;

namespace BookerPlus.Tests
{
    public class EntidadesReservasTests
    {
        static readonly DateTime Dia = new DateTime(2021, 1, 10);

        /// <summary>
        /// A three-night complex stay costing importe. The helpers below make payments, and
        /// deposits whose pending flag each test chooses.
        /// </summary>
        static cEstadiaCompleja Unidad(decimal importe) =>
            new cEstadiaCompleja(null, Dia, Dia.AddDays(3), "", importe, 2, null, null, false);

        static cPago Pago(decimal importe, bool ingreso) =>
            new cPago(null, null, null, importe, "", Dia, ingreso, false, null, null, null, 0m);

        static cSenia Senia(decimal importe, bool pendiente) =>
            new cSenia(null, null, null, importe, "", Dia, true, false, null, pendiente, Dia.AddDays(7), null);

        [Fact]
        public void StaysAndAdditionalsMakeTheBookingTotal()
        {
            var reserva = new cReserva();
            var habitacion = Unidad(1000m);
            var cochera = new cEstadia(null, Dia, Dia.AddDays(3), "", 200m);
            reserva.Estadias(habitacion);
            reserva.Estadias(Unidad(500m));
            // A plain cEstadia counts as an additional rather than as a complex stay.
            reserva.Estadias(cochera);

            Assert.Same(reserva, cochera.Reserva());
            Assert.Equal(2, reserva.EstadiasComplejas().Count);
            Assert.Equal(new[] { cochera }, reserva.Adicionales());
            Assert.Equal(1500m, reserva.TotalEstadiasComplejas());
            Assert.Equal(200m, reserva.TotalItemsAdicionales());
            // The complex stays give 1000 + 500, plus the 200 additional, for 1700.
            Assert.Equal(1700m, reserva.TotalEstadia());

            reserva.Eliminar(habitacion);
            // Removing the 1000 room leaves 500 + 200, and with no payments all of it remains.
            Assert.Equal(700m, reserva.TotalEstadia());
            Assert.Equal(700m, reserva.TotalRestante());
        }

        [Fact]
        public void PendingDepositsAreNotPaidAndRefundsSubtract()
        {
            var reserva = new cReserva();
            reserva.Estadias(Unidad(1700m));
            reserva.Ventas().Add(100m);
            reserva.Pagos().Add(Pago(600m, true));
            reserva.Pagos().Add(Pago(50m, false));
            reserva.Pagos().Add(Senia(300m, false));
            reserva.Pagos().Add(Senia(400m, true));

            Assert.Equal(100m, reserva.TotalVentas());
            // 600 in − 50 refunded + 300 settled deposit = 850; the 400 still pending does not
            // count.
            Assert.Equal(850m, reserva.TotalPagos());
            // Stays plus sales less payments: 1700 + 100 − 850 = 950.
            Assert.Equal(950m, reserva.TotalRestante());
        }

        [Fact]
        public void StateListsTheStatesItMayMoveToOnce()
        {
            var pendiente = new cEstado("Pendiente", null, true, false, true);
            var confirmada = new cEstado("Confirmada", null, false, false, false);
            var cancelada = new cEstado("Cancelada", null, false, true, false);
            pendiente.Siguientes(confirmada);
            pendiente.Siguientes(cancelada);
            // The repeated Siguientes(confirmada) is ignored, and the order of first adding is
            // kept.
            pendiente.Siguientes(confirmada);
            confirmada.Siguientes(cancelada);

            Assert.Equal(new[] { confirmada, cancelada }, pendiente.Siguientes());
            Assert.Equal(new[] { cancelada }, confirmada.Siguientes());
            // A state given no successors returns an empty list, not null.
            Assert.Empty(cancelada.Siguientes());
        }

        [Fact]
        public void EveryMealPlanHasTheDescriptionTheBookingShows()
        {
            // frm_reserva shows the plan's Description and throws when a member has none.
            foreach (eComida c in Enum.GetValues(typeof(eComida)))
                Assert.Single(typeof(eComida).GetMember(c.ToString())[0].GetCustomAttributes(typeof(DescriptionAttribute), false));
        }
    }
}
