namespace CLASES
{
    /// <summary>
    /// What clients, users, maids and owners share: the DNI is their key, the name is shown in grids and choosers.
    /// </summary>
    public abstract class cPersona
    {
        #region Atributos
        private string _telefono, _celular, _direccion, _mail;
        private cLocalidad _localidad;
        #endregion

        protected cPersona(int dni, string nombre, string telefono, string celular, string direccion, string mail, cLocalidad localidad)
        {
            DNI = dni; Nombre = nombre; _telefono = telefono; _celular = celular; _direccion = direccion; _mail = mail; _localidad = localidad;
        }

        #region Propiedades y metodos
        public int DNI { get; set; }
        public string Nombre { get; set; }
        public string Telefono() { return _telefono; }
        public string Celular() { return _celular; }
        public string Direccion() { return _direccion; }
        public string Mail() { return _mail; }
        public cLocalidad oLocalidad() { return _localidad; }
        /// <summary>Takes new contact data (a client edited from its booking).</summary>
        public void Datos(string telefono, string celular, string direccion, string mail) { _telefono = telefono; _celular = celular; _direccion = direccion; _mail = mail; }
        #endregion

        public override string ToString() { return Nombre; }
    }
}
