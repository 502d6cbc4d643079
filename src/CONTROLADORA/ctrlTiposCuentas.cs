/*
 * Lists, adds, renames and deletes rows of TIPOS_CUENTAS through cDatos. It also builds the combo
 * box list, which ends with an ID -1 entry that stands for creating a new type.
 */
using CLASES;
using System;
using System.Collections.Generic;
using System.Data;

namespace CONTROLADORA
{
    /// <summary>Kinds of bank account (table TIPOS_CUENTAS).</summary>
    public class ctrlTiposCuentas
    {
        public List<cTipoCuenta> DevolverLista()
        {
            List<cTipoCuenta> lista = new List<cTipoCuenta>();
            // Sorted by name; only the two columns needed are read.
            foreach (DataRow r in cDatos.Consultar("SELECT id_tipo_cuenta, nombre FROM TIPOS_CUENTAS ORDER BY nombre").Rows)
            {
                cTipoCuenta t = new cTipoCuenta(Convert.ToString(r["nombre"]));
                t.ID(Convert.ToInt32(r["id_tipo_cuenta"]));
                lista.Add(t);
            }
            return lista;
        }

        /// <summary>The types, and last the entry with ID -1 that opens the types form.</summary>
        public List<cTipoCuenta> ListaParaComboBox()
        {
            // A new list is made on each call, so adding the entry changes no stored list.
            List<cTipoCuenta> lista = DevolverLista();
            cTipoCuenta nuevo = new cTipoCuenta("Nuevo tipo de cuenta...");
            nuevo.ID(-1);
            lista.Add(nuevo);
            return lista;
        }

        /// <summary>Adds (viejo null) or renames a type.</summary>
        public void Guardar(cTipoCuenta viejo, cTipoCuenta nuevo)
        {
            // A name that is blank once trimmed is rejected, and names are stored trimmed.
            if (nuevo.Nombre.Trim() == "")
                throw new Exception("Ingrese el nombre del tipo de cuenta.");
            if (viejo == null)
            {
                // When adding, nuevo takes the id before the insert; when renaming, the row is
                // found by viejo's id.
                nuevo.ID(cDatos.NuevoID("TIPOS_CUENTAS", "id_tipo_cuenta"));
                cDatos.Ejecutar("INSERT INTO TIPOS_CUENTAS (id_tipo_cuenta, nombre) VALUES (@id, @n)", "@id", nuevo.ID(), "@n", nuevo.Nombre.Trim());
            }
            else
                cDatos.Ejecutar("UPDATE TIPOS_CUENTAS SET nombre = @n WHERE id_tipo_cuenta = @id", "@n", nuevo.Nombre.Trim(), "@id", viejo.ID());
        }

        /// <summary>Deletes a type no account uses.</summary>
        public void Eliminar(cTipoCuenta tipo)
        {
            // Any CUENTAS row of this type blocks deletion: with one account of the type, COUNT is
            // 1 and the method throws before the delete.
            if (Convert.ToInt32(cDatos.Escalar("SELECT COUNT(*) FROM CUENTAS WHERE id_tipo_cuenta = @id", "@id", tipo.ID())) > 0)
                throw new Exception("Hay cuentas de ese tipo: no se puede eliminar.");
            cDatos.Ejecutar("DELETE FROM TIPOS_CUENTAS WHERE id_tipo_cuenta = @id", "@id", tipo.ID());
        }
    }
}
