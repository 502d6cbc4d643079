using CLASES;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;

namespace CONTROLADORA
{
    /// <summary>
    /// The states of a booking (ESTADOS) and the states each may move to (ESTADOS_SIGUIENTES).
    /// One instance a row while the connection lasts, and the settings' own instances for the states
    /// cConfiguracion holds: callers compare states by reference (Frm_index, frm_abmEstados).
    /// </summary>
    public class ctrlEstados
    {
        #region Instancias
        private static readonly Dictionary<int, cEstado> _mapa = new Dictionary<int, cEstado>();
        private static cConeccionBD _coneccion;

        private static Dictionary<int, cEstado> Mapa()
        {
            if (_coneccion != cDatos.Coneccion) { _mapa.Clear(); _coneccion = cDatos.Coneccion; }
            foreach (cEstado e in new[] { cConfiguracion.EstadoConfirmada, cConfiguracion.EstadoPendiente, cConfiguracion.EstadoVencido })
                if (e != null) _mapa[e.ID()] = e;
            return _mapa;
        }
        #endregion

        #region Listas
        public List<cEstado> DevolverLista() { return DevolverLista(""); }

        /// <summary>The states whose name holds the text, each with its following states.</summary>
        public List<cEstado> DevolverLista(string texto)
        {
            Dictionary<int, cEstado> mapa = Mapa();
            List<cEstado> lista = new List<cEstado>();
            foreach (DataRow r in cDatos.Consultar("SELECT * FROM ESTADOS ORDER BY id_estado").Rows)
            {
                int id = Convert.ToInt32(r["id_estado"]);
                Color color = Color.FromArgb(Convert.ToInt32(r["color"]));
                cEstado e;
                if (!mapa.TryGetValue(id, out e) || e.oColor() == null)
                {
                    e = new cEstado("", new cColor(color), false, false, false);
                    e.ID(id);
                    mapa[id] = e;
                }
                e.Nombre = Convert.ToString(r["nombre"]);
                e.oColor().COLOR = color;
                e.Inicial = Convert.ToBoolean(r["inicial"]);
                e.Cancelada = Convert.ToBoolean(r["cancelada"]);
                e.Senia = Convert.ToBoolean(r["senia"]);
                e.Siguientes().Clear();
                lista.Add(e);
            }
            foreach (DataRow r in cDatos.Consultar("SELECT * FROM ESTADOS_SIGUIENTES").Rows)
            {
                cEstado de = lista.Find(x => x.ID() == Convert.ToInt32(r["id_estado"]));
                cEstado a = lista.Find(x => x.ID() == Convert.ToInt32(r["id_siguiente"]));
                if (de != null && a != null) de.Siguientes(a);
            }
            return lista.FindAll(e => e.Nombre.IndexOf(texto ?? "", StringComparison.OrdinalIgnoreCase) >= 0);
        }

        /// <summary>Every state but the given one (the states it may move to are chosen among these).</summary>
        public List<cEstado> DevolverListaSin(cEstado estado)
        {
            return DevolverLista().FindAll(e => e.ID() != estado.ID());
        }

        /// <summary>The states a booking in the given state may move to; for a new booking (null), the initial states.</summary>
        public List<cEstado> DevolverEstadosCorrespondientes(cEstado estado)
        {
            List<cEstado> lista = DevolverLista();
            if (estado == null) return lista.FindAll(e => e.Inicial);
            cEstado actual = lista.Find(e => e.ID() == estado.ID());
            return actual == null ? new List<cEstado>() : new List<cEstado>(actual.Siguientes());
        }

        /// <summary>"Ninguno" (ID 0) first, then every state.</summary>
        public List<cEstado> ListaParaComboBoxConNinguno()
        {
            List<cEstado> lista = DevolverLista();
            lista.Insert(0, new cEstado("Ninguno", new cColor(Color.Empty), false, false, false));
            return lista;
        }
        #endregion

        #region ABM
        /// <summary>Adds the new state (viejo null) or saves it over viejo, with the states it may move to.</summary>
        public void Guardar(cEstado viejo, cEstado nuevo)
        {
            if (string.IsNullOrWhiteSpace(nuevo.Nombre)) throw new Exception("Ingrese el nombre del estado.");
            int id = viejo == null ? cDatos.NuevoID("ESTADOS", "id_estado") : viejo.ID();
            if (DevolverLista().Exists(e => e.ID() != id && e.Nombre.Equals(nuevo.Nombre.Trim(), StringComparison.OrdinalIgnoreCase)))
                throw new Exception("Ya hay un estado llamado " + nuevo.Nombre.Trim() + ".");
            object[] p = { "@id", id, "@n", nuevo.Nombre.Trim(), "@c", nuevo.Color.ToArgb(), "@i", nuevo.Inicial, "@ca", nuevo.Cancelada, "@s", nuevo.Senia };
            if (viejo == null)
                cDatos.Ejecutar("INSERT INTO ESTADOS (id_estado, nombre, color, inicial, cancelada, senia) VALUES (@id, @n, @c, @i, @ca, @s)", p);
            else
                cDatos.Ejecutar("UPDATE ESTADOS SET nombre = @n, color = @c, inicial = @i, cancelada = @ca, senia = @s WHERE id_estado = @id", p);
            cDatos.Ejecutar("DELETE FROM ESTADOS_SIGUIENTES WHERE id_estado = @id", "@id", id);
            foreach (cEstado s in nuevo.Siguientes())
                if (s.ID() != id)
                    cDatos.Ejecutar("INSERT INTO ESTADOS_SIGUIENTES (id_estado, id_siguiente) VALUES (@id, @s)", "@id", id, "@s", s.ID());
            // The new state may share its cColor with the one last shown (frm_abmEstados): the list
            // makes its own instance of it.
            if (viejo == null) nuevo.ID(id);
        }

        /// <summary>Deletes a state no booking is in and the settings do not name, with its legends.</summary>
        public void Eliminar(cEstado estado)
        {
            if (Convert.ToInt32(cDatos.Escalar("SELECT COUNT(*) FROM RESERVAS WHERE id_estado = @id", "@id", estado.ID())) > 0)
                throw new Exception("Hay reservas en el estado " + estado.Nombre + ": no se puede eliminar.");
            if (Array.Exists(new[] { cConfiguracion.EstadoConfirmada, cConfiguracion.EstadoPendiente, cConfiguracion.EstadoVencido }, e => e != null && e.ID() == estado.ID()))
                throw new Exception("El estado " + estado.Nombre + " está elegido en la configuración del sistema: no se puede eliminar.");
            cDatos.Ejecutar("DELETE FROM ESTADOS_SIGUIENTES WHERE id_estado = @id OR id_siguiente = @id", "@id", estado.ID());
            cDatos.Ejecutar("DELETE FROM LEYENDAS WHERE id_estado = @id", "@id", estado.ID());
            cDatos.Ejecutar("DELETE FROM ESTADOS WHERE id_estado = @id", "@id", estado.ID());
        }
        #endregion
    }
}
