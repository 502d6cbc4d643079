/*
 * Reads, adds, edits and deletes bar articles in the ARTICULOS table. Lists come from a LIKE
 * search ordered by description. Guardar checks for a description, a positive price and a unique
 * description against that list, then inserts or updates. Eliminar refuses any article that
 * appears in ITEMS_VENTAS.
 */
using CLASES;
using System;
using System.Collections.Generic;
using System.Data;

namespace CONTROLADORA
{
    /// <summary>The articles of the bar (ARTICULOS), with their present price.</summary>
    public class ctrlArticulos
    {
        public List<cArticulo> DevolverLista() { return DevolverLista(""); }

        /// <summary>The articles whose description holds the text.</summary>
        public List<cArticulo> DevolverLista(string texto)
        {
            List<cArticulo> lista = new List<cArticulo>();
            // The text is wrapped in % on both sides, so the empty text that the parameterless
            // overload passes matches every non-null description.
            foreach (DataRow r in cDatos.Consultar("SELECT * FROM ARTICULOS WHERE descripcion LIKE @t ORDER BY descripcion", "@t", "%" + texto + "%").Rows)
            {
                cArticulo a = new cArticulo(Convert.ToString(r["descripcion"]), Convert.ToDecimal(r["precio"]));
                a.ID(Convert.ToInt32(r["id_articulo"]));
                lista.Add(a);
            }
            return lista;
        }

        /// <summary>Adds (viejo null; nuevo takes its id) or modifies viejo with nuevo's values. Past sales keep their price.</summary>
        public void Guardar(cArticulo viejo, cArticulo nuevo)
        {
            if (string.IsNullOrWhiteSpace(nuevo.Descripcion)) throw new Exception("Ingrese la descripción del artículo.");
            if (nuevo.Precio <= 0) throw new Exception("El precio debe ser mayor que cero.");
            // Descriptions are compared trimmed and ignoring case, so 'Agua ' clashes with 'agua'.
            // An edit skips its own row by id; a new article passes 0 as the id to skip.
            if (DevolverLista().Exists(a => a.ID() != (viejo == null ? 0 : viejo.ID()) && string.Equals(a.Descripcion, nuevo.Descripcion.Trim(), StringComparison.OrdinalIgnoreCase)))
                throw new Exception("Ya existe el artículo " + nuevo.Descripcion.Trim() + ".");
            // An edit writes into viejo, so the caller's object shows the saved values. An
            // addition gives nuevo the next id before the INSERT that uses it.
            cArticulo destino = viejo ?? nuevo;
            if (viejo == null) destino.ID(cDatos.NuevoID("ARTICULOS", "id_articulo"));
            destino.Descripcion = nuevo.Descripcion.Trim(); destino.Precio = nuevo.Precio;
            cDatos.Ejecutar(viejo == null ? "INSERT INTO ARTICULOS (id_articulo, descripcion, precio) VALUES (@id, @d, @p)"
                                          : "UPDATE ARTICULOS SET descripcion = @d, precio = @p WHERE id_articulo = @id",
                            "@id", destino.ID(), "@d", destino.Descripcion, "@p", destino.Precio);
        }

        /// <summary>Deletes an article that was never sold.</summary>
        public void Eliminar(cArticulo articulo)
        {
            if (Convert.ToInt32(cDatos.Escalar("SELECT COUNT(*) FROM ITEMS_VENTAS WHERE id_articulo = @id", "@id", articulo.ID())) > 0)
                throw new Exception("El artículo " + articulo.Descripcion + " tiene ventas: no se puede eliminar.");
            cDatos.Ejecutar("DELETE FROM ARTICULOS WHERE id_articulo = @id", "@id", articulo.ID());
        }
    }
}
