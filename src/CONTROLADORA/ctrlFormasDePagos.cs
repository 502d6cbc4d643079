/*
 * Reads the FORMAS_PAGO table into cFormaDePago objects kept in a static map by id, so each read
 * overwrites the fields of the same instances instead of making new ones. The map is emptied
 * whenever cDatos.Coneccion is another object, and the configuration's ContraAsiento is put into
 * it on every read so that its row refreshes that very object. Buscar, both combo lists and
 * Guardar's duplicate-name check all go through DevolverLista, so each of them rereads the table.
 * Guardar puts a newly inserted form into the map, and Eliminar refuses forms that operations or
 * the configuration still use.
 */
using CLASES;
using System;
using System.Collections.Generic;
using System.Data;

namespace CONTROLADORA
{
    /// <summary>
    /// The forms of payment (FORMAS_PAGO). One instance a row while the connection lasts, and the
    /// settings' own for cConfiguracion.ContraAsiento: subtotals group operations by reference.
    /// </summary>
    public class ctrlFormasDePagos
    {
        #region Instancias
        /// <summary>
        /// Static, so every ctrlFormasDePagos object shares the same instances.
        /// </summary>
        private static readonly Dictionary<int, cFormaDePago> _mapa = new Dictionary<int, cFormaDePago>();
        /// <summary>
        /// The connection the map was filled under, compared by reference.
        /// </summary>
        private static cConeccionBD _coneccion;

        private static Dictionary<int, cFormaDePago> Mapa()
        {
            // Ids read under another connection may name other rows, so the old instances are
            // dropped.
            if (_coneccion != cDatos.Coneccion) { _mapa.Clear(); _coneccion = cDatos.Coneccion; }
            // Runs on every call and replaces whatever sits at that id, so the row with
            // ContraAsiento's id updates the configuration's object.
            if (cConfiguracion.ContraAsiento != null) _mapa[cConfiguracion.ContraAsiento.ID()] = cConfiguracion.ContraAsiento;
            return _mapa;
        }
        #endregion

        #region Listas
        public List<cFormaDePago> DevolverLista() { return DevolverLista(""); }

        /// <summary>The forms of payment whose name holds the text.</summary>
        public List<cFormaDePago> DevolverLista(string texto)
        {
            Dictionary<int, cFormaDePago> mapa = Mapa();
            List<cFormaDePago> lista = new List<cFormaDePago>();
            foreach (DataRow r in cDatos.Consultar("SELECT * FROM FORMAS_PAGO ORDER BY id_forma_pago").Rows)
            {
                int id = Convert.ToInt32(r["id_forma_pago"]);
                cFormaDePago f;
                // Only an unknown id creates an object, and the flags given here are all
                // overwritten from the row below.
                if (!mapa.TryGetValue(id, out f))
                {
                    f = new cFormaDePago("", false, false, false, false, false, false, false, false);
                    f.ID(id);
                    mapa[id] = f;
                }
                f.Nombre = Convert.ToString(r["nombre"]);
                f.Caja(Convert.ToBoolean(r["caja"]));
                f.VerCuentas = Convert.ToBoolean(r["ver_cuentas"]);
                f.SoloCuentasPropias = Convert.ToBoolean(r["solo_cuentas_propias"]);
                f.AlteraLimite = Convert.ToBoolean(r["altera_limite"]);
                f.Acarrear = Convert.ToBoolean(r["acarrear"]);
                f.Cotizar = Convert.ToBoolean(r["cotizar"]);
                f.Relevante = Convert.ToBoolean(r["relevante"]);
                f.EnviarDatos = Convert.ToBoolean(r["enviar_datos"]);
                // The filter comes after the refresh, so rows that do not match still update their
                // instances. The match is a case-insensitive substring, and null or "" matches
                // every name.
                if (f.Nombre.IndexOf(texto ?? "", StringComparison.OrdinalIgnoreCase) >= 0) lista.Add(f);
            }
            return lista;
        }

        /// <summary>The form of payment of that name; null when there is none.</summary>
        public cFormaDePago Buscar(string nombre)
        {
            // Exact and case-sensitive, unlike Guardar's check, which ignores case and trims.
            return DevolverLista().Find(f => f.Nombre == nombre);
        }

