/*
 * Holds the name and stored id of a kind of bank account; ToString gives the name, so lists show
 * it.
 */
namespace CLASES
{
    /// <summary>A kind of bank account (savings, current…).</summary>
    public class cTipoCuenta
    {
        private int _id;

        public cTipoCuenta(string nombre) { Nombre = nombre; }

        public string Nombre { get; set; }
        public int ID() { return _id; }
        public void ID(int id) { _id = id; }
        public override string ToString() { return Nombre; }
    }
}
