/*
 * Shows one contract's account in the shared report window: its terms, limit, used and available
 * amounts in the header, the given operations as rows, and totals computed from that same table.
 */
using System.Collections.Generic;
using System.Data;
using CLASES;

namespace REPORTES
{
    /// <summary>One contract's account: its terms and the operations found for it (the contracts query's table).</summary>
    public class EstadoContratoFrm : ReporteBaseFrm
    {
        public EstadoContratoFrm(DataTable tabla, cContrato contrato)
        {
            // A null table is replaced by one built from an empty operation list, so the grid and
            // the totals never receive null.
            tabla = tabla ?? TablaOperaciones(new List<cOperacion>());
            Mostrar("Estado de contrato", contrato == null ? "" : "Cuenta: " + contrato.Cuenta + "    Contrato: " + contrato.Descripcion
                + "    Vigencia: " + F(contrato.Desde) + " al " + F(contrato.Hasta) + (contrato.Cerrado ? " (cerrado)" : "")
                + "\nLímite: " + M(contrato.Limite) + "    Usado: " + M(contrato.Limite - contrato.Disponible) + "    Disponible: " + M(contrato.Disponible),
                tabla, TotalesOperaciones(tabla));
        }
    }
}
