/*
 * Loads row 1 of CONFIGURACION into the static cConfiguracion settings and writes groups of those
 * settings back. The constructors that take a connection set cDatos.Coneccion and then run Cargar.
 * Cargar reads plain columns directly and turns id columns into objects found in other
 * controllers' lists. Each save method updates only its own columns of row 1, taking the values
 * from cConfiguracion, so a caller changes cConfiguracion first and then calls the matching
 * method. Free-form queries and database backups also go through cDatos.
 */
using CLASES;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;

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
            // The connection must be set before Cargar, because Cargar and the controllers it
            // creates all query through cDatos.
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
        /// <summary>
        /// The parameterless constructor never calls this, so cConfiguracion keeps whatever was
        /// loaded earlier.
        /// </summary>
        private void Cargar()
        {
            // If row 1 is missing, Rows[0] throws IndexOutOfRangeException and the constructor
            // fails.
            DataRow c = cDatos.Consultar("SELECT * FROM CONFIGURACION WHERE id = 1").Rows[0];
            // Hotel and letting business share the row; their columns differ only by prefix, as in
            // hotel_nombre and inmo_nombre.
            cConfiguracion.Hotel = Empresa(c, "hotel_");
            cConfiguracion.Inmobiliaria = Empresa(c, "inmo_");
            // Convert.ToInt32 and Convert.ToBoolean throw on a DBNull column, while
            // Convert.ToString turns DBNull into an empty string.
            cConfiguracion.Matricula = Convert.ToInt32(c["matricula"]);
            cConfiguracion.Version = Convert.ToString(c["version"]);
            cConfiguracion.ServerHost = Convert.ToString(c["server_host"]);
            cConfiguracion.Puerto = Convert.ToInt32(c["puerto"]);
            cConfiguracion.SSL = Convert.ToBoolean(c["ssl"]);
            cConfiguracion.EnviarEmail = Convert.ToBoolean(c["enviar_email"]);
            // The list is read once and serves all three state lookups.
            List<cEstado> estados = new ctrlEstados().DevolverLista();
            cConfiguracion.EstadoConfirmada = De(estados, e => e.ID(), c["id_estado_confirmada"]);
            cConfiguracion.EstadoPendiente = De(estados, e => e.ID(), c["id_estado_pendiente"]);
            cConfiguracion.EstadoVencido = De(estados, e => e.ID(), c["id_estado_vencido"]);
            // Subconcepts of every concept are flattened into one list, so a configured id
            // resolves whatever concept it belongs to.
            List<cSubconcepto> subs = new ctrlConceptos().DevolverLista().SelectMany(x => x.Subconceptos()).ToList();
            cConfiguracion.SubconceptoPago = De(subs, s => s.ID(), c["id_subconcepto_pago"]);
            cConfiguracion.SubconpetoSenia = De(subs, s => s.ID(), c["id_subconcepto_senia"]);
            cConfiguracion.SubconceptoVenta = De(subs, s => s.ID(), c["id_subconcepto_venta"]);
            cConfiguracion.SubconceptoACuenta = De(subs, s => s.ID(), c["id_subconcepto_a_cuenta"]);
            // Todas includes deactivated accounts, so an own account that was configured and later
            // deactivated still resolves.
            cConfiguracion.CuentaPredefinidaPropia = De(ctrlCuentas.Todas(), x => x.ID(), c["id_cuenta_propia"]);
            cConfiguracion.ContraAsiento = De(new ctrlFormasDePagos().DevolverLista(), f => f.ID(), c["id_forma_pago_ca"]);
            cConfiguracion.IncluirAdicionales = Convert.ToBoolean(c["incluir_adicionales"]);
            cConfiguracion.LimpiezaAutomatizada = Convert.ToBoolean(c["limpieza_automatizada"]);
            cConfiguracion.CondicionesUnidades = Convert.ToBoolean(c["condiciones_unidades"]);
            cConfiguracion.AlturaFilas = Convert.ToInt32(c["altura_filas"]);
            cConfiguracion.HoraCheckIn = Convert.ToInt32(c["hora_check_in"]);
            cConfiguracion.HoraCheckOut = Convert.ToInt32(c["hora_check_out"]);
        }

        /// <summary>
        /// p is the column prefix. Logo becomes null when the column is DBNull, because the as cast
        /// yields null for anything that is not a byte[].
        /// </summary>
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

        /// <summary>The item of the controller's list with the row's id; null when the id is null or gone.</summary>
        private static T De<T>(IEnumerable<T> lista, Func<T, int> id, object valor) where T : class
        {
            // Example: with valor 7 and no item whose ID is 7, FirstOrDefault returns null, the
            // same result as a DBNull column.
            return valor is DBNull ? null : lista.FirstOrDefault(x => id(x) == Convert.ToInt32(valor));
        }
        #endregion

        #region Guardado
        /// <summary>
        /// Only the mail server fields are written; the other settings in memory are left unsaved.
        /// </summary>
        public void ModificarEmails()
        {
            cDatos.Ejecutar("UPDATE CONFIGURACION SET enviar_email = @e, puerto = @p, server_host = @h, ssl = @s WHERE id = 1",
                "@e", cConfiguracion.EnviarEmail, "@p", cConfiguracion.Puerto, "@h", cConfiguracion.ServerHost, "@s", cConfiguracion.SSL);
        }

        public void ModificarSystem()
        {
            // The ?. operator sends null as the parameter for any setting left without an object.
            // Check-in hours and company data are saved by other methods.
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

        /// <summary>
        /// The company columns and the matricula are written in two separate statements.
        /// </summary>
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
            // The prefix is concatenated into the column names, so it has to match a real column
            // prefix such as hotel_ or inmo_. The values themselves travel as parameters, and @l
            // is passed even when the SQL text leaves it out.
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
            // The file path is a parameter, and SQL Server writes the file on its own machine. A
            // backup taken at 14:05:09 gets a name ending in _140509.bak.
            cDatos.Ejecutar("BACKUP DATABASE HOTEL TO DISK = @ruta",
                "@ruta", Path.Combine(carpeta, "HOTEL_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".bak"));
        }
        #endregion
    }
}
