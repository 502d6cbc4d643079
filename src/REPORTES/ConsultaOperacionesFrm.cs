using System.Collections.Generic;
using System.Data;
using CLASES;

namespace REPORTES
{
    /// <summary>The operations given (a query's table, or the operations themselves) with their incomes, expenses and net per form of payment.</summary>
    public class ConsultaOperacionesFrm : ReporteBaseFrm
    {
        public ConsultaOperacionesFrm(DataTable tabla, string titulo)
        {
            Mostrar(titulo, "Operaciones: " + tabla.Rows.Count, tabla, TotalesOperaciones(tabla));
        }

        public ConsultaOperacionesFrm(List<cOperacion> operaciones, string titulo) : this(TablaOperaciones(operaciones), titulo) { }
    }
}
