namespace CLASES
{
    /// <summary>Where a booking comes from (an agency, a web site…) and the commission it takes.</summary>
    public class cOrigen
    {
        #region Propiedades
        public string Descripcion { get; set; }
        public decimal Comision { get; set; }
        #endregion

        public cOrigen(string descripcion, decimal comision) { Descripcion = descripcion; Comision = comision; }

        private int _id;
        public int ID() { return _id; }
        public void ID(int id) { _id = id; }

        public override string ToString() { return Descripcion; }
    }
}
