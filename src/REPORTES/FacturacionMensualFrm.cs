/*
 * Summarizes a desk's completed income operations, one row per day and concept, with the total
 * invoiced and the operation count below.
 */
using System.Data;
using System.Linq;
using CLASES;

namespace REPORTES
{
    /// <summary>What a desk invoiced: its incomes per day and concept.</summary>
    public class FacturacionMensualFrm : ReporteBaseFrm
    {
        public FacturacionMensualFrm(cCaja caja)
        {
            DataTable t = Tabla("Fecha", "Concepto", "Operaciones", "Importe");
            var ingresos = caja.OperacionesConcretadas().Where(o => o.EsIngreso()).ToList();
            // Operations group by calendar date and concept text, a null concept grouping under
            // the empty string; rows sort by date, then by concept.
            foreach (var g in ingresos.GroupBy(o => new { f = o.Fecha.Date, c = o.Concepto == null ? "" : o.Concepto.ToString() }).OrderBy(g => g.Key.f).ThenBy(g => g.Key.c))
                t.Rows.Add(F(g.Key.f), g.Key.c, g.Count(), M(g.Sum(o => o.Importe)));
            Mostrar("Facturación", Apertura(caja), t,
                "Total facturado: " + M(ingresos.Sum(o => o.Importe)) + "    Operaciones: " + ingresos.Count);
        }
    }
}
