using System;

namespace CLASES
{
    /// <summary>
    /// A stay in a unit (a row of COMPLEJAS): its guests, booking type and package.
    /// </summary>
    public class cEstadiaCompleja : cEstadia
    {
        #region Atributos
        private cTipoReserva _tipo;
        private cPaquete _paquete;
        private bool _cuna;
        #endregion

        #region Propiedades
        /// <summary>Number of guests.</summary>
        public int Pax { get; set; }
        #endregion

        #region Constructores
        public cEstadiaCompleja(cLugar lugar, DateTime desde, DateTime hasta, string descripcion, decimal importe,
            int pax, cTipoReserva tipo, cPaquete paquete, bool cuna)
            : base(lugar, desde, hasta, descripcion, importe)
        {
            Pax = pax; _tipo = tipo; _paquete = paquete; _cuna = cuna;
        }
        #endregion

        #region Metodos
        public cTipoReserva TipoReserva() { return _tipo; }
        public void TipoReserva(cTipoReserva tipo) { _tipo = tipo; }
        public cPaquete Paquete() { return _paquete; }
        public void Paquete(cPaquete paquete) { _paquete = paquete; }
        /// <summary>True when the room needs a cot.</summary>
        public bool Cuna() { return _cuna; }
        public void Cuna(bool cuna) { _cuna = cuna; }
        #endregion
    }
}
