namespace CLASES
{
    public class cLocalidad
    {
        private int _id;

        public cLocalidad(string nombre) { Nombre = nombre; }

        /// <summary>-1 marks the "new locality" entry of a combo box.</summary>
        public int ID() { return _id; }
        public void ID(int id) { _id = id; }
        public string Nombre { get; set; }

        public override string ToString() { return Nombre; }
    }
}
