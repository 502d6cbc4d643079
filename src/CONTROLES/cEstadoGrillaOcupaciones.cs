using System;

namespace CONTROLES
{
    /// <summary>
    /// The state of the booking grid: the days shown (CantDias around Fechamedia), the places shown
    /// (Lugares: "" every unit, a place type, a usual setup, "G-" a present setup, "Disponibles,desde,hasta")
    /// and whether cancelled and closed bookings are drawn.
    /// </summary>
    public class cEstadoGrillaOcupaciones
    {
        private DateTime _fechaMedia;

        public cEstadoGrillaOcupaciones(DateTime fechaMedia) { Fechamedia = fechaMedia; }

        #region Propiedades
        /// <summary>The day in the middle of the grid.</summary>
        public DateTime Fechamedia { get { return _fechaMedia; } set { _fechaMedia = value.Date; } }
        public int CantDias { get; set; } = 30;
        /// <summary>The first day shown.</summary>
        public DateTime Desde { get { return Fechamedia.AddDays(-(CantDias / 2)); } }
        /// <summary>The day after the last one shown.</summary>
        public DateTime Hasta { get { return Desde.AddDays(CantDias); } }
        public string Lugares { get; set; } = "";
        public bool VerCanceladas { get; set; }
        public bool VerCerradas { get; set; }
        /// <summary>Width in pixels of a day (set when the days are drawn).</summary>
        public int AnchoDia { get; set; } = 30;
        #endregion

        #region Metodos
        /// <summary>The grid moves back its number of days.</summary>
        public void Anteriores() { Fechamedia = Fechamedia.AddDays(-CantDias); }
        /// <summary>The grid moves on its number of days.</summary>
        public void Siguientes() { Fechamedia = Fechamedia.AddDays(CantDias); }
        #endregion
    }
}
