/*
 * Loads concepts and subconcepts from CONCEPTOS and SUBCONCEPTOS and saves, moves and deletes
 * them. Static maps from id to object make a reload refresh the objects already handed out instead
 * of making new ones. Mapas empties the maps when cDatos.Coneccion changes and seeds the
 * subconcept map with cConfiguracion's objects, so a row with a matching id updates the settings'
 * own instance. DevolverLista reads subconcepts first, grouped by concept id, then reads concepts
 * and attaches each group. Writes go to the database and then to the same objects, and deletions
 * first pass Verificar.
 */
using CLASES;
using System;
using System.Collections.Generic;
using System.Data;

namespace CONTROLADORA
{
    /// <summary>
    /// Concepts (CONCEPTOS) and their subconcepts (SUBCONCEPTOS); operations are filed under a subconcept.
    /// One instance a row while the connection lasts, and the settings' own for the subconcepts
    /// cConfiguracion holds (frm_reserva compares a payment's subconcept with SubconceptoACuenta).
    /// </summary>
    public class ctrlConceptos
    {
        #region Instancias
        /// <summary>
        /// Both maps are static and shared by every ctrlConceptos instance. They live until Mapas
        /// notices a different connection.
        /// </summary>
        private static readonly Dictionary<int, cConcepto> _conceptos = new Dictionary<int, cConcepto>();
        private static readonly Dictionary<int, cSubconcepto> _subconceptos = new Dictionary<int, cSubconcepto>();
        /// <summary>
        /// The connection the maps were filled under, compared by reference.
        /// </summary>
        private static cConeccionBD _coneccion;

        private static cSubconcepto[] Configurados()
        {
            // Any of the four may be null when the setting is not chosen, so callers skip nulls.
            return new[] { cConfiguracion.SubconceptoPago, cConfiguracion.SubconpetoSenia, cConfiguracion.SubconceptoVenta, cConfiguracion.SubconceptoACuenta };
        }

        private static void Mapas()
        {
            // A different connection object drops every cached instance. The settings' subconcepts
            // are then written back on each call, overwriting any other object cached under the
            // same id.
            if (_coneccion != cDatos.Coneccion) { _conceptos.Clear(); _subconceptos.Clear(); _coneccion = cDatos.Coneccion; }
            foreach (cSubconcepto s in Configurados())
                if (s != null) _subconceptos[s.ID()] = s;
        }
        #endregion

        #region Listas
        public List<cConcepto> DevolverLista() { return DevolverLista(""); }

        /// <summary>The concepts whose description holds the text, each with its subconcepts.</summary>
        public List<cConcepto> DevolverLista(string texto)
        {
            Mapas();
            // Units are read lazily, at most once per call, and only if some subconcept row names
            // one.
            List<cUnidad> unidades = null;
            Dictionary<int, List<cSubconcepto>> subs = new Dictionary<int, List<cSubconcepto>>();
            foreach (DataRow r in cDatos.Consultar("SELECT * FROM SUBCONCEPTOS ORDER BY id_subconcepto").Rows)
            {
                int id = Convert.ToInt32(r["id_subconcepto"]), idConcepto = Convert.ToInt32(r["id_concepto"]);
                cSubconcepto s;
                // An existing instance is reused and refreshed, so lists and settings that already
                // hold it see the new values.
                if (!_subconceptos.TryGetValue(id, out s))
                {
                    s = new cSubconcepto("", false, null);
                    s.ID(id);
                    _subconceptos[id] = s;
                }
                s.Descripcion = Convert.ToString(r["descripcion"]);
                s.CA = Convert.ToBoolean(r["ca"]);
                // Cleared before the check, so a unit removed in the row also disappears from the
                // object. If no listed unit has that id, Find leaves it null.
                s.DerivacionAUnidad = null;
                if (!(r["id_unidad"] is DBNull))
                {
                    if (unidades == null) unidades = Unidades();
                    s.DerivacionAUnidad = unidades.Find(u => u.ID() == Convert.ToInt32(r["id_unidad"]));
                }
                if (!subs.ContainsKey(idConcepto)) subs[idConcepto] = new List<cSubconcepto>();
                subs[idConcepto].Add(s);
            }
            List<cConcepto> lista = new List<cConcepto>();
            foreach (DataRow r in cDatos.Consultar("SELECT * FROM CONCEPTOS ORDER BY id_concepto").Rows)
            {
                int id = Convert.ToInt32(r["id_concepto"]);
                cConcepto c;
                if (!_conceptos.TryGetValue(id, out c))
                {
                    c = new cConcepto("", false, false);
                    c.ID(id);
                    _conceptos[id] = c;
                }
                c.Descripcion = Convert.ToString(r["descripcion"]);
                c.Ingreso(Convert.ToBoolean(r["ingreso"]));
                c.Egreso(Convert.ToBoolean(r["egreso"]));
                // A concept with no subconcept rows gets null rather than an empty list.
                c.Subconceptos(subs.ContainsKey(id) ? subs[id] : null);
                // The filter runs after refreshing, so every cached concept is updated even when
                // it is not returned. A null or empty text matches every description, because
                // IndexOf of "" is 0.
                if (c.Descripcion.IndexOf(texto ?? "", StringComparison.OrdinalIgnoreCase) >= 0) lista.Add(c);
            }
            return lista;
        }

