namespace CLASES
{
    /// <summary>A unit's present state: its condition and the bed setup it is made up in.</summary>
    public class cCondicion
    {
        public cTipoCondicion TipoCondicion { get; set; }
        public cTipoReserva TipoReserva { get; set; }

        public override string ToString() { return TipoCondicion?.Nombre + " - " + TipoReserva?.Nombre; }
    }
}
