using System.ComponentModel;

namespace CLASES
{
    /// <summary>
    /// The meal plan of a booking. frm_reserva shows the Description and cycles the members from
    /// Almuerzo to CenaDormir, so they stay numbered in a row.
    /// </summary>
    public enum eComida
    {
        [Description("Desayuno")] Desayuno,
        [Description("Media pensión (almuerzo)")] Almuerzo,
        [Description("Media pensión (cena)")] CenaDormir
    }
}