        /// <summary>The units a subconcept's operations may belong to (frm_abmSubconceptos offers them).</summary>
        public List<cUnidad> Unidades()
        {
            return new List<cUnidad>(new ctrlUnidadesExternas().DevolverLista());
        }

        /// <summary>"Ninguno" (ID 0, with a "Ninguno" subconcept) first, every concept, then "Nuevo concepto..." (ID -1), which opens the ABM.</summary>
        public List<cConcepto> ListaParaComboBoxConNinguno()
        {
            List<cConcepto> lista = DevolverLista();
            cConcepto ninguno = new cConcepto("Ninguno", true, true);
            ninguno.Subconceptos(new List<cSubconcepto> { new cSubconcepto("Ninguno", false, null) });
            lista.Insert(0, ninguno);
            cConcepto nuevo = new cConcepto("Nuevo concepto...", true, true);
            nuevo.ID(-1);
            lista.Add(nuevo);
            return lista;
        }

        /// <summary>"Todos" (ID -1: the whole concept) first, then the concept's subconcepts.</summary>
        public List<cSubconcepto> ListaParaComboBoxConTodos(cConcepto concepto)
        {
            cSubconcepto todos = new cSubconcepto("Todos", false, null);
            todos.ID(-1);
            List<cSubconcepto> lista = new List<cSubconcepto> { todos };
            lista.AddRange(concepto.Subconceptos());
            return lista;
        }
        #endregion

        #region ABM de conceptos
        /// <summary>Adds the new concept with its subconcepts (viejo null), or saves its description and flags over viejo (its subconcepts are saved as they change).</summary>
        public void Guardar(cConcepto viejo, cConcepto nuevo)
        {
            if (string.IsNullOrWhiteSpace(nuevo.Descripcion)) throw new Exception("Ingrese la descripción del concepto.");
            if (!nuevo.Ingreso() && !nuevo.Egreso()) throw new Exception("Marque si el concepto es de ingreso, de egreso o de ambos.");
            // Compares against the trimmed new description, ignoring case, so "luz " is refused
            // when "Luz" exists. c != viejo is a reference test, so it skips the concept being
            // edited only when viejo is the cached instance DevolverLista returns.
            if (DevolverLista().Exists(c => c != viejo && c.Descripcion.Equals(nuevo.Descripcion.Trim(), StringComparison.OrdinalIgnoreCase)))
                throw new Exception("Ya hay un concepto llamado " + nuevo.Descripcion.Trim() + ".");
            if (viejo != null)
            {
                // Only the concept row changes here; its subconcepts are written by their own
                // methods.
                cDatos.Ejecutar("UPDATE CONCEPTOS SET descripcion = @d, ingreso = @i, egreso = @e WHERE id_concepto = @id",
                    "@id", viejo.ID(), "@d", nuevo.Descripcion.Trim(), "@i", nuevo.Ingreso(), "@e", nuevo.Egreso());
                return;
            }
            // The id comes from cDatos.NuevoID before the insert. nuevo is then mapped so later
            // loads refresh this same object.
            int id = cDatos.NuevoID("CONCEPTOS", "id_concepto");
            cDatos.Ejecutar("INSERT INTO CONCEPTOS (id_concepto, descripcion, ingreso, egreso) VALUES (@id, @d, @i, @e)",
                "@id", id, "@d", nuevo.Descripcion.Trim(), "@i", nuevo.Ingreso(), "@e", nuevo.Egreso());
            nuevo.ID(id);
            _conceptos[id] = nuevo;
            // Subconcepts are inserted after the concept row so each one can store the concept's
            // new id.
            foreach (cSubconcepto s in nuevo.Subconceptos()) Insertar(s, nuevo);
        }

        /// <summary>Deletes a concept with its subconcepts, when none of them has operations or is named in the settings.</summary>
        public void Eliminar(cConcepto concepto)
        {
            // Every subconcept is checked before anything is deleted, so one failure leaves the
            // concept and all its subconcepts in place.
            foreach (cSubconcepto s in concepto.Subconceptos()) Verificar(s);
            // Subconcept rows go first, so no SUBCONCEPTOS row is left pointing at a deleted
            // concept.
            cDatos.Ejecutar("DELETE FROM SUBCONCEPTOS WHERE id_concepto = @id", "@id", concepto.ID());
            cDatos.Ejecutar("DELETE FROM CONCEPTOS WHERE id_concepto = @id", "@id", concepto.ID());
        }
        #endregion

