using CLASES;
using System;
using System.Collections.Generic;
using System.Data;

namespace CONTROLADORA
{
    /// <summary>
    /// Kinds of place (TIPOS_LUGARES): unit types (the Unidades menu), external unit types, and the rest,
    /// the kinds of extra (the Adicionales menu). One instance a row while the connection lasts.
    /// </summary>
    public class ctrlTiposLugares
    {
        #region Instancias
        private static readonly Dictionary<int, cTipoLugar> _mapa = new Dictionary<int, cTipoLugar>();
        private static cConeccionBD _coneccion;

        /// <summary>The type of that id (the one instance), or null.</summary>
        internal static cTipoLugar Buscar(object id)
        {
            if (id is DBNull || id == null) return null;
            if (_coneccion != cDatos.Coneccion || !_mapa.ContainsKey(Convert.ToInt32(id))) Leer();
            cTipoLugar t;
            return _mapa.TryGetValue(Convert.ToInt32(id), out t) ? t : null;
        }

        private static List<cTipoLugar> Leer()
        {
            if (_coneccion != cDatos.Coneccion) { _mapa.Clear(); _coneccion = cDatos.Coneccion; }
            List<cTipoLugar> lista = new List<cTipoLugar>();
            foreach (DataRow r in cDatos.Consultar("SELECT * FROM TIPOS_LUGARES ORDER BY id_tipo_lugar").Rows)
            {
                int id = Convert.ToInt32(r["id_tipo_lugar"]);
                cTipoLugar t;
                if (!_mapa.TryGetValue(id, out t)) { t = new cTipoLugar("", false, false); t.ID(id); _mapa[id] = t; }
                t.Descripcion = Convert.ToString(r["descripcion"]);
                t.Unidad = Convert.ToBoolean(r["unidad"]);
                t.UnidadExterna = Convert.ToBoolean(r["unidad_externa"]);
                lista.Add(t);
            }
            return lista;
        }
        #endregion

        /// <summary>Every kind of place, in the order they were made (the first is the first unit type).</summary>
        public List<cTipoLugar> DevolverLista() { return Leer(); }

        /// <summary>The unit types (of the hotel and external): one item each in the Unidades menu.</summary>
        public List<cTipoLugar> ListaSoloUnidades() { return Leer().FindAll(t => t.Unidad); }

        /// <summary>Adds a kind of place; it takes its new id.</summary>
        public void Agregar(cTipoLugar tipo)
        {
            if (tipo.Descripcion == null || tipo.Descripcion.Trim() == "")
                throw new Exception("Ingrese el nombre del tipo de lugar.");
            if (Leer().Exists(t => string.Equals(t.Descripcion, tipo.Descripcion.Trim(), StringComparison.OrdinalIgnoreCase)))
                throw new Exception("Ya existe el tipo de lugar " + tipo.Descripcion.Trim() + ".");
            tipo.Descripcion = tipo.Descripcion.Trim();
            tipo.ID(cDatos.NuevoID("TIPOS_LUGARES", "id_tipo_lugar"));
            cDatos.Ejecutar("INSERT INTO TIPOS_LUGARES (id_tipo_lugar, descripcion, unidad, unidad_externa) VALUES (@id, @d, @u, @e)",
                            "@id", tipo.ID(), "@d", tipo.Descripcion, "@u", tipo.Unidad, "@e", tipo.UnidadExterna);
            _mapa[tipo.ID()] = tipo;
        }
    }
}
