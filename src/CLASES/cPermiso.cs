/*
 * Holds a named permission profile as twelve yes-or-no flags, one for each area of the program.
 * The constructor fixes the flags, and each one can then only be read through its own method. Only
 * the name and the ID can change later, and ToString returns the name, so a list shows the profile
 * by its name.
 */
namespace CLASES
{
    /// <summary>
    /// A permission profile: which areas of the program its users may open (see ts_login_Click in frm_index).
    /// </summary>
    public class cPermiso
    {
        #region Atributos
        private int _id;
        private bool _unidades, _estadisticas, _usuarios, _cuentas, _ocupaciones, _bar, _ventas, _operaciones, _reservas, _cajas, _configuracion, _verificador;
        #endregion

        /// <summary>
        /// The flags are taken by position in the same order as the fields, and all of them are
        /// bool; swapping two arguments still compiles but grants the wrong areas, so callers must
        /// keep this order.
        /// </summary>
        public cPermiso(string nombre, bool unidades, bool estadisticas, bool usuarios, bool cuentas, bool ocupaciones, bool bar,
                        bool ventas, bool operaciones, bool reservas, bool cajas, bool configuracion, bool verificador)
        {
            Nombre = nombre; _unidades = unidades; _estadisticas = estadisticas; _usuarios = usuarios; _cuentas = cuentas;
            _ocupaciones = ocupaciones; _bar = bar; _ventas = ventas; _operaciones = operaciones; _reservas = reservas;
            _cajas = cajas; _configuracion = configuracion; _verificador = verificador;
        }

        #region Propiedades y metodos
        /// <summary>
        /// ID stays 0 until ID(int) sets it.
        /// </summary>
        public int ID() { return _id; }
        public void ID(int id) { _id = id; }
        public string Nombre { get; set; }
        public bool Unidades() { return _unidades; }
        public bool Estadisticas() { return _estadisticas; }
        public bool Usuarios() { return _usuarios; }
        public bool Cuentas() { return _cuentas; }
        public bool Ocupaciones() { return _ocupaciones; }
        public bool Bar() { return _bar; }
        public bool Ventas() { return _ventas; }
        public bool Operaciones() { return _operaciones; }
        public bool Reservas() { return _reservas; }
        public bool Cajas() { return _cajas; }
        public bool Configuracion() { return _configuracion; }
        /// <summary>May check (close and verify) bookings and cash desk operations.</summary>
        public bool Verificador() { return _verificador; }
        #endregion

        public override string ToString() { return Nombre; }
    }
}
