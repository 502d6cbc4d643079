using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using CLASES;

namespace CONTROLADORA
{
    /// <summary>
    /// The occupations (OCUPACIONES) held in memory, one object each per connection (a workstation): the stays
    /// of the bookings read by ctrlReservas and the causes (rows without ESTADIAS). The main window draws
    /// these objects; the records of the other workstations (ctrlRegistros) change them in place.
    /// </summary>
    public class ctrlOcupaciones
    {
        #region Memoria
        private static readonly Dictionary<cConeccionBD, Dictionary<int, cOcupacion>> _memorias = new Dictionary<cConeccionBD, Dictionary<int, cOcupacion>>();

        internal static Dictionary<int, cOcupacion> Memoria()
        {
            Dictionary<int, cOcupacion> m;
            if (!_memorias.TryGetValue(cDatos.Coneccion, out m)) _memorias[cDatos.Coneccion] = m = new Dictionary<int, cOcupacion>();
            return m;
        }

        /// <summary>Reads the causes that meet the condition (on OCUPACIONES O) into memory, in place for those already there.</summary>
        internal static List<cCausa> LeerCausas(string condicion, params object[] parametros)
        {
            List<cCausa> lista = new List<cCausa>();
            foreach (DataRow r in cDatos.Consultar("SELECT O.* FROM OCUPACIONES O WHERE O.id_ocupacion NOT IN (SELECT id_ocupacion FROM ESTADIAS) AND (" + condicion + ")", parametros).Rows)
            {
                int id = Convert.ToInt32(r["id_ocupacion"]);
                cOcupacion o;
                cCausa c = Memoria().TryGetValue(id, out o) ? o as cCausa : null;
                if (c == null) { c = new cCausa(null, DateTime.Today, DateTime.Today, "", 0); c.ID(id); Memoria()[id] = c; }
                c.Lugar = ctrlLugares.Buscar(Convert.ToInt32(r["id_lugar"]));
                c.Desde = Convert.ToDateTime(r["desde"]); c.Hasta = Convert.ToDateTime(r["hasta"]);
                c.Descripcion = Convert.ToString(r["descripcion"]); c.Importe = Convert.ToDecimal(r["importe"]);
                lista.Add(c);
            }
            return lista;
        }

        /// <summary>Reads the cause again; a deleted one leaves the memory (null).</summary>
        internal static cCausa SincronizarCausa(int id)
        {
            cCausa c = LeerCausas("O.id_ocupacion = @id", "@id", id).FirstOrDefault();
            if (c == null) Memoria().Remove(id);
            return c;
        }

        /// <summary>Stores a new occupation row (dates as days); it takes its id and joins the memory.</summary>
        internal static void Insertar(cOcupacion o)
        {
            o.ID(cDatos.NuevoID("OCUPACIONES", "id_ocupacion"));
            o.Desde = o.Desde.Date; o.Hasta = o.Hasta.Date;
            cDatos.Ejecutar("INSERT INTO OCUPACIONES (id_ocupacion, id_lugar, desde, hasta, descripcion, importe) VALUES (@id, @l, @d, @h, @de, @i)",
                "@id", o.ID(), "@l", o.Lugar.ID(), "@d", o.Desde, "@h", o.Hasta, "@de", o.Descripcion ?? "", "@i", o.Importe);
            Memoria()[o.ID()] = o;
        }

        /// <summary>Stores the occupation's place, dates, description and amount.</summary>
        internal static void Guardar(cOcupacion o)
        {
            cDatos.Ejecutar("UPDATE OCUPACIONES SET id_lugar = @l, desde = @d, hasta = @h, descripcion = @de, importe = @i WHERE id_ocupacion = @id",
                "@l", o.Lugar.ID(), "@d", o.Desde, "@h", o.Hasta, "@de", o.Descripcion ?? "", "@i", o.Importe, "@id", o.ID());
        }
        #endregion

        /// <summary>Reads the bookings and causes with a night between desde and hasta into memory, and returns every occupation in memory there.</summary>
        public List<cOcupacion> CargarDesde(DateTime desde, DateTime hasta)
        {
            ctrlReservas.Leer("R.id_reserva IN (SELECT E.id_reserva FROM ESTADIAS E JOIN OCUPACIONES O ON O.id_ocupacion = E.id_ocupacion WHERE O.desde < @h AND O.hasta > @d)",
                "@d", desde, "@h", hasta);
            LeerCausas("O.desde < @h AND O.hasta > @d", "@d", desde, "@h", hasta);
            return Memoria().Values.Where(o => o.Desde < hasta && o.Hasta > desde).ToList();
        }

        /// <summary>Every occupation in memory (what the grid may draw: those read and those made here).</summary>
        public List<cOcupacion> DevolverLista() { return Memoria().Values.ToList(); }

        /// <summary>The occupation of that number if it is in memory, else null.</summary>
        public cOcupacion BuscarEnMemoria(int id)
        {
            cOcupacion o;
            return Memoria().TryGetValue(id, out o) ? o : null;
        }

        /// <summary>Moves the occupation to another place for the same dates; refused when the place is taken then.</summary>
        public cRegistro CambiarUbicacion(cOcupacion ocupacion, cLugar lugar)
        {
            string choque = ctrlLugares.Choque(lugar, ocupacion.Desde, ocupacion.Hasta, new[] { ocupacion.ID() });
            if (choque != "") throw new Exception(choque);
            ocupacion.Lugar = lugar;
            Guardar(ocupacion);
            cEstadia e = ocupacion as cEstadia;
            return e == null ? new cRegistro(ocupacion.ID(), 0, 0, 0, lugar.ID(), false, true, false)
                             : new cRegistro(ocupacion.ID(), e.Reserva().ID(), 0, 0, lugar.ID(), false, false, false);
        }

        /// <summary>The occupation takes the place of that id (moved at another workstation).</summary>
        public void ActualizarUbicacion(cOcupacion ocupacion, int idLugar) { ocupacion.Lugar = ctrlLugares.Buscar(idLugar); }
    }
}
