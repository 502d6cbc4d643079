using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using CLASES;

namespace CONTROLADORA
{
    /// <summary>
    /// The bookings (RESERVAS) with their stays (OCUPACIONES + ESTADIAS, units also COMPLEJAS), payments and
    /// deposits. The bookings read are held in memory, one object each per connection (a workstation), shared by
    /// every instance: the main window, the booking windows and the records of the other workstations
    /// (ctrlRegistros) work on the same objects; their stays are the occupations of ctrlOcupaciones.
    /// Deleted bookings (alta 0) are not read. A change returns the cRegistro that tells the others about it
    /// (the caller hands it to MetodoDeActualizacion.Actualizar, which writes it); the members that return
    /// none write their own. Clashes of places are refused with an exception whose message is for the user.
    /// </summary>
    public class ctrlReservas
    {
        #region Memoria
        private static readonly Dictionary<cConeccionBD, Dictionary<int, cReserva>> _memorias = new Dictionary<cConeccionBD, Dictionary<int, cReserva>>();

        internal static Dictionary<int, cReserva> Memoria()
        {
            Dictionary<int, cReserva> m;
            if (!_memorias.TryGetValue(cDatos.Coneccion, out m)) _memorias[cDatos.Coneccion] = m = new Dictionary<int, cReserva>();
            return m;
        }

        /// <summary>
        /// Reads the bookings that meet the condition (on RESERVAS R) with their stays, ordered by arrival:
        /// those in memory take the stored values in place (their stays too, kept by id), the others join it.
        /// </summary>
        internal static List<cReserva> Leer(string condicion, params object[] parametros)
        {
            Dictionary<int, cReserva> memoria = Memoria();
            Dictionary<int, cOcupacion> ocupaciones = ctrlOcupaciones.Memoria();
            List<cEstado> estados = new ctrlEstados().DevolverLista();
            List<cOrigen> origenes = new ctrlOrigenes().DevolverLista();
            List<cPaquete> paquetes = new ctrlPaquetes().DevolverLista();
            Dictionary<int, cCliente> clientes = new Dictionary<int, cCliente>();
            Dictionary<int, cUsuario> usuarios = ctrlUsuarios.PorDNI();
            Dictionary<int, cEstadia> viejas = new Dictionary<int, cEstadia>();
            List<cReserva> lista = new List<cReserva>();
            foreach (DataRow r in cDatos.Consultar("SELECT R.* FROM RESERVAS R WHERE R.alta = 1 AND (" + condicion + ") ORDER BY R.desde, R.id_reserva", parametros).Rows)
            {
                int id = Convert.ToInt32(r["id_reserva"]);
                cReserva res;
                if (!memoria.TryGetValue(id, out res)) { memoria[id] = res = new cReserva(); res.ID(id); }
                res.Desde = Convert.ToDateTime(r["desde"]); res.Hasta = Convert.ToDateTime(r["hasta"]);
                res.Creada = Convert.ToDateTime(r["Fecha_Creada"]);
                res.Estado = estados.Find(e => e.ID() == Convert.ToInt32(r["id_estado"]));
                res.Origen = r["id_origen"] is DBNull ? null : origenes.Find(o => o.ID() == Convert.ToInt32(r["id_origen"]));
                res.Precio = Convert.ToDecimal(r["precio"]);
                res.Observaciones = Convert.ToString(r["observaciones"]); res.Comentarios = Convert.ToString(r["comentarios"]);
                res.Cerrada(Convert.ToBoolean(r["cerrada"])); res.Comida((eComida)Convert.ToInt32(r["comida"]));
                int dni = r["dni_cliente"] is DBNull ? 0 : Convert.ToInt32(r["dni_cliente"]);
                if (!clientes.ContainsKey(dni)) clientes[dni] = new ctrlClientes().Buscar(dni);
                res.Cliente = clientes[dni];
                dni = r["dni_usuario"] is DBNull ? 0 : Convert.ToInt32(r["dni_usuario"]);
                cUsuario usuario;
                usuarios.TryGetValue(dni, out usuario);
                res.Usuario = cConfiguracion.UsuarioLogueado != null && cConfiguracion.UsuarioLogueado.DNI == dni ? cConfiguracion.UsuarioLogueado : usuario;
                foreach (cEstadia e in res.Estadias()) { ocupaciones.Remove(e.ID()); viejas[e.ID()] = e; }
                res.Estadias().Clear();
                lista.Add(res);
            }
            if (lista.Count == 0) return lista;
            foreach (DataRow r in cDatos.Consultar("SELECT O.*, E.id_reserva, C.id_ocupacion AS compleja, C.Pasajeros, C.id_tipo, C.id_paquete, C.cuna " +
                "FROM OCUPACIONES O JOIN ESTADIAS E ON E.id_ocupacion = O.id_ocupacion JOIN RESERVAS R ON R.id_reserva = E.id_reserva " +
                "LEFT JOIN COMPLEJAS C ON C.id_ocupacion = O.id_ocupacion WHERE R.alta = 1 AND (" + condicion + ") ORDER BY O.desde, O.id_ocupacion", parametros).Rows)
            {
                int id = Convert.ToInt32(r["id_ocupacion"]);
                cLugar lugar = ctrlLugares.Buscar(Convert.ToInt32(r["id_lugar"]));
                DateTime desde = Convert.ToDateTime(r["desde"]), hasta = Convert.ToDateTime(r["hasta"]);
                string descripcion = Convert.ToString(r["descripcion"]);
                decimal importe = Convert.ToDecimal(r["importe"]);
                cEstadia e = r["compleja"] is DBNull ? new cEstadia(lugar, desde, hasta, descripcion, importe)
                    : new cEstadiaCompleja(lugar, desde, hasta, descripcion, importe, Convert.ToInt32(r["Pasajeros"]), ctrlTiposReservas.Buscar(r["id_tipo"]),
                        r["id_paquete"] is DBNull ? null : paquetes.Find(p => p.ID() == Convert.ToInt32(r["id_paquete"])), Convert.ToBoolean(r["cuna"]));
                cEstadia vieja;
                if (viejas.TryGetValue(id, out vieja) && vieja.GetType() == e.GetType()) e = Copiar(vieja, e);
                e.ID(id);
                ocupaciones[id] = e;
                memoria[Convert.ToInt32(r["id_reserva"])].Estadias(e);
            }
            return lista;
        }

