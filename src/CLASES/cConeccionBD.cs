using Newtonsoft.Json;

namespace CLASES
{
    /// <summary>
    /// One connection of coneccionJSON.txt: where the database is and which ADO.NET provider reaches it.
    /// </summary>
    public class cConeccionBD
    {
        #region Propiedades
        public string Modo { get; set; }
        /// <summary>Server (or file, for SQLite); the placeholder NombreUsuario stands for this machine's name.</summary>
        public string Descripcion { get; set; }
        public string Usuario { get; set; }
        public string BaseDeDatos { get; set; }
        /// <summary>Invariant name of the ADO.NET provider.</summary>
        public string Proveedor { get; set; } = "System.Data.SqlClient";

        private string _cadena;
        /// <summary>The connection string: the one given (a plain connection file), or the one built from the fields.</summary>
        [JsonIgnore]
        public string Cadena
        {
            get
            {
                return _cadena ?? "data source=" + (Descripcion ?? "").Replace("NombreUsuario", System.Net.Dns.GetHostName())
                    + ";database=" + BaseDeDatos + ";integrated security=yes";
            }
            set { _cadena = value; }
        }
        #endregion

        public override string ToString()
        {
            return Modo + " - " + Descripcion + " (" + BaseDeDatos + ")";
        }
    }
}
