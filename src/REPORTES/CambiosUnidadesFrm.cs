using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using CLASES;

namespace REPORTES
{
    /// <summary>
    /// The maids' sheet of the day: for the units of a type, what each one does that day and the tasks due in it;
    /// for the external units, the assignments made in frm_asignacionesExternas (its Lista, shown as given).
    /// </summary>
    public class CambiosUnidadesFrm : ReporteBaseFrm
    {
        public CambiosUnidadesFrm(DateTime fecha, cTipoLugar tipo)
        {
            DataTable t = Tabla("Unidad", "Movimiento", "Pax", "Cuna", "Tareas");
            List<cDeber> deberes = Deberes();
            Dictionary<string, int> totales = new Dictionary<string, int>();
            var estadias = Estadias(fecha, fecha, tipo);
            foreach (cEstadiaCompleja e in estadias)
            {
                var tareas = Tareas(e, fecha, deberes);
                int n;
                foreach (var x in tareas) totales[x.Key.Descripcion] = (totales.TryGetValue(x.Key.Descripcion, out n) ? n : 0) + x.Value;
                t.Rows.Add(e.Lugar, Movimiento(e, fecha), e.Pax, e.Cuna() ? "Sí" : "", string.Join(", ", tareas.Select(x => x.Key + " (" + x.Value + ")")));
            }
            Mostrar("Planilla mucama", "Fecha: " + F(fecha) + "    " + tipo, t, "Unidades: " + estadias.Count + "    " + string.Join("    ", totales.Select(x => x.Key + ": " + x.Value)));
        }

        public CambiosUnidadesFrm(DateTime fecha, cTipoLugar tipo, IList lista)
        {
            Mostrar("Planilla mucama", "Fecha: " + F(fecha) + "    " + tipo, lista, "Asignaciones: " + lista.Count);
        }
    }
}
