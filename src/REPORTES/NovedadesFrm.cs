/*
 * Lists the day's arrivals, departures and unit changes, grouping the day's moving stays by
 * booking and pairing each leaving stay with an entering one of the same booking.
 */
using System;
using System.Data;
using System.Linq;
using CLASES;

namespace REPORTES
{
    /// <summary>
    /// The day's news: arrivals, departures, changes of unit (a booking leaves one unit and enters another that
    /// day), each with the booking's notes.
    /// </summary>
    public class NovedadesFrm : ReporteBaseFrm
    {
        public NovedadesFrm(DateTime fecha)
        {
            DataTable t = Tabla("Novedad", "Unidad", "Reserva", "Huésped", "Pax", "Notas");
            int llegadas = 0, salidas = 0, cambios = 0;
            // Stays whose movement is Sigue are dropped before grouping, so each group holds only
            // that booking's entering and leaving stays.
            foreach (var g in Estadias(fecha, fecha).Where(e => Movimiento(e, fecha) != "Sigue").GroupBy(e => e.Reserva()))
            {
                var entran = g.Where(e => e.Desde.Date == fecha.Date).ToList();
                var salen = g.Where(e => e.Desde.Date != fecha.Date).ToList();
                // Notes join the booking's Observaciones and Comentarios with a slash, skipping
                // empty ones.
                string notas = string.Join(" / ", new[] { g.Key.Observaciones, g.Key.Comentarios }.Where(s => !string.IsNullOrEmpty(s)));
                // Pairs match in list order: a booking with two stays leaving and one entering
                // yields one change and one departure.
                while (entran.Count > 0 && salen.Count > 0)
                {
                    t.Rows.Add("Cambio de unidad", salen[0].Lugar + " a " + entran[0].Lugar, g.Key.ID(), g.Key.Cliente, entran[0].Pax, notas);
                    salen.RemoveAt(0); entran.RemoveAt(0); cambios++;
                }
                foreach (cEstadiaCompleja e in entran) { t.Rows.Add("Llegada", e.Lugar, g.Key.ID(), g.Key.Cliente, e.Pax, notas); llegadas++; }
                foreach (cEstadiaCompleja e in salen) { t.Rows.Add("Salida", e.Lugar, g.Key.ID(), g.Key.Cliente, e.Pax, notas); salidas++; }
            }
            Mostrar("Novedades", "Fecha: " + F(fecha), t, "Llegadas: " + llegadas + "    Salidas: " + salidas + "    Cambios de unidad: " + cambios);
        }
    }
}
