/*
 * Extends a hotel unit with an address and an owner, passing every other value, type and condition
 * included, on to cUnidad's constructor.
 */
namespace CLASES
{
    /// <summary>A unit outside the hotel, let for its owner.</summary>
    public class cUnidadExterna : cUnidad
    {
        private cPropietario _propietario;

        public cUnidadExterna(string nombre, string descripcion, int banios, cTipoReserva tipoOriginal, cPropietario propietario,
                              string direccion, cTipoLugar tipo, cCondicion condicion)
            : base(nombre, descripcion, banios, tipoOriginal, tipo, condicion)
        {
            // Owner and address are set only after cUnidad's constructor has stored the rest.
            _propietario = propietario; Direccion = direccion;
        }

        public string Direccion { get; set; }
        public cPropietario oPropietario() { return _propietario; }
        public void oPropietario(cPropietario propietario) { _propietario = propietario; }
    }
}
