/*
 * Drives the booking forms end to end against a fresh database, answering the dialogs they open on
 * their own. ConDialogos delegates to Formas.ConDialogos with fixed answers for each dialog type,
 * and ConSi runs its own timer that answers confirmations Sí. Preparar must run first: it rebuilds
 * the data and resets the static _tapados and _cliente, which the helpers and the tests read.
 * NuevaReserva enters a booking through frm_paso1reserva and reads it back, and Abrir opens it in
 * frm_reserva. The tests then follow its totals column, its payments grid and the cash box.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CLASES;
using CONTROLADORA;
using Xunit;
using static BookerPlus.Tests.Formas;

namespace BookerPlus.Tests
{
    public class ReservasFormsTests
    {
        /// <summary>
        /// Runs accion answering the dialogs it opens: messages (kept, answered Sí), the stay dialog
        /// (next free unit, 3000), the deposit dialog (one confirmed, 2500; a new one 500, typed), the payment
        /// dialog (1000, typed), a selection (the first row), each closed by a user's click on its button.
        /// What the operation dialogs hide goes to _tapados.
        /// </summary>
        static List<string> ConDialogos(Action accion)
        {
            // The handler can be called more than once for the same open dialog. The set keeps
            // each dialog from being filled and clicked twice.
            HashSet<Form> atendidos = new HashSet<Form>();
            return Formas.ConDialogos(accion, f =>
            {
                if (!atendidos.Add(f)) return;
                // Hidden fields are collected from every operation dialog, so a test can assert at
                // its end that none was hidden.
                if (f is frm_opeBase ope) _tapados.AddRange(Tapados(ope));
                if (f is frm_incluirEstadiaCompleja ec) Campo<TextBox>(ec, "txt_importe").Text = "3000";
                else if (f is frm_opeSenia se)
                {
                    // A new deposit (no old operation) is typed key by key, while a deposit being
                    // confirmed has its Text set to 2500 directly.
                    if (se.OperacionVieja == null) Escribir(Campo<TextBox>(se, "txt_importe"), "500");
                    else Campo<TextBox>(se, "txt_importe").Text = "2500";
                }
                else if (f is frm_opePago p) Escribir(Campo<TextBox>(p, "txt_importe"), "1000");
                // Selections close with Aceptar, every other dialog with Guardar.
                Pulsar(Campo<Button>(f, f is frm_seleccion ? "btn_aceptar" : "btn_guardar"));
            });
        }

        /// <summary>
        /// Runs accion answering each message Sí with a user's click, then lets the window redraw; returns the messages.
        /// One that comes again (an error each refresh raises) closes the booking windows, which cuts it.
        /// </summary>
        static List<string> ConSi(Action accion)
        {
            List<string> mensajes = new List<string>();
            HashSet<Form> atendidos = new HashSet<Form>();
            System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                // The list is copied before the loop because clicking Sí closes forms and changes
                // OpenForms. atendidos keeps a confirmation from being answered twice.
                foreach (frm_confirmacion c in Application.OpenForms.OfType<frm_confirmacion>().Where(c => c.Visible && atendidos.Add(c)).ToList())
                {
                    Pulsar(Campo<Button>(c, "btn_si"));
                    // A message seen before means an error that comes back on each refresh.
                    // Disposing every booking window stops it from coming back yet again.
                    if (mensajes.Contains(c.Argumento)) foreach (frm_reserva r in Application.OpenForms.OfType<frm_reserva>().ToList()) r.Dispose();
                    mensajes.Add(c.Argumento);
                }
            };
            t.Start();
            // The timer ticks only while the message loop runs, for instance inside a modal
            // dialog, so the confirmations that accion opens are answered from within it.
            accion();
            // After accion returns, 200 ms lets late messages and redraws happen before the timer
            // stops.
            Esperar(200);
            // Stopping the timer keeps it from answering dialogs of later steps or tests.
            t.Stop();
            return mensajes;
        }

        /// <summary>
        /// Static, so it is shared by the helpers and the tests. Preparar replaces it at the start
        /// of each test.
        /// </summary>
        static List<string> _tapados;

        static cCliente _cliente;

        /// <summary>A fresh database with a logged user, a client and units 101 and 102; the controllers built as the splash does.</summary>
        static void Preparar()
        {
            BaseDePrueba.Crear();
            _tapados = new List<string>();
            ctrlLocalidades loc = new ctrlLocalidades();
            // The first locality of the first province, skipping any entry with ID -1 that the
            // combo list holds.
            cLocalidad localidad = loc.ListaParaComboBox(loc.DevolverListaProvincias()[0]).First(l => l.ID() != -1);
            new ctrlUsuarios().Guardar(null, new cUsuario(1, "Ana", "", "", "", "", localidad, new ctrlPermisos().DevolverLista().First(p => p.Nombre == "Administrador"),
                Seguridad.Encriptar("1234"), new ctrlInterfaces().Buscar("Defecto"), Seguridad.Encriptar("")));
            cConfiguracion.UsuarioLogueado = new ctrlUsuarios().Buscar(1);
            _cliente = new cCliente(30111222, "Juan Pérez", "0221-555", "", "Calle 1", "juan@x.com", localidad, "", DateTime.Today, "");
            new ctrlClientes().Guardar(null, _cliente);
            cTipoLugar habitaciones = new ctrlTiposLugares().ListaSoloUnidades()[0];
            foreach (string n in new[] { "101", "102" })
                new ctrlUnidades().Guardar(null, new cUnidad(n, "", 1, null, habitaciones, null));
            new ctrlUnidades(); new ctrlReservas(); new ctrlCajas(); new ctrlOcupaciones();
        }

        /// <summary>
        /// A booking entered in frm_paso1reserva as the main window opens it: the client by DNI,
        /// dates, two units (3000 each) through frm_incluirEstadiaCompleja, a state that asks for a
        /// deposit and its deposit in frm_paso3operacion (senia null: a state without one). Returns it read again.
        /// </summary>
        static cReserva NuevaReserva(DateTime desde, int noches, string senia)
        {
            frm_paso1reserva frm = new frm_paso1reserva();
            frm.Show();
            Esperar();
            TextBox dni = Campo<TextBox>(frm, "txt_dni");
            // Setting the DNI and then moving focus to the mail box lets the form look the client
            // up, as the name check just below shows.
            dni.Select();
            dni.Text = _cliente.DNI.ToString();
            Campo<TextBox>(frm, "txt_mail").Select();
            Assert.Equal(_cliente.Nombre, Campo<TextBox>(frm, "txt_nombre").Text);
            Campo<DateTimePicker>(frm, "dtp_hasta").Value = desde.AddDays(noches);
            Campo<DateTimePicker>(frm, "dtp_desde").Value = desde;
            // Hasta is set again after Desde, so it ends at desde plus noches even if setting
            // Desde moved it.
            Campo<DateTimePicker>(frm, "dtp_hasta").Value = desde.AddDays(noches);
            ToolStripMenuItem unidad = Campo<ToolStripMenuItem>(frm, "cmsUnidad");
            // Each click adds the next free unit at 3000 through the stay dialog. Two units give
            // 6000.
            Assert.Empty(ConDialogos(() => { unidad.PerformClick(); unidad.PerformClick(); }));
            Assert.Equal("6000", Campo<Label>(frm, "lbl_Total").Text);
            ComboBox estados = Campo<ComboBox>(frm, "cb_estados");
            // The first state whose deposit flag matches whether a deposit is passed.
            estados.SelectedItem = estados.Items.Cast<cEstado>().First(e => e.Senia == (senia != null));
            Assert.Empty(ConDialogos(() => Campo<Button>(frm, "btn_siguiente").PerformClick()));
            if (senia != null)
            {
                frm_paso3operacion paso3 = Application.OpenForms.OfType<frm_paso3operacion>().Single();
                Esperar();
                _tapados.AddRange(Tapados(paso3));
                // Emptied (BackSpace over its 0), the amount stays empty and the booking goes on.
                Campo<TextBox>(paso3, "txt_importe").Text = "";
                Escribir(Campo<TextBox>(paso3, "txt_importe"), senia);
                Assert.Empty(ConDialogos(() => Campo<Button>(paso3, "btn_guardar").PerformClick()));
                // Saving the deposit closes frm_paso3operacion, and the booking form closes too,
                // as asserted after the if.
                Assert.False(paso3.Visible);
            }
            Assert.False(frm.Visible);
            ctrlReservas ctrl = new ctrlReservas();
            // The booking is read again by the last id, so the test sees what was stored, not the
            // form's object.
            return ctrl.DevolverReservaPorID(ctrl.UltimoID());
        }

        static frm_reserva Abrir(cReserva reserva)
        {
            // AbrirFormulario returns nothing, so the window is found through the reservations
            // form registry, keyed by the booking.
            frm_reserva.AbrirFormulario(reserva);
            frm_reserva frm = (frm_reserva)CONTROLES.ctrlFormsReservas.Activa().BuscarForm(reserva);
            Esperar();
            return frm;
        }

        /// <summary>The totals column of frm_reserva: stays, extras, sales, paid, remaining.</summary>
        static string[] Totales(frm_reserva frm) { return Campo<Label>(frm, "lbl_totalEstadias").Text.Split('\n'); }

        [Fact]
        public void ReservaConSeniaSeGuardaSeReabreYSeniaConfirmadaYPagoBajanElSaldo()
        {
            Preparar();
            // Ten days ahead, 3 nights, two units at 3000 each, and a 2000 deposit.
            cReserva reserva = NuevaReserva(DateTime.Today.AddDays(10), 3, "2000");
            Assert.Equal(_cliente.DNI, reserva.Cliente.DNI);
            Assert.Equal(new[] { "101", "102" }, reserva.EstadiasComplejas().Select(e => e.Lugar.Nombre).OrderBy(n => n));
            Assert.All(reserva.EstadiasComplejas(), e => Assert.Equal(3, (e.Hasta - e.Desde).Days));

            frm_reserva frm = Abrir(reserva);
            Assert.Equal(2, Campo<DataGridView>(frm, "dgrid_estadias").Rows.Count);
            cSenia senia = (cSenia)Campo<DataGridView>(frm, "dgrid_pagos").Rows.Cast<DataGridViewRow>().Single().DataBoundItem;
            Assert.Equal(2000, senia.Importe);
            // The 2000 deposit is still pending, so it is not counted as paid and 6000 remains.
            Assert.Equal(new[] { "6000", "0", "0", "0", "6000" }, Totales(frm));

            // The pending deposit is confirmed for 2500 (it counts from then on), then a payment is made.
            // The window shows each change once the dialogs over it close.
            Label vencimiento = Campo<Label>(frm, "lbl_vencimiento");
            Assert.StartsWith("Vencimiento de seña", vencimiento.Text);
            // Putting the current cell in column 1 picks the deposit row for the menu item.
            Campo<DataGridView>(frm, "dgrid_pagos").CurrentCell = Campo<DataGridView>(frm, "dgrid_pagos").Rows[0].Cells[1];
            // Confirming raises one message. The deposit dialog sets the amount to 2500.
            Assert.Single(ConDialogos(() => Campo<ToolStripMenuItem>(frm, "tsm_confirmarSenia").PerformClick()));
            // Its receipt: the deposit as received, counted once.
            Assert.Equal(string.Format("Importe: $ {0:N2}\nTotal de la reserva: $ {1:N2}    Saldo restante: $ {2:N2}", 2500, 6000, 3500),
                         Campo<Label>(Application.OpenForms.OfType<REPORTES.PagoFrm>().Single(), "lbl_totales").Text);
            Esperar(200);
            // 6000 − 2500 = 3500 remains once the deposit is confirmed, and the due date label
            // clears.
            Assert.Equal(new[] { "6000", "0", "0", "2500", "3500" }, Totales(frm));
            Assert.Equal("", vencimiento.Text);
            // The new deposit is 500 and is not confirmed, so the due date comes back while the
            // totals stay.
            Assert.Empty(ConDialogos(() => Campo<ToolStripMenuItem>(frm, "tsm_nuevaSenia").PerformClick()));
            Assert.Contains(frm.Reserva.Pagos(), o => o is cSenia && o.Importe == 500);
            Esperar(200);
            Assert.StartsWith("Vencimiento de seña", vencimiento.Text);
            Assert.Empty(ConDialogos(() => Campo<ToolStripMenuItem>(frm, "tsm_nuevoPago").PerformClick()));
            Assert.Equal(3, Campo<DataGridView>(frm, "dgrid_pagos").Rows.Count);
            Assert.Contains("1000", Celdas(Campo<DataGridView>(frm, "dgrid_pagos")));
            Esperar(200);
            // 2500 confirmed plus the 1000 payment makes 3500 paid and leaves 6000 − 3500 = 2500.
            // The pending 500 does not count.
            Assert.Equal(new[] { "6000", "0", "0", "3500", "2500" }, Totales(frm));
            // The payment is also an operation in the current cash box.
            Assert.Contains(new ctrlCajas().TraerCajaActual().Operaciones(), o => o is cPago && o.Importe == 1000);
            Assert.Empty(_tapados);
            frm.Close();
        }

        [Fact]
        public void OtroDniTrasLaBusquedaEsUnClienteNuevoYLaEstadiaEliminadaSeLlevaSusAdicionales()
        {
            Preparar();
            // Juan has a profession and a birth date, which the form does not show; 101 brings its garage.
            new ctrlClientes().Guardar(_cliente, new cCliente(_cliente.DNI, _cliente.Nombre, "", "", "", "", _cliente.oLocalidad(), "Abogado", new DateTime(1970, 5, 1), ""));
            cTipoLugar cocheras = new cTipoLugar("Cocheras", false, false);
            new ctrlTiposLugares().Agregar(cocheras);
            cAdicional cochera = new cAdicional("C1", cocheras);
            new ctrlAdicionales().Guardar(null, cochera);
            // A new unit with the same name and type replaces 101 and carries garage C1 as its
            // default extra.
            cUnidad u101 = new ctrlUnidades().DevolverLista().Single(u => u.Nombre == "101"), conCochera = new cUnidad("101", "", 1, null, u101.Tipo, null);
            conCochera.AgregarAdicionalPredeterminado(cochera);
            new ctrlUnidades().Guardar(u101, conCochera);
            // With extras included, adding unit 101 to a booking also adds its garage.
            cConfiguracion.IncluirAdicionales = true;

            frm_paso1reserva frm = new frm_paso1reserva();
            frm.Show();
            Esperar();
            TextBox dni = Campo<TextBox>(frm, "txt_dni");
            // Juan's DNI is looked up first, then a DNI with no client. Each entry loses focus to
            // the mail box, which triggers the lookup.
            foreach (string numero in new[] { _cliente.DNI.ToString(), "40999888" })
            {
                dni.Select();
                dni.Text = numero;
                Campo<TextBox>(frm, "txt_mail").Select();
            }
            Campo<TextBox>(frm, "txt_nombre").Text = "Rosa Díaz";
            ToolStripMenuItem unidad = Campo<ToolStripMenuItem>(frm, "cmsUnidad");
            Assert.Empty(ConDialogos(() => { unidad.PerformClick(); unidad.PerformClick(); }));
            // Only 101 has a default extra, so the booking holds exactly C1.
            Assert.Equal("C1", frm.Reserva.Adicionales().Single().Lugar.Nombre);
            DataGridView estadias = Campo<DataGridView>(frm, "dgrid_estadias");
            // The row of 101 is made current, so the delete acts on that stay.
            estadias.CurrentCell = estadias.Rows.Cast<DataGridViewRow>().Single(r => ((cEstadia)r.DataBoundItem).Lugar.Nombre == "101").Cells[0];
            estadias.Select();
            Campo<ContextMenuStrip>(frm, "cms_opciones").Show(Point.Empty);
            // Deleting the stay raises one message and takes its garage with it.
            Assert.Single(ConDialogos(() => Campo<ToolStripMenuItem>(frm, "cmsEliminar").PerformClick()));
            Assert.Empty(frm.Reserva.Adicionales());

            ComboBox estados = Campo<ComboBox>(frm, "cb_estados");
            estados.SelectedItem = estados.Items.Cast<cEstado>().First(e => !e.Senia);
            Assert.Empty(ConDialogos(() => Campo<Button>(frm, "btn_siguiente").PerformClick()));
            cCliente rosa = new ctrlClientes().Buscar(40999888);
            // Rosa is saved with the name typed and no profession. The test then checks that
            // Juan's hidden data went neither to her nor was changed on him.
            Assert.Equal(new[] { "Rosa Díaz", "" }, new[] { rosa.Nombre, rosa.Profesion() });
            Assert.Equal("Abogado", new ctrlClientes().Buscar(_cliente.DNI).Profesion());
        }

        [Fact]
        public void UnaSeniaNuevaSeListaEnLaGrillaDePagosEnSeguidaYLaUltimaSeElimina()
        {
            Preparar();
            frm_reserva frm = Abrir(NuevaReserva(DateTime.Today.AddDays(10), 3, null));
            DataGridView pagos = Campo<DataGridView>(frm, "dgrid_pagos");
            foreach (string importe in new[] { "1500", "700" })
                Assert.Empty(Formas.ConDialogos(() => Campo<ToolStripMenuItem>(frm, "tsm_nuevaSenia").PerformClick(), f =>
                {
                    if (f is frm_opeSenia se) { Campo<TextBox>(se, "txt_importe").Text = importe; Click(se, "btn_guardar"); }
                    else Click(f, "btn_aceptar");
                }));
            // The grid lists both new deposits at once, in the order they were added.
            Assert.Equal(new[] { 1500m, 700m }, pagos.Rows.Cast<DataGridViewRow>().Select(r => ((cSenia)r.DataBoundItem).Importe));

            // The last of the two, deleted, leaves the first alone, and no message.
            pagos.CurrentCell = pagos.Rows[1].Cells[1];
            Assert.Equal(new[] { "¿Está seguro que desea eliminar la senia de la reserva?" },
                         ConSi(() => Campo<ToolStripMenuItem>(frm, "tsm_eliminarSenia").PerformClick()));
            Assert.Equal(1500, ((cSenia)pagos.Rows.Cast<DataGridViewRow>().Single().DataBoundItem).Importe);
            // Deposits never confirmed do not count as paid, so the totals stay at 6000 to pay.
            Assert.Equal(new[] { "6000", "0", "0", "0", "6000" }, Totales(frm));
            frm.Close();
        }

        [Fact]
        public void CerrarUnaReservaPasadaCierraSuVentanaSinMasAvisos()
        {
            Preparar();
            // The stay started 5 days ago and lasted 3 nights, so it ended 2 days ago.
            cReserva pasada = BaseDePrueba.Reservar(40111222, DateTime.Today.AddDays(-5), 3, new ctrlUnidades().DevolverListaHotel()[0]);
            frm_reserva frm = Abrir(new ctrlReservas().DevolverReservaPorID(pasada.ID()));
            // The window, closed after the message, is not refreshed after it.
            Assert.Equal(new[] { "Esta seguro que desea cerrar la reserva?" }, ConSi(() => Campo<Button>(frm, "btn_cerrarReserva").PerformClick()));
            // Closing the booking disposes its window, and the booking stays closed when read
            // again.
            Assert.True(frm.IsDisposed);
            Assert.True(new ctrlReservas().DevolverReservaPorID(pasada.ID()).Cerrada());
        }

        [Fact]
        public void FechasQueChocanConOtraReservaDeLaUnidadSeRechazan()
        {
            Preparar();
            DateTime desde = DateTime.Today.AddDays(10);
            // The first booking runs from day 10 to day 13, the second from day 15 to day 17. Each
            // takes units 101 and 102.
            cReserva primera = NuevaReserva(desde, 3, null);
            NuevaReserva(desde.AddDays(5), 2, null);
            frm_reserva frm = Abrir(primera);
            // Moving the first booking's end to day 16 overlaps the second from day 15.
            Campo<DateTimePicker>(frm, "dtp_hasta").Value = desde.AddDays(6);
            List<string> mensajes = ConDialogos(() => Campo<Button>(frm, "btn_guardarFechas").PerformClick());
            // The rejection is the last message. The stored end stays at day 13, desde plus 3
            // nights.
            Assert.StartsWith("El lugar 101 está ocupado", mensajes.Last());
            Assert.Equal(desde.AddDays(3), new ctrlReservas().DevolverReservaPorID(primera.ID()).Hasta);
            frm.Close();
        }
    }
}
