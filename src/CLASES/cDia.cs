namespace CLASES
{
    /// <summary>A day of the occupancy statistics (frm_estadisticaOcupacion keeps a list of them).</summary>
    public class cDia
    {
    }
}
