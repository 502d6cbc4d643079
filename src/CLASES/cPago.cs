using System;

namespace CLASES
{
    /// <summary>An operation paid for an occupancy (a stay of a booking).</summary>
    public class cPago : cOperacion
    {
        #region Atributos
        private cOcupacion _ocupacion;
        private int _nroOcupacion;
        #endregion

        /// <param name="cotizacion">The exchange rate to pesos, when the form of payment asks for one (0 otherwise).</param>
        public cPago(cUsuario usuario, cFormaDePago formaPago, cSubconcepto subconcepto, decimal importe, string comentario, DateTime fecha,
                     bool esIngreso, bool vista, cContrato contrato, cOcupacion ocupacion, cCaja caja, decimal cotizacion)
            : base(usuario, formaPago, subconcepto, importe, comentario, fecha, esIngreso, vista, contrato, caja)
        {
            Ocupacion(ocupacion); Cotizacion = cotizacion;
        }

        #region Propiedades y metodos
        public decimal Cotizacion { get; set; }
        /// <summary>What the booking still owed after this payment, for statements (the booking's grid hides it).</summary>
        public decimal Saldo { get; set; }
        public cOcupacion Ocupacion() { return _ocupacion; }
        /// <summary>Ties the payment to the occupancy, and to its stored number when it has one.</summary>
        public void Ocupacion(cOcupacion ocupacion) { _ocupacion = ocupacion; if (ocupacion != null && ocupacion.ID() != 0) _nroOcupacion = ocupacion.ID(); }
        /// <summary>The stored number of the occupancy paid for.</summary>
        public int NroOcupacion() { return _nroOcupacion; }
        public void NroOcupacion(int nro) { _nroOcupacion = nro; }
        #endregion
    }
}
