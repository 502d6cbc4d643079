/*
 * Reads, adds, renames and deletes repair kinds in TIPOS_REPARACIONES through cDatos. Guardar
 * reads the full list through DevolverLista to check for duplicates before it writes.
 */
using CLASES;
using System;
using System.Collections.Generic;
using System.Data;

namespace CONTROLADORA
{
    /// <summary>The kinds of repair (TIPOS_REPARACIONES).</summary>
    public class ctrlTiposReparaciones
    {
        /// <summary>The kinds whose description holds the text.</summary>
        public List<cTipoReparacion> DevolverLista(string texto = "")
        {
            List<cTipoReparacion> lista = new List<cTipoReparacion>();
            // The text is wrapped in % on both sides, so an empty text matches every non-null
            // description. Rows come back sorted by description.
            foreach (DataRow r in cDatos.Consultar("SELECT * FROM TIPOS_REPARACIONES WHERE descripcion LIKE @t ORDER BY descripcion", "@t", "%" + texto + "%").Rows)
            {
                cTipoReparacion t = new cTipoReparacion(Convert.ToString(r["descripcion"]));
                t.ID(Convert.ToInt32(r["id_tipo_reparacion"]));
                lista.Add(t);
            }
            return lista;
        }

        /// <summary>Adds (viejo null; nuevo takes its id) or renames viejo.</summary>
        public void Guardar(cTipoReparacion viejo, cTipoReparacion nuevo)
        {
            if (string.IsNullOrWhiteSpace(nuevo.Descripcion)) throw new Exception("Ingrese la descripción de la reparación.");
            // The duplicate check compares trimmed text without regard to case against every
            // stored kind except the one with viejo's id, or id 0 when adding. Renaming "Pintura"
            // to " pintura " on itself passes, because its own id is skipped.
            if (DevolverLista().Exists(t => t.ID() != (viejo == null ? 0 : viejo.ID()) && string.Equals(t.Descripcion, nuevo.Descripcion.Trim(), StringComparison.OrdinalIgnoreCase)))
                throw new Exception("Ya existe la reparación " + nuevo.Descripcion.Trim() + ".");
            cTipoReparacion destino = viejo ?? nuevo;
            // Only a new kind takes an id, from cDatos.NuevoID, before the INSERT. A rename keeps
            // viejo's id.
            if (viejo == null) destino.ID(cDatos.NuevoID("TIPOS_REPARACIONES", "id_tipo_reparacion"));
            // The trimmed description is written into viejo itself when renaming, so the caller's
            // object matches the row.
            destino.Descripcion = nuevo.Descripcion.Trim();
            cDatos.Ejecutar(viejo == null ? "INSERT INTO TIPOS_REPARACIONES (id_tipo_reparacion, descripcion) VALUES (@id, @d)"
                                          : "UPDATE TIPOS_REPARACIONES SET descripcion = @d WHERE id_tipo_reparacion = @id", "@id", destino.ID(), "@d", destino.Descripcion);
        }

        public void Eliminar(cTipoReparacion tipo)
        {
            cDatos.Ejecutar("DELETE FROM TIPOS_REPARACIONES WHERE id_tipo_reparacion = @id", "@id", tipo.ID());
        }
    }
}
