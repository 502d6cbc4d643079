/*
 * Exercises bookings against the database prepared by BaseDePrueba.Crear. It covers saving and
 * reloading stays, additionals and payments, clashes between places, deposit expiry, and carrying
 * changes from one workstation to another. Units and bookings come from the shared Unidad and
 * Reservar helpers. Several tests switch cDatos.Coneccion to the connection from OtroPuesto, so
 * the booking read there is a new object rather than the one already in memory. Changes meant for
 * the other workstation go through ctrlRegistros.AgregarRegistro, and the reading side picks them
 * up through NuevosRegistros or the window's refresh.
 */
using CLASES;
using CONTROLADORA;
using System;
using System.Collections;
using System.Linq;
using Xunit;
using static BookerPlus.Tests.BaseDePrueba;

namespace BookerPlus.Tests
{
    public class ReservasTests
    {
        /// <summary>
        /// Ten days ahead, so the stays and due dates built from it lie in the future.
        /// </summary>
        static readonly DateTime Dia = DateTime.Today.AddDays(10);

        /// <summary>
        /// Builds a deposit on the first payment form, dated today; pendiente marks it unconfirmed
        /// and vence is its due date.
        /// </summary>
        static cSenia Senia(decimal importe, bool pendiente, DateTime vence)
        {
            return new cSenia(null, new ctrlFormasDePagos().DevolverLista()[0], cConfiguracion.SubconpetoSenia, importe, "", DateTime.Today, true, false, null, pendiente, vence, null);
        }

        [Fact]
        public void UnaReservaConEstadiasAdicionalYPagosSeGuardaYSeLeeConSuSaldo()
        {
            BaseDePrueba.Crear();
            cUnidad u1 = Unidad("101"), u2 = Unidad("102");
            cTipoLugar cocheras = new cTipoLugar("Cocheras", false, false);
            new ctrlTiposLugares().Agregar(cocheras);
            cAdicional cochera = new cAdicional("C1", cocheras);
            new ctrlAdicionales().Guardar(null, cochera);

            cReserva r = Reservar(30111222, Dia, 3, u1, u2);
            // CrearSenia returns the record that AgregarRegistro logs for other workstations.
            ctrlRegistros.AgregarRegistro(new ctrlProcesosReserva().CrearSenia(r, Senia(1500, true, Dia)));
            ctrlReservas ctrl = new ctrlReservas();
            // The additional place C1 adds 600 over the same three nights.
            ctrl.AgregarEstadia(r, new cEstadia(cochera, Dia, Dia.AddDays(3), "", 600));
            // EstadiaParaPago supplies the stay that the 2000 payment is tied to.
            cPago pago = new cPago(null, new ctrlFormasDePagos().DevolverLista()[0], cConfiguracion.SubconceptoPago, 2000, "", DateTime.Today, true, false, null, ctrl.EstadiaParaPago(r), null, 0);
            new ctrlCajas().GuardarOperacion(null, pago);

            // Another workstation reads it from the database.
            cDatos.Coneccion = OtroPuesto();
            // The payments are not read with the booking, so CargarPagos must run before Pagos or
            // TotalRestante are used.
            cReserva leida = new ctrlReservas().DevolverReservaPorID(r.ID());
            new ctrlReservas().CargarPagos(leida);
            Assert.NotSame(r, leida);
            Assert.Equal(new[] { "101", "102" }, leida.EstadiasComplejas().Select(e => e.Lugar.Nombre));
            Assert.Equal("C1", leida.Adicionales().Single().Lugar.Nombre);
            // 6600 is the two units' stays plus the 600 of C1.
            Assert.Equal(6600, leida.TotalEstadia());
            // The pending deposit does not count until it is confirmed.
            Assert.Equal(6600 - 2000, leida.TotalRestante());
            Assert.Equal("Vencimiento de seña: " + Dia.ToShortDateString(), new ctrlReservas().Vencimiento(leida));
            Assert.Same(cConfiguracion.EstadoPendiente, leida.Estado);

            cSenia vieja = leida.Pagos().OfType<cSenia>().Single();
            cSenia llego = Senia(1500, false, Dia);
            // Copying the occupancy number keeps the confirmed deposit on the same booking;
            // GuardarOperacion then replaces vieja with llego.
            llego.NroOcupacion(vieja.NroOcupacion());
            new ctrlCajas().GuardarOperacion(vieja, llego);
            new ctrlReservas().ConfirmacionDeSenia(leida, vieja, null);
            // Once the deposit is confirmed, 1500 + 2000 = 3500 counts, which leaves 6600 - 3500 =
            // 3100.
            Assert.Equal(6600 - 3500, leida.TotalRestante());
            Assert.Same(cConfiguracion.EstadoConfirmada, leida.Estado);
            Assert.Equal(leida.TotalRestante(), leida.Pagos().Last().Saldo);
        }