        /// <summary>Reads the booking again (and takes it into memory); a deleted one leaves the memory with its stays. Null when gone.</summary>
        internal static cReserva Sincronizar(int id)
        {
            cReserva res = Leer("R.id_reserva = @id", "@id", id).FirstOrDefault();
            if (res == null && Memoria().TryGetValue(id, out res))
            {
                foreach (cEstadia e in res.Estadias()) ctrlOcupaciones.Memoria().Remove(e.ID());
                Memoria().Remove(id);
                res = null;
            }
            return res;
        }

        /// <summary>Gives vieja nueva's values (the stay keeps its identity) and returns it.</summary>
        private static cEstadia Copiar(cEstadia vieja, cEstadia nueva)
        {
            vieja.Lugar = nueva.Lugar; vieja.Desde = nueva.Desde.Date; vieja.Hasta = nueva.Hasta.Date;
            vieja.Descripcion = nueva.Descripcion; vieja.Importe = nueva.Importe;
            cEstadiaCompleja v = vieja as cEstadiaCompleja, n = nueva as cEstadiaCompleja;
            if (v != null && n != null) { v.Pax = n.Pax; v.TipoReserva(n.TipoReserva()); v.Paquete(n.Paquete()); v.Cuna(n.Cuna()); }
            return vieja;
        }

        /// <summary>Stores a new stay of the booking (OCUPACIONES, ESTADIAS, COMPLEJAS); it takes its id and joins the memory.</summary>
        internal static void InsertarEstadia(int idReserva, cEstadia e)
        {
            ctrlOcupaciones.Insertar(e);
            cDatos.Ejecutar("INSERT INTO ESTADIAS (id_ocupacion, id_reserva) VALUES (@id, @r)", "@id", e.ID(), "@r", idReserva);
            cEstadiaCompleja c = e as cEstadiaCompleja;
            if (c != null)
                cDatos.Ejecutar("INSERT INTO COMPLEJAS (id_ocupacion, Pasajeros, id_tipo, id_paquete, cuna) VALUES (@id, @p, @t, @q, @c)", "@id", e.ID(), "@p", c.Pax,
                    "@t", c.TipoReserva() == null || c.TipoReserva().ID() <= 0 ? null : (object)c.TipoReserva().ID(),
                    "@q", c.Paquete() == null || c.Paquete().ID() <= 0 ? null : (object)c.Paquete().ID(), "@c", c.Cuna());
        }

