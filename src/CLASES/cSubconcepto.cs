namespace CLASES
{
    /// <summary>A part of a concept; operations are filed under a subconcept.</summary>
    public class cSubconcepto
    {
        #region Atributos
        private int _id;
        private cConcepto _concepto;
        #endregion

        /// <param name="ca">An operation under it asks for a counter-entry (contra asiento).</param>
        /// <param name="derivacionAUnidad">The unit its operations belong to; null for none.</param>
        public cSubconcepto(string descripcion, bool ca, cUnidad derivacionAUnidad)
        {
            Descripcion = descripcion; CA = ca; DerivacionAUnidad = derivacionAUnidad;
        }

        #region Propiedades y metodos
        public string Descripcion { get; set; }
        /// <summary>An operation under it asks for a counter-entry.</summary>
        public bool CA { get; set; }
        /// <summary>The unit its operations belong to (they may go to a contract); null for none.</summary>
        public cUnidad DerivacionAUnidad { get; set; }
        public int ID() { return _id; }
        public void ID(int id) { _id = id; }
        public cConcepto oConcepto() { return _concepto; }
        public void oConcepto(cConcepto concepto) { _concepto = concepto; }
        public override string ToString() { return Descripcion; }
        #endregion
    }
}
