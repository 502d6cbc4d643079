using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace CLASES
{
    /// <summary>
    /// A cash desk: the operations made in it and the balances it opened with, carried from the
    /// desk before it. Its balances are computed from them.
    /// </summary>
    public class cCaja
    {
        #region Atributos
        private int _id;
        private List<cOperacion> _operaciones = new List<cOperacion>();
        private List<cSubtotal> _saldosIniciales = new List<cSubtotal>();
        #endregion

        public cCaja(DateTime fecha) { Fecha = fecha; }

        #region Propiedades
        /// <summary>The day the desk was opened.</summary>
        public DateTime Fecha { get; set; }
        /// <summary>A closed desk takes no new operations.</summary>
        public bool Cerrada { get; set; }
        /// <summary>The cash in the desk: the subtotals of the forms of payment that count in the cash.</summary>
        public decimal TotalenCaja
        {
            get { return Subtotales().Where(s => s.FormaDePago.Caja()).Sum(s => s.Importe); }
        }
        #endregion

        #region Metodos
        public int ID() { return _id; }
        public void ID(int id) { _id = id; }
        /// <summary>Every operation of the desk, pending deposits included.</summary>
        public List<cOperacion> Operaciones() { return _operaciones; }
        /// <summary>The balances it opened with, one per form of payment carried from the desk before.</summary>
        public List<cSubtotal> SaldosIniciales() { return _saldosIniciales; }

        /// <summary>
        /// The operations that moved money: all but pending deposits; with soloAlteranCaja, only those
        /// whose form of payment counts in the cash.
        /// </summary>
        public List<cOperacion> OperacionesConcretadas(bool soloAlteranCaja = false)
        {
            return _operaciones.Where(o => o.Concretada() && (!soloAlteranCaja || o.FormaPago.Caja())).ToList();
        }

        /// <summary>The day's operations that counted in the cash (the daily cash report).</summary>
        public List<cOperacion> OperacionesDelDiaAlteraCaja(DateTime dia)
        {
            return OperacionesConcretadas(true).Where(o => o.Fecha.Date == dia.Date).ToList();
        }

        /// <summary>Net amount of the operations per form of payment, counted from zero (without the opening balances).</summary>
        public List<cSubtotal> ConteoDeSero() { return Sumar(new List<cSubtotal>(), OperacionesConcretadas()); }

        /// <summary>The balance per form of payment: the opening balances plus the operations.</summary>
        public List<cSubtotal> Subtotales()
        {
            List<cSubtotal> lista = _saldosIniciales.Select(s => new cSubtotal(s.FormaDePago, s.Importe)).ToList();
            return Sumar(lista, OperacionesConcretadas());
        }

        /// <summary>What closing the desk carries to the next one: the subtotals of the forms of payment marked Acarrear.</summary>
        public List<cSubtotal> Acarreo() { return Subtotales().Where(s => s.FormaDePago.Acarrear).ToList(); }

        /// <summary>The net amount of the operations per own account (through a contract on an account of the business).</summary>
        public DataTable SaldosCuentas()
        {
            DataTable tabla = new DataTable();
            tabla.Columns.Add("Cuenta");
            tabla.Columns.Add("Saldo", typeof(decimal));
            var porCuenta = OperacionesConcretadas().Where(o => o.FormaPago.VerCuentas && o.Contrato != null && o.Contrato.Cuenta != null && o.Contrato.Cuenta.Propia)
                                                    .GroupBy(o => o.Contrato.Cuenta.ID() != 0 ? (object)o.Contrato.Cuenta.ID() : o.Contrato.Cuenta);
            foreach (var grupo in porCuenta)
                tabla.Rows.Add(grupo.First().Contrato.Cuenta.ToString(), grupo.Sum(o => o.ImporteConSigno()));
            return tabla;
        }

        private static List<cSubtotal> Sumar(List<cSubtotal> lista, List<cOperacion> operaciones)
        {
            foreach (cOperacion ope in operaciones)
            {
                // The same form: the same object, or the same stored row.
                cSubtotal sub = lista.FirstOrDefault(s => s.FormaDePago == ope.FormaPago || (ope.FormaPago.ID() != 0 && s.FormaDePago.ID() == ope.FormaPago.ID()));
                if (sub == null) lista.Add(sub = new cSubtotal(ope.FormaPago, 0));
                sub.Importe += ope.ImporteConSigno();
            }
            return lista;
        }

        public override string ToString() { return Fecha.ToShortDateString(); }
        #endregion
    }
}
