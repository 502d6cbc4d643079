/*
 * Lists every given contract with its dates, limit, amount used and amount available, and sums
 * those three amounts over all contracts for the footer.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using CLASES;

namespace REPORTES
{
    /// <summary>The state of the contracts given: limit, used and available of each.</summary>
    public class EstadoContratosFrm : ReporteBaseFrm
    {
        public EstadoContratosFrm(List<cContrato> contratos)
        {
            DataTable t = Tabla("Cuenta", "Contrato", "Desde", "Hasta", "Límite", "Usado", "Disponible", "Estado");
            foreach (cContrato c in contratos)
                t.Rows.Add(c.Cuenta, c.Descripcion, F(c.Desde), F(c.Hasta), M(c.Limite), M(c.Limite - c.Disponible), M(c.Disponible), c.Cerrado ? "Cerrado" : "Abierto");
            // Used is never stored: each row and the footer take Limite minus Disponible, so limit
            // 500 with 120 available counts 380 used; closed contracts are summed too.
            Mostrar("Estado de contratos", "Fecha: " + F(DateTime.Today), t, "Contratos: " + contratos.Count + "    Límite: " + M(contratos.Sum(c => c.Limite))
                + "    Usado: " + M(contratos.Sum(c => c.Limite - c.Disponible)) + "    Disponible: " + M(contratos.Sum(c => c.Disponible)));
        }
    }
}
