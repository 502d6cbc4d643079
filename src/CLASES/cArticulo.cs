/*
 * Keeps an article's description and price; its id is read and written through two overloads of
 * ID.
 */
namespace CLASES
{
    /// <summary>An article the bar sells, with its present price.</summary>
    public class cArticulo
    {
        /// <summary>
        /// Stays 0 until ID(int) sets it.
        /// </summary>
        private int _id;

        public cArticulo(string descripcion, decimal precio) { Descripcion = descripcion; Precio = precio; }

        public int ID() { return _id; }
        public void ID(int id) { _id = id; }
        public string Descripcion { get; set; }
        public decimal Precio { get; set; }

        public override string ToString() { return Descripcion; }
    }
}