        /// <summary>The user who makes the change, as RESERVAS.dni_usuario keeps it.</summary>
        private static object Usuario(cReserva reserva)
        {
            reserva.Usuario = cConfiguracion.UsuarioLogueado ?? reserva.Usuario;
            return reserva.Usuario == null ? null : (object)reserva.Usuario.DNI;
        }

        /// <summary>Sets a column of the booking's row (and the user of the change).</summary>
        private static void Actualizar(cReserva reserva, string columna, object valor)
        {
            cDatos.Ejecutar("UPDATE RESERVAS SET " + columna + " = @v, dni_usuario = @u WHERE id_reserva = @id", "@v", valor, "@u", Usuario(reserva), "@id", reserva.ID());
        }

        private static cRegistro Registro(cReserva reserva, bool a, bool m, bool b) { return new cRegistro(0, reserva.ID(), 0, 0, 0, a, m, b); }
        #endregion

        #region Consultas
        /// <summary>The open bookings last changed by the user.</summary>
        public List<cReserva> DevolverLista(cUsuario usuario) { return Leer("R.cerrada = 0 AND R.dni_usuario = @u", "@u", usuario == null ? 0 : usuario.DNI); }
        /// <summary>The bookings not closed (abiertas true) or the closed ones.</summary>
        public List<cReserva> DevolverLista(bool abiertas) { return Leer("R.cerrada = @c", "@c", !abiertas); }
        /// <summary>The open bookings in that state.</summary>
        public List<cReserva> DevolverLista(cEstado estado) { return Leer("R.cerrada = 0 AND R.id_estado = @e", "@e", estado.ID()); }
        /// <summary>The bookings with a night between desde and hasta.</summary>
        public List<cReserva> DevolverLista(DateTime desde, DateTime hasta) { return Leer("R.desde < @h AND R.hasta > @d", "@d", desde, "@h", hasta); }
        /// <summary>The booking of that number, or null.</summary>
        public cReserva DevolverReservaPorID(int id) { return Leer("R.id_reserva = @id", "@id", id).FirstOrDefault(); }
        /// <summary>The client's last booking, or null.</summary>
        public cReserva DevolverReservaPorDNI(int dni) { return Leer("R.dni_cliente = @d", "@d", dni).OrderBy(r => r.ID()).LastOrDefault(); }
        /// <summary>The booking that holds the stay (occupation) of that number, or null.</summary>
        public cReserva DevolverReservaPorOcupacion(int nroOcupacion)
        {
            return Leer("R.id_reserva IN (SELECT id_reserva FROM ESTADIAS WHERE id_ocupacion = @o)", "@o", nroOcupacion).FirstOrDefault();
        }
        public List<cReserva> DevolverReservasDeCliente(cCliente cliente) { return Leer("R.dni_cliente = @d", "@d", cliente.DNI); }
        /// <summary>The bookings of the booking's client.</summary>
        public List<cReserva> DevolverReservasDeCliente(cReserva reserva) { return DevolverReservasDeCliente(reserva.Cliente); }
        /// <summary>The bookings with a companion whose name holds the text.</summary>
        public List<cReserva> DevolverReservasDeAcompaniante(string nombre)
        {
            return Leer("R.id_reserva IN (SELECT id_reserva FROM ACOMPANIANTES WHERE UPPER(nombre) LIKE @n)", "@n", "%" + nombre.ToUpper() + "%");
        }
        /// <summary>The highest booking number (0 when there is none).</summary>
        public int UltimoID() { return cDatos.NuevoID("RESERVAS", "id_reserva") - 1; }
        #endregion

