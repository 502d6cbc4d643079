using System.Collections.Generic;

namespace CLASES
{
    /// <summary>What an operation is for (rent, services, salaries…), used for incomes, expenses or both, with its subconcepts.</summary>
    public class cConcepto
    {
        #region Atributos
        private int _id;
        private bool _ingreso, _egreso;
        private List<cSubconcepto> _subconceptos = new List<cSubconcepto>();
        #endregion

        public cConcepto(string descripcion, bool ingreso, bool egreso)
        {
            Descripcion = descripcion; _ingreso = ingreso; _egreso = egreso;
        }

        #region Propiedades y metodos
        public string Descripcion { get; set; }
        public int ID() { return _id; }
        public void ID(int id) { _id = id; }
        public bool Ingreso() { return _ingreso; }
        public bool Egreso() { return _egreso; }
        public void Ingreso(bool ingreso) { _ingreso = ingreso; }
        public void Egreso(bool egreso) { _egreso = egreso; }
        public List<cSubconcepto> Subconceptos() { return _subconceptos; }
        /// <summary>Takes the subconcepts (null for none); each is made this concept's.</summary>
        public void Subconceptos(List<cSubconcepto> subconceptos)
        {
            _subconceptos = subconceptos ?? new List<cSubconcepto>();
            foreach (cSubconcepto sub in _subconceptos) sub.oConcepto(this);
        }
        public override string ToString() { return Descripcion; }
        #endregion
    }
}
