using CLASES;
using System;
using System.Collections.Generic;
using System.Data;

namespace CONTROLADORA
{
    /// <summary>
    /// Contracts (table CONTRATOS): what an account collects for, for a term and up to a limit.
    /// Their operations are in [CONTRATOS-OPERACIONES].
    /// </summary>
    public class ctrlContratos
    {
        #region Consultas
        /// <summary>Every contract, open or closed.</summary>
        public List<cContrato> DevolverLista() { return DevolverLista(2); }

        /// <summary>0 the open contracts, 1 the closed ones, 2 all (the Tags of frm_consultaContratos' radio buttons).</summary>
        public List<cContrato> DevolverLista(int estado)
        {
            List<cCuenta> cuentas = ctrlCuentas.Todas();
            List<cContrato> lista = new List<cContrato>();
            foreach (DataRow r in cDatos.Consultar("SELECT * FROM CONTRATOS ORDER BY desde").Rows)
            {
                bool cerrado = Convert.ToBoolean(r["cerrado"]);
                if ((estado == 0 && cerrado) || (estado == 1 && !cerrado)) continue;
                cContrato c = new cContrato(cuentas.Find(x => x.ID() == Convert.ToInt32(r["id_cuenta"])), Convert.ToString(r["descripcion"]),
                    Convert.ToDateTime(r["desde"]), Convert.ToDateTime(r["hasta"]), Convert.ToDecimal(r["limite"]), Convert.ToDecimal(r["disponible"]), cerrado);
                c.ID(Convert.ToInt32(r["id_contrato"]));
                lista.Add(c);
            }
            return lista;
        }

        /// <summary>The open contracts of active accounts, only of the business's own when soloPropias.</summary>
        public List<cContrato> ListaParaComboBox(bool soloPropias)
        {
            List<int> activas = new ctrlCuentas().DevolverLista().ConvertAll(c => c.ID());
            return DevolverLista(0).FindAll(c => c.Cuenta != null && activas.Contains(c.Cuenta.ID()) && (!soloPropias || c.Cuenta.Propia));
        }
        #endregion

        #region ABM
        /// <summary>A new contract: what is available starts as given (the caller sets it).</summary>
        public void Agregar(cContrato contrato) { Guardar(null, contrato); }

        /// <summary>
        /// Adds (viejo null) or modifies a contract. On a change of limit what is available moves by
        /// the same amount, so what was already used stays used.
        /// </summary>
        public void Guardar(cContrato viejo, cContrato nuevo)
        {
            if (nuevo.Descripcion == null || nuevo.Descripcion.Trim() == "")
                throw new Exception("Ingrese la descripción del contrato.");
            if (nuevo.Cuenta == null || nuevo.Cuenta.ID() < 0)
                throw new Exception("Elija la cuenta del contrato.");
            if (nuevo.Hasta < nuevo.Desde)
                throw new Exception("El contrato termina antes de empezar.");
            if (viejo != null)
                nuevo.Disponible = viejo.Disponible + nuevo.Limite - viejo.Limite;
            nuevo.ID(viejo == null ? cDatos.NuevoID("CONTRATOS", "id_contrato") : viejo.ID());
            cDatos.Ejecutar(viejo == null
                ? "INSERT INTO CONTRATOS (id_contrato, id_cuenta, descripcion, desde, hasta, limite, disponible, cerrado) VALUES (@id, @c, @d, @de, @h, @l, @di, @ce)"
                : "UPDATE CONTRATOS SET id_cuenta = @c, descripcion = @d, desde = @de, hasta = @h, limite = @l, disponible = @di, cerrado = @ce WHERE id_contrato = @id",
                "@id", nuevo.ID(), "@c", nuevo.Cuenta.ID(), "@d", nuevo.Descripcion.Trim(), "@de", nuevo.Desde, "@h", nuevo.Hasta,
                "@l", nuevo.Limite, "@di", nuevo.Disponible, "@ce", nuevo.Cerrado);
        }

        /// <summary>Deletes a contract with no operations (one with operations can be closed instead).</summary>
        public void Eliminar(cContrato contrato)
        {
            if (Convert.ToInt32(cDatos.Escalar("SELECT COUNT(*) FROM [CONTRATOS-OPERACIONES] WHERE id_contrato = @id", "@id", contrato.ID())) > 0)
                throw new Exception("El contrato tiene operaciones: no se puede eliminar. Puede cerrarlo.");
            cDatos.Ejecutar("DELETE FROM CONTRATOS WHERE id_contrato = @id", "@id", contrato.ID());
        }
        #endregion
    }
}
