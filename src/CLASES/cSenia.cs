using System;

namespace CLASES
{
    /// <summary>
    /// A deposit on a booking. While pending it is announced but not received: it is not counted
    /// in the desk's balances nor in the booking's payments until it is confirmed.
    /// </summary>
    public class cSenia : cPago
    {
        public cSenia(cUsuario usuario, cFormaDePago formaPago, cSubconcepto subconcepto, decimal importe, string comentario, DateTime fecha,
                      bool esIngreso, bool vista, cContrato contrato, bool pendiente, DateTime vencimiento, cCaja caja)
            : base(usuario, formaPago, subconcepto, importe, comentario, fecha, esIngreso, vista, contrato, null, caja, 0)
        {
            Pendiente = pendiente; Vencimiento = vencimiento;
        }

        public bool Pendiente { get; set; }
        /// <summary>The day the deposit falls due.</summary>
        public DateTime Vencimiento { get; set; }
        public override bool Concretada() { return !Pendiente; }
    }
}
