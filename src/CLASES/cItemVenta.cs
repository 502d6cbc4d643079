namespace CLASES
{
    /// <summary>A line of a sale: so many of an article at the price of the day of the sale.</summary>
    public class cItemVenta
    {
        public cItemVenta(cArticulo articulo, int cantidad, decimal precio) { Articulo = articulo; Cantidad = cantidad; Precio = precio; }

        public cArticulo Articulo { get; set; }
        public int Cantidad { get; set; }
        public decimal Precio { get; set; }
        public decimal Subtotal { get { return Cantidad * Precio; } }
    }
}
