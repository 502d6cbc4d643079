namespace CLASES
{
    /// <summary>Owner of bank accounts and of external units.</summary>
    public class cPropietario : cPersona
    {
        public cPropietario(int dni, string nombre, string telefono, string celular, string direccion, string mail, cLocalidad localidad)
            : base(dni, nombre, telefono, celular, direccion, mail, localidad) { }
    }
}
