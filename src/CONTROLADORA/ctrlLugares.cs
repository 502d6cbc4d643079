using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using CLASES;

namespace CONTROLADORA
{
    /// <summary>
    /// The places (LUGARES) as stays and causes take them, and which are free for some dates: a place is taken
    /// by a cause, or by a stay of a booking not deleted nor cancelled, for the nights from its Desde to the
    /// day before its Hasta (a place left on a day can be taken that same day).
    /// </summary>
    public class ctrlLugares
    {
        private static readonly Dictionary<cConeccionBD, Dictionary<int, cLugar>> _otros = new Dictionary<cConeccionBD, Dictionary<int, cLugar>>();

        /// <summary>The place of that id: the unit in ctrlUnidades' memory, else an extra or a deactivated unit (one instance each); null when gone.</summary>
        internal static cLugar Buscar(int id)
        {
            cLugar l = ctrlUnidades.Memoria().Find(u => u.ID() == id);
            if (l != null) return l;
            Dictionary<int, cLugar> otros;
            if (!_otros.TryGetValue(cDatos.Coneccion, out otros)) _otros[cDatos.Coneccion] = otros = new Dictionary<int, cLugar>();
            if (!otros.ContainsKey(id))
                foreach (cLugar o in new ctrlAdicionales().DevolverLista().Concat<cLugar>(ctrlUnidades.Leer(false)))
                    if (!otros.ContainsKey(o.ID())) otros[o.ID()] = o;
            otros.TryGetValue(id, out l);
            return l;
        }

        /// <summary>The occupations (id_ocupacion, id_lugar, id_reserva, desde, hasta) that take a place between desde and hasta.</summary>
        private static IEnumerable<DataRow> Tomados(DateTime desde, DateTime hasta)
        {
            return cDatos.Consultar("SELECT O.id_ocupacion, O.id_lugar, O.desde, O.hasta, E.id_reserva FROM OCUPACIONES O " +
                "LEFT JOIN ESTADIAS E ON E.id_ocupacion = O.id_ocupacion LEFT JOIN RESERVAS R ON R.id_reserva = E.id_reserva " +
                "LEFT JOIN ESTADOS S ON S.id_estado = R.id_estado WHERE O.desde < @h AND O.hasta > @d AND (E.id_reserva IS NULL OR (R.alta = 1 AND S.cancelada = 0))",
                "@d", desde.Date, "@h", hasta.Date).Select();
        }

        /// <summary>Why the place cannot be taken between desde and hasta (but by the excluded occupations); "" when it can.</summary>
        internal static string Choque(cLugar lugar, DateTime desde, DateTime hasta, IEnumerable<int> excluir)
        {
            if (hasta.Date <= desde.Date) return "La fecha de salida debe ser posterior a la de entrada.";
            DataRow r = Tomados(desde, hasta).FirstOrDefault(t => Convert.ToInt32(t["id_lugar"]) == lugar.ID() && !excluir.Contains(Convert.ToInt32(t["id_ocupacion"])));
            if (r == null) return "";
            return "El lugar " + lugar.Nombre + " está ocupado del " + Convert.ToDateTime(r["desde"]).ToShortDateString() + " al " + Convert.ToDateTime(r["hasta"]).ToShortDateString() +
                   (r["id_reserva"] is DBNull ? " por una causa." : " por la reserva " + r["id_reserva"] + ".");
        }

        /// <summary>The places where the occupation could move for those dates: of its kind (hotel units, external units, or extras of its type), free then, but its own.</summary>
        public List<cLugar> Disponibles(DateTime desde, DateTime hasta, cOcupacion ocupacion)
        {
            List<cLugar> lugares = ocupacion.Lugar is cUnidad
                ? ctrlUnidades.Memoria().Where(u => (u is cUnidadExterna) == (ocupacion.Lugar is cUnidadExterna)).ToList<cLugar>()
                : new ctrlAdicionales().DevolverLista().Where(a => a.Tipo != null && ocupacion.Lugar.Tipo != null && a.Tipo.ID() == ocupacion.Lugar.Tipo.ID()).Select(a => Buscar(a.ID())).ToList();
            HashSet<int> tomados = new HashSet<int>(Tomados(desde, hasta).Where(t => Convert.ToInt32(t["id_ocupacion"]) != ocupacion.ID()).Select(t => Convert.ToInt32(t["id_lugar"])));
            return lugares.Where(l => l.ID() != ocupacion.Lugar.ID() && !tomados.Contains(l.ID())).ToList();
        }

        /// <summary>The places of the type free for those dates; with no type (null), the hotel's units.</summary>
        public List<cLugar> Disponibles(DateTime desde, DateTime hasta, cTipoLugar tipo)
        {
            List<cLugar> lugares = tipo == null ? new ctrlUnidades().DevolverListaHotel().ToList<cLugar>()
                : tipo.Unidad || tipo.UnidadExterna ? ctrlUnidades.Memoria().Where(u => u.Tipo != null && u.Tipo.ID() == tipo.ID()).ToList<cLugar>()
                : new ctrlAdicionales().DevolverLista().Where(a => a.Tipo != null && a.Tipo.ID() == tipo.ID()).Select(a => Buscar(a.ID())).ToList();
            HashSet<int> tomados = new HashSet<int>(Tomados(desde, hasta).Select(t => Convert.ToInt32(t["id_lugar"])));
            return lugares.Where(l => !tomados.Contains(l.ID())).ToList();
        }

        /// <summary>The places of the list that none of the stays (of a booking being made) takes between desde and hasta.</summary>
        public List<cLugar> Disponibles(DateTime desde, DateTime hasta, List<cLugar> lugares, List<cEstadia> estadias)
        {
            return lugares.Where(l => !estadias.Exists(e => e.Lugar.ID() == l.ID() && e.Desde.Date < hasta.Date && e.Hasta.Date > desde.Date)).ToList();
        }
    }
}
