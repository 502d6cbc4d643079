using System;
using System.Collections.Generic;
using System.Linq;

namespace CLASES
{
    /// <summary>A sale of the bar charged to a stay (its booking pays it with the rest: cReserva.TotalVentas).</summary>
    public class cVenta
    {
        private int _id, _nroOcupacion;
        private List<cItemVenta> _items = new List<cItemVenta>();

        /// <summary>A new sale charged to the stay.</summary>
        public cVenta(cEstadia estadia, DateTime fecha, cUsuario usuario)
            : this(0, estadia.ID(), estadia.Reserva() == null ? 0 : estadia.Reserva().ID(), estadia.Lugar == null ? "" : estadia.Lugar.Nombre, fecha, usuario == null ? "" : usuario.Nombre) { }

        public cVenta(int id, int nroOcupacion, int reserva, string unidad, DateTime fecha, string usuario)
        {
            _id = id; _nroOcupacion = nroOcupacion; Reserva = reserva; Unidad = unidad; Fecha = fecha; Usuario = usuario;
        }

        public int ID() { return _id; }
        public void ID(int id) { _id = id; }
        /// <summary>The stay it is charged to.</summary>
        public int NroOcupacion() { return _nroOcupacion; }
        public List<cItemVenta> Items() { return _items; }

        public DateTime Fecha { get; set; }
        public int Reserva { get; set; }
        public string Unidad { get; set; }
        public string Usuario { get; set; }
        public string Detalle { get { return string.Join(", ", _items.Select(i => i.Cantidad + " x " + i.Articulo)); } }
        public decimal Total { get { return _items.Sum(i => i.Subtotal); } }
    }
}
