using System.Collections.Generic;
using System.Linq;

namespace CLASES
{
    /// <summary>
    /// A summary of a set of operations, such as the money paid on account ("Plata a cuenta"):
    /// the operations and their total.
    /// </summary>
    public class cResumen
    {
        private List<cOperacion> _operaciones;

        public cResumen(List<cOperacion> operaciones) { _operaciones = operaciones; }

        public List<cOperacion> Operaciones() { return _operaciones; }
        /// <summary>Incomes less expenses.</summary>
        public decimal Total { get { return _operaciones.Sum(o => o.ImporteConSigno()); } }
        public override string ToString() { return "Total $ " + Total; }
    }
}
