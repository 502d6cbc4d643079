/*
 * Reads owners from PROPIETARIOS, with their locality name joined in, and maps each row to a
 * cPropietario. Guardar and Eliminar write the table. Guardar checks the name, a positive DNI and
 * that the DNI is free before it writes. When an owner's DNI changes, the rows in the Suyos tables
 * are moved to the new DNI.
 */
using CLASES;
using System;
using System.Collections.Generic;
using System.Data;

namespace CONTROLADORA
{
    /// <summary>Owners of accounts and external units (table PROPIETARIOS, keyed by DNI).</summary>
    public class ctrlPropietarios
    {
        #region Consultas
        public List<cPropietario> DevolverLista() { return DevolverLista(""); }

        /// <summary>The owners whose name holds the text.</summary>
        public List<cPropietario> DevolverLista(string texto)
        {
            List<cPropietario> lista = new List<cPropietario>();
            // The text is wrapped in % so it matches anywhere in the name; an empty text gives
            // "%%", which matches every owner with a name.
            foreach (DataRow r in cDatos.Consultar(Select + "WHERE P.nombre LIKE @t ORDER BY P.nombre", "@t", "%" + texto + "%").Rows)
                lista.Add(Propietario(r));
            return lista;
        }

        /// <summary>The owners, and last the entry with DNI -1 that opens the owners form.</summary>
        public List<cPropietario> ListaParaComboBox()
        {
            List<cPropietario> lista = DevolverLista();
            // No stored owner can share DNI -1, because Guardar refuses any DNI of 0 or less.
            lista.Add(new cPropietario(-1, "Nuevo propietario...", "", "", "", "", null));
            return lista;
        }

        /// <summary>The owner of that DNI, or null.</summary>
        internal static cPropietario Buscar(object dni)
        {
            // A DBNull column value means no owner, so null is returned without querying.
            if (dni is DBNull) return null;
            DataTable t = cDatos.Consultar(Select + "WHERE P.dni = @d", "@d", dni);
            return t.Rows.Count == 0 ? null : Propietario(t.Rows[0]);
        }

        private static cPropietario Propietario(DataRow r)
        {
            return new cPropietario(Convert.ToInt32(r["dni"]), Convert.ToString(r["nombre"]), Convert.ToString(r["telefono"]),
                Convert.ToString(r["celular"]), Convert.ToString(r["direccion"]), Convert.ToString(r["mail"]),
                ctrlLocalidades.Localidad(r["id_localidad"], r["localidad"]));
        }

        /// <summary>The tables of what an owner has.</summary>
        private static readonly string[] Suyos = { "CUENTAS", "UNIDADES_EXTERNAS" };

        /// <summary>
        /// It ends with a space so that the WHERE clauses appended to it form valid SQL. The LEFT
        /// JOIN keeps owners who have no locality.
        /// </summary>
        private const string Select = "SELECT P.*, L.nombre AS localidad FROM PROPIETARIOS P LEFT JOIN LOCALIDADES L ON L.id_localidad = P.id_localidad ";
        #endregion

        #region ABM
        public void Agregar(cPropietario p) { Guardar(null, p); }

        /// <summary>Adds (viejo null) or modifies an owner; the DNI may change while no other owner has it.</summary>
        public void Guardar(cPropietario viejo, cPropietario nuevo)
        {
            if (nuevo.Nombre == null || nuevo.Nombre.Trim() == "")
                throw new Exception("Ingrese el nombre del propietario.");
            if (nuevo.DNI <= 0)
                throw new Exception("Ingrese el DNI del propietario.");
            // The uniqueness check runs only for a new owner or a changed DNI. For example,
            // changing owner 123 to 456 fails if 456 already exists; keeping 123 skips the check.
            if ((viejo == null || viejo.DNI != nuevo.DNI) && Buscar(nuevo.DNI) != null)
                throw new Exception("Ya existe un propietario con el DNI " + nuevo.DNI + ".");
            // One parameter array serves every statement below. @v holds the old DNI, or 0 on an
            // add, which the INSERT does not use. A missing locality is stored as NULL.
            object[] valores = { "@d", nuevo.DNI, "@n", nuevo.Nombre.Trim(), "@t", nuevo.Telefono(), "@c", nuevo.Celular(),
                "@di", nuevo.Direccion(), "@m", nuevo.Mail(), "@l", nuevo.oLocalidad() == null ? null : (object)nuevo.oLocalidad().ID(), "@v", viejo == null ? 0 : viejo.DNI };
            if (viejo == null)
                cDatos.Ejecutar("INSERT INTO PROPIETARIOS (dni, nombre, telefono, celular, direccion, mail, id_localidad) VALUES (@d, @n, @t, @c, @di, @m, @l)", valores);
            else
            {
                // The row is matched by the old DNI (@v), so it is still found when the DNI
                // changes. The loop below then moves the owner's accounts and external units from
                // @v to @d.
                cDatos.Ejecutar("UPDATE PROPIETARIOS SET dni = @d, nombre = @n, telefono = @t, celular = @c, direccion = @di, mail = @m, id_localidad = @l WHERE dni = @v", valores);
                foreach (string tabla in Suyos)
                    cDatos.Ejecutar("UPDATE " + tabla + " SET dni_propietario = @d WHERE dni_propietario = @v", valores);
            }
        }

        /// <summary>Deletes an owner with no accounts nor external units.</summary>
        public void Eliminar(cPropietario p)
        {
            // Every table in Suyos is counted before the delete, so the owner is removed only when
            // none of them references the DNI.
            foreach (string tabla in Suyos)
                if (Convert.ToInt32(cDatos.Escalar("SELECT COUNT(*) FROM " + tabla + " WHERE dni_propietario = @d", "@d", p.DNI)) > 0)
                    throw new Exception("El propietario tiene cuentas o unidades: no se puede eliminar.");
            cDatos.Ejecutar("DELETE FROM PROPIETARIOS WHERE dni = @d", "@d", p.DNI);
        }
        #endregion
    }
}
