/*
 * Checks mail composition and the settings screens. Escuchar starts a local SMTP listener on a
 * free port, points cConfiguracion at it and returns a task with the decoded transcript of one
 * session. A test starts it, sends, then reads Result, which waits for the session to end. Guardar
 * shows a settings form, fills it, clicks btn_guardar and reloads the settings, so each assertion
 * reads what was stored. The test-mail button test closes modal dialogs from a WinForms Timer
 * while the click runs.
 */
using CLASES;
using CONTROLADORA;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace BookerPlus.Tests
{
    /// <summary>The mails of cMail (read from a local SMTP listener) and the settings screens, saved and read back.</summary>
    public class ConfiguracionTests
    {
        /// <summary>Listens for one SMTP session on a free local port, points the settings at it and returns what it receives.</summary>
        private static Task<string> Escuchar()
        {
            // Port 0 lets the system pick a free port, read back from LocalEndpoint once the
            // listener has started.
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            // Started before returning, so a client that connects before AcceptTcpClient runs is
            // queued rather than refused.
            l.Start();
            // The settings are pointed at the listener before the task starts, so the mail sent
            // next goes here, without SSL.
            cConfiguracion.ServerHost = "127.0.0.1";
            cConfiguracion.Puerto = ((IPEndPoint)l.LocalEndpoint).Port;
            cConfiguracion.SSL = false;
            return Task.Run(() =>
            {
                using (TcpClient c = l.AcceptTcpClient())
                {
                    StreamReader r = new StreamReader(c.GetStream());
                    StreamWriter w = new StreamWriter(c.GetStream()) { AutoFlush = true, NewLine = "\r\n" };
                    StringBuilder todo = new StringBuilder();
                    bool datos = false;
                    // The server speaks first with a 220 greeting; the loop then answers DATA with
                    // 354, the lone "." that ends the message body with 250, QUIT with 221 and
                    // every other command with 250.
                    w.WriteLine("220 prueba");
                    for (string linea; (linea = r.ReadLine()) != null;)
                    {
                        // Every line the client sends, commands and message body alike, is kept
                        // for the assertions.
                        todo.AppendLine(linea);
                        if (datos) { if (linea == ".") { datos = false; w.WriteLine("250 ok"); } }
                        else if (linea.StartsWith("DATA")) { datos = true; w.WriteLine("354 sigue"); }
                        else if (linea.StartsWith("QUIT")) { w.WriteLine("221 chau"); break; }
                        else w.WriteLine("250 ok");
                    }
                    // Only one session is served: after QUIT or a closed connection the listener
                    // is stopped and the transcript decoded.
                    l.Stop();
                    return Decodificar(todo.ToString());
                }
            });
        }

        /// <summary>The session with its base64 blocks decoded, so the HTML body can be read.</summary>
        private static string Decodificar(string sesion)
        {
            // Multiline regex: a run of consecutive lines, each made only of base64 characters and
            // at least 8 long, is joined without line breaks and decoded as UTF-8, so the HTML
            // body and attachments appear as text. Lines with spaces or colons, such as SMTP
            // commands and headers, never match.
            return Regex.Replace(sesion, @"(?m)^(?:[A-Za-z0-9+/=]{8,}\r?\n)+", m =>
            {
                // A run that is not valid base64 is left as it was.
                try { return Encoding.UTF8.GetString(Convert.FromBase64String(m.Value.Replace("\r", "").Replace("\n", ""))) + "\n"; }
                catch (FormatException) { return m.Value; }
            });
        }

        private static cUsuario Usuario(string mail)
        {
            // The password is stored as Seguridad.Encriptar returns it; only the mail address
            // varies between tests.
            return new cUsuario(1, "Ana", "", "", "", mail, null, null, "", null, Seguridad.Encriptar("clave"));
        }

        [Fact]
        public void FormularMailyEnviarLlenaLasEtiquetasDeLaLeyendaConLaReserva()
        {
            cConfiguracion.Hotel = new cEmpresa { Nombre = "Hotel Sol", Direccion = "Costanera 123" };
            cConfiguracion.CuentaPredefinidaPropia = null;
            // 10 to 13 January gives the 3 nights checked in the body.
            cReserva reserva = new cReserva { Desde = new DateTime(2026, 1, 10), Hasta = new DateTime(2026, 1, 13) };
            reserva.Cliente = new cCliente(2, "Juan Pérez", "", "", "", "juan@example.com", null, "", DateTime.Today, "");
            reserva.ID(7);
            reserva.Estadias(new cEstadiaCompleja(new cLugar("Hab 5", null), reserva.Desde, reserva.Hasta, "", 300m, 2, null, null, false));
            cFormaDePago efectivo = new cFormaDePago("Efectivo", true, false, false, true, true, false, true, false);
            // A 300 stay with 100 paid leaves 200, the Restante value expected.
            reserva.Pagos().Add(new cPago(null, efectivo, null, 100m, "", reserva.Desde, true, true, null, null, null, 0));
            cMail.covidFilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Covid_19.pdf");
            // renderByte returns bytes carrying the reservation ID, so the attachment found in the
            // session can be tied to reservation 7.
            cMail.renderByte = r => Encoding.ASCII.GetBytes("%PDF-1.4 reserva " + r.ID());
            Task<string> recibido = Escuchar();

            // The legend text is split on '#': plain text becomes a paragraph, <1> an h2 heading
            // and <2> a highlighted line, and the named tags insert the booking data, the payment
            // data and the two attachments, as the assertions below show.
            new cMail().FormularMailyEnviar(reserva, new cLeyenda("Confirmacion",
                "Hola Juan#DatosReserva#<1>Bienvenidos#<2>Traiga su DNI#DatosOperaciones#AdjuntarCovid#AdjuntarTarjetaDeEntrada"), Usuario("ana@hotel.example"), false);

            // Result waits for the listener task, so the whole session is available.
            string m = recibido.Result;
            Assert.Contains("MAIL FROM:<ana@hotel.example>", m);
            Assert.Contains("RCPT TO:<juan@example.com>", m);
            Assert.Contains("Confirmacion", m);
            Assert.Contains("<p>Hola Juan</p>", m);
            // Either date order is accepted, depending on the culture; the accented name appears
            // HTML-encoded.
            Assert.Matches("Reserva Nro:.*7.*Juan P&#233;rez.*10/01/2026|Reserva Nro:.*7.*Juan P&#233;rez.*1/10/2026", m);
            Assert.Contains("Noches:</b></td><td>3<", m);
            Assert.Contains("Hab 5 (2 pax)", m);
            Assert.Contains("<h2>Bienvenidos</h2>", m);
            Assert.Contains("background-color:yellow\">Traiga su DNI", m);
            Assert.Contains("Pagado:</b></td><td>$ 100", m);
            Assert.Contains("Restante:</b></td><td>$ 200", m);
            Assert.Contains("Hotel Sol", m);
            Assert.Contains("Covid_19.pdf", m);
            Assert.Contains("%PDF-1.4 reserva 7", m);

            reserva.Cliente = new cCliente(3, "Sin mail", "", "", "", "", null, "", DateTime.Today, "");
            // A client with an empty mail makes FormularMailyEnviar throw, with a message saying
            // it has no mail.
            Exception ex = Assert.Throws<Exception>(() => new cMail().FormularMailyEnviar(reserva, new cLeyenda("x", "y"), Usuario("ana@hotel.example"), false));
            Assert.Contains("no tiene mail", ex.Message);
        }

        /// <summary>Shows the form, lets fill set its fields, clicks Guardar and reconnects, as a new session would.</summary>
        private static void Guardar(Form f, Action<Func<string, Control>> llenar)
        {
            // Find searches nested controls; Single throws unless exactly one control has the
            // name.
            Func<string, Control> c = n => f.Controls.Find(n, true).Single();
            f.Show();
            // Lets the form load its current values before fill changes them.
            Application.DoEvents();
            llenar(c);
            ((Button)c("btn_guardar")).PerformClick();
            // Building a controller on the connection reloads the settings, so what is asserted is
            // what was saved, not what the form set in memory.
            new ctrlConfiguracion(cDatos.Coneccion);
        }

        [Fact]
        public void CadaPantallaGuardaSusDatosYUnaNuevaConeccionLosLee()
        {
            BaseDePrueba.Crear();
            Guardar(new frm_configMails(), c => { ((CheckBox)c("cb_gmailPredefinido")).Checked = false; c("txt_host").Text = "mail.local"; c("txt_puerto").Text = "2525"; ((CheckBox)c("cb_SSL")).Checked = false; });
            Assert.Equal(new object[] { "mail.local", 2525, false }, new object[] { cConfiguracion.ServerHost, cConfiguracion.Puerto, cConfiguracion.SSL });

            Guardar(new frm_configHotel(), c => { c("txt_nombre").Text = "Hotel Sol"; c("txt_direccion").Text = "Costanera 123"; });
            Assert.Equal("Hotel Sol|Costanera 123", cConfiguracion.Hotel.Nombre + "|" + cConfiguracion.Hotel.Direccion);

            Guardar(new frm_configCheckInOut(), c => { ((NumericUpDown)c("nud_checkIn")).Value = 13; ((NumericUpDown)c("nud_checkOut")).Value = 11; });
            Assert.Equal(new[] { 13, 11 }, new[] { cConfiguracion.HoraCheckIn, cConfiguracion.HoraCheckOut });

            // An own, active account with id 5 is added so the accounts combo can offer Hotel SA.
            cDatos.Ejecutar("INSERT INTO CUENTAS (id_cuenta, titular, cbu, cuit_cuil, es_cuit, nro_cuenta, propia, alta) VALUES (5, 'Hotel SA', '', '', 1, '12', 1, 1)");
            Guardar(new frm_configSistem(), c =>
            {
                // Combos are set by their Text; "Ninguno" leaves the confirmed state unset,
                // checked as null below.
                c("cb_estadoVencido").Text = "Cancelada"; c("cb_estadoConfirmada").Text = "Ninguno";
                c("cb_conceptosPago").Text = "Alojamiento"; c("cb_subconceptosPagos").Text = "A cuenta";
                c("cb_cuentas").Text = "Hotel SA"; ((NumericUpDown)c("nud_altoFila")).Value = 30;
            });
            // Expected: Cancelada has id 4, A cuenta id 3, the account id 5 and the row height 30.
            Assert.Equal("4 True 3 5 30", cConfiguracion.EstadoVencido.ID() + " " + (cConfiguracion.EstadoConfirmada == null) + " " +
                cConfiguracion.SubconceptoPago.ID() + " " + cConfiguracion.CuentaPredefinidaPropia.ID() + " " + cConfiguracion.AlturaFilas);
            // A new form shows the stored values, and the pending state, not changed here, is
            // still Pendiente.
            frm_configSistem sistema = new frm_configSistem();
            sistema.Show();
            Application.DoEvents();
            Assert.Equal("Cancelada Pendiente A cuenta Hotel SA 30", string.Join(" ", new[] { "cb_estadoVencido", "cb_estadoPendiente", "cb_subconceptosPagos", "cb_cuentas", "nud_altoFila" }
                .Select(n => sistema.Controls.Find(n, true)[0].Text)));
            sistema.Close();

            // The logo as btn_nuevoLogo leaves it after the file dialog: shrunk into the picture box, marked as changed.
            frm_configInmobiliaria inmo = new frm_configInmobiliaria();
            Guardar(inmo, c =>
            {
                ((PictureBox)c("pb_logo")).Image = cImagen.MantenerRelacionDeAspecto(640, new Bitmap(1280, 320));
                // _cambioImagen is private, so reflection sets it.
                typeof(frm_configInmobiliaria).GetField("_cambioImagen", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(inmo, true);
            });
            frm_configInmobiliaria otra = new frm_configInmobiliaria();
            otra.Show();
            Application.DoEvents();
            // A fresh form loads the stored logo at 640 by 160.
            Assert.Equal(new Size(640, 160), ((PictureBox)otra.Controls.Find("pb_logo", true)[0]).Image.Size);
            otra.Close();
        }

        [Fact]
        public void ProbarEnvioSinMailAvisaYConMailEnviaDesdeElUsuario()
        {
            BaseDePrueba.Crear();
            List<string> mensajes = new List<string>();
            // A WinForms Timer ticks on the UI thread while the click's modal dialogs run their
            // message loop; each tick closes every visible modal form and records the text of any
            // frm_confirmacion.
            Timer t = new Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal).ToList())
                {
                    if (f is frm_confirmacion) mensajes.Add(((frm_confirmacion)f).Argumento);
                    f.Close();
                }
            };
            frm_configMails frm = new frm_configMails();
            frm.Show();
            Application.DoEvents();
            ((CheckBox)frm.Controls.Find("cb_enviarCorreos", true)[0]).Checked = true;
            ((CheckBox)frm.Controls.Find("cb_gmailPredefinido", true)[0]).Checked = false;
            Button probar = (Button)frm.Controls.Find("btn_enviarCorreo", true)[0];
            t.Start();
            // A user without a mail gets only the warning; no listener is running yet.
            cConfiguracion.UsuarioLogueado = Usuario("");
            probar.PerformClick();
            Assert.Equal(new[] { "Ingrese el mail y contraseña para poder probar el envio de correos " }, mensajes);

            // The listener sets cConfiguracion.Puerto, which is copied into the form's port field.
            Task<string> recibido = Escuchar();
            frm.Controls.Find("txt_host", true)[0].Text = "127.0.0.1";
            frm.Controls.Find("txt_puerto", true)[0].Text = cConfiguracion.Puerto.ToString();
            ((CheckBox)frm.Controls.Find("cb_SSL", true)[0]).Checked = false;
            // With a mail set, the test mail goes to the user's own address.
            cConfiguracion.UsuarioLogueado = Usuario("ana@hotel.example");
            probar.PerformClick();
            t.Stop();
            // The successful send adds no confirmation message to the one warning.
            Assert.Single(mensajes);
            Assert.Contains("RCPT TO:<ana@hotel.example>", recibido.Result);
            Assert.Contains("Esta es una prueba del correo", recibido.Result);
            frm.Close();
        }
    }
}
