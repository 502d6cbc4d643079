namespace CLASES
{
    /// <summary>A kind of repair a place may need.</summary>
    public class cTipoReparacion
    {
        private int _id;

        public cTipoReparacion(string descripcion) { Descripcion = descripcion; }

        public int ID() { return _id; }
        public void ID(int id) { _id = id; }
        public string Descripcion { get; set; }

        public override string ToString() { return Descripcion; }
    }
}
