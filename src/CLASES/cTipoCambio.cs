namespace CLASES
{
    /// <summary>A kind of change the maids make (the cleaning forecast counts them per day).</summary>
    public class cTipoCambio
    {
        private int _id;

        public cTipoCambio(string descripcion) { Descripcion = descripcion; }

        public int ID() { return _id; }
        public void ID(int id) { _id = id; }
        public string Descripcion { get; set; }
    }
}