        [Fact]
        public void LosLugaresOcupadosNoEstanLibresYUnChoqueSeRechaza()
        {
            BaseDePrueba.Crear();
            cUnidad u1 = Unidad("101"), u2 = Unidad("102"), u3 = Unidad("103");
            cReserva a = Reservar(1, Dia, 3, u1);
            cReserva b = Reservar(2, Dia.AddDays(3), 2, u2);
            ctrlLugares lugares = new ctrlLugares();
            ctrlReservas ctrl = new ctrlReservas();
            // a holds 101 from Dia to Dia+3, and b arrives in 102 on Dia+3, the last day of the
            // range, so 102 counts as free alongside the empty 103.
            Assert.Equal(new[] { "102", "103" }, lugares.Disponibles(Dia, Dia.AddDays(3), (cTipoLugar)null).Select(l => l.Nombre).OrderBy(n => n));

            // b's unit is taken by nobody on a's nights (a place left on a day is free that day), but a's unit is.
            ctrl.ModificarFechas(b, Dia, Dia.AddDays(2), "");
            // 101 is a's over b's new nights, so the move throws and the message names a's ID.
            Exception ex = Assert.Throws<Exception>(() => new ctrlOcupaciones().CambiarUbicacion(b.Estadias()[0], u1));
            Assert.Contains("reserva " + a.ID(), ex.Message);
            // A stay on 101 from Dia+2 to Dia+4 overlaps a's last night; the next check shows that
            // the rejected stay did not stretch b beyond two nights.
            Assert.Throws<Exception>(() => ctrl.AgregarEstadia(b, new cEstadiaCompleja(u1, Dia.AddDays(2), Dia.AddDays(4), "", 0, 1, null, null, false)));
            Assert.Equal(2, (b.Hasta - b.Desde).Days);

            // A cause blocks its unit; a cancelled booking frees its own.
            new ctrlCausas().Agregar(new cCausa(u3, Dia, Dia.AddDays(5), "Pintura", 0));
            ex = Assert.Throws<Exception>(() => new ctrlOcupaciones().CambiarUbicacion(b.Estadias()[0], u3));
            Assert.Contains("causa", ex.Message);
            ctrl.ModificarEstado(a, new ctrlEstados().DevolverLista().Find(e => e.Cancelada));
            // Over Dia to Dia+1, 102 is b's and 103 is blocked, so only 101, freed by cancelling
            // a, is available.
            Assert.Equal(new[] { "101" }, lugares.Disponibles(Dia, Dia.AddDays(1), (cTipoLugar)null).Select(l => l.Nombre));
        }

        [Fact]
        public void UnaSeniaVencidaPasaLaReservaAVencida()
        {
            BaseDePrueba.Crear();
            cUnidad u1 = Unidad("101"), u2 = Unidad("102");
            cReserva vencida = Reservar(1, Dia, 2, u1), alDia = Reservar(2, Dia, 2, u2);
            // One deposit was due yesterday and the other is due today; only a due date already
            // past expires a booking.
            new ctrlProcesosReserva().CrearSenia(vencida, Senia(500, true, DateTime.Today.AddDays(-1)));
            new ctrlProcesosReserva().CrearSenia(alDia, Senia(500, true, DateTime.Today));

            new ctrlReservas().VerificarVencimientos();
            Assert.Same(cConfiguracion.EstadoVencido, vencida.Estado);
            Assert.Same(cConfiguracion.EstadoPendiente, alDia.Estado);
            // Escalar returns an object, hence Convert; the state change is logged in REGISTROS
            // with the new state's ID as operacion.
            Assert.Equal(cConfiguracion.EstadoVencido.ID(), Convert.ToInt32(cDatos.Escalar("SELECT operacion FROM REGISTROS WHERE reserva = @r AND operacion <> 0", "@r", vencida.ID())));
        }

