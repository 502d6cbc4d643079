namespace CLASES
{
    /// <summary>
    /// A kind of place: a kind of room (Unidad), of external unit (UnidadExterna), or of extra (neither: parking, umbrella...).
    /// </summary>
    public class cTipoLugar
    {
        private int _id;

        public cTipoLugar(string descripcion, bool unidad, bool unidadExterna)
        {
            Descripcion = descripcion; Unidad = unidad; UnidadExterna = unidadExterna;
        }

        public int ID() { return _id; }
        public void ID(int id) { _id = id; }
        public string Descripcion { get; set; }
        public bool Unidad { get; set; }
        public bool UnidadExterna { get; set; }

        public override string ToString() { return Descripcion; }
    }
}
