using System.Data;
using System.Linq;
using CLASES;

namespace REPORTES
{
    /// <summary>The detail of a desk: every operation that moved money, its opening balances and its balances per form of payment.</summary>
    public class CajaMensualFrm : ReporteBaseFrm
    {
        public CajaMensualFrm(cCaja caja)
        {
            DataTable t = TablaOperaciones(caja.OperacionesConcretadas());
            Mostrar("Caja - detalle", Apertura(caja)
                + "\nSaldos iniciales: " + string.Join("    ", caja.SaldosIniciales().Select(s => s.FormaDePago + ": " + M(s.Importe))), t,
                TotalesOperaciones(t) + "\nSaldos: " + string.Join("    ", caja.Subtotales().Select(s => s.FormaDePago + ": " + M(s.Importe)))
                + "    En caja: " + M(caja.TotalenCaja));
        }
    }
}
