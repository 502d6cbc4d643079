using BookerPlus;
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Text;

namespace CLASES
{
    /// <summary>
    /// HTML mails sent through the server of cConfiguracion (ServerHost, Puerto, SSL): the legends to
    /// the clients, the test of frm_configMails, and the notices to the makers (install, report,
    /// support, errors).
    /// </summary>
    public class cMail
    {
        #region Adjuntos (set by Frm_index_Shown)
        /// <summary>The Covid form the program ships beside the exe (#AdjuntarCovid).</summary>
        public static string covidFilePath = "";
        /// <summary>Renders the city authorization of a booking as a PDF (#AdjuntarTarjetaDeEntrada).</summary>
        public static Func<cReserva, byte[]> renderByte;
        #endregion

        #region Envio
        /// <summary>From a fixed sender; a failure is thrown.</summary>
        public bool EnviarMail(string remitente, string password, string destinatario, string asunto, string cuerpo)
        {
            return EnviarMail(remitente, password, destinatario, asunto, cuerpo, null, null);
        }

        /// <summary>From a fixed sender, answered to the user's mail; false when it could not be sent.</summary>
        public bool EnviarMail(string remitente, string password, string destinatario, string asunto, string cuerpo, cUsuario usuario)
        {
            try { return EnviarMail(remitente, password, destinatario, asunto, cuerpo, usuario, null); }
            catch (Exception) { return false; }
        }

        /// <summary>From a fixed sender, answered to the user's mail, with an optional PDF; a failure is thrown.</summary>
        public bool EnviarMail(string remitente, string password, string destinatario, string asunto, string cuerpo, cUsuario usuario, byte[] tarjeta)
        {
            Enviar(remitente, password, destinatario, asunto, cuerpo, "", tarjeta, usuario == null ? "" : usuario.Mail());
            return true;
        }

        /// <summary>From the user's mail with its mail password; archivo ("" none) and tarjeta (null none) are attached.</summary>
        public bool EnviarMail(string destinatario, string asunto, string cuerpo, string archivo, cUsuario usuario, byte[] tarjeta)
        {
            Enviar(usuario.Mail(), usuario.PasswordMail(), destinatario, asunto, cuerpo, archivo, tarjeta, "");
            return true;
        }

        /// <summary>Sent from the user's mail when there is one; it never throws (it runs inside error handlers).</summary>
        public void EnviarMailDeErrores(string destinatario, string asunto, string cuerpo, string archivo, cUsuario usuario)
        {
            try
            {
                if (usuario != null && usuario.Mail() != "")
                    EnviarMail(destinatario, asunto, cuerpo, archivo, usuario, null);
            }
            catch (Exception) { }
        }

        private static void Enviar(string remitente, string password, string destinatario, string asunto, string cuerpo,
                                   string archivo, byte[] tarjeta, string responderA)
        {
            using (MailMessage mensaje = new MailMessage(remitente, destinatario, asunto, cuerpo))
            using (SmtpClient cliente = new SmtpClient(cConfiguracion.ServerHost, cConfiguracion.Puerto))
            {
                mensaje.IsBodyHtml = true;
                mensaje.BodyEncoding = mensaje.SubjectEncoding = Encoding.UTF8;
                if (!string.IsNullOrEmpty(responderA)) mensaje.ReplyToList.Add(responderA);
                if (!string.IsNullOrEmpty(archivo)) mensaje.Attachments.Add(new Attachment(archivo));
                if (tarjeta != null) mensaje.Attachments.Add(new Attachment(new MemoryStream(tarjeta), "TarjetaDeEntrada.pdf", "application/pdf"));
                cliente.EnableSsl = cConfiguracion.SSL;
                cliente.Credentials = new NetworkCredential(remitente, password);
                cliente.Send(mensaje);
            }
        }
        #endregion

        #region Cuerpos
        private static string H(object texto) { return WebUtility.HtmlEncode(Convert.ToString(texto)).Replace("\r\n", "<br>").Replace("\n", "<br>"); }

        /// <summary>The hotel's data, as the notices and the signature of the legends print them.</summary>
        public static string FormularDatosHotel()
        {
            cEmpresa h = cConfiguracion.Hotel;
            return "<h3>" + H(h.Nombre) + "</h3><p>" + H(h.Direccion) + "<br>Tel.: " + H(h.Telefono) + " Cel.: " + H(h.Celular) +
                   "<br>" + H(h.Pagina) + "</p>" + (h.URLimg == "" ? "" : "<img src=\"" + H(h.URLimg) + "\" alt=\"" + H(h.Nombre) + "\">");
        }

        /// <summary>The report to the makers: the hotel, the version and the counts of bookings, units and operations.</summary>
        public string FormularInforme(int reservas, int unidades, int operaciones)
        {
            return FormularDatosHotel() + "<h4>Version: " + H(cConfiguracion.Version) + "</h4><h4>Reservas: " + reservas +
                   "</h4><h4>Unidades: " + unidades + "</h4><h4>Operaciones: " + operaciones + "</h4>";
        }

