using CLASES;
using System;
using System.Collections.Generic;
using System.Data;

namespace CONTROLADORA
{
    /// <summary>Bank accounts (table CUENTAS): deactivated ones (alta 0) stay for their contracts.</summary>
    public class ctrlCuentas
    {
        #region Consultas
        public List<cCuenta> DevolverLista() { return DevolverLista(""); }

        /// <summary>The active accounts whose holder holds the text.</summary>
        public List<cCuenta> DevolverLista(string texto) { return Lista("alta = 1 AND titular LIKE @t", "%" + texto + "%"); }

        /// <summary>The deactivated accounts, as frm_deBajas takes them.</summary>
        public List<object> DevolverListaBajas() { return Lista("alta = 0", "").ConvertAll(c => (object)c); }

        /// <summary>"Ninguno" (ID -1) first, then the business's own active accounts.</summary>
        public List<cCuenta> ListaPropiasParaComboBoxConNinguno()
        {
            cCuenta ninguno = new cCuenta("Ninguno", "", "", "", true, null, null, null, null, false);
            ninguno.ID(-1);
            List<cCuenta> lista = DevolverLista().FindAll(c => c.Propia);
            lista.Insert(0, ninguno);
            return lista;
        }

        /// <summary>All accounts, active or not (contracts keep theirs).</summary>
        internal static List<cCuenta> Todas() { return Lista("id_cuenta > @t", 0); }

        /// <summary>Accounts matching the condition, with their bank (and its branches), branch, type and owner.</summary>
        private static List<cCuenta> Lista(string condicion, object t)
        {
            List<cBanco> bancos = new ctrlBancos().DevolverLista();
            List<cTipoCuenta> tipos = new ctrlTiposCuentas().DevolverLista();
            List<cCuenta> lista = new List<cCuenta>();
            foreach (DataRow r in cDatos.Consultar("SELECT * FROM CUENTAS WHERE " + condicion + " ORDER BY titular", "@t", t).Rows)
            {
                cBanco banco = bancos.Find(b => !(r["id_banco"] is DBNull) && b.ID() == Convert.ToInt32(r["id_banco"]));
                cSucursal suc = banco == null ? null : banco.Sucursales().Find(s => !(r["id_sucursal"] is DBNull) && s.ID() == Convert.ToInt32(r["id_sucursal"]));
                cTipoCuenta tipo = tipos.Find(x => !(r["id_tipo_cuenta"] is DBNull) && x.ID() == Convert.ToInt32(r["id_tipo_cuenta"]));
                cCuenta c = new cCuenta(Convert.ToString(r["titular"]), Convert.ToString(r["cuit_cuil"]), Convert.ToString(r["cbu"]),
                    Convert.ToString(r["nro_cuenta"]), Convert.ToBoolean(r["propia"]), tipo, suc, banco,
                    ctrlPropietarios.Buscar(r["dni_propietario"]), Convert.ToBoolean(r["es_cuit"]));
                c.ID(Convert.ToInt32(r["id_cuenta"]));
                lista.Add(c);
            }
            return lista;
        }
        #endregion

        #region ABM
        /// <summary>Adds (viejo null) or modifies an account. Holder, bank, branch, type and owner are required.</summary>
        public void Guardar(cCuenta viejo, cCuenta nuevo)
        {
            if (nuevo.Titular.Trim() == "")
                throw new Exception("Ingrese el titular de la cuenta.");
            if (nuevo.oBanco() == null || nuevo.oBanco().ID() < 0 || nuevo.oSucursal() == null)
                throw new Exception("Elija el banco y la sucursal.");
            if (nuevo.oTipoCuenta() == null || nuevo.oTipoCuenta().ID() < 0)
                throw new Exception("Elija el tipo de cuenta.");
            if (nuevo.oPropietario() == null || nuevo.oPropietario().DNI < 0)
                throw new Exception("Elija el propietario.");
            nuevo.ID(viejo == null ? cDatos.NuevoID("CUENTAS", "id_cuenta") : viejo.ID());
            string sql = viejo == null
                ? "INSERT INTO CUENTAS (id_cuenta, titular, cbu, cuit_cuil, es_cuit, nro_cuenta, propia, id_banco, id_sucursal, id_tipo_cuenta, dni_propietario, alta) " +
                  "VALUES (@id, @ti, @cbu, @cc, @ec, @nro, @p, @b, @s, @tc, @d, 1)"
                : "UPDATE CUENTAS SET titular = @ti, cbu = @cbu, cuit_cuil = @cc, es_cuit = @ec, nro_cuenta = @nro, propia = @p, " +
                  "id_banco = @b, id_sucursal = @s, id_tipo_cuenta = @tc, dni_propietario = @d WHERE id_cuenta = @id";
            cDatos.Ejecutar(sql, "@id", nuevo.ID(), "@ti", nuevo.Titular.Trim(), "@cbu", nuevo.CBU, "@cc", nuevo.CUIT_CUIL, "@ec", nuevo.EsCuit(),
                "@nro", nuevo.NroCuenta, "@p", nuevo.Propia, "@b", nuevo.oBanco().ID(), "@s", nuevo.oSucursal().ID(),
                "@tc", nuevo.oTipoCuenta().ID(), "@d", nuevo.oPropietario().DNI);
        }

        /// <summary>
        /// Deletes an account. One with contracts cannot go: the exception carries an inner one, and
        /// its message asks whether to deactivate the account instead.
        /// </summary>
        public void Eliminar(cCuenta cuenta)
        {
            if (Convert.ToInt32(cDatos.Escalar("SELECT COUNT(*) FROM CONTRATOS WHERE id_cuenta = @id", "@id", cuenta.ID())) > 0)
                throw new Exception("La cuenta tiene contratos y no se puede eliminar. ¿Quiere darla de baja?",
                    new Exception("Cuenta con contratos"));
            cDatos.Ejecutar("DELETE FROM CUENTAS WHERE id_cuenta = @id", "@id", cuenta.ID());
        }

        public void DarDeBaja(cCuenta cuenta)
        {
            cDatos.Ejecutar("UPDATE CUENTAS SET alta = 0 WHERE id_cuenta = @id", "@id", cuenta.ID());
        }

        /// <summary>Restores the accounts ticked in frm_deBajas; true when there was any.</summary>
        public bool DarDeAlta(List<object> cuentas)
        {
            foreach (cCuenta c in cuentas)
                cDatos.Ejecutar("UPDATE CUENTAS SET alta = 1 WHERE id_cuenta = @id", "@id", c.ID());
            return cuentas.Count > 0;
        }
        #endregion
    }
}