        #region Modificaciones
        /// <summary>
        /// Moves the booking and all its stays to the new dates (with the amounts the stays hold now). Refused
        /// when a place is taken then by another booking or a cause: the stays get their stored values back.
        /// The clash is told by the exception (errores comes by value and is not written).
        /// </summary>
        public cRegistro ModificarFechas(cReserva reserva, DateTime desde, DateTime hasta, string errores)
        {
            desde = desde.Date; hasta = hasta.Date;
            string choque = hasta <= desde ? "La fecha de salida debe ser posterior a la de entrada." : "";
            List<int> propias = reserva.Estadias().Select(e => e.ID()).ToList();
            foreach (cEstadia e in reserva.Estadias())
                if (choque == "") choque = ctrlLugares.Choque(e.Lugar, desde, hasta, propias);
            if (choque != "")
            {
                Sincronizar(reserva.ID());
                throw new Exception(choque);
            }
            cDatos.Ejecutar("UPDATE RESERVAS SET desde = @d, hasta = @h, dni_usuario = @u WHERE id_reserva = @id", "@d", desde, "@h", hasta, "@u", Usuario(reserva), "@id", reserva.ID());
            reserva.Desde = desde; reserva.Hasta = hasta;
            foreach (cEstadia e in reserva.Estadias())
            {
                e.Desde = desde; e.Hasta = hasta;
                ctrlOcupaciones.Guardar(e);
            }
            return Registro(reserva, false, false, true);
        }

        public cRegistro ModificarEstado(cReserva reserva, cEstado estado)
        {
            Actualizar(reserva, "id_estado", estado.ID());
            reserva.Estado = estado;
            return new cRegistro(0, reserva.ID(), estado.ID(), 0, 0, false, true, false);
        }

        /// <summary>The booking passes to the client (stored first when new).</summary>
        public cRegistro ModificarCliente(cReserva reserva, cCliente cliente)
        {
            ctrlClientes clientes = new ctrlClientes();
            if (clientes.Buscar(cliente.DNI) == null) clientes.Guardar(null, cliente);
            Actualizar(reserva, "dni_cliente", cliente.DNI);
            reserva.Cliente = cliente;
            return new cRegistro(0, reserva.ID(), 0, cliente.DNI, 0, false, true, false);
        }

        /// <summary>The comments for the guest.</summary>
        public cRegistro ModificarComentario(cReserva reserva, string texto)
        {
            Actualizar(reserva, "comentarios", texto);
            reserva.Comentarios = texto;
            return Registro(reserva, true, false, true);
        }

        /// <summary>The internal notes.</summary>
        public cRegistro ModificarObservaciones(cReserva reserva, string texto)
        {
            Actualizar(reserva, "observaciones", texto);
            reserva.Observaciones = texto;
            return Registro(reserva, false, true, true);
        }

        /// <summary>The meal plan.</summary>
        public cRegistro ModificarDesayuno(cReserva reserva, eComida comida)
        {
            Actualizar(reserva, "comida", (int)comida);
            reserva.Comida(comida);
            return Registro(reserva, true, true, false);
        }

        /// <summary>The origin; its record is written here.</summary>
        public void ModificarOrigen(cReserva reserva, cOrigen origen)
        {
            Actualizar(reserva, "id_origen", origen.ID());
            reserva.Origen = origen;
            ctrlRegistros.AgregarRegistro(Registro(reserva, false, true, false));
        }

        /// <summary>
        /// The stay vieja takes nueva's place, dates, amount (and guests, type, package, cot) in place, so that
        /// who holds vieja sees the change. Refused when the place is taken then.
        /// </summary>
        public cRegistro ModificarEstadia(cEstadia vieja, cEstadia nueva)
        {
            string choque = ctrlLugares.Choque(nueva.Lugar, nueva.Desde.Date, nueva.Hasta.Date, new[] { vieja.ID() });
            if (choque != "") throw new Exception(choque);
            bool otroLugar = vieja.Lugar.ID() != nueva.Lugar.ID();
            Copiar(vieja, nueva);
            ctrlOcupaciones.Guardar(vieja);
            cEstadiaCompleja c = vieja as cEstadiaCompleja;
            if (c != null)
                cDatos.Ejecutar("UPDATE COMPLEJAS SET Pasajeros = @p, id_tipo = @t, id_paquete = @q, cuna = @c WHERE id_ocupacion = @id", "@p", c.Pax,
                    "@t", c.TipoReserva() == null || c.TipoReserva().ID() <= 0 ? null : (object)c.TipoReserva().ID(),
                    "@q", c.Paquete() == null || c.Paquete().ID() <= 0 ? null : (object)c.Paquete().ID(), "@c", c.Cuna(), "@id", c.ID());
            return new cRegistro(vieja.ID(), vieja.Reserva().ID(), 0, 0, otroLugar ? vieja.Lugar.ID() : 0, false, true, false);
        }

