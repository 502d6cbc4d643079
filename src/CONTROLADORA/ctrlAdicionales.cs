using CLASES;
using System;
using System.Collections.Generic;
using System.Data;

namespace CONTROLADORA
{
    /// <summary>
    /// The extras: places (LUGARES) whose type is neither a unit nor an external unit (parking spaces,
    /// beach umbrellas...), booked beside a unit and suggested with it (ADICIONALES_SUGERIDOS).
    /// </summary>
    public class ctrlAdicionales
    {
        private const string Consulta = "SELECT l.* FROM LUGARES l JOIN TIPOS_LUGARES t ON t.id_tipo_lugar = l.id_tipo_lugar WHERE t.unidad = 0 AND t.unidad_externa = 0 ";

        internal static cAdicional Adicional(DataRow r)
        {
            cAdicional a = new cAdicional(Convert.ToString(r["nombre"]), ctrlTiposLugares.Buscar(r["id_tipo_lugar"]));
            a.ID(Convert.ToInt32(r["id_lugar"]));
            return a;
        }

        private static List<cAdicional> Lista(DataTable t)
        {
            List<cAdicional> lista = new List<cAdicional>();
            foreach (DataRow r in t.Rows) lista.Add(Adicional(r));
            return lista;
        }

        /// <summary>Every extra, of every type.</summary>
        public List<cAdicional> DevolverLista() { return Lista(cDatos.Consultar(Consulta + "ORDER BY l.nombre")); }

        /// <summary>The extras of that type whose name holds the text.</summary>
        public List<cAdicional> DevolverLista(cTipoLugar tipo, string texto)
        {
            return Lista(cDatos.Consultar(Consulta + "AND l.id_tipo_lugar = @t AND l.nombre LIKE @n ORDER BY l.nombre", "@t", tipo.ID(), "@n", "%" + texto + "%"));
        }

        /// <summary>The extras of that type that are not in the list yet (compared by id).</summary>
        public List<cAdicional> SugerenciasDisponibles(cTipoLugar tipo, List<cAdicional> yaElegidos)
        {
            return DevolverLista(tipo, "").FindAll(a => !yaElegidos.Exists(y => y.ID() == a.ID()));
        }

        /// <summary>Adds (viejo null; nuevo takes its id) or renames viejo. Names are unique within a type.</summary>
        public void Guardar(cAdicional viejo, cAdicional nuevo)
        {
            if (nuevo.Nombre == null || nuevo.Nombre.Trim() == "")
                throw new Exception("Ingrese el nombre del adicional.");
            if (DevolverLista(nuevo.Tipo, "").Exists(a => (viejo == null || a.ID() != viejo.ID()) && string.Equals(a.Nombre, nuevo.Nombre.Trim(), StringComparison.OrdinalIgnoreCase)))
                throw new Exception("Ya existe el adicional " + nuevo.Nombre.Trim() + " en " + nuevo.Tipo.Descripcion + ".");
            if (viejo == null)
            {
                nuevo.ID(cDatos.NuevoID("LUGARES", "id_lugar"));
                cDatos.Ejecutar("INSERT INTO LUGARES (id_lugar, nombre, id_tipo_lugar, alta) VALUES (@id, @n, @t, 1)",
                                "@id", nuevo.ID(), "@n", nuevo.Nombre.Trim(), "@t", nuevo.Tipo.ID());
            }
            else
            {
                cDatos.Ejecutar("UPDATE LUGARES SET nombre = @n WHERE id_lugar = @id", "@id", viejo.ID(), "@n", nuevo.Nombre.Trim());
                viejo.Nombre = nuevo.Nombre.Trim();
            }
        }

        /// <summary>Deletes an extra no stay has occupied; it stops being suggested with any unit.</summary>
        public void Eliminar(cAdicional adicional)
        {
            if (Convert.ToInt32(cDatos.Escalar("SELECT COUNT(*) FROM OCUPACIONES WHERE id_lugar = @id", "@id", adicional.ID())) > 0)
                throw new Exception(adicional.Nombre + " fue reservado en alguna estadía: no se puede eliminar.");
            cDatos.Ejecutar("DELETE FROM ADICIONALES_SUGERIDOS WHERE id_adicional = @id", "@id", adicional.ID());
            cDatos.Ejecutar("DELETE FROM LUGARES WHERE id_lugar = @id", "@id", adicional.ID());
            foreach (cUnidad u in ctrlUnidades.Memoria()) u.Adicionales().RemoveAll(a => a.ID() == adicional.ID());
        }
    }
}
