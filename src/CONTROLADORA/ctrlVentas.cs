/*
 * Reads and writes bar sales with their items, then refreshes the sales of the booking in memory
 * that owns the stay. Leer builds the sales from one query keyed by id_venta, then fills in their
 * items from a second query that uses the same filter and parameters. Agregar and Eliminar write
 * VENTAS and ITEMS_VENTAS, call Recargar, and return a cRegistro.
 */
using CLASES;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace CONTROLADORA
{
    /// <summary>
    /// The sales of the bar (VENTAS, ITEMS_VENTAS), each charged to a stay: its booking pays it with the rest
    /// (ctrlReservas.CargarVentas). A change returns the record for the others: the stay in Ocupacion, the sale in Venta.
    /// </summary>
    public class ctrlVentas
    {
        #region Lectura
        /// <summary>The sales charged to the booking's stays.</summary>
        public List<cVenta> DevolverLista(cReserva reserva) { return Leer("s.id_reserva = @r", "@r", reserva.ID()); }

        /// <summary>The sales made that day.</summary>
        public List<cVenta> DevolverLista(DateTime fecha) { return Leer("v.fecha >= @d AND v.fecha < @h", "@d", fecha.Date, "@h", fecha.Date.AddDays(1)); }

        /// <summary>
        /// The where text may use the aliases v (VENTAS) and s (ESTADIAS), which both queries
        /// define; p goes to both queries, so every parameter named in where must be in p.
        /// </summary>
        private static List<cVenta> Leer(string where, params object[] p)
        {
            const string desde = " FROM VENTAS v LEFT JOIN ESTADIAS s ON s.id_ocupacion = v.id_ocupacion ";
            Dictionary<int, cVenta> ventas = new Dictionary<int, cVenta>();
            // A sale whose stay has no ESTADIAS row comes back with booking 0, because the LEFT
            // JOIN gives DBNull there.
            foreach (DataRow r in cDatos.Consultar("SELECT v.*, s.id_reserva, l.nombre AS lugar, u.nombre AS usuario" + desde +
                                                   "LEFT JOIN OCUPACIONES o ON o.id_ocupacion = v.id_ocupacion LEFT JOIN LUGARES l ON l.id_lugar = o.id_lugar " +
                                                   "LEFT JOIN USUARIOS u ON u.dni = v.dni_usuario WHERE " + where + " ORDER BY v.fecha, v.id_venta", p).Rows)
                ventas[Convert.ToInt32(r["id_venta"])] = new cVenta(Convert.ToInt32(r["id_venta"]), Convert.ToInt32(r["id_ocupacion"]), r["id_reserva"] is DBNull ? 0 : Convert.ToInt32(r["id_reserva"]),
                                                                    Convert.ToString(r["lugar"]), Convert.ToDateTime(r["fecha"]), Convert.ToString(r["usuario"]));
            // This uses the same filter as the first query, so these items belong to the sales
            // just read. The inner join to ARTICULOS leaves out items whose article row is
            // missing.
            foreach (DataRow r in cDatos.Consultar("SELECT i.*, a.descripcion, a.precio AS precio_actual FROM ITEMS_VENTAS i JOIN ARTICULOS a ON a.id_articulo = i.id_articulo " +
                                                   "JOIN VENTAS v ON v.id_venta = i.id_venta LEFT JOIN ESTADIAS s ON s.id_ocupacion = v.id_ocupacion WHERE " + where, p).Rows)
            {
                // The article carries the current price (precio_actual), while the item keeps the
                // price actually charged (precio).
                cArticulo a = new cArticulo(Convert.ToString(r["descripcion"]), Convert.ToDecimal(r["precio_actual"]));
                a.ID(Convert.ToInt32(r["id_articulo"]));
                ventas[Convert.ToInt32(r["id_venta"])].Items().Add(new cItemVenta(a, Convert.ToInt32(r["cantidad"]), Convert.ToDecimal(r["precio"])));
            }
            return ventas.Values.ToList();
        }
        #endregion

        #region Cambios
        /// <summary>Saves the sale (it takes its id); the booking of its stay, if here, has its sales read again.</summary>
        public cRegistro Agregar(cVenta venta)
        {
            // Both checks run before any write, so a refused sale leaves no rows and takes no id.
            if (venta.Items().Count == 0) throw new Exception("Agregue al menos un artículo a la venta.");
            if (venta.Items().Exists(i => i.Cantidad <= 0)) throw new Exception("Las cantidades deben ser mayores que cero.");
            venta.ID(cDatos.NuevoID("VENTAS", "id_venta"));
            // With nobody logged in, dni_usuario is stored as null.
            cDatos.Ejecutar("INSERT INTO VENTAS (id_venta, id_ocupacion, fecha, dni_usuario) VALUES (@id, @o, @f, @u)", "@id", venta.ID(), "@o", venta.NroOcupacion(),
                            "@f", venta.Fecha, "@u", cConfiguracion.UsuarioLogueado == null ? (object)null : cConfiguracion.UsuarioLogueado.DNI);
            foreach (cItemVenta i in venta.Items())
                cDatos.Ejecutar("INSERT INTO ITEMS_VENTAS (id_venta, id_articulo, cantidad, precio) VALUES (@id, @a, @c, @p)", "@id", venta.ID(), "@a", i.Articulo.ID(), "@c", i.Cantidad, "@p", i.Precio);
            // This runs after the inserts, so the booking's sales read back include this one.
            Recargar(venta.NroOcupacion());
            // Agregar and Eliminar return the same fields and differ only in which of the three
            // flags is true: the first here, the third there.
            return new cRegistro(venta.NroOcupacion(), 0, 0, venta.ID(), 0, true, false, false);
        }

        public cRegistro Eliminar(cVenta venta)
        {
            // Items go first, so no item row is left pointing at a deleted sale.
            cDatos.Ejecutar("DELETE FROM ITEMS_VENTAS WHERE id_venta = @id", "@id", venta.ID());
            cDatos.Ejecutar("DELETE FROM VENTAS WHERE id_venta = @id", "@id", venta.ID());
            Recargar(venta.NroOcupacion());
            return new cRegistro(venta.NroOcupacion(), 0, 0, venta.ID(), 0, false, false, true);
        }

        /// <summary>The booking of the stay, when it is in memory here, reads its sales again.</summary>
        public static void Recargar(int nroOcupacion)
        {
            // A number that is not a stay in memory, or a stay with no booking, changes nothing.
            cEstadia estadia = new ctrlOcupaciones().BuscarEnMemoria(nroOcupacion) as cEstadia;
            if (estadia != null && estadia.Reserva() != null) new ctrlReservas().CargarVentas(estadia.Reserva());
        }
        #endregion
    }
}
