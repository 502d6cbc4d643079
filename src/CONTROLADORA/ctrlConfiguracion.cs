using CLASES;
using System;
using System.Data;
using System.Drawing;
using System.IO;

namespace CONTROLADORA
{
    /// <summary>
    /// The connection of the program and the settings of cConfiguracion (table CONFIGURACION, row 1).
    /// </summary>
    public class ctrlConfiguracion
    {
        #region Constructores
        /// <summary>Makes the connection the program's and loads the settings from it.</summary>
        public ctrlConfiguracion(cConeccionBD coneccion)
        {
            cDatos.Coneccion = coneccion;
            Cargar();
        }

        /// <summary>A plain connection file: its first line is a SQL Server connection string.</summary>
        public ctrlConfiguracion(string fichero)
            : this(new cConeccionBD { Cadena = File.ReadAllLines(fichero)[0] }) { }

        /// <summary>Works on the connection already set.</summary>
        public ctrlConfiguracion() { }
        #endregion

        #region Carga
        private void Cargar()
        {
            DataRow c = cDatos.Consultar("SELECT * FROM CONFIGURACION WHERE id = 1").Rows[0];
            cConfiguracion.Hotel = Empresa(c, "hotel_");
            cConfiguracion.Inmobiliaria = Empresa(c, "inmo_");
            cConfiguracion.Matricula = Convert.ToInt32(c["matricula"]);
            cConfiguracion.Version = Convert.ToString(c["version"]);
            cConfiguracion.ServerHost = Convert.ToString(c["server_host"]);
            cConfiguracion.Puerto = Convert.ToInt32(c["puerto"]);
            cConfiguracion.SSL = Convert.ToBoolean(c["ssl"]);
            cConfiguracion.EnviarEmail = Convert.ToBoolean(c["enviar_email"]);
            cConfiguracion.EstadoConfirmada = Estado(c["id_estado_confirmada"]);
            cConfiguracion.EstadoPendiente = Estado(c["id_estado_pendiente"]);
            cConfiguracion.EstadoVencido = Estado(c["id_estado_vencido"]);
            cConfiguracion.SubconceptoPago = Subconcepto(c["id_subconcepto_pago"]);
            cConfiguracion.SubconpetoSenia = Subconcepto(c["id_subconcepto_senia"]);
            cConfiguracion.SubconceptoVenta = Subconcepto(c["id_subconcepto_venta"]);
            cConfiguracion.SubconceptoACuenta = Subconcepto(c["id_subconcepto_a_cuenta"]);
            cConfiguracion.CuentaPredefinidaPropia = Cuenta(c["id_cuenta_propia"]);
            cConfiguracion.ContraAsiento = FormaDePago(c["id_forma_pago_ca"]);
            cConfiguracion.IncluirAdicionales = Convert.ToBoolean(c["incluir_adicionales"]);
            cConfiguracion.LimpiezaAutomatizada = Convert.ToBoolean(c["limpieza_automatizada"]);
            cConfiguracion.CondicionesUnidades = Convert.ToBoolean(c["condiciones_unidades"]);
            cConfiguracion.AlturaFilas = Convert.ToInt32(c["altura_filas"]);
            cConfiguracion.HoraCheckIn = Convert.ToInt32(c["hora_check_in"]);
            cConfiguracion.HoraCheckOut = Convert.ToInt32(c["hora_check_out"]);
        }

        private static cEmpresa Empresa(DataRow c, string p)
        {
            return new cEmpresa
            {
                Nombre = Convert.ToString(c[p + "nombre"]), Direccion = Convert.ToString(c[p + "direccion"]),
                Telefono = Convert.ToString(c[p + "telefono"]), Celular = Convert.ToString(c[p + "celular"]),
                Pagina = Convert.ToString(c[p + "pagina"]), Slogan = Convert.ToString(c[p + "slogan"]),
                URLimg = Convert.ToString(c[p + "url_logo"]), Logo = c[p + "logo"] as byte[]
            };
        }

        /// <summary>The row of the table with that id, or null when the id is null or gone.</summary>
        private static DataRow Fila(string tabla, string columna, object id)
        {
            if (id is DBNull) return null;
            DataTable t = cDatos.Consultar("SELECT * FROM " + tabla + " WHERE " + columna + " = @id", "@id", id);
            return t.Rows.Count == 0 ? null : t.Rows[0];
        }

        private static cEstado Estado(object id)
        {
            DataRow r = Fila("ESTADOS", "id_estado", id);
            if (r == null) return null;
            cEstado e = new cEstado(Convert.ToString(r["nombre"]), new cColor(Color.FromArgb(Convert.ToInt32(r["color"]))),
                Convert.ToBoolean(r["inicial"]), Convert.ToBoolean(r["cancelada"]), Convert.ToBoolean(r["senia"]));
            e.ID(Convert.ToInt32(id));
            return e;
        }

        private static cSubconcepto Subconcepto(object id)
        {
            DataRow r = Fila("SUBCONCEPTOS", "id_subconcepto", id);
            if (r == null) return null;
            cSubconcepto s = new cSubconcepto(Convert.ToString(r["descripcion"]), Convert.ToBoolean(r["ca"]), null);
            s.ID(Convert.ToInt32(id));
            DataRow rc = Fila("CONCEPTOS", "id_concepto", r["id_concepto"]);
            if (rc != null)
            {
                cConcepto concepto = new cConcepto(Convert.ToString(rc["descripcion"]), Convert.ToBoolean(rc["ingreso"]), Convert.ToBoolean(rc["egreso"]));
                concepto.ID(Convert.ToInt32(rc["id_concepto"]));
                s.oConcepto(concepto);
            }
            return s;
        }

