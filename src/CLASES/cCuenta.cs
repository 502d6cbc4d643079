namespace CLASES
{
    /// <summary>A bank account: its holder, bank and branch, owner, and whether it is the business's own.</summary>
    public class cCuenta
    {
        #region Atributos
        private int _id;
        private bool _esCuit;
        private cTipoCuenta _tipo;
        private cSucursal _sucursal;
        private cBanco _banco;
        private cPropietario _propietario;
        #endregion

        public cCuenta(string titular, string cuitCuil, string cbu, string nroCuenta, bool propia, cTipoCuenta tipo,
                       cSucursal sucursal, cBanco banco, cPropietario propietario, bool esCuit)
        {
            Titular = titular; CUIT_CUIL = cuitCuil; CBU = cbu; NroCuenta = nroCuenta; Propia = propia;
            _tipo = tipo; _sucursal = sucursal; _banco = banco; _propietario = propietario; _esCuit = esCuit;
        }

        #region Propiedades y metodos
        public string Titular { get; set; }
        public string CUIT_CUIL { get; set; }
        public string CBU { get; set; }
        public string NroCuenta { get; set; }
        /// <summary>The business's own account (not a third party's).</summary>
        public bool Propia { get; set; }
        public int ID() { return _id; }
        public void ID(int id) { _id = id; }
        /// <summary>CUIT_CUIL is a CUIT (true) or a CUIL (false).</summary>
        public bool EsCuit() { return _esCuit; }
        public cTipoCuenta oTipoCuenta() { return _tipo; }
        public cSucursal oSucursal() { return _sucursal; }
        public cBanco oBanco() { return _banco; }
        public cPropietario oPropietario() { return _propietario; }
        /// <summary>The holder: the settings form selects the account by it.</summary>
        public override string ToString() { return Titular; }
        #endregion
    }
}
