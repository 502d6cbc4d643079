namespace CLASES
{
    /// <summary>A task of a service, done every CantDias days.</summary>
    public class cDeber
    {
        public cDeber(cTarea tarea, int cantDias) { oTarea = tarea; CantDias = cantDias; }

        public cTarea oTarea { get; set; }
        public int CantDias { get; set; }
    }
}