        /// <summary>
        /// Fills the legend with the booking and sends it from the user's mail to the client, the legend's title
        /// as subject. The text is split at each '#': "DatosReserva" and "DatosOperaciones" put in the booking's
        /// data and its payments (with the default own account to pay to), "AdjuntarCovid" attaches the Covid
        /// form, "AdjuntarTarjetaDeEntrada" the city authorization, "&lt;1&gt;" makes a title and "&lt;2&gt;" a
        /// yellow highlight of the text that follows; any other part is a paragraph. avisar: tell when sent.
        /// </summary>
        public void FormularMailyEnviar(cReserva reserva, cLeyenda leyenda, cUsuario usuario, bool avisar)
        {
            if (reserva.Cliente == null || reserva.Cliente.Mail() == "")
                throw new Exception("El cliente de la reserva no tiene mail cargado.");
            if (leyenda == null) throw new Exception("No hay leyenda para el estado de la reserva.");
            StringBuilder cuerpo = new StringBuilder();
            string archivo = "";
            byte[] tarjeta = null;
            foreach (string parte in leyenda.Descripcion.Split('#'))
            {
                string resto = parte;
                if (Quitar(ref resto, "DatosReserva")) cuerpo.Append(DatosReserva(reserva));
                else if (Quitar(ref resto, "DatosOperaciones")) cuerpo.Append(DatosOperaciones(reserva));
                else if (Quitar(ref resto, "AdjuntarCovid")) archivo = covidFilePath;
                else if (Quitar(ref resto, "AdjuntarTarjetaDeEntrada")) tarjeta = renderByte(reserva);
                else if (Quitar(ref resto, "<1>")) { cuerpo.Append("<h2>" + H(resto) + "</h2>"); resto = ""; }
                else if (Quitar(ref resto, "<2>")) { cuerpo.Append("<p><span style=\"background-color:yellow\">" + H(resto) + "</span></p>"); resto = ""; }
                if (resto.Trim() != "") cuerpo.Append("<p>" + H(resto) + "</p>");
            }
            cuerpo.Append("<p>" + H(usuario.Nombre) + "</p>" + FormularDatosHotel());
            EnviarMail(reserva.Cliente.Mail(), leyenda.Titulo, cuerpo.ToString(), archivo, usuario, tarjeta);
            if (avisar)
                new frm_confirmacion("Mensaje", "Se envió el correo a " + reserva.Cliente.Mail(), true).ShowDialog();
        }

        private static bool Quitar(ref string parte, string etiqueta)
        {
            if (!parte.StartsWith(etiqueta)) return false;
            parte = parte.Substring(etiqueta.Length);
            return true;
        }

        private static string Plata(decimal importe) { return "$ " + importe.ToString("N2"); }

        private static string Fila(string dato, object valor) { return "<tr><td><b>" + dato + "</b></td><td>" + H(valor) + "</td></tr>"; }

        private static string DatosReserva(cReserva r)
        {
            string unidades = string.Join(", ", r.EstadiasComplejas().Select(e => e.Lugar + " (" + e.Pax + " pax)"));
            return "<table>" + Fila("Reserva Nro:", r.ID()) + Fila("Titular:", r.Cliente.Nombre) +
                   Fila("Ingreso:", r.Desde.ToShortDateString()) + Fila("Egreso:", r.Hasta.ToShortDateString()) +
                   Fila("Noches:", (r.Hasta.Date - r.Desde.Date).Days) + Fila("Unidades:", unidades) +
                   Fila("Total:", Plata(r.TotalEstadia() + r.TotalVentas())) +
                   (string.IsNullOrEmpty(r.Comentarios) ? "" : Fila("Comentarios:", r.Comentarios)) + "</table>";
        }

        private static string DatosOperaciones(cReserva r)
        {
            StringBuilder s = new StringBuilder("<table>");
            foreach (cPago p in r.Pagos())
            {
                cSenia senia = p as cSenia;
                s.Append(Fila(p.Fecha.ToShortDateString() + " " + H(p.FormaPago) + ":", Plata(p.ImporteConSigno()) +
                    (senia != null && senia.Pendiente ? " (seña pendiente, vence " + senia.Vencimiento.ToShortDateString() + ")" : "")));
            }
            s.Append(Fila("Pagado:", Plata(r.TotalPagos())) + Fila("Restante:", Plata(r.TotalRestante())) + "</table>");
            cCuenta c = cConfiguracion.CuentaPredefinidaPropia;
            if (c != null)
                s.Append("<table>" + Fila("Titular:", c.Titular) + Fila(c.EsCuit() ? "CUIT:" : "CUIL:", c.CUIT_CUIL) +
                         Fila("Banco:", c.oBanco()) + Fila("Cuenta:", c.NroCuenta) + Fila("CBU:", c.CBU) + "</table>");
            return s.ToString();
        }
        #endregion
    }
}
