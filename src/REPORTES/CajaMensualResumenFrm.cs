/*
 * Summarises a desk's completed operations by concept and subconcept into a table, then hands it
 * to Mostrar with income, expense, net and cash-in-hand totals.
 */
using System.Data;
using System.Linq;
using CLASES;

namespace REPORTES
{
    /// <summary>The summary of a desk by concept and subconcept: incomes, expenses and net.</summary>
    public class CajaMensualResumenFrm : ReporteBaseFrm
    {
        public CajaMensualResumenFrm(cCaja caja)
        {
            DataTable t = Tabla("Concepto", "Subconcepto", "Ingresos", "Egresos", "Neto");
            var ops = caja.OperacionesConcretadas();
            // A missing concept or subconcept groups under an empty string, so those rows sort
            // first.
            foreach (var g in ops.GroupBy(o => new { c = o.Concepto == null ? "" : o.Concepto.ToString(), s = o.Subconcepto == null ? "" : o.Subconcepto.ToString() }).OrderBy(g => g.Key.c).ThenBy(g => g.Key.s))
                t.Rows.Add(g.Key.c, g.Key.s, M(g.Where(o => o.EsIngreso()).Sum(o => o.Importe)), M(g.Where(o => !o.EsIngreso()).Sum(o => o.Importe)), M(g.Sum(o => o.ImporteConSigno())));
            // Income and expense add the unsigned Importe, split by EsIngreso; each row's Neto
            // uses ImporteConSigno instead.
            decimal ingresos = ops.Where(o => o.EsIngreso()).Sum(o => o.Importe), egresos = ops.Where(o => !o.EsIngreso()).Sum(o => o.Importe);
            Mostrar("Caja - resumen por concepto", Apertura(caja), t,
                "Ingresos: " + M(ingresos) + "    Egresos: " + M(egresos) + "    Neto: " + M(ingresos - egresos) + "    En caja: " + M(caja.TotalenCaja));
        }
    }
}
