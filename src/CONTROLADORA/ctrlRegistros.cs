using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using CLASES;

namespace CONTROLADORA
{
    /// <summary>
    /// The REGISTROS rows: each change made here is written for the other workstations
    /// (AgregarRegistro), and theirs, written since cConfiguracion.UltimoRegistro, are read
    /// (NuevosRegistros) and applied to the objects in memory by MetodoDeActualizacion.Actualizar
    /// through the statics below. Rows are read in id order; this workstation's own are skipped.
    /// </summary>
    public class ctrlRegistros
    {
        #region Atributos
        private static int _ultimo;
        private static HashSet<int> _propios = new HashSet<int>();
        private static cConeccionBD _coneccion;
        #endregion

        #region Registros
        /// <summary>Writes the change for the others; null writes nothing.</summary>
        public static void AgregarRegistro(cRegistro registro)
        {
            if (registro == null) return;
            Coneccion();
            registro.ID = cDatos.NuevoID("REGISTROS", "id");
            cDatos.Ejecutar("INSERT INTO REGISTROS (id, ocupacion, reserva, operacion, venta, lugar, A, M, B, fecha) VALUES (@id, @o, @r, @op, @v, @l, @a, @m, @b, @f)",
                "@id", registro.ID, "@o", registro.Ocupacion, "@r", registro.Reserva, "@op", registro.Operacion, "@v", registro.Venta, "@l", registro.Lugar,
                "@a", registro.Agregar, "@m", registro.Modificar, "@b", registro.Eliminar, "@f", DateTime.Now);
            _propios.Add(registro.ID);
        }

        /// <summary>The other workstations' records not yet read, oldest first; they count as read from now on.</summary>
        public static ArrayList NuevosRegistros()
        {
            ArrayList lista = new ArrayList();
            foreach (DataRow r in Pendientes().Rows)
            {
                _ultimo = Math.Max(_ultimo, Convert.ToInt32(r["id"]));
                lista.Add(new cRegistro(Convert.ToInt32(r["ocupacion"]), Convert.ToInt32(r["reserva"]), Convert.ToInt32(r["operacion"]), Convert.ToInt32(r["venta"]),
                    Convert.ToInt32(r["lugar"]), Convert.ToBoolean(r["A"]), Convert.ToBoolean(r["M"]), Convert.ToBoolean(r["B"])) { ID = Convert.ToInt32(r["id"]) });
            }
            return lista;
        }

        /// <summary>Whether the others wrote records not read yet.</summary>
        public static bool FaltaActualizar() { return Pendientes().Rows.Count > 0; }

        private static DataTable Pendientes()
        {
            Coneccion();
            DataTable tabla = cDatos.Consultar("SELECT * FROM REGISTROS WHERE id > @u AND fecha >= @f ORDER BY id", "@u", _ultimo, "@f", cConfiguracion.UltimoRegistro);
            foreach (DataRow r in tabla.Select().Where(r => _propios.Contains(Convert.ToInt32(r["id"])))) tabla.Rows.Remove(r);
            return tabla;
        }

        /// <summary>A new connection (another database) starts with nothing read.</summary>
        private static void Coneccion()
        {
            if (_coneccion == cDatos.Coneccion) return;
            _coneccion = cDatos.Coneccion; _ultimo = 0; _propios.Clear();
        }
        #endregion

        #region Caja
        /// <summary>
        /// Reads the operation again: the copy in memory (if any) leaves its desk, and the stored one
        /// goes into its desk if that desk is open here. Null when it is gone (deleted) or its desk is not open here.
        /// </summary>
        public static cOperacion AgregarOperacionYPago(cRegistro registro)
        {
            ctrlCajas cajas = new ctrlCajas();
            foreach (cCaja caja in cajas.DevolverListaAbiertas()) caja.Operaciones().RemoveAll(o => o.ID() == registro.Operacion);
            cOperacion ope = cajas.Operaciones("O.id_operacion = @id", "@id", registro.Operacion).FirstOrDefault();
            if (ope == null || ope.Caja() == null) return null;
            ope.Caja().Operaciones().Add(ope);
            return ope;
        }

        /// <summary>An operation through a contract: read again (the contract's limit is read from the database when used).</summary>
        public static void Contratos(cRegistro registro) { AgregarOperacionYPago(registro); }

        public static void ModificarComentario(cRegistro registro)
        {
            cOperacion ope = EnMemoria(registro.Operacion);
            if (ope != null) ope.Comentario = Convert.ToString(cDatos.Escalar("SELECT comentario FROM OPERACIONES WHERE id_operacion = @id", "@id", ope.ID()));
        }

        public static void VerificarYDesverificar(cRegistro registro)
        {
            cOperacion ope = EnMemoria(registro.Operacion);
            if (ope != null) ope.Vista = Convert.ToBoolean(cDatos.Escalar("SELECT verificada FROM OPERACIONES WHERE id_operacion = @id", "@id", ope.ID()));
        }

        /// <summary>A desk closed elsewhere (its id in Operacion): the desks in memory follow the database.</summary>
        public static void CerrarCaja(cRegistro registro) { new ctrlCajas().RutinaDeControl(); }

        private static cOperacion EnMemoria(int id)
        {
            return new ctrlCajas().DevolverListaAbiertas().SelectMany(c => c.Operaciones()).FirstOrDefault(o => o.ID() == id);
        }
        #endregion

        #region Reservas
        // The records of the bookings' side: the booking (Reserva) or occupation (Ocupacion) named is read
        // again into what this workstation holds, in place, and returned for the screens to repaint.

        /// <summary>A stay added elsewhere: its booking is read again; the stay, now in memory.</summary>
        public static cOcupacion AgregarEstadiaComun(cRegistro registro)
        {
            ctrlReservas.Sincronizar(registro.Reserva);
            return new ctrlOcupaciones().BuscarEnMemoria(registro.Ocupacion);
        }

