namespace CLASES
{
    /// <summary>A kind of unit condition (clean, in repair...), drawn in its colour.</summary>
    public class cTipoCondicion
    {
        private int _id;
        private cColor _color;

        public cTipoCondicion(string nombre, cColor color) { Nombre = nombre; _color = color; }

        public int ID() { return _id; }
        public void ID(int id) { _id = id; }
        public string Nombre { get; set; }
        public cColor oColor() { return _color; }
        /// <summary>The colour itself: the second column of the types grid, painted in it.</summary>
        public System.Drawing.Color Color { get { return _color.COLOR; } }
    }
}
