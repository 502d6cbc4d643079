namespace CLASES
{
    /// <summary>
    /// A row of REGISTROS: one change made at a workstation, for the others to apply
    /// (MetodoDeActualizacion.Actualizar). The ids tell what changed (0 = not involved); the flags
    /// tell how: A = Agregar (alta), M = Modificar (modificación), B = Eliminar (baja), and their
    /// combinations mark the particular changes Actualizar reads.
    /// </summary>
    public class cRegistro
    {
        #region Propiedades
        public int ID { get; set; }
        public int Ocupacion { get; set; }
        public int Reserva { get; set; }
        public int Operacion { get; set; }
        public int Venta { get; set; }
        public int Lugar { get; set; }
        public bool Agregar { get; set; }
        public bool Modificar { get; set; }
        public bool Eliminar { get; set; }
        #endregion

        public cRegistro(int ocupacion, int reserva, int operacion, int venta, int lugar, bool agregar, bool modificar, bool eliminar)
        {
            Ocupacion = ocupacion; Reserva = reserva; Operacion = operacion; Venta = venta; Lugar = lugar;
            Agregar = agregar; Modificar = modificar; Eliminar = eliminar;
        }
    }
}
