/*
 * Builds the day's sheet of every active place, ordered by type and name; each place shows free,
 * blocked by an occupation, or taken by a stay, and the footer gives taken over total per type.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using CLASES;
using CONTROLADORA;

namespace REPORTES
{
    /// <summary>The beach's occupation sheet of a day: every place (tents, umbrellas, units...) by type, free, blocked or taken and by whom.</summary>
    public class OcupacionBalnearioFrm : ReporteBaseFrm
    {
        public OcupacionBalnearioFrm(DateTime fecha)
        {
            fecha = fecha.Date;
            DataTable t = Tabla("Tipo", "Lugar", "Estado", "Cliente", "Desde", "Hasta");
            // Occupations overlapping the day are loaded; a stay is dropped only when its
            // booking's state is marked cancelled, so stays without a booking or state stay in.
            List<cOcupacion> ocupaciones = new ctrlOcupaciones().CargarDesde(fecha, fecha.AddDays(1))
                .Where(o => !(o is cEstadia) || ((cEstadia)o).Reserva() == null || ((cEstadia)o).Reserva().Estado == null || !((cEstadia)o).Reserva().Estado.Cancelada).ToList();
            // Places come from the active rows of LUGARES; ids that ctrlLugares.Buscar does not
            // resolve are skipped.
            List<cLugar> lugares = cDatos.Consultar("SELECT id_lugar FROM LUGARES WHERE alta = @a ORDER BY id_tipo_lugar, nombre", "@a", true)
                .Rows.Cast<DataRow>().Select(r => ctrlLugares.Buscar(Convert.ToInt32(r["id_lugar"]))).Where(l => l != null).ToList();
            Dictionary<string, int[]> porTipo = new Dictionary<string, int[]>();
            foreach (cLugar l in lugares)
            {
                // Only the first occupation found for the place is shown.
                cOcupacion o = ocupaciones.Find(x => x.Lugar != null && x.Lugar.ID() == l.ID());
                cEstadia e = o as cEstadia;
                string tipo = Convert.ToString(l.Tipo);
                // Slot 0 counts taken places and slot 1 all places of the type; blocked places add
                // to the total only.
                if (!porTipo.ContainsKey(tipo)) porTipo[tipo] = new int[2];
                porTipo[tipo][1]++;
                if (e != null) porTipo[tipo][0]++;
                t.Rows.Add(tipo, l, o == null ? "Libre" : e == null ? "Bloqueado: " + o.Descripcion : "Ocupado",
                           e == null || e.Reserva() == null ? "" : Convert.ToString(e.Reserva().Cliente), o == null ? "" : F(o.Desde), o == null ? "" : F(o.Hasta));
            }
            Mostrar("Planilla de ocupación del balneario", "Fecha: " + F(fecha), t,
                string.Join("    ", porTipo.Select(p => p.Key + ": " + p.Value[0] + " de " + p.Value[1])) + "    Total ocupados: " + porTipo.Sum(p => p.Value[0]) + " de " + lugares.Count);
        }
    }
}
