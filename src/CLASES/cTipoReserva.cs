namespace CLASES
{
    /// <summary>A bed setup: how many single and double beds, for how many people.</summary>
    public class cTipoReserva
    {
        private int _id;

        public cTipoReserva(string nombre, int unaPlaza, int dosPlazas, int personas)
        {
            Nombre = nombre; Una_Plaza = unaPlaza; Dos_Plaza = dosPlazas; Cant_Personas = personas;
        }

        /// <summary>-1 marks the "new type" entry of a combo box.</summary>
        public int ID() { return _id; }
        public void ID(int id) { _id = id; }
        public string Nombre { get; set; }
        public int Una_Plaza { get; set; }
        public int Dos_Plaza { get; set; }
        public int Cant_Personas { get; set; }

        public override string ToString() { return Nombre; }
    }
}
