/*
 * Keeps one cTipoReserva object per TIPOS_RESERVAS row in a static map tied to the connection it
 * was read from. Leer refreshes the mapped objects in place from the database, so references held
 * elsewhere see current values. Buscar serves lookups from the map and rereads the table on a miss
 * or after a connection change. Guardar and Eliminar validate, write through cDatos and keep the
 * map in step.
 */
using CLASES;
using System;
using System.Collections.Generic;
using System.Data;

namespace CONTROLADORA
{
    /// <summary>
    /// Bed setups (TIPOS_RESERVAS): single beds, double beds, people. One instance a row while the
    /// connection lasts, so the menus of the main window can compare a unit's setup by reference.
    /// </summary>
    public class ctrlTiposReservas
    {
        #region Instancias
        /// <summary>
        /// Maps an id to its single instance. It is static, so every controller instance shares it.
        /// </summary>
        private static readonly Dictionary<int, cTipoReserva> _mapa = new Dictionary<int, cTipoReserva>();
        /// <summary>
        /// The connection the map was filled from, compared with cDatos.Coneccion to detect a stale
        /// map.
        /// </summary>
        private static cConeccionBD _coneccion;

        /// <summary>The setup of that id (the one instance), or null.</summary>
        internal static cTipoReserva Buscar(object id)
        {
            // Treats DBNull as no setup, so empty foreign-key columns give null.
            if (id is DBNull || id == null) return null;
            // A miss rereads the whole table with an empty filter. An id still absent afterwards
            // gives null.
            if (_coneccion != cDatos.Coneccion || !_mapa.ContainsKey(Convert.ToInt32(id))) Leer("");
            cTipoReserva t;
            return _mapa.TryGetValue(Convert.ToInt32(id), out t) ? t : null;
        }

        private static List<cTipoReserva> Leer(string texto)
        {
            // On a connection change the old instances are dropped, so objects read from another
            // connection are not handed out.
            if (_coneccion != cDatos.Coneccion) { _mapa.Clear(); _coneccion = cDatos.Coneccion; }
            List<cTipoReserva> lista = new List<cTipoReserva>();
            foreach (DataRow r in cDatos.Consultar("SELECT * FROM TIPOS_RESERVAS WHERE nombre LIKE @t ORDER BY nombre", "@t", "%" + texto + "%").Rows)
            {
                int id = Convert.ToInt32(r["id_tipo_reserva"]);
                cTipoReserva t;
                // An existing instance is reused and overwritten, never replaced. A filtered read
                // therefore updates matching objects and leaves the other mapped ones untouched.
                if (!_mapa.TryGetValue(id, out t)) { t = new cTipoReserva("", 0, 0, 0); t.ID(id); _mapa[id] = t; }
                t.Nombre = Convert.ToString(r["nombre"]);
                t.Una_Plaza = Convert.ToInt32(r["una_plaza"]);
                t.Dos_Plaza = Convert.ToInt32(r["dos_plazas"]);
                t.Cant_Personas = Convert.ToInt32(r["personas"]);
                lista.Add(t);
            }
            return lista;
        }
        #endregion

        #region Listas
        public List<cTipoReserva> DevolverLista() { return Leer(""); }

        /// <summary>The setups whose name holds the text.</summary>
        public List<cTipoReserva> DevolverLista(string texto) { return Leer(texto); }

        /// <summary>"Ninguno" (ID 0: no setup), the setups, and last "Nuevo tipo..." (ID -1), which opens the setups form.</summary>
        public List<cTipoReserva> ListaParaComboBox()
        {
            List<cTipoReserva> lista = Leer("");
            // Both placeholders are built fresh on each call and never enter the map, so Buscar
            // cannot return them.
            lista.Insert(0, new cTipoReserva("Ninguno", 0, 0, 0));
            cTipoReserva nuevo = new cTipoReserva("Nuevo tipo...", 0, 0, 0);
            nuevo.ID(-1);
            lista.Add(nuevo);
            return lista;
        }
        #endregion

        #region ABM
        /// <summary>Adds (viejo null; nuevo takes its id) or modifies viejo with nuevo's values.</summary>
        public void Guardar(cTipoReserva viejo, cTipoReserva nuevo)
        {
            if (nuevo.Nombre == null || nuevo.Nombre.Trim() == "")
                throw new Exception("Ingrese el nombre del tipo de reserva.");
            // Bed counts may be zero, but there must be at least one person. For example, 0
            // single, 1 double and 2 people passes, while 0 people fails.
            if (nuevo.Una_Plaza < 0 || nuevo.Dos_Plaza < 0 || nuevo.Cant_Personas <= 0)
                throw new Exception("Las camas no pueden ser negativas y debe haber al menos una persona.");
            // The check compares by reference, so viejo's own mapped instance is skipped. The Leer
            // call also refreshes that instance from the database first.
            if (Leer("").Exists(t => t != viejo && string.Equals(t.Nombre, nuevo.Nombre.Trim(), StringComparison.OrdinalIgnoreCase)))
                throw new Exception("Ya existe el tipo de reserva " + nuevo.Nombre.Trim() + ".");
            // An update writes into viejo itself, so every holder of that instance sees the
            // change.
            cTipoReserva destino = viejo ?? nuevo;
            if (viejo == null) destino.ID(cDatos.NuevoID("TIPOS_RESERVAS", "id_tipo_reserva"));
            destino.Nombre = nuevo.Nombre.Trim(); destino.Una_Plaza = nuevo.Una_Plaza; destino.Dos_Plaza = nuevo.Dos_Plaza; destino.Cant_Personas = nuevo.Cant_Personas;
            // One parameter array serves both the INSERT and the UPDATE.
            object[] p = { "@id", destino.ID(), "@n", destino.Nombre, "@u", destino.Una_Plaza, "@d", destino.Dos_Plaza, "@p", destino.Cant_Personas };
            if (viejo == null)
            {
                cDatos.Ejecutar("INSERT INTO TIPOS_RESERVAS (id_tipo_reserva, nombre, una_plaza, dos_plazas, personas) VALUES (@id, @n, @u, @d, @p)", p);
                // Only an insert needs adding to the map; on an update the mapped instance was
                // already changed.
                _mapa[destino.ID()] = destino;
            }
            else
                cDatos.Ejecutar("UPDATE TIPOS_RESERVAS SET nombre = @n, una_plaza = @u, dos_plazas = @d, personas = @p WHERE id_tipo_reserva = @id", p);
        }

        /// <summary>Deletes a setup no unit and no stay uses.</summary>
        public void Eliminar(cTipoReserva tipo)
        {
            // Refuses the deletion while any unit uses the id as its usual or current setup, or
            // any COMPLEJAS row refers to it.
            if (Convert.ToInt32(cDatos.Escalar("SELECT COUNT(*) FROM UNIDADES WHERE id_tipo_reserva = @id OR id_tipo_reserva_actual = @id", "@id", tipo.ID())) > 0
                || Convert.ToInt32(cDatos.Escalar("SELECT COUNT(*) FROM COMPLEJAS WHERE id_tipo = @id", "@id", tipo.ID())) > 0)
                throw new Exception("El tipo de reserva " + tipo.Nombre + " está en uso en unidades o estadías: no se puede eliminar.");
            cDatos.Ejecutar("DELETE FROM TIPOS_RESERVAS WHERE id_tipo_reserva = @id", "@id", tipo.ID());
            // The id leaves the map only after its row is gone.
            _mapa.Remove(tipo.ID());
        }
        #endregion
    }
}
