/*
 * Holds a named set of five colours, one for the background, one for the grid and three for the
 * button states, all fixed by the constructor and readable only afterwards; the name and ID are
 * the only values that can change later.
 */
namespace CLASES
{
    /// <summary>The colours of a user's screens ("Defecto" is the program's own).</summary>
    public class cInterfaz
    {
        #region Atributos
        private int _id;
        private cColor _fondo, _grilla, _btnNormal, _btnHover, _btnDown;
        #endregion

        public cInterfaz(string nombre, cColor fondo, cColor grilla, cColor btnNormal, cColor btnHover, cColor btnDown)
        {
            Nombre = nombre; _fondo = fondo; _grilla = grilla; _btnNormal = btnNormal; _btnHover = btnHover; _btnDown = btnDown;
        }

        #region Propiedades y metodos
        /// <summary>
        /// ID is a getter and setter method pair rather than a property, and it stays 0 until
        /// ID(int) is called.
        /// </summary>
        public int ID() { return _id; }
        public void ID(int id) { _id = id; }
        public string Nombre { get; set; }
        public cColor Fondo() { return _fondo; }
        public cColor Grilla() { return _grilla; }
        public cColor BtnNormal() { return _btnNormal; }
        public cColor BtnHover() { return _btnHover; }
        public cColor BtnDown() { return _btnDown; }
        #endregion
    }
}
