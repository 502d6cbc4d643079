namespace CLASES
{
    /// <summary>
    /// A mail template offered when a booking reaches a state, for a form of payment;
    /// Predefinido marks the one used by default.
    /// </summary>
    public class cLeyendaEstado : cLeyenda
    {
        #region Propiedades
        public cEstado Estado { get; set; }
        public cFormaDePago FormaPago { get; set; }
        public bool Predefinido { get; set; }
        #endregion

        public cLeyendaEstado(cEstado estado, cFormaDePago formaPago, bool predefinido, string titulo, string descripcion)
            : base(titulo, descripcion)
        {
            Estado = estado; FormaPago = formaPago; Predefinido = predefinido;
        }
    }
}
