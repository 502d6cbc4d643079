using System;
using System.Data;
using System.Data.Common;
using System.Globalization;

namespace CLASES
{
    /// <summary>
    /// The one data access helper: every controller reaches the database through it.
    /// Parameters go as name/value pairs: Consultar("... WHERE id=@id", "@id", 5).
    /// </summary>
    public static class cDatos
    {
        /// <summary>The connection of the whole program.</summary>
        public static cConeccionBD Coneccion { get; set; }

        /// <summary>Text format of dates on SQLite (stored as text): the one Hotel.sql/Predefinido.sql use, so they compare in order.</summary>
        public const string FormatoFecha = "yyyy-MM-dd HH:mm:ss";

        private static DbCommand Comando(DbConnection con, string sql, object[] parametros)
        {
            DbCommand cmd = con.CreateCommand();
            cmd.CommandText = sql;
            bool sqlServer = Coneccion.Proveedor == "System.Data.SqlClient";
            for (int i = 0; i + 1 < parametros.Length; i += 2)
            {
                DbParameter p = cmd.CreateParameter();
                p.ParameterName = (string)parametros[i];
                object valor = parametros[i + 1] ?? DBNull.Value;
                if (valor is DateTime && !sqlServer)
                    valor = ((DateTime)valor).ToString(FormatoFecha, CultureInfo.InvariantCulture);
                p.Value = valor;
                cmd.Parameters.Add(p);
            }
            return cmd;
        }

        private static DbConnection Abrir()
        {
            DbConnection con = DbProviderFactories.GetFactory(Coneccion.Proveedor).CreateConnection();
            con.ConnectionString = Coneccion.Cadena;
            con.Open();
            return con;
        }

        /// <summary>The rows of a query. Filled by the provider's adapter: no keys are copied, so joins may repeat ids.</summary>
        public static DataTable Consultar(string sql, params object[] parametros)
        {
            using (DbConnection con = Abrir())
            using (DbCommand cmd = Comando(con, sql, parametros))
            {
                DbDataAdapter da = DbProviderFactories.GetFactory(Coneccion.Proveedor).CreateDataAdapter();
                da.SelectCommand = cmd;
                DataTable tabla = new DataTable();
                da.Fill(tabla);
                return tabla;
            }
        }

        public static int Ejecutar(string sql, params object[] parametros)
        {
            using (DbConnection con = Abrir())
            using (DbCommand cmd = Comando(con, sql, parametros))
                return cmd.ExecuteNonQuery();
        }

        public static object Escalar(string sql, params object[] parametros)
        {
            using (DbConnection con = Abrir())
            using (DbCommand cmd = Comando(con, sql, parametros))
                return cmd.ExecuteScalar();
        }

        /// <summary>MAX(columna)+1 of the table; 1 when it is empty.</summary>
        public static int NuevoID(string tabla, string columna = "ID")
        {
            object max = Escalar("SELECT MAX(" + columna + ") FROM " + tabla);
            return max == null || max is DBNull ? 1 : Convert.ToInt32(max) + 1;
        }
    }
}
