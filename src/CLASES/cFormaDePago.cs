namespace CLASES
{
    /// <summary>A form of payment (cash, transfer, card…) and how its operations count.</summary>
    public class cFormaDePago
    {
        #region Atributos
        private int _id;
        private bool _caja;
        #endregion

        public cFormaDePago(string nombre, bool caja, bool verCuentas, bool soloCuentasPropias, bool alteraLimite, bool acarrear,
                            bool cotizar, bool relevante, bool enviarDatos)
        {
            Nombre = nombre; _caja = caja; VerCuentas = verCuentas; SoloCuentasPropias = soloCuentasPropias; AlteraLimite = alteraLimite;
            Acarrear = acarrear; Cotizar = cotizar; Relevante = relevante; EnviarDatos = enviarDatos;
        }

        #region Propiedades y metodos
        /// <summary>First property: the forms' grid shows only this column.</summary>
        public string Nombre { get; set; }
        /// <summary>Its operations go to an account (a contract is chosen).</summary>
        public bool VerCuentas { get; set; }
        /// <summary>Only the business's own accounts are offered.</summary>
        public bool SoloCuentasPropias { get; set; }
        /// <summary>Its operations alter the limit of the account's contract.</summary>
        public bool AlteraLimite { get; set; }
        /// <summary>Its subtotal is carried to the next cash desk when one is closed.</summary>
        public bool Acarrear { get; set; }
        /// <summary>Asks for an exchange rate to pesos.</summary>
        public bool Cotizar { get; set; }
        /// <summary>Counts in the printouts.</summary>
        public bool Relevante { get; set; }
        /// <summary>The account data is sent by mail (no receipt is shown).</summary>
        public bool EnviarDatos { get; set; }
        public int ID() { return _id; }
        public void ID(int id) { _id = id; }
        /// <summary>Its operations count in the desk's cash (TotalenCaja).</summary>
        public bool Caja() { return _caja; }
        public void Caja(bool caja) { _caja = caja; }
        public override string ToString() { return Nombre; }
        #endregion
    }
}
