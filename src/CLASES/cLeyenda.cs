namespace CLASES
{
    /// <summary>A mail template: its title (the subject) and its text.</summary>
    public class cLeyenda
    {
        #region Propiedades
        public string Titulo { get; set; }
        public string Descripcion { get; set; }
        #endregion

        public cLeyenda(string titulo, string descripcion) { Titulo = titulo; Descripcion = descripcion; }

        private int _id;
        public int ID() { return _id; }
        public void ID(int id) { _id = id; }
    }
}
