using CLASES;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace CONTROLADORA
{
    /// <summary>Which maid cleans which place on a day (ASIGNACIONES_MUCAMAS), with what the place's stay does and the duties due.</summary>
    public class ctrlAsignaciones
    {
        /// <summary>
        /// The hotel's units (or the external units) of that day: what the stay does (arrives, leaves, stays on, or
        /// free), the tasks of the non-bar services due (every so many days from the arrival, all on departure) and the maid.
        /// </summary>
        public List<cAsignacion> DevolverLista(DateTime fecha, bool externas)
        {
            fecha = fecha.Date;
            List<cLugar> lugares = externas ? new ctrlUnidadesExternas().DevolverLista().Cast<cLugar>().ToList() : new ctrlUnidades().DevolverListaHotel().Cast<cLugar>().ToList();
            List<cEstadiaCompleja> estadias = new ctrlReservas().DevolverLista(fecha.AddDays(-1), fecha.AddDays(1)).Where(r => r.Estado == null || !r.Estado.Cancelada)
                .SelectMany(r => r.EstadiasComplejas()).Where(e => e.Desde.Date <= fecha && e.Hasta.Date >= fecha).ToList();
            List<cDeber> deberes = new ctrlServicios().DevolverLista().Where(s => !s.Bar()).SelectMany(s => s.Deberes()).ToList();
            List<cMucama> mucamas = new ctrlMucamas().DevolverLista();
            Dictionary<int, int> asignadas = new Dictionary<int, int>();
            foreach (DataRow r in cDatos.Consultar("SELECT * FROM ASIGNACIONES_MUCAMAS WHERE fecha = @f", "@f", fecha).Rows)
                asignadas[Convert.ToInt32(r["id_lugar"])] = Convert.ToInt32(r["dni_mucama"]);
            List<cAsignacion> lista = new List<cAsignacion>();
            foreach (cLugar l in lugares)
            {
                List<cEstadiaCompleja> suyas = estadias.Where(e => e.Lugar != null && e.Lugar.ID() == l.ID()).ToList();
                string movimiento = suyas.Count == 0 ? "Libre" : string.Join(" / ", suyas.Select(e => e.Desde.Date == fecha ? "Llega" : e.Hasta.Date == fecha ? "Sale" : "Sigue").Distinct());
                string tareas = string.Join(", ", suyas.SelectMany(e => deberes.Where(d => e.Hasta.Date == fecha || (d.CantDias > 0 && (fecha - e.Desde.Date).Days % d.CantDias == 0)))
                                                      .Select(d => d.oTarea.Descripcion).Distinct());
                int dni;
                lista.Add(new cAsignacion(l, movimiento, tareas, asignadas.TryGetValue(l.ID(), out dni) ? mucamas.Find(m => m.DNI == dni) : null));
            }
            return lista;
        }

        /// <summary>The maid (null: none) cleans the place that day.</summary>
        public void Asignar(DateTime fecha, cAsignacion asignacion, cMucama mucama)
        {
            cDatos.Ejecutar("DELETE FROM ASIGNACIONES_MUCAMAS WHERE fecha = @f AND id_lugar = @l", "@f", fecha.Date, "@l", asignacion.oLugar().ID());
            if (mucama != null)
                cDatos.Ejecutar("INSERT INTO ASIGNACIONES_MUCAMAS (fecha, id_lugar, dni_mucama) VALUES (@f, @l, @m)", "@f", fecha.Date, "@l", asignacion.oLugar().ID(), "@m", mucama.DNI);
            asignacion.oMucama(mucama);
        }
    }
}
