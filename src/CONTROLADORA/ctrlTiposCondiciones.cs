using CLASES;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;

namespace CONTROLADORA
{
    /// <summary>
    /// Kinds of unit condition (TIPOS_CONDICIONES), each with its colour. One instance a row while the
    /// connection lasts, so the main window's menu can skip a unit's present condition by reference.
    /// </summary>
    public class ctrlTiposCondiciones
    {
        #region Instancias
        private static readonly Dictionary<int, cTipoCondicion> _mapa = new Dictionary<int, cTipoCondicion>();
        private static cConeccionBD _coneccion;

        /// <summary>The condition type of that id (the one instance), or null.</summary>
        internal static cTipoCondicion Buscar(object id)
        {
            if (id is DBNull || id == null) return null;
            if (_coneccion != cDatos.Coneccion || !_mapa.ContainsKey(Convert.ToInt32(id))) Leer("");
            cTipoCondicion t;
            return _mapa.TryGetValue(Convert.ToInt32(id), out t) ? t : null;
        }

        private static List<cTipoCondicion> Leer(string texto)
        {
            if (_coneccion != cDatos.Coneccion) { _mapa.Clear(); _coneccion = cDatos.Coneccion; }
            List<cTipoCondicion> lista = new List<cTipoCondicion>();
            foreach (DataRow r in cDatos.Consultar("SELECT * FROM TIPOS_CONDICIONES WHERE nombre LIKE @t ORDER BY nombre", "@t", "%" + texto + "%").Rows)
            {
                int id = Convert.ToInt32(r["id_tipo_condicion"]);
                cTipoCondicion t;
                if (!_mapa.TryGetValue(id, out t)) { t = new cTipoCondicion("", new cColor(Color.Empty)); t.ID(id); _mapa[id] = t; }
                t.Nombre = Convert.ToString(r["nombre"]);
                t.oColor().COLOR = Color.FromArgb(Convert.ToInt32(r["color"]));
                lista.Add(t);
            }
            return lista;
        }
        #endregion

        public List<cTipoCondicion> DevolverLista() { return Leer(""); }

        /// <summary>The condition types whose name holds the text.</summary>
        public List<cTipoCondicion> DevolverLista(string texto) { return Leer(texto); }

        /// <summary>Adds (viejo null; nuevo takes its id) or modifies viejo with nuevo's name and colour.</summary>
        public void Guardar(cTipoCondicion viejo, cTipoCondicion nuevo)
        {
            if (nuevo.Nombre == null || nuevo.Nombre.Trim() == "")
                throw new Exception("Ingrese el nombre del tipo de condición.");
            if (Leer("").Exists(t => t != viejo && string.Equals(t.Nombre, nuevo.Nombre.Trim(), StringComparison.OrdinalIgnoreCase)))
                throw new Exception("Ya existe el tipo de condición " + nuevo.Nombre.Trim() + ".");
            // The colour may be another type's (the form keeps the shown type's colour): the stored type gets its own.
            cTipoCondicion destino = viejo ?? new cTipoCondicion("", new cColor(nuevo.oColor().COLOR));
            if (viejo == null) { nuevo.ID(cDatos.NuevoID("TIPOS_CONDICIONES", "id_tipo_condicion")); destino.ID(nuevo.ID()); }
            destino.Nombre = nuevo.Nombre.Trim();
            destino.oColor().COLOR = nuevo.oColor().COLOR;
            object[] p = { "@id", destino.ID(), "@n", destino.Nombre, "@c", destino.oColor().COLOR.ToArgb() };
            if (viejo == null)
            {
                cDatos.Ejecutar("INSERT INTO TIPOS_CONDICIONES (id_tipo_condicion, nombre, color) VALUES (@id, @n, @c)", p);
                _mapa[destino.ID()] = destino;
            }
            else
                cDatos.Ejecutar("UPDATE TIPOS_CONDICIONES SET nombre = @n, color = @c WHERE id_tipo_condicion = @id", p);
        }

        /// <summary>Deletes a condition type no unit is in.</summary>
        public void Eliminar(cTipoCondicion tipo)
        {
            if (Convert.ToInt32(cDatos.Escalar("SELECT COUNT(*) FROM UNIDADES WHERE id_tipo_condicion = @id", "@id", tipo.ID())) > 0)
                throw new Exception("Hay unidades en la condición " + tipo.Nombre + ": no se puede eliminar.");
            cDatos.Ejecutar("DELETE FROM TIPOS_CONDICIONES WHERE id_tipo_condicion = @id", "@id", tipo.ID());
            _mapa.Remove(tipo.ID());
        }
    }
}