        [Fact]
        public void UnRegistroDeOtroPuestoSeAplicaALoQueEsteTiene()
        {
            BaseDePrueba.Crear();
            cUnidad u1 = Unidad("101");
            cConeccionBD puestoA = cDatos.Coneccion, puestoB = OtroPuesto();
            cReserva enA = Reservar(1, Dia, 2, u1);

            cDatos.Coneccion = puestoB;
            // enB is loaded on B before A changes anything, so it still holds the old comment and
            // dates.
            cReserva enB = new ctrlReservas().DevolverReservaPorID(enA.ID());

            cDatos.Coneccion = puestoA;
            ctrlRegistros.AgregarRegistro(new ctrlReservas().ModificarComentario(enA, "Llega tarde"));
            ctrlRegistros.AgregarRegistro(new ctrlReservas().ModificarFechas(enA, Dia.AddDays(1), Dia.AddDays(4), ""));

            cDatos.Coneccion = puestoB;
            ArrayList nuevos = ctrlRegistros.NuevosRegistros();
            // The two records are told apart by their flags: the comment change has Agregar and
            // Eliminar set, the date change only Eliminar.
            cRegistro comentario = nuevos.Cast<cRegistro>().Single(x => x.Agregar && x.Eliminar);
            cRegistro fechas = nuevos.Cast<cRegistro>().Single(x => !x.Agregar && !x.Modificar && x.Eliminar);
            // Each apply returns the booking B already holds and changes it in place.
            Assert.Same(enB, ctrlRegistros.CambiarComentarios(comentario));
            Assert.Same(enB, ctrlRegistros.CambiarFechas(fechas));
            Assert.Equal("Llega tarde", enB.Comentarios);
            Assert.Equal(Dia.AddDays(4), enB.EstadiasComplejas().Single().Hasta);
            // A's stay ID finds B's in-memory stay, so both workstations share the database IDs.
            Assert.Same(enB.Estadias()[0], new ctrlOcupaciones().BuscarEnMemoria(enA.Estadias()[0].ID()));
        }

        [Fact]
        public void ElRefrescoDeLaVentanaPrincipalAplicaElCambioDeOtroPuesto()
        {
            BaseDePrueba.Crear();
            // Setting UltimoRegistro to today lets the state change made afterwards count as new
            // for B.
            cConfiguracion.UltimoRegistro = DateTime.Today;
            cConeccionBD puestoA = cDatos.Coneccion, puestoB = OtroPuesto();
            cReserva enA = Reservar(1, Dia, 2, Unidad("101"));
            // The first state that can follow the current one and has Senia set.
            cEstado confirmada = new ctrlEstados().DevolverEstadosCorrespondientes(enA.Estado).First(e => e.Senia);

            cDatos.Coneccion = puestoB;
            cReserva enB = new ctrlReservas().DevolverReservaPorID(enA.ID());
            cDatos.Coneccion = puestoA;
            ctrlRegistros.AgregarRegistro(new ctrlReservas().ModificarEstado(enA, confirmada));

            // Workstation B refreshes as btn_actualizar does.
            cDatos.Coneccion = puestoB;
            // MetodoDeActualizacion is reached by reflection through the controllers' assembly;
            // its static Actualizar takes one argument, passed as null.
            typeof(ctrlReservas).Assembly.GetType("BookerPlus.MetodoDeActualizacion").GetMethod("Actualizar").Invoke(null, new object[] { null });
            Assert.Equal(confirmada.ID(), enB.Estado.ID());
            // After the refresh, no records are left to apply.
            Assert.False(ctrlRegistros.FaltaActualizar());
        }
    }
}
