namespace CLASES
{
    /// <summary>Anything a stay occupies: a unit, an external unit or an extra.</summary>
    public class cLugar
    {
        private int _id;

        public cLugar(string nombre, cTipoLugar tipo) { Nombre = nombre; Tipo = tipo; }

        public int ID() { return _id; }
        public void ID(int id) { _id = id; }
        public string Nombre { get; set; }
        public cTipoLugar Tipo { get; set; }

        public override string ToString() { return Nombre; }
    }
}
