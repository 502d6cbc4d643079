using CLASES;
using System;
using System.Collections.Generic;
using System.Data;

namespace CONTROLADORA
{
    /// <summary>
    /// Mail texts (LEYENDAS): those of a state and form of payment (cLeyendaEstado, id_estado set)
    /// and free ones (cLeyenda, id_estado NULL).
    /// </summary>
    public class ctrlLeyendas
    {
        #region Listas
        public List<cLeyenda> DevolverListaParticulares() { return DevolverListaParticulares(""); }

        /// <summary>The free legends whose title holds the text.</summary>
        public List<cLeyenda> DevolverListaParticulares(string texto)
        {
            List<cLeyenda> lista = new List<cLeyenda>();
            foreach (DataRow r in cDatos.Consultar("SELECT * FROM LEYENDAS WHERE id_estado IS NULL ORDER BY titulo").Rows)
            {
                cLeyenda l = new cLeyenda(Convert.ToString(r["titulo"]), Convert.ToString(r["descripcion"]));
                l.ID(Convert.ToInt32(r["id_leyenda"]));
                if (l.Titulo.IndexOf(texto ?? "", StringComparison.OrdinalIgnoreCase) >= 0) lista.Add(l);
            }
            return lista;
        }

        public List<cLeyendaEstado> DevolverListaEstadosLeyendas() { return DevolverListaEstadosLeyendas(""); }

        /// <summary>The legends of states whose title, state or form of payment holds the text.</summary>
        public List<cLeyendaEstado> DevolverListaEstadosLeyendas(string texto)
        {
            List<cEstado> estados = new ctrlEstados().DevolverLista();
            List<cFormaDePago> formas = new ctrlFormasDePagos().DevolverLista();
            List<cLeyendaEstado> lista = new List<cLeyendaEstado>();
            foreach (DataRow r in cDatos.Consultar("SELECT * FROM LEYENDAS WHERE id_estado IS NOT NULL ORDER BY id_estado, titulo").Rows)
            {
                cLeyendaEstado l = new cLeyendaEstado(estados.Find(e => e.ID() == Convert.ToInt32(r["id_estado"])),
                    formas.Find(f => !(r["id_forma_pago"] is DBNull) && f.ID() == Convert.ToInt32(r["id_forma_pago"])),
                    Convert.ToBoolean(r["predefinido"]), Convert.ToString(r["titulo"]), Convert.ToString(r["descripcion"]));
                l.ID(Convert.ToInt32(r["id_leyenda"]));
                if ((l.Titulo + " " + l.Estado + " " + l.FormaPago).IndexOf(texto ?? "", StringComparison.OrdinalIgnoreCase) >= 0) lista.Add(l);
            }
            return lista;
        }

        /// <summary>
        /// The legend for the booking's state: the one of the form of payment of its last payment, else
        /// the state's predefined one; null when the state has neither.
        /// </summary>
        public cLeyenda LeyendaCorrespondiente(cReserva reserva)
        {
            if (reserva?.Estado == null) return null;
            List<cLeyendaEstado> delEstado = DevolverListaEstadosLeyendas().FindAll(l => l.Estado != null && l.Estado.ID() == reserva.Estado.ID());
            cPago ultimo = reserva.Pagos().Count > 0 ? reserva.Pagos()[reserva.Pagos().Count - 1] : null;
            return (ultimo?.FormaPago == null ? null : delEstado.Find(l => l.FormaPago != null && l.FormaPago.ID() == ultimo.FormaPago.ID()))
                ?? delEstado.Find(l => l.Predefinido);
        }
        #endregion

        #region ABM
        /// <summary>
        /// Adds the new legend (viejo null) or saves it over viejo. A legend of a state needs its state and
        /// form of payment; a predefined one stops being so for the others of its state.
        /// </summary>
        public void Guardar(cLeyenda viejo, cLeyenda nuevo)
        {
            if (string.IsNullOrWhiteSpace(nuevo.Titulo)) throw new Exception("Ingrese el título de la leyenda.");
            cLeyendaEstado le = nuevo as cLeyendaEstado;
            if (le != null && (le.Estado == null || le.Estado.ID() <= 0)) throw new Exception("Elija el estado de la leyenda.");
            if (le != null && (le.FormaPago == null || le.FormaPago.ID() <= 0)) throw new Exception("Elija la forma de pago de la leyenda.");
            int id = viejo == null ? cDatos.NuevoID("LEYENDAS", "id_leyenda") : viejo.ID();
            if (le != null && le.Predefinido)
                cDatos.Ejecutar("UPDATE LEYENDAS SET predefinido = @f WHERE id_estado = @e", "@f", false, "@e", le.Estado.ID());
            object[] p = { "@id", id, "@t", nuevo.Titulo.Trim(), "@d", nuevo.Descripcion, "@e", le?.Estado.ID(), "@f", le?.FormaPago.ID(), "@p", le != null && le.Predefinido };
            if (viejo == null)
                cDatos.Ejecutar("INSERT INTO LEYENDAS (id_leyenda, titulo, descripcion, id_estado, id_forma_pago, predefinido) VALUES (@id, @t, @d, @e, @f, @p)", p);
            else
                cDatos.Ejecutar("UPDATE LEYENDAS SET titulo = @t, descripcion = @d, id_estado = @e, id_forma_pago = @f, predefinido = @p WHERE id_leyenda = @id", p);
            nuevo.ID(id);
        }

        public void Eliminar(cLeyenda leyenda)
        {
            cDatos.Ejecutar("DELETE FROM LEYENDAS WHERE id_leyenda = @id", "@id", leyenda.ID());
        }
        #endregion
    }
}
