namespace CLASES
{
    /// <summary>A maid's task, counted per single bed, per double bed, per bathroom or per person.</summary>
    public class cTarea
    {
        private int _id;

        public cTarea(string descripcion, bool porUnaPlaza, bool porDosPlazas, bool porBano, bool porPersona)
        {
            Descripcion = descripcion; PorUnaPlaza = porUnaPlaza; PorDosPlazas = porDosPlazas; PorBano = porBano; PorPersona = porPersona;
        }

        /// <summary>-1 marks the "new task" entry of a combo box.</summary>
        public int ID() { return _id; }
        public void ID(int id) { _id = id; }
        public string Descripcion { get; set; }
        public bool PorUnaPlaza { get; set; }
        public bool PorDosPlazas { get; set; }
        public bool PorBano { get; set; }
        public bool PorPersona { get; set; }

        public override string ToString() { return Descripcion; }
    }
}
