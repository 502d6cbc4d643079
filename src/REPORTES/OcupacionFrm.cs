/*
 * Builds the day's sheet of every hotel unit sorted by name, showing its stay, a blocking cause or
 * Libre, with footer totals for occupancy, guests, arrivals, departures, average rate and meal
 * plans.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using CLASES;
using CONTROLADORA;

namespace REPORTES
{
    /// <summary>The hotel's occupation sheet of a day: every unit of the hotel, free, blocked or with its stay that night.</summary>
    public class OcupacionFrm : ReporteBaseFrm
    {
        public OcupacionFrm(DateTime fecha)
        {
            fecha = fecha.Date;
            DataTable t = Tabla("Unidad", "Tipo", "Estado", "Reserva", "Huésped", "Pax", "Desde", "Hasta", "Régimen");
            List<cUnidad> unidades = new ctrlUnidades().DevolverListaHotel();
            // noche keeps the stays that continue past the day; stays ending that day remain only
            // in estadias.
            List<cEstadiaCompleja> estadias = Estadias(fecha, fecha), noche = estadias.Where(e => e.Hasta.Date > fecha).ToList();
            List<cCausa> causas = new ctrlOcupaciones().CargarDesde(fecha, fecha.AddDays(1)).OfType<cCausa>().ToList();
            foreach (cUnidad u in unidades.OrderBy(u => u.Nombre))
            {
                // A stay over the night wins over one ending that day, so a unit with both a
                // departure and an arrival shows the arrival as Llega.
                cEstadiaCompleja e = noche.Find(x => x.Lugar.ID() == u.ID()) ?? estadias.Find(x => x.Lugar.ID() == u.ID());
                cCausa c = causas.Find(x => x.Lugar != null && x.Lugar.ID() == u.ID());
                // A unit with a stay shows the stay even if a cause also blocks it; Sale is
                // checked before Llega.
                if (e != null)
                    t.Rows.Add(u, u.Tipo, e.Hasta.Date == fecha ? "Sale" : e.Desde.Date == fecha ? "Llega" : "Ocupada", e.Reserva().ID(), e.Reserva().Cliente, e.Pax,
                               F(e.Desde), F(e.Hasta), Regimen(e.Reserva().Comida()));
                else t.Rows.Add(u, u.Tipo, c == null ? "Libre" : "Bloqueada: " + c.Descripcion);
            }
            // Only stays in hotel units count, each unit once, so units outside the hotel never
            // raise the percentage.
            int ocupadas = noche.Where(e => unidades.Exists(u => u.ID() == e.Lugar.ID())).Select(e => e.Lugar.ID()).Distinct().Count();
            Mostrar("Planilla de ocupación", "Fecha: " + F(fecha), t,
                "Ocupadas: " + ocupadas + " de " + unidades.Count + " (" + Porcentaje(ocupadas, unidades.Count) + ")"
                + "    Pasajeros: " + noche.Sum(e => e.Pax) + "    Llegan: " + estadias.Count(e => e.Desde.Date == fecha) + "    Salen: " + estadias.Count(e => e.Hasta.Date == fecha)
                + "\nTarifa promedio: " + M(new ctrlReservas().CalcularADRDiario(noche)) + "    "
                + string.Join("    ", new ctrlReservas().CalcularRegimenDiario(noche, fecha).Select(r => r.Key + ": " + r.Value)));
        }
    }
}