        /// <summary>A new stay (a unit or an extra) of the booking; refused when its place is taken then.</summary>
        public cRegistro AgregarEstadia(cReserva reserva, cEstadia estadia)
        {
            string choque = ctrlLugares.Choque(estadia.Lugar, estadia.Desde.Date, estadia.Hasta.Date, new int[0]);
            if (choque != "") throw new Exception(choque);
            InsertarEstadia(reserva.ID(), estadia);
            reserva.Estadias(estadia);
            return new cRegistro(estadia.ID(), reserva.ID(), 0, 0, 0, true, false, false);
        }

        /// <summary>Deletes the stay. Its payments pass to another stay of the booking; the last stay with payments stays.</summary>
        public cRegistro Eliminar(cEstadia estadia)
        {
            cReserva reserva = estadia.Reserva();
            cEstadia otra = reserva.Estadias().Where(e => e != estadia).OrderBy(e => e is cEstadiaCompleja ? 0 : 1).FirstOrDefault();
            if (Convert.ToInt32(cDatos.Escalar("SELECT COUNT(*) FROM PAGOS WHERE id_ocupacion = @o", "@o", estadia.ID())) > 0)
            {
                if (otra == null) throw new Exception("La estadía tiene pagos y es la única de la reserva: no se puede eliminar.");
                cDatos.Ejecutar("UPDATE PAGOS SET id_ocupacion = @n WHERE id_ocupacion = @o", "@n", otra.ID(), "@o", estadia.ID());
                foreach (cPago p in reserva.Pagos().Where(p => p.NroOcupacion() == estadia.ID())) p.Ocupacion(otra);
            }
            foreach (string tabla in new[] { "COMPLEJAS", "ESTADIAS", "OCUPACIONES" })
                cDatos.Ejecutar("DELETE FROM " + tabla + " WHERE id_ocupacion = @o", "@o", estadia.ID());
            reserva.Eliminar(estadia);
            ctrlOcupaciones.Memoria().Remove(estadia.ID());
            return new cRegistro(estadia.ID(), reserva.ID(), 0, 0, 0, false, false, false);
        }

        /// <summary>Deletes a booking without payments (its row stays as alta 0); the records of its stays are written here.</summary>
        public void Eliminar(cReserva reserva)
        {
            if (Convert.ToInt32(cDatos.Escalar("SELECT COUNT(*) FROM PAGOS P JOIN ESTADIAS E ON E.id_ocupacion = P.id_ocupacion WHERE E.id_reserva = @r", "@r", reserva.ID())) > 0)
                throw new Exception("La reserva tiene pagos: no se puede eliminar.");
            Actualizar(reserva, "alta", false);
            foreach (cEstadia e in reserva.Estadias())
            {
                ctrlOcupaciones.Memoria().Remove(e.ID());
                ctrlRegistros.AgregarRegistro(new cRegistro(e.ID(), reserva.ID(), 0, 0, 0, false, false, false));
            }
            Memoria().Remove(reserva.ID());
        }

        /// <summary>A closed booking can no longer be changed.</summary>
        public cRegistro Cerrar(cReserva reserva)
        {
            Actualizar(reserva, "cerrada", true);
            reserva.Cerrada(true);
            return Registro(reserva, true, true, true);
        }

        public cRegistro Abrir(cReserva reserva)
        {
            Actualizar(reserva, "cerrada", false);
            reserva.Cerrada(false);
            return Registro(reserva, true, true, true);
        }
        #endregion

