using BookerPlus;

namespace CLASES
{
    public class cUsuario : cPersona
    {
        #region Atributos
        private string _pin, _passwordMail;
        private cInterfaz _interfaz;
        #endregion

        /// <summary>pin and passwordMail come as stored, that is already through Seguridad.Encriptar.</summary>
        public cUsuario(int dni, string nombre, string telefono, string celular, string direccion, string mail, cLocalidad localidad,
                        cPermiso permiso, string pin, cInterfaz interfaz, string passwordMail)
            : base(dni, nombre, telefono, celular, direccion, mail, localidad)
        {
            Permiso = permiso; _pin = pin; _interfaz = interfaz; _passwordMail = passwordMail;
        }

        #region Propiedades y metodos
        public cPermiso Permiso { get; set; }
        public cInterfaz oInterfaz() { return _interfaz; }
        /// <summary>The PIN as stored (encrypted).</summary>
        public string Pin() { return _pin; }
        /// <summary>Whether a typed PIN is this user's.</summary>
        public bool ClaveCorrecta(string pin) { return Seguridad.Encriptar(pin) == _pin; }
        /// <summary>The plain mail password: shown in the user form and used to send mail.</summary>
        public string PasswordMail() { return Seguridad.Desencriptar(_passwordMail); }
        #endregion
    }
}
