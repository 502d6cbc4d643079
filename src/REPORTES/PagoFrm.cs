/*
 * Prints the receipt of one payment or deposit of a booking, with the booking's total and the
 * balance left once this payment and the ones before it are counted.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using CLASES;

namespace REPORTES
{
    /// <summary>The receipt of a payment or deposit of a booking, with what the booking still owed after it.</summary>
    public class PagoFrm : ReporteBaseFrm
    {
        public PagoFrm(cPago pago, cReserva reserva)
        {
            cSenia senia = pago as cSenia;
            int i = reserva.Pagos().FindIndex(p => p.ID() == pago.ID());
            // Payments up to and including this one count; a payment not yet in the booking's list
            // is counted after all of them.
            IEnumerable<cPago> hastaEste = i < 0 ? reserva.Pagos().Concat(new[] { pago }) : reserva.Pagos().Take(i + 1);
            decimal total = reserva.TotalEstadia() + reserva.TotalVentas();
            // Pending deposits are left out; with a total of 1000 and earlier signed amounts of
            // 300 and 200, the balance shows 500.
            decimal saldo = total - hastaEste.Where(p => !(p is cSenia && ((cSenia)p).Pendiente)).Sum(p => p.ImporteConSigno());
            DataTable t = Tabla("Fecha", "Concepto", "Forma de pago", "Comentario", "Importe");
            t.Rows.Add(F(pago.Fecha), pago.Subconcepto, pago.FormaPago, pago.Comentario, M(pago.ImporteConSigno()));
            Mostrar(senia == null ? "Comprobante de pago" : "Comprobante de seña",
                "Comprobante Nro " + pago.Nro + "    Fecha: " + F(pago.Fecha) + "    Reserva Nro " + reserva.ID()
                + "\nCliente: " + reserva.Cliente + (reserva.Cliente == null ? "" : "  DNI " + reserva.Cliente.DNI)
                + "    Estadía: " + F(reserva.Desde) + " al " + F(reserva.Hasta), t,
                "Importe: " + M(pago.ImporteConSigno()) + (pago.Cotizacion > 0 ? "    Cotización: " + pago.Cotizacion : "")
                + (senia != null && senia.Pendiente ? "    Pendiente, vence el " + F(senia.Vencimiento) : "")
                + "\nTotal de la reserva: " + M(total) + "    Saldo restante: " + M(saldo));
        }
    }
}
