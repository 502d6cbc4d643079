/*
 * Keeps banks and their branches in BANCOS and SUCURSALES. A listing reads the matching banks
 * first, then every branch, and attaches each branch to its bank through an id dictionary. Saving
 * a new bank inserts the bank, then the branches that AgregarSucursalEnMemoria collected and
 * checked in memory. An existing bank is only renamed; its branches change one at a time through
 * AgregarSucursal and EliminarSucursal. Deleting a bank or a branch is refused while CUENTAS
 * refers to it.
 */
using CLASES;
using System;
using System.Collections.Generic;
using System.Data;

namespace CONTROLADORA
{
    /// <summary>Banks and their branches (tables BANCOS and SUCURSALES).</summary>
    public class ctrlBancos
    {
        #region Consultas
        public List<cBanco> DevolverLista() { return DevolverLista(""); }

        /// <summary>The banks whose name holds the text, each with its branches.</summary>
        public List<cBanco> DevolverLista(string texto)
        {
            List<cBanco> lista = new List<cBanco>();
            // Maps id to bank, so the branch query below can attach each branch without searching
            // the list.
            Dictionary<int, cBanco> porId = new Dictionary<int, cBanco>();
            foreach (DataRow r in cDatos.Consultar("SELECT id_banco, nombre FROM BANCOS WHERE nombre LIKE @t ORDER BY nombre", "@t", "%" + texto + "%").Rows)
            {
                cBanco b = new cBanco(Convert.ToString(r["nombre"]));
                b.ID(Convert.ToInt32(r["id_banco"]));
                lista.Add(b);
                porId[b.ID()] = b;
            }
            // Reads the branches of all banks in number order, so each bank's list ends up
            // ascending. Branches of banks that the text filtered out are skipped at the lookup.
            foreach (DataRow r in cDatos.Consultar("SELECT id_sucursal, id_banco, numero FROM SUCURSALES ORDER BY numero").Rows)
            {
                cBanco b;
                if (!porId.TryGetValue(Convert.ToInt32(r["id_banco"]), out b)) continue;
                cSucursal s = new cSucursal(Convert.ToInt32(r["numero"]));
                s.ID(Convert.ToInt32(r["id_sucursal"]));
                b.Sucursales().Add(s);
            }
            return lista;
        }

        /// <summary>The banks, and last the entry with ID -1 that opens the banks form.</summary>
        public List<cBanco> ListaParaComboBox()
        {
            List<cBanco> lista = DevolverLista();
            cBanco nuevo = new cBanco("Nuevo banco...");
            // It is added after the sorted query, so it stays last whatever its name.
            nuevo.ID(-1);
            lista.Add(nuevo);
            return lista;
        }
        #endregion

        #region ABM
        /// <summary>Adds (viejo null) a bank with its branches, or renames viejo.</summary>
        public void Guardar(cBanco viejo, cBanco nuevo)
        {
            if (nuevo.Nombre.Trim() == "")
                throw new Exception("Ingrese el nombre del banco.");
            // A new bank passes 0 as the id to exclude. An edit excludes its own row, so keeping
            // the same name is allowed.
            if (Convert.ToInt32(cDatos.Escalar("SELECT COUNT(*) FROM BANCOS WHERE nombre = @n AND id_banco <> @id", "@n", nuevo.Nombre.Trim(), "@id", viejo == null ? 0 : viejo.ID())) > 0)
                throw new Exception("Ya existe un banco con ese nombre.");
            if (viejo == null)
            {
                nuevo.ID(cDatos.NuevoID("BANCOS", "id_banco"));
                cDatos.Ejecutar("INSERT INTO BANCOS (id_banco, nombre) VALUES (@id, @n)", "@id", nuevo.ID(), "@n", nuevo.Nombre.Trim());
                // Branches go in after the bank row, once nuevo has its id, because each branch
                // row stores that bank id.
                foreach (cSucursal s in nuevo.Sucursales())
                    InsertarSucursal(nuevo, s);
            }
            else
            {
                // Only the name changes here; an edited bank's branches are written one by one
                // through AgregarSucursal and EliminarSucursal.
                cDatos.Ejecutar("UPDATE BANCOS SET nombre = @n WHERE id_banco = @id", "@n", nuevo.Nombre.Trim(), "@id", viejo.ID());
                viejo.Nombre = nuevo.Nombre.Trim();
            }
        }

        /// <summary>Deletes a bank and its branches, unless an account uses it.</summary>
        public void Eliminar(cBanco banco)
        {
            if (Convert.ToInt32(cDatos.Escalar("SELECT COUNT(*) FROM CUENTAS WHERE id_banco = @id", "@id", banco.ID())) > 0)
                throw new Exception("El banco tiene cuentas: no se puede eliminar.");
            // Branches are removed first, so no SUCURSALES row is left pointing at a deleted bank.
            cDatos.Ejecutar("DELETE FROM SUCURSALES WHERE id_banco = @id", "@id", banco.ID());
            cDatos.Ejecutar("DELETE FROM BANCOS WHERE id_banco = @id", "@id", banco.ID());
        }
        #endregion

        #region Sucursales
        /// <summary>Adds a branch to a saved bank.</summary>
        public void AgregarSucursal(cBanco banco, cSucursal sucursal)
        {
            // The in-memory checks run first, so a zero or repeated number throws before anything
            // is written.
            AgregarSucursalEnMemoria(banco.Sucursales(), sucursal);
            InsertarSucursal(banco, sucursal);
        }

        /// <summary>Adds a branch to the list of a bank not saved yet; a number repeated is refused.</summary>
        public void AgregarSucursalEnMemoria(List<cSucursal> sucursales, cSucursal sucursal)
        {
            if (sucursal.Numero <= 0)
                throw new Exception("Ingrese el número de la sucursal.");
            if (sucursales.Exists(s => s.Numero == sucursal.Numero))
                throw new Exception("El banco ya tiene la sucursal " + sucursal.Numero + ".");
            sucursales.Add(sucursal);
        }

        /// <summary>Deletes a branch of a saved bank, unless an account uses it.</summary>
        public void EliminarSucursal(cBanco banco, cSucursal sucursal)
        {
            if (Convert.ToInt32(cDatos.Escalar("SELECT COUNT(*) FROM CUENTAS WHERE id_sucursal = @id", "@id", sucursal.ID())) > 0)
                throw new Exception("La sucursal tiene cuentas: no se puede eliminar.");
            cDatos.Ejecutar("DELETE FROM SUCURSALES WHERE id_sucursal = @id", "@id", sucursal.ID());
            // Removes by reference, so sucursal must be the object held in banco's list.
            banco.Sucursales().Remove(sucursal);
        }

        private static void InsertarSucursal(cBanco banco, cSucursal s)
        {
            // Each branch takes the next free id right before its own insert.
            s.ID(cDatos.NuevoID("SUCURSALES", "id_sucursal"));
            cDatos.Ejecutar("INSERT INTO SUCURSALES (id_sucursal, id_banco, numero) VALUES (@id, @b, @n)", "@id", s.ID(), "@b", banco.ID(), "@n", s.Numero);
        }
        #endregion
    }
}
