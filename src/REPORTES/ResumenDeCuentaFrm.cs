/*
 * Builds a booking's account statement as a four-column text table and shows it in the base report
 * window, under the booking's header lines and above its totals. Stays and additional items go in
 * as charges, each sale as a bare charge line, and payments in the Pago column. The totals come
 * from the booking's own sums, not from adding up the rows.
 */
using System.Data;
using CLASES;

namespace REPORTES
{
    /// <summary>A booking's account: its stays and additional items, sales and payments, and the balance left.</summary>
    public class ResumenDeCuentaFrm : ReporteBaseFrm
    {
        public ResumenDeCuentaFrm(cReserva reserva, string titulo)
        {
            DataTable t = Tabla("Fecha", "Detalle", "Cargo", "Pago");
            // A stay that is a cEstadiaCompleja is labelled Estadía and any other kind Adicional;
            // the row's date is the stay's start day.
            foreach (cEstadia e in reserva.Estadias())
                t.Rows.Add(F(e.Desde), (e is cEstadiaCompleja ? "Estadía " : "Adicional ") + e.Lugar + " del " + F(e.Desde) + " al " + F(e.Hasta)
                           + (string.IsNullOrEmpty(e.Descripcion) ? "" : " - " + e.Descripcion), M(e.Importe), "");
            // Sales carry no date or detail, only the amount.
            foreach (decimal v in reserva.Ventas()) t.Rows.Add("", "Venta", M(v), "");
            foreach (cPago p in reserva.Pagos())
            {
                // Only a cSenia can be pending, and a pending one is still listed, with a note
                // that it does not count.
                bool pendiente = p is cSenia && ((cSenia)p).Pendiente;
                t.Rows.Add(F(p.Fecha), (p is cSenia ? "Seña" : "Pago") + (pendiente ? " pendiente (no cuenta)" : "") + " - " + p.FormaPago
                           + (string.IsNullOrEmpty(p.Comentario) ? "" : " - " + p.Comentario), "", M(p.ImporteConSigno()));
            }
            // Mostrar splits the header and totals at each newline and sizes its panels by the
            // count, so each block here takes two lines.
            Mostrar(titulo, "Reserva Nro " + reserva.ID() + "    Cliente: " + reserva.Cliente + "    Estado: " + reserva.Estado
                + "\nDesde: " + F(reserva.Desde) + "    Hasta: " + F(reserva.Hasta), t,
                "Estadías: " + M(reserva.TotalEstadiasComplejas()) + "    Adicionales: " + M(reserva.TotalItemsAdicionales()) + "    Ventas: " + M(reserva.TotalVentas())
                + "\nPagado: " + M(reserva.TotalPagos()) + "    Saldo restante: " + M(reserva.TotalRestante()));
        }
    }
}
