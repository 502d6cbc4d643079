/*
 * Builds a night-by-night occupancy forecast: for each date in the range it counts occupied and
 * free units, percentage, guests, arrivals and departures, then averages occupancy over the whole
 * period.
 */
using System;
using System.Data;
using System.Linq;
using CLASES;
using CONTROLADORA;

namespace REPORTES
{
    /// <summary>The expected occupation of the units each night from desde to hasta, from the bookings not cancelled.</summary>
    public class ForecastFrm : ReporteBaseFrm
    {
        public ForecastFrm(DateTime desde, DateTime hasta)
        {
            desde = desde.Date; hasta = hasta.Date;
            DataTable t = Tabla("Fecha", "Ocupadas", "Libres", "Ocupación", "Pasajeros", "Llegadas", "Salidas");
            int total = new ctrlUnidades().DevolverLista().Count, noches = 0, pax = 0;
            var estadias = Estadias(desde, hasta);
            for (DateTime d = desde; d <= hasta; d = d.AddDays(1))
            {
                // A stay covers night d when it starts on or before d and ends after it, so its
                // checkout day is not an occupied night; each unit counts once even if several
                // stays share it.
                var noche = estadias.Where(e => e.Desde.Date <= d && e.Hasta.Date > d).ToList();
                int ocupadas = noche.Select(e => e.Lugar.ID()).Distinct().Count();
                noches += ocupadas; pax += noche.Sum(e => e.Pax);
                t.Rows.Add(F(d), ocupadas, total - ocupadas, Porcentaje(ocupadas, total), noche.Sum(e => e.Pax),
                           estadias.Count(e => e.Desde.Date == d), estadias.Count(e => e.Hasta.Date == d));
            }
            // The range is inclusive: the 1st to the 3rd gives 3, so the average divides occupied
            // nights by units times 3.
            int dias = (hasta - desde).Days + 1;
            Mostrar("Forecast", "Desde: " + F(desde) + "    Hasta: " + F(hasta) + "    Unidades: " + total, t,
                "Ocupación promedio: " + Porcentaje(noches, total * dias) + "    Noches ocupadas: " + noches + "    Pasajeros-noche: " + pax);
        }
    }
}
