using System;

namespace CLASES
{
    /// <summary>
    /// A contract over an account (often a third party's): for a term (Desde–Hasta) the business
    /// may move money through it up to a limit.
    /// </summary>
    public class cContrato
    {
        private int _id;

        public cContrato(cCuenta cuenta, string descripcion, DateTime desde, DateTime hasta, decimal limite, decimal disponible, bool cerrado)
        {
            Cuenta = cuenta; Descripcion = descripcion; Desde = desde; Hasta = hasta; Limite = limite; Disponible = disponible; Cerrado = cerrado;
        }

        #region Propiedades y metodos
        public cCuenta Cuenta { get; set; }
        public string Descripcion { get; set; }
        public DateTime Desde { get; set; }
        public DateTime Hasta { get; set; }
        /// <summary>The most the contract allows.</summary>
        public decimal Limite { get; set; }
        /// <summary>What is left of the limit.</summary>
        public decimal Disponible { get; set; }
        public bool Cerrado { get; set; }
        public int ID() { return _id; }
        public void ID(int id) { _id = id; }

        /// <summary>
        /// Takes an operation through this contract into the limit, when its form of payment alters
        /// it (AlteraLimite): an income uses up its amount, an expense gives it back.
        /// </summary>
        public void Alterar(cOperacion ope)
        {
            if (ope.FormaPago != null && ope.FormaPago.AlteraLimite)
                Disponible -= ope.ImporteConSigno();
        }

        /// <summary>The account: the operation forms select the contract by its account's text.</summary>
        public override string ToString() { return Cuenta == null ? Descripcion : Cuenta.ToString(); }
        #endregion
    }
}
