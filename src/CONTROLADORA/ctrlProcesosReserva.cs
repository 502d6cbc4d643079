using System;
using System.Collections.Generic;
using System.Linq;
using CLASES;

namespace CONTROLADORA
{
    /// <summary>The steps of a new booking: its extras, its gaps, saving it with its client and deposit, and the mail.</summary>
    public class ctrlProcesosReserva
    {
        /// <summary>The number the next booking will take.</summary>
        public int SiguieneNro() { return cDatos.NuevoID("RESERVAS", "id_reserva"); }

        /// <summary>The first span of nights of the booking that no stay (no unit stay, soloUnidades) covers; null when none.</summary>
        public cIntervalo PrimerHuecoEstadias(cReserva reserva, bool soloUnidades)
        {
            List<cEstadia> estadias = soloUnidades ? reserva.EstadiasComplejas().Cast<cEstadia>().ToList() : reserva.Estadias();
            Func<DateTime, bool> cubierta = d => estadias.Exists(e => e.Desde.Date <= d && e.Hasta.Date > d);
            for (DateTime d = reserva.Desde.Date; d < reserva.Hasta.Date; d = d.AddDays(1))
                if (!cubierta(d))
                {
                    DateTime hasta = d;
                    while (hasta < reserva.Hasta.Date && !cubierta(hasta)) hasta = hasta.AddDays(1);
                    return new cIntervalo(d, hasta);
                }
            return null;
        }

        /// <summary>Adds to the booking the extras suggested with the stay's unit, for its dates; tells those taken then ("" when none).</summary>
        public string IncluirAdicionales(cEstadiaCompleja estadia, cReserva reserva)
        {
            string msg = "";
            cUnidad unidad = estadia.Lugar as cUnidad;
            if (unidad == null) return msg;
            foreach (cAdicional a in unidad.Adicionales())
            {
                if (reserva.Estadias().Exists(e => e.Lugar.ID() == a.ID() && e.Desde.Date < estadia.Hasta.Date && e.Hasta.Date > estadia.Desde.Date)
                    || ctrlLugares.Choque(a, estadia.Desde, estadia.Hasta, new int[0]) != "")
                    msg += "El adicional " + a.Nombre + " no está disponible del " + estadia.Desde.ToShortDateString() + " al " + estadia.Hasta.ToShortDateString() + ".\n";
                else
                    reserva.Estadias(new cEstadia(a, estadia.Desde, estadia.Hasta, "", 0));
            }
            return msg;
        }

        /// <summary>Takes out of the booking the extras suggested with the stay's unit that go with the stay's dates.</summary>
        public void SacarAdicionales(cEstadiaCompleja estadia, cReserva reserva)
        {
            cUnidad unidad = estadia.Lugar as cUnidad;
            if (unidad == null) return;
            foreach (cEstadia e in reserva.Adicionales().Where(e => unidad.Adicionales().Exists(a => a.ID() == e.Lugar.ID()) && e.Desde.Date == estadia.Desde.Date && e.Hasta.Date == estadia.Hasta.Date))
                reserva.Eliminar(e);
        }

        /// <summary>
        /// Saves the new booking with its stays, refused when a place is taken then. Its client is nuevoCliente:
        /// stored as new, or over cliente (the one looked up by DNI, null for none) or over the stored one of its DNI.
        /// </summary>
        public cRegistro CrearReserva(cReserva reserva, cCliente cliente, cCliente nuevoCliente)
        {
            List<cEstadia> estadias = reserva.Estadias();
            if (estadias.Count == 0) throw new Exception("No hay ninguna estadia para reservar.");
            foreach (cEstadia e in estadias)
            {
                string choque = ctrlLugares.Choque(e.Lugar, e.Desde, e.Hasta, new int[0]);
                if (choque == "" && estadias.Exists(o => o != e && o.Lugar.ID() == e.Lugar.ID() && o.Desde.Date < e.Hasta.Date && o.Hasta.Date > e.Desde.Date))
                    choque = "El lugar " + e.Lugar.Nombre + " está dos veces en la reserva para las mismas fechas.";
                if (choque != "") throw new Exception(choque);
            }
            ctrlClientes clientes = new ctrlClientes();
            clientes.Guardar(cliente ?? clientes.Buscar(nuevoCliente.DNI), nuevoCliente);
            reserva.Cliente = nuevoCliente;
            reserva.Estado = reserva.Estado ?? cConfiguracion.EstadoPendiente;
            reserva.Usuario = cConfiguracion.UsuarioLogueado ?? reserva.Usuario;
            reserva.Desde = estadias.Min(e => e.Desde).Date; reserva.Hasta = estadias.Max(e => e.Hasta).Date;
            reserva.ID(SiguieneNro());
            cDatos.Ejecutar("INSERT INTO RESERVAS (id_reserva, desde, hasta, id_estado, alta, precio, observaciones, comentarios, dni_cliente, dni_usuario, id_origen, " +
                "Fecha_Creada, credito, cerrada, comida) VALUES (@id, @d, @h, @e, 1, @p, @ob, @co, @c, @u, @o, @f, 0, @ce, @com)", "@id", reserva.ID(), "@d", reserva.Desde,
                "@h", reserva.Hasta, "@e", reserva.Estado.ID(), "@p", reserva.Precio, "@ob", reserva.Observaciones ?? "", "@co", reserva.Comentarios ?? "", "@c", nuevoCliente.DNI,
                "@u", reserva.Usuario == null ? null : (object)reserva.Usuario.DNI, "@o", reserva.Origen == null ? null : (object)reserva.Origen.ID(),
                "@f", reserva.Creada == DateTime.MinValue ? DateTime.Now : reserva.Creada, "@ce", reserva.Cerrada(), "@com", (int)reserva.Comida());
            foreach (cEstadia e in estadias) ctrlReservas.InsertarEstadia(reserva.ID(), e);
            ctrlReservas.Memoria()[reserva.ID()] = reserva;
            return new cRegistro(0, reserva.ID(), 0, 0, 0, true, false, false);
        }

        /// <summary>Saves the deposit of the new booking in its desk (today's when none), made for the booking's first unit.</summary>
        public cRegistro CrearSenia(cReserva reserva, cSenia senia)
        {
            ctrlReservas reservas = new ctrlReservas();
            senia.Ocupacion(reservas.EstadiaParaPago(reserva));
            cRegistro registro = new ctrlCajas().GuardarOperacion(null, senia);
            reserva.Pagos().Add(senia);
            return registro;
        }

        /// <summary>Mails the legend of the booking's state to the client from the user's mail, when mails are on and a user (not "Ninguno") is given.</summary>
        public void EnviarMail(cReserva reserva, cUsuario usuario)
        {
            if (!cConfiguracion.EnviarEmail || usuario == null || usuario.ToString() == "Ninguno") return;
            cLeyenda leyenda = new ctrlLeyendas().LeyendaCorrespondiente(reserva);
            if (leyenda != null) new cMail().FormularMailyEnviar(reserva, leyenda, usuario, true);
        }
    }
}
