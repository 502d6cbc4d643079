namespace CLASES
{
    /// <summary>A branch of a bank, known by its number.</summary>
    public class cSucursal
    {
        private int _id;

        public cSucursal(int numero) { Numero = numero; }

        public int Numero { get; set; }
        public int ID() { return _id; }
        public void ID(int id) { _id = id; }
        /// <summary>The number: the account form selects the branch by it.</summary>
        public override string ToString() { return Numero.ToString(); }
    }
}