        /// <summary>The account as its own row holds it (bank, branch, type and owner are ctrlCuentas').</summary>
        private static cCuenta Cuenta(object id)
        {
            DataRow r = Fila("CUENTAS", "id_cuenta", id);
            if (r == null) return null;
            cCuenta cuenta = new cCuenta(Convert.ToString(r["titular"]), Convert.ToString(r["cuit_cuil"]), Convert.ToString(r["cbu"]),
                Convert.ToString(r["nro_cuenta"]), Convert.ToBoolean(r["propia"]), null, null, null, null, Convert.ToBoolean(r["es_cuit"]));
            cuenta.ID(Convert.ToInt32(id));
            return cuenta;
        }

        private static cFormaDePago FormaDePago(object id)
        {
            DataRow r = Fila("FORMAS_PAGO", "id_forma_pago", id);
            if (r == null) return null;
            cFormaDePago f = new cFormaDePago(Convert.ToString(r["nombre"]), Convert.ToBoolean(r["caja"]), Convert.ToBoolean(r["ver_cuentas"]),
                Convert.ToBoolean(r["solo_cuentas_propias"]), Convert.ToBoolean(r["altera_limite"]), Convert.ToBoolean(r["acarrear"]),
                Convert.ToBoolean(r["cotizar"]), Convert.ToBoolean(r["relevante"]), Convert.ToBoolean(r["enviar_datos"]));
            f.ID(Convert.ToInt32(id));
            return f;
        }
        #endregion

        #region Guardado
        public void ModificarEmails()
        {
            cDatos.Ejecutar("UPDATE CONFIGURACION SET enviar_email = @e, puerto = @p, server_host = @h, ssl = @s WHERE id = 1",
                "@e", cConfiguracion.EnviarEmail, "@p", cConfiguracion.Puerto, "@h", cConfiguracion.ServerHost, "@s", cConfiguracion.SSL);
        }

        public void ModificarSystem()
        {
            cDatos.Ejecutar("UPDATE CONFIGURACION SET id_estado_confirmada = @ec, id_estado_pendiente = @ep, id_estado_vencido = @ev, " +
                "id_subconcepto_pago = @sp, id_subconcepto_senia = @ss, id_subconcepto_venta = @sv, id_subconcepto_a_cuenta = @sa, " +
                "id_cuenta_propia = @cu, id_forma_pago_ca = @ca, incluir_adicionales = @ia, limpieza_automatizada = @la, " +
                "condiciones_unidades = @cd, altura_filas = @af WHERE id = 1",
                "@ec", cConfiguracion.EstadoConfirmada?.ID(), "@ep", cConfiguracion.EstadoPendiente?.ID(), "@ev", cConfiguracion.EstadoVencido?.ID(),
                "@sp", cConfiguracion.SubconceptoPago?.ID(), "@ss", cConfiguracion.SubconpetoSenia?.ID(),
                "@sv", cConfiguracion.SubconceptoVenta?.ID(), "@sa", cConfiguracion.SubconceptoACuenta?.ID(),
                "@cu", cConfiguracion.CuentaPredefinidaPropia?.ID(), "@ca", cConfiguracion.ContraAsiento?.ID(),
                "@ia", cConfiguracion.IncluirAdicionales, "@la", cConfiguracion.LimpiezaAutomatizada,
                "@cd", cConfiguracion.CondicionesUnidades, "@af", cConfiguracion.AlturaFilas);
        }

        public void MoficarInmobiliaria()
        {
            GuardarEmpresa("inmo_", cConfiguracion.Inmobiliaria);
            cDatos.Ejecutar("UPDATE CONFIGURACION SET matricula = @m WHERE id = 1", "@m", cConfiguracion.Matricula);
        }

        /// <summary>Saves cConfiguracion.Hotel (frm_configHotel).</summary>
        public void ModificarHotel()
        {
            GuardarEmpresa("hotel_", cConfiguracion.Hotel);
        }

        /// <summary>Saves the check-in and check-out hours (frm_configCheckInOut).</summary>
        public void ModificarCheckInOut()
        {
            cDatos.Ejecutar("UPDATE CONFIGURACION SET hora_check_in = @i, hora_check_out = @o WHERE id = 1",
                "@i", cConfiguracion.HoraCheckIn, "@o", cConfiguracion.HoraCheckOut);
        }

        /// <summary>A null logo keeps the stored one (SQL Server takes no untyped null for varbinary).</summary>
        private static void GuardarEmpresa(string p, cEmpresa e)
        {
            cDatos.Ejecutar("UPDATE CONFIGURACION SET " + p + "nombre = @n, " + p + "direccion = @d, " + p + "telefono = @t, " + p + "celular = @c, " +
                p + "pagina = @p, " + p + "slogan = @s, " + p + "url_logo = @u" + (e.Logo != null ? ", " + p + "logo = @l" : "") + " WHERE id = 1",
                "@n", e.Nombre, "@d", e.Direccion, "@t", e.Telefono, "@c", e.Celular, "@p", e.Pagina, "@s", e.Slogan, "@u", e.URLimg, "@l", e.Logo);
        }
        #endregion

        #region Consultas y backup
        /// <summary>Runs a statement typed in frm_ConsultasInternas; the database's error is thrown as it comes.</summary>
        public DataTable Consulta(string sql)
        {
            return cDatos.Consultar(sql);
        }

        /// <summary>A SQL Server backup of HOTEL into the folder, named HOTEL_yyyyMMdd_HHmmss.bak (T-SQL: SQL Server only).</summary>
        public void CrearBackup(string carpeta)
        {
            cDatos.Ejecutar("BACKUP DATABASE HOTEL TO DISK = @ruta",
                "@ruta", Path.Combine(carpeta, "HOTEL_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".bak"));
        }
        #endregion
    }
}
