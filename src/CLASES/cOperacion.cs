using System;

namespace CLASES
{
    /// <summary>
    /// A movement of money in a cash desk: an income or an expense, under a subconcept, in a form of
    /// payment, optionally through an account's contract. The desk's grid shows the properties in
    /// this order (column 4 is the concept).
    /// </summary>
    public class cOperacion
    {
        #region Atributos
        private int _id;
        private bool _esIngreso;
        private cContrato _contrato;
        private cCaja _caja;
        #endregion

        public cOperacion(cUsuario usuario, cFormaDePago formaPago, cSubconcepto subconcepto, decimal importe, string comentario,
                          DateTime fecha, bool esIngreso, bool vista, cContrato contrato, cCaja caja)
        {
            Usuario = usuario; FormaPago = formaPago; Subconcepto = subconcepto; Importe = importe; Comentario = comentario;
            Fecha = fecha; _esIngreso = esIngreso; Vista = vista; _contrato = contrato; _caja = caja;
        }

        #region Propiedades
        /// <summary>The operation's number (its ID).</summary>
        public int Nro { get { return _id; } }
        public DateTime Fecha { get; set; }
        public decimal Importe { get; set; }
        public cFormaDePago FormaPago { get; set; }
        public cConcepto Concepto { get { return Subconcepto == null ? null : Subconcepto.oConcepto(); } }
        public cSubconcepto Subconcepto { get; set; }
        public string Comentario { get; set; }
        public cUsuario Usuario { get; set; }
        public cContrato Contrato { get { return _contrato; } }
        /// <summary>Verified.</summary>
        public bool Vista { get; set; }
        #endregion

        #region Metodos
        public int ID() { return _id; }
        public void ID(int id) { _id = id; }
        /// <summary>An income (true) or an expense (false).</summary>
        public bool EsIngreso() { return _esIngreso; }
        /// <summary>The amount with its sign: positive for an income, negative for an expense.</summary>
        public decimal ImporteConSigno() { return _esIngreso ? Importe : -Importe; }
        /// <summary>It moved money: every operation but a pending deposit (cSenia).</summary>
        public virtual bool Concretada() { return true; }
        public cContrato oContrato() { return _contrato; }
        public void oContrato(cContrato contrato) { _contrato = contrato; }
        public cCaja Caja() { return _caja; }
        public void Caja(cCaja caja) { _caja = caja; }

        public override string ToString()
        {
            return "Nro " + _id + " " + Fecha.ToShortDateString() + " " + Subconcepto + " " + FormaPago + " $ " + ImporteConSigno();
        }
        #endregion
    }
}
