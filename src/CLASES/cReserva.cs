using System;
using System.Collections.Generic;
using System.Linq;

namespace CLASES
{
    /// <summary>
    /// A booking: its client, state and dates, the stays it holds (units and additional items),
    /// the payments and deposits made for it and the sales charged to it.
    /// </summary>
    public class cReserva
    {
        #region Atributos
        private int _id;
        private bool _cerrada;
        private eComida _comida;
        private List<cEstadia> _estadias = new List<cEstadia>();
        private List<cPago> _pagos = new List<cPago>();
        private List<decimal> _ventas = new List<decimal>();
        #endregion

        #region Propiedades
        public cCliente Cliente { get; set; }
        public cEstado Estado { get; set; }
        public cOrigen Origen { get; set; }
        /// <summary>The user who made the last change.</summary>
        public cUsuario Usuario { get; set; }
        public DateTime Desde { get; set; }
        public DateTime Hasta { get; set; }
        public DateTime Creada { get; set; }
        /// <summary>The total agreed when the booking was made.</summary>
        public decimal Precio { get; set; }
        /// <summary>Internal notes.</summary>
        public string Observaciones { get; set; }
        /// <summary>Comments for the guest.</summary>
        public string Comentarios { get; set; }
        #endregion

        #region Metodos
        public int ID() { return _id; }
        public void ID(int id) { _id = id; }
        /// <summary>A closed booking can no longer be changed.</summary>
        public bool Cerrada() { return _cerrada; }
        public void Cerrada(bool cerrada) { _cerrada = cerrada; }
        public eComida Comida() { return _comida; }
        public void Comida(eComida comida) { _comida = comida; }

        /// <summary>Every stay: units and additional items.</summary>
        public List<cEstadia> Estadias() { return _estadias; }
        /// <summary>Takes a stay into the booking.</summary>
        public void Estadias(cEstadia estadia)
        {
            estadia.Reserva(this);
            if (!_estadias.Contains(estadia)) _estadias.Add(estadia);
        }
        public void Eliminar(cEstadia estadia) { _estadias.Remove(estadia); }
        /// <summary>The stays in units.</summary>
        public List<cEstadiaCompleja> EstadiasComplejas() { return _estadias.OfType<cEstadiaCompleja>().ToList(); }
        /// <summary>The additional items (every stay that is not in a unit).</summary>
        public List<cEstadia> Adicionales() { return _estadias.Where(e => !(e is cEstadiaCompleja)).ToList(); }

        /// <summary>Payments and deposits, as ctrlReservas.CargarPagos loads them.</summary>
        public List<cPago> Pagos() { return _pagos; }
        /// <summary>The amounts of the sales charged to the booking, as ctrlReservas.CargarVentas loads them.</summary>
        public List<decimal> Ventas() { return _ventas; }

        /// <summary>Each stay costs its Importe, the amount of its whole period.</summary>
        public decimal TotalEstadia() { return _estadias.Sum(e => e.Importe); }
        public decimal TotalEstadiasComplejas() { return EstadiasComplejas().Sum(e => e.Importe); }
        public decimal TotalItemsAdicionales() { return Adicionales().Sum(e => e.Importe); }
        public decimal TotalVentas() { return _ventas.Sum(); }
        /// <summary>
        /// What was paid: payments and confirmed deposits add, money given back (an egreso)
        /// subtracts; a pending deposit is not paid yet and does not count.
        /// </summary>
        public decimal TotalPagos()
        {
            return _pagos.Where(p => p.Concretada()).Sum(p => p.ImporteConSigno());
        }
        /// <summary>What is left to pay: stays and sales less what was paid.</summary>
        public decimal TotalRestante() { return TotalEstadia() + TotalVentas() - TotalPagos(); }

        public override string ToString()
        {
            return "Nro: " + _id + " " + Cliente + " " + Desde.ToShortDateString() + " - " + Hasta.ToShortDateString() + (Estado == null ? "" : " " + Estado);
        }
        #endregion
    }
}
