using System;

namespace CLASES
{
    /// <summary>
    /// A stay of a booking: a unit (cEstadiaCompleja) or an additional item such as a parking
    /// place, each priced by its Importe for its whole period.
    /// </summary>
    public class cEstadia : cOcupacion
    {
        #region Atributos
        private cReserva _reserva;
        #endregion

        #region Constructores
        public cEstadia(cLugar lugar, DateTime desde, DateTime hasta, string descripcion, decimal importe)
            : base(lugar, desde, hasta, descripcion, importe) { }
        #endregion

        #region Metodos
        /// <summary>The booking that holds the stay; set when the booking takes it in.</summary>
        public cReserva Reserva() { return _reserva; }
        public void Reserva(cReserva reserva) { _reserva = reserva; }

        public override string ToString()
        {
            return Lugar + " " + Desde.ToShortDateString() + " - " + Hasta.ToShortDateString();
        }
        #endregion
    }
}
