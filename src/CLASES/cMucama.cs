/*
 * A maid adds nothing to cPersona: the constructor passes every value straight to the base.
 */
namespace CLASES
{
    public class cMucama : cPersona
    {
        public cMucama(int dni, string nombre, string telefono, string celular, string direccion, string mail, cLocalidad localidad)
            : base(dni, nombre, telefono, celular, direccion, mail, localidad) { }
    }
}
