using System;

namespace CLASES
{
    /// <summary>A span of dates, e.g. a gap between the stays of a booking.</summary>
    public class cIntervalo
    {
        public DateTime Desde { get; set; }
        public DateTime Hasta { get; set; }

        public cIntervalo(DateTime desde, DateTime hasta) { Desde = desde; Hasta = hasta; }
    }
}
