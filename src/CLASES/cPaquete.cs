/*
 * Holds a named package with an ID set after construction; its text is the name.
 */
namespace CLASES
{
    /// <summary>A package a stay is sold under.</summary>
    public class cPaquete
    {
        /// <summary>
        /// Stays 0 until ID(int) sets it.
        /// </summary>
        private int _id;

        public cPaquete(string nombre) { Nombre = nombre; }

        public int ID() { return _id; }
        public void ID(int id) { _id = id; }
        public string Nombre { get; set; }

        public override string ToString() { return Nombre; }
    }
}
