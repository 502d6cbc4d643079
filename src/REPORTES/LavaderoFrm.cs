using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using CLASES;

namespace REPORTES
{
    /// <summary>The laundry sheet of the day for the units of a type: what each unit needs of each task, and the totals.</summary>
    public class LavaderoFrm : ReporteBaseFrm
    {
        public LavaderoFrm(DateTime fecha, cTipoLugar tipo)
        {
            DataTable t = Tabla("Unidad", "Movimiento", "Pax", "Tarea", "Cantidad");
            List<cDeber> deberes = Deberes();
            Dictionary<string, int> totales = new Dictionary<string, int>();
            foreach (cEstadiaCompleja e in Estadias(fecha, fecha, tipo))
                foreach (var tarea in Tareas(e, fecha, deberes))
                {
                    t.Rows.Add(e.Lugar, Movimiento(e, fecha), e.Pax, tarea.Key, tarea.Value);
                    int n;
                    totales[tarea.Key.Descripcion] = (totales.TryGetValue(tarea.Key.Descripcion, out n) ? n : 0) + tarea.Value;
                }
            Mostrar("Planilla lavadero", "Fecha: " + F(fecha) + "    " + tipo, t, "Totales: " + string.Join("    ", totales.Select(x => x.Key + ": " + x.Value)));
        }
    }
}
