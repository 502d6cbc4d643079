/*
 * Lists, saves and deletes packages in PAQUETES. Guardar checks the trimmed name against the whole
 * list before it writes anything, and Eliminar refuses a package that COMPLEJAS rows still name.
 */
using CLASES;
using System;
using System.Collections.Generic;
using System.Data;

namespace CONTROLADORA
{
    /// <summary>The packages a stay is sold under (PAQUETES; COMPLEJAS.id_paquete).</summary>
    public class ctrlPaquetes
    {
        /// <summary>
        /// An empty text gives LIKE '%%', which matches every non-null name.
        /// </summary>
        public List<cPaquete> DevolverLista() { return DevolverLista(""); }

        /// <summary>The packages whose name holds the text.</summary>
        public List<cPaquete> DevolverLista(string texto)
        {
            List<cPaquete> lista = new List<cPaquete>();
            foreach (DataRow r in cDatos.Consultar("SELECT * FROM PAQUETES WHERE nombre LIKE @t ORDER BY nombre", "@t", "%" + texto + "%").Rows)
            {
                cPaquete p = new cPaquete(Convert.ToString(r["nombre"]));
                p.ID(Convert.ToInt32(r["id_paquete"]));
                lista.Add(p);
            }
            return lista;
        }

        /// <summary>Adds (viejo null; nuevo takes its id) or renames viejo.</summary>
        public void Guardar(cPaquete viejo, cPaquete nuevo)
        {
            if (nuevo.Nombre == null || nuevo.Nombre.Trim() == "")
                throw new Exception("Ingrese el nombre del paquete.");
            if (DevolverLista().Exists(p => (viejo == null || p.ID() != viejo.ID()) && string.Equals(p.Nombre, nuevo.Nombre.Trim(), StringComparison.OrdinalIgnoreCase)))
                throw new Exception("Ya existe el paquete " + nuevo.Nombre.Trim() + ".");
            // On an edit, viejo takes the trimmed name and nuevo is left unchanged. On an
            // addition, nuevo itself takes the new id and name.
            cPaquete destino = viejo ?? nuevo;
            if (viejo == null) destino.ID(cDatos.NuevoID("PAQUETES", "id_paquete"));
            destino.Nombre = nuevo.Nombre.Trim();
            if (viejo == null)
                cDatos.Ejecutar("INSERT INTO PAQUETES (id_paquete, nombre) VALUES (@id, @n)", "@id", destino.ID(), "@n", destino.Nombre);
            else
                cDatos.Ejecutar("UPDATE PAQUETES SET nombre = @n WHERE id_paquete = @id", "@id", destino.ID(), "@n", destino.Nombre);
        }

        /// <summary>Deletes a package no stay was sold under.</summary>
        public void Eliminar(cPaquete paquete)
        {
            // Any stay sold under the package blocks the delete, and no rows are changed.
            if (Convert.ToInt32(cDatos.Escalar("SELECT COUNT(*) FROM COMPLEJAS WHERE id_paquete = @id", "@id", paquete.ID())) > 0)
                throw new Exception("Hay estadías vendidas con el paquete " + paquete.Nombre + ": no se puede eliminar.");
            cDatos.Ejecutar("DELETE FROM PAQUETES WHERE id_paquete = @id", "@id", paquete.ID());
        }
    }
}
