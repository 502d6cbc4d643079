using System;

namespace CLASES
{
    /// <summary>
    /// The settings of the whole program. They live in the database (table CONFIGURACION, one row) and
    /// ctrlConfiguracion loads them when the connection is set and saves them; UsuarioLogueado and
    /// UltimoRegistro stay in memory, Establecimiento comes from coneccionJSON.txt.
    /// The catalogue controllers hand out these same instances for the ids they hold, since callers compare
    /// them by reference (e.g. cConfiguracion.EstadoVencido in Frm_index).
    /// </summary>
    public static class cConfiguracion
    {
        #region Datos del establecimiento
        public static cEmpresa Hotel { get; set; } = new cEmpresa();
        public static cEmpresa Inmobiliaria { get; set; } = new cEmpresa();
        public static int Matricula { get; set; }
        public static cEstablecimiento Establecimiento { get; set; } = new cEstablecimiento();
        public static string Version { get; set; } = "";
        /// <summary>Hours of check-in and check-out (frm_configCheckInOut), for the Check-In y Check-Out sheet.</summary>
        public static int HoraCheckIn { get; set; } = 14;
        public static int HoraCheckOut { get; set; } = 10;
        #endregion

        #region Correo
        public static string ServerHost { get; set; } = "";
        public static int Puerto { get; set; }
        public static bool SSL { get; set; }
        public static bool EnviarEmail { get; set; }
        #endregion

        #region Sistema (null: none chosen)
        public static cEstado EstadoConfirmada { get; set; }
        public static cEstado EstadoPendiente { get; set; }
        public static cEstado EstadoVencido { get; set; }
        public static cSubconcepto SubconceptoPago { get; set; }
        public static cSubconcepto SubconpetoSenia { get; set; }
        public static cSubconcepto SubconceptoVenta { get; set; }
        public static cSubconcepto SubconceptoACuenta { get; set; }
        public static cCuenta CuentaPredefinidaPropia { get; set; }
        /// <summary>The form of payment of the counter-entries (contra asientos).</summary>
        public static cFormaDePago ContraAsiento { get; set; }
        public static bool IncluirAdicionales { get; set; }
        public static bool LimpiezaAutomatizada { get; set; }
        public static bool CondicionesUnidades { get; set; }
        /// <summary>Height in pixels of the rows of the booking grid (18 to 36).</summary>
        public static int AlturaFilas { get; set; } = 24;
        #endregion

        #region En memoria
        public static cUsuario UsuarioLogueado { get; set; }
        /// <summary>When this workstation last applied the REGISTROS of the others.</summary>
        public static DateTime UltimoRegistro { get; set; }
        #endregion
    }
}