        /// <summary>Every form of payment, then "Nueva forma de pago..." (ID -1), which opens the ABM.</summary>
        public List<cFormaDePago> ListaParaComboBox()
        {
            List<cFormaDePago> lista = DevolverLista();
            cFormaDePago nueva = new cFormaDePago("Nueva forma de pago...", false, false, false, false, false, false, false, false);
            // -1 never comes from the table, so callers can tell this entry from a real form.
            nueva.ID(-1);
            lista.Add(nueva);
            return lista;
        }

        /// <summary>"Ninguna" (ID 0) first, then every form of payment.</summary>
        public List<cFormaDePago> ListaParaComboBoxConNinguno()
        {
            List<cFormaDePago> lista = DevolverLista();
            lista.Insert(0, new cFormaDePago("Ninguna", false, false, false, false, false, false, false, false));
            return lista;
        }
        #endregion

        #region ABM
        /// <summary>Adds the new form of payment (viejo null) or saves it over viejo.</summary>
        public void Guardar(cFormaDePago viejo, cFormaDePago nuevo)
        {
            if (string.IsNullOrWhiteSpace(nuevo.Nombre)) throw new Exception("Ingrese el nombre de la forma de pago.");
            // The id comes before the name check so that the check can skip the form's own row.
            int id = viejo == null ? cDatos.NuevoID("FORMAS_PAGO", "id_forma_pago") : viejo.ID();
            // Skipping the own id lets an edit keep its name or change only its case. Only the new
            // name is trimmed.
            if (DevolverLista().Exists(f => f.ID() != id && f.Nombre.Equals(nuevo.Nombre.Trim(), StringComparison.OrdinalIgnoreCase)))
                throw new Exception("Ya hay una forma de pago llamada " + nuevo.Nombre.Trim() + ".");
            object[] p = { "@id", id, "@n", nuevo.Nombre.Trim(), "@ac", nuevo.Acarrear, "@al", nuevo.AlteraLimite, "@ca", nuevo.Caja(), "@co", nuevo.Cotizar,
                           "@ed", nuevo.EnviarDatos, "@re", nuevo.Relevante, "@sp", nuevo.SoloCuentasPropias, "@vc", nuevo.VerCuentas };
            if (viejo == null)
            {
                cDatos.Ejecutar("INSERT INTO FORMAS_PAGO (id_forma_pago, nombre, acarrear, altera_limite, caja, cotizar, enviar_datos, relevante, " +
                    "solo_cuentas_propias, ver_cuentas) VALUES (@id, @n, @ac, @al, @ca, @co, @ed, @re, @sp, @vc)", p);
                nuevo.ID(id);
                // Otherwise the next DevolverLista would make a second instance for this id. An
                // update leaves the map alone, and the instance already there is refreshed on the
                // next read.
                Mapa()[id] = nuevo;
            }
            else
                cDatos.Ejecutar("UPDATE FORMAS_PAGO SET nombre = @n, acarrear = @ac, altera_limite = @al, caja = @ca, cotizar = @co, enviar_datos = @ed, " +
                    "relevante = @re, solo_cuentas_propias = @sp, ver_cuentas = @vc WHERE id_forma_pago = @id", p);
        }

        /// <summary>Deletes a form of payment no operation uses and the settings do not name, with its legends.</summary>
        public void Eliminar(cFormaDePago forma)
        {
            if (Convert.ToInt32(cDatos.Escalar("SELECT COUNT(*) FROM OPERACIONES WHERE id_forma_pago = @id", "@id", forma.ID())) > 0)
                throw new Exception("Hay operaciones con la forma de pago " + forma.Nombre + ": no se puede eliminar.");
            if (cConfiguracion.ContraAsiento != null && cConfiguracion.ContraAsiento.ID() == forma.ID())
                throw new Exception("La forma de pago " + forma.Nombre + " es la de los contra asientos en la configuración: no se puede eliminar.");
            // Legends go before the row they point to.
            cDatos.Ejecutar("DELETE FROM LEYENDAS WHERE id_forma_pago = @id", "@id", forma.ID());
            cDatos.Ejecutar("DELETE FROM FORMAS_PAGO WHERE id_forma_pago = @id", "@id", forma.ID());
        }
        #endregion
    }
}