        #region Pagos y señas
        /// <summary>
        /// Reads the payments and deposits made for the booking's stays (those of an open desk are the desk's
        /// own objects), each tied to its stay, with what the booking still owed after it (Saldo).
        /// </summary>
        public void CargarPagos(cReserva reserva)
        {
            ctrlCajas cajas = new ctrlCajas();
            List<cOperacion> abiertas = cajas.DevolverListaAbiertas().SelectMany(c => c.Operaciones()).ToList();
            reserva.Pagos().Clear();
            decimal saldo = reserva.TotalEstadia() + reserva.TotalVentas();
            foreach (cOperacion o in cajas.Operaciones("P.id_ocupacion IN (SELECT id_ocupacion FROM ESTADIAS WHERE id_reserva = @r)", "@r", reserva.ID()))
            {
                cPago p = (cPago)(abiertas.Find(a => a.ID() == o.ID()) ?? o);
                p.Ocupacion(reserva.Estadias().Find(e => e.ID() == p.NroOcupacion()));
                if (!(p is cSenia && ((cSenia)p).Pendiente)) saldo -= p.ImporteConSigno();
                p.Saldo = saldo;
                reserva.Pagos().Add(p);
            }
        }

        /// <summary>Reads the amounts of the sales of the bar charged to the booking's stays.</summary>
        public void CargarVentas(cReserva reserva) { reserva.Ventas().Clear(); reserva.Ventas().AddRange(new ctrlVentas().DevolverLista(reserva).Select(v => v.Total)); }

        /// <summary>
        /// The stay a payment of the booking is made for: its first unit, else its first stay. A payment saved
        /// for it (ctrlCajas.GuardarOperacion) joins the booking's Pagos() there; a deposit, through NuevaSenia.
        /// </summary>
        public cEstadia EstadiaParaPago(cReserva reserva)
        {
            return (cEstadia)reserva.EstadiasComplejas().FirstOrDefault() ?? reserva.Estadias().FirstOrDefault();
        }

        /// <summary>
        /// A deposit saved for the booking (ctrlCajas.GuardarOperacion) joins its payments. A deposit received
        /// confirms a booking that was pending or expired; a pending one puts an expired booking back to pending
        /// (the record of the change is written here). The legend of the state is mailed from the user chosen.
        /// True when the booking took the deposit.
        /// </summary>
        public bool NuevaSenia(cReserva reserva, cSenia senia, cUsuario usuarioMail)
        {
            if (reserva.Pagos().Contains(senia)) return false;
            reserva.Pagos().Add(senia);
            cEstado estado = reserva.Estado;
            if (senia.Pendiente && estado == cConfiguracion.EstadoVencido) estado = cConfiguracion.EstadoPendiente;
            else if (!senia.Pendiente && (estado == cConfiguracion.EstadoPendiente || estado == cConfiguracion.EstadoVencido)) estado = cConfiguracion.EstadoConfirmada;
            if (estado != null && estado != reserva.Estado) ctrlRegistros.AgregarRegistro(ModificarEstado(reserva, estado));
            new ctrlProcesosReserva().EnviarMail(reserva, usuarioMail);
            return true;
        }

        /// <summary>
        /// After a pending deposit was saved again as received (ctrlCajas.GuardarOperacion under its number):
        /// the deposit given is received, the payments are read again, the booking is confirmed (unless
        /// cancelled) and the legend is mailed.
        /// </summary>
        public cRegistro ConfirmacionDeSenia(cReserva reserva, cSenia senia, cUsuario usuarioMail)
        {
            senia.Pendiente = false;
            CargarPagos(reserva);
            if (!reserva.Estado.Cancelada && cConfiguracion.EstadoConfirmada != null) ModificarEstado(reserva, cConfiguracion.EstadoConfirmada);
            new ctrlProcesosReserva().EnviarMail(reserva, usuarioMail);
            return new cRegistro(senia.NroOcupacion(), 0, senia.ID(), 0, 0, true, true, false);
        }

        /// <summary>Takes the booking's state as stored (a payment made elsewhere may have changed it); true when it changed.</summary>
        public bool CambiarEstadoPendiente(cReserva reserva)
        {
            object id = cDatos.Escalar("SELECT id_estado FROM RESERVAS WHERE id_reserva = @id", "@id", reserva.ID());
            if (id == null || reserva.Estado.ID() == Convert.ToInt32(id)) return false;
            reserva.Estado = new ctrlEstados().DevolverLista().Find(e => e.ID() == Convert.ToInt32(id));
            return true;
        }