        #region Subconceptos
        /// <summary>
        /// Shared by Guardar and AgregarSubconcepto. It takes a new id, inserts the row with a null
        /// id_unidad when no unit is set, and maps the object under that id.
        /// </summary>
        private static void Insertar(cSubconcepto s, cConcepto concepto)
        {
            int id = cDatos.NuevoID("SUBCONCEPTOS", "id_subconcepto");
            cDatos.Ejecutar("INSERT INTO SUBCONCEPTOS (id_subconcepto, id_concepto, descripcion, ca, id_unidad) VALUES (@id, @c, @d, @ca, @u)",
                "@id", id, "@c", concepto.ID(), "@d", s.Descripcion, "@ca", s.CA, "@u", s.DerivacionAUnidad?.ID());
            s.ID(id);
            _subconceptos[id] = s;
        }

        /// <summary>A subconcept with operations, or named in the settings, may not be deleted.</summary>
        private static void Verificar(cSubconcepto s)
        {
            if (Convert.ToInt32(cDatos.Escalar("SELECT COUNT(*) FROM OPERACIONES WHERE id_subconcepto = @id", "@id", s.ID())) > 0)
                throw new Exception("El subconcepto " + s.Descripcion + " tiene operaciones: páselas a otro subconcepto antes de eliminarlo.");
            // Matches the settings' subconcepts by id, not by reference.
            if (Array.Exists(Configurados(), c => c != null && c.ID() == s.ID()))
                throw new Exception("El subconcepto " + s.Descripcion + " está elegido en la configuración del sistema: no se puede eliminar.");
        }

        /// <summary>Saves a new subconcept in a concept already saved.</summary>
        public void AgregarSubconcepto(cSubconcepto subconcepto, cConcepto concepto)
        {
            // Mapas runs first so a changed connection clears the maps before the new entry is
            // added.
            Mapas();
            Insertar(subconcepto, concepto);
            concepto.Subconceptos().Add(subconcepto);
            subconcepto.oConcepto(concepto);
        }

        public void ModificarSubconcepto(cSubconcepto viejo, cSubconcepto nuevo)
        {
            cDatos.Ejecutar("UPDATE SUBCONCEPTOS SET descripcion = @d, ca = @ca, id_unidad = @u WHERE id_subconcepto = @id",
                "@id", viejo.ID(), "@d", nuevo.Descripcion, "@ca", nuevo.CA, "@u", nuevo.DerivacionAUnidad?.ID());
            // The new values are copied into viejo, the instance the lists and maps hold; nuevo
            // itself is not kept.
            viejo.Descripcion = nuevo.Descripcion;
            viejo.CA = nuevo.CA;
            viejo.DerivacionAUnidad = nuevo.DerivacionAUnidad;
        }

        /// <summary>Replaces the subconcept in the list of a concept not saved yet.</summary>
        public void ModificarSubconceptoSoloEnMemoria(List<cSubconcepto> lista, cSubconcepto viejo, cSubconcepto nuevo)
        {
            // If viejo is not in the list, IndexOf returns -1 and the indexer throws
            // ArgumentOutOfRangeException.
            lista[lista.IndexOf(viejo)] = nuevo;
        }

        public void EliminarSubconcepto(cSubconcepto subconcepto)
        {
            Verificar(subconcepto);
            cDatos.Ejecutar("DELETE FROM SUBCONCEPTOS WHERE id_subconcepto = @id", "@id", subconcepto.ID());
            // Removes it from its concept's in-memory list if it has a concept.
            subconcepto.oConcepto()?.Subconceptos().Remove(subconcepto);
        }

        /// <summary>Moves the subconcept to another concept; its operations go with it (they are filed under the subconcept).</summary>
        public void MoverA(cConcepto destino, cSubconcepto subconcepto)
        {
            // Refuses unsaved entries, such as "Nuevo concepto..." with ID -1.
            if (destino.ID() <= 0) throw new Exception("Elija un concepto guardado.");
            cDatos.Ejecutar("UPDATE SUBCONCEPTOS SET id_concepto = @c WHERE id_subconcepto = @id", "@c", destino.ID(), "@id", subconcepto.ID());
            subconcepto.oConcepto()?.Subconceptos().Remove(subconcepto);
            // The Contains check keeps a move into its own concept from listing it twice.
            if (!destino.Subconceptos().Contains(subconcepto)) destino.Subconceptos().Add(subconcepto);
            subconcepto.oConcepto(destino);
        }

        /// <summary>Files every operation of the origin subconcept under the destination one.</summary>
        public void PasarOperaciones(cSubconcepto origen, cSubconcepto destino)
        {
            // Ids are compared, not references, so two objects for the same row are also refused.
            if (origen.ID() == destino.ID()) throw new Exception("Elija otro subconcepto.");
            cDatos.Ejecutar("UPDATE OPERACIONES SET id_subconcepto = @d WHERE id_subconcepto = @o", "@d", destino.ID(), "@o", origen.ID());
        }
        #endregion
    }
}