        /// <summary>A cause added elsewhere, now in memory.</summary>
        public static cOcupacion AgregarCausaComun(cRegistro registro) { return ctrlOcupaciones.SincronizarCausa(registro.Ocupacion); }

        /// <summary>A stay (its booking is read again) or a cause changed elsewhere; the occupation as it is now.</summary>
        public static cOcupacion ModificarOcupacionComun(cOcupacion ocupacion, cRegistro registro)
        {
            if (registro.Reserva == 0 && !(ocupacion is cEstadia)) return ctrlOcupaciones.SincronizarCausa(registro.Ocupacion) ?? ocupacion;
            ctrlReservas.Sincronizar(registro.Reserva != 0 ? registro.Reserva : ((cEstadia)ocupacion).Reserva().ID());
            return new ctrlOcupaciones().BuscarEnMemoria(registro.Ocupacion) ?? ocupacion;
        }

        /// <summary>A stay or cause deleted elsewhere leaves the memory; the one that was there (null when none).</summary>
        public static cOcupacion EliminarOcupacionComun(cRegistro registro)
        {
            cOcupacion ocupacion = new ctrlOcupaciones().BuscarEnMemoria(registro.Ocupacion);
            if (registro.Reserva != 0) ctrlReservas.Sincronizar(registro.Reserva);
            else ctrlOcupaciones.SincronizarCausa(registro.Ocupacion);
            return ocupacion;
        }

        /// <summary>A deposit confirmed elsewhere: its desk and the stay's booking (state and payments) are read again; the stay (null when not here).</summary>
        public static cOcupacion ConfirmarSeña(cRegistro registro)
        {
            AgregarOperacionYPago(registro);
            cEstadia estadia = new ctrlOcupaciones().BuscarEnMemoria(registro.Ocupacion) as cEstadia;
            if (estadia == null) return null;
            new ctrlReservas().CargarPagos(ctrlReservas.Sincronizar(estadia.Reserva().ID()));
            return estadia;
        }

        /// <summary>A payment or deposit changed or deleted elsewhere: its desk and the payments of the stay's booking are read again.</summary>
        public static void ModificarEliminarSeña(cRegistro registro)
        {
            AgregarOperacionYPago(registro);
            cEstadia estadia = new ctrlOcupaciones().BuscarEnMemoria(registro.Ocupacion) as cEstadia;
            if (estadia != null) new ctrlReservas().CargarPagos(estadia.Reserva());
        }

        /// <summary>The booking of a payment whose stay is here, with its payments read again; null otherwise.</summary>
        public static cReserva TraerReserva(cOperacion operacion)
        {
            cPago pago = operacion as cPago;
            cEstadia estadia = pago == null ? null : new ctrlOcupaciones().BuscarEnMemoria(pago.NroOcupacion()) as cEstadia;
            if (estadia == null) return null;
            new ctrlReservas().CargarPagos(estadia.Reserva());
            return estadia.Reserva();
        }

        public static cReserva CambiarCliente(cRegistro registro) { return ctrlReservas.Sincronizar(registro.Reserva); }
        public static cReserva CambiarEstado(cRegistro registro) { return ctrlReservas.Sincronizar(registro.Reserva); }
        /// <summary>Closed or opened elsewhere: the booking takes its stored state.</summary>
        public static cReserva CerrarReserva(cRegistro registro) { return ctrlReservas.Sincronizar(registro.Reserva); }
        public static cReserva CambiarObservacion(cRegistro registro) { return ctrlReservas.Sincronizar(registro.Reserva); }
        public static cReserva CambiarComentarios(cRegistro registro) { return ctrlReservas.Sincronizar(registro.Reserva); }
        public static cReserva CambiarDesayuno(cRegistro registro) { return ctrlReservas.Sincronizar(registro.Reserva); }
        /// <summary>A booking made or changed elsewhere, read (again) into memory.</summary>
        public static cReserva abmReserva(cRegistro registro) { return ctrlReservas.Sincronizar(registro.Reserva); }
        public static cReserva CambiarFechas(cRegistro registro) { return ctrlReservas.Sincronizar(registro.Reserva); }

        /// <summary>A sale made or deleted elsewhere: the booking of its stay, if here, reads its sales again.</summary>
        public static void abmVenta(cRegistro registro) { ctrlVentas.Recargar(registro.Ocupacion); }

        /// <summary>A note: the notes windows read the notes from the database when refreshed, nothing here holds them.</summary>
        public static void Notas(cRegistro registro) { }

        /// <summary>A unit added elsewhere joins the units in memory; the unit (null when not an active unit).</summary>
        public static cUnidad AgregarLugar(int id)
        {
            cUnidad unidad = ctrlUnidades.Memoria().Find(u => u.ID() == id);
            if (unidad != null) return unidad;
            unidad = ctrlUnidades.Leer(true).Find(u => u.ID() == id);
            if (unidad != null) ctrlUnidades.Memoria().Add(unidad);
            return unidad;
        }

        /// <summary>Whether the report to the makers is due: none was sent (a 1,1,1,1,1 A M B record) in the last 30 days.</summary>
        public static bool EnviarReporteDeInforme()
        {
            return Convert.ToInt32(cDatos.Escalar("SELECT COUNT(*) FROM REGISTROS WHERE ocupacion = 1 AND reserva = 1 AND operacion = 1 AND venta = 1 AND lugar = 1 " +
                "AND A = 1 AND M = 1 AND B = 1 AND fecha >= @f", "@f", DateTime.Now.AddDays(-30))) == 0;
        }
        #endregion
    }
}