        /// <summary>When the earliest pending deposit falls due, for the booking window ("" when none is pending).</summary>
        public string Vencimiento(cReserva reserva)
        {
            cSenia s = reserva.Pagos().OfType<cSenia>().Where(p => p.Pendiente).OrderBy(p => p.Vencimiento).FirstOrDefault();
            return s == null ? "" : "Vencimiento de seña: " + s.Vencimiento.ToShortDateString();
        }

        /// <summary>
        /// Open bookings, not cancelled, with a pending deposit due before today move to cConfiguracion.EstadoVencido
        /// (each record written here).
        /// </summary>
        public void VerificarVencimientos()
        {
            cEstado vencido = cConfiguracion.EstadoVencido;
            if (vencido == null) return;
            foreach (cReserva r in Leer("R.cerrada = 0 AND R.id_estado <> @v AND R.id_reserva IN (SELECT E.id_reserva FROM ESTADIAS E " +
                "JOIN PAGOS P ON P.id_ocupacion = E.id_ocupacion JOIN SENIAS S ON S.id_operacion = P.id_operacion WHERE S.pendiente = 1 AND S.fecha_venc < @hoy)",
                "@v", vencido.ID(), "@hoy", DateTime.Today))
                if (!r.Estado.Cancelada) ctrlRegistros.AgregarRegistro(ModificarEstado(r, vencido));
        }
        #endregion

        #region Informes
        /// <summary>The units of the booking, for its window.</summary>
        public string UnidadDesignada(cReserva reserva)
        {
            return "Unidad: " + string.Join(", ", reserva.EstadiasComplejas().Select(e => e.Lugar.Nombre).Distinct());
        }

        /// <summary>False when the booking is for a unit outside the hotel (an external unit).</summary>
        public bool EsHotel(cReserva reserva) { return !reserva.EstadiasComplejas().Exists(e => e.Lugar is cUnidadExterna); }

        /// <summary>The stays in units of the bookings not cancelled that hold the night of that day.</summary>
        public List<cEstadiaCompleja> OcupacionesDelDia(DateTime fecha)
        {
            fecha = fecha.Date;
            return Leer("R.desde <= @f AND R.hasta > @f", "@f", fecha).Where(r => !r.Estado.Cancelada)
                .SelectMany(r => r.EstadiasComplejas()).Where(e => e.Desde.Date <= fecha && e.Hasta.Date > fecha).ToList();
        }

        /// <summary>The guests who leave that day (their last breakfast), of bookings not cancelled.</summary>
        public int PaxDesayunosPorCheckOut(DateTime fecha)
        {
            fecha = fecha.Date;
            return Leer("R.desde < @f AND R.hasta >= @f", "@f", fecha).Where(r => !r.Estado.Cancelada)
                .SelectMany(r => r.EstadiasComplejas()).Where(e => e.Hasta.Date == fecha).Sum(e => e.Pax);
        }

        /// <summary>Average daily rate: the mean price of a night of the stays (0 for none).</summary>
        public decimal CalcularADRDiario(List<cEstadiaCompleja> ocupaciones)
        {
            if (ocupaciones.Count == 0) return 0;
            return Math.Round(ocupaciones.Sum(e => e.Importe / Math.Max(1, (e.Hasta.Date - e.Desde.Date).Days)) / ocupaciones.Count, 2);
        }

        /// <summary>The guests of each meal plan among the stays that hold the night of that day.</summary>
        public Dictionary<string, int> CalcularRegimenDiario(List<cEstadiaCompleja> ocupaciones, DateTime fecha)
        {
            Dictionary<string, int> regimen = new Dictionary<string, int>();
            foreach (cEstadiaCompleja e in ocupaciones.Where(o => o.Desde.Date <= fecha.Date && o.Hasta.Date > fecha.Date))
            {
                eComida c = e.Reserva().Comida();
                string plan = ((DescriptionAttribute)typeof(eComida).GetMember(c.ToString())[0].GetCustomAttributes(typeof(DescriptionAttribute), false)[0]).Description;
                regimen[plan] = (regimen.ContainsKey(plan) ? regimen[plan] : 0) + e.Pax;
            }
            return regimen;
        }
        #endregion
    }
}
