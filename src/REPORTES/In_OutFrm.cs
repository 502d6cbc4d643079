/*
 * Lists the day's check-ins and check-outs, each with the configured hour, booking, guest and
 * dates, and totals units and guests per movement.
 */
using System;
using System.Data;
using System.Linq;
using CLASES;

namespace REPORTES
{
    /// <summary>The day's check-outs and check-ins of the units, at the hours of the settings.</summary>
    public class In_OutFrm : ReporteBaseFrm
    {
        public In_OutFrm(DateTime fecha)
        {
            DataTable t = Tabla("Movimiento", "Hora", "Unidad", "Reserva", "Huésped", "Pax", "Desde", "Hasta", "Estado");
            // Only stays that start or end on the day are kept; ordering by the bool puts false
            // first, so check-outs come before check-ins.
            var dia = Estadias(fecha, fecha).Where(e => e.Desde.Date == fecha.Date || e.Hasta.Date == fecha.Date).OrderBy(e => e.Desde.Date == fecha.Date).ToList();
            foreach (cEstadiaCompleja e in dia)
            {
                bool entra = e.Desde.Date == fecha.Date;
                t.Rows.Add(entra ? "Check-In" : "Check-Out", (entra ? cConfiguracion.HoraCheckIn : cConfiguracion.HoraCheckOut) + ":00", e.Lugar, e.Reserva().ID(),
                           e.Reserva().Cliente, e.Pax, F(e.Desde), F(e.Hasta), e.Reserva().Estado);
            }
            var ins = dia.Where(e => e.Desde.Date == fecha.Date).ToList();
            // Given the filter above, a stay not starting on the day must end on it, so it counts
            // as a check-out.
            var outs = dia.Where(e => e.Desde.Date != fecha.Date).ToList();
            Mostrar("Check-In y Check-Out", "Fecha: " + F(fecha), t, "Check-Out: " + outs.Count + " unidades, " + outs.Sum(e => e.Pax) + " pasajeros"
                + "    Check-In: " + ins.Count + " unidades, " + ins.Sum(e => e.Pax) + " pasajeros");
        }
    }
}
