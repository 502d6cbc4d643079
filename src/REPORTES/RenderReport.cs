/*
 * Builds the city entry authorization of a booking as a single-page PDF with PDFsharp and returns
 * its bytes. The header names the hotel or the letting business from the settings, a label-value
 * table gives the guest and stay, and a wrapped paragraph and a signature line close the page.
 */
using System;
using System.IO;
using System.Linq;
using CLASES;
using PdfSharp.Drawing;
using PdfSharp.Drawing.Layout;
using PdfSharp.Fonts;
using PdfSharp.Pdf;

namespace REPORTES
{
    /// <summary>The documents that are mailed rather than shown (cMail.renderByte).</summary>
    public class RenderReport
    {
        /// <summary>
        /// The city authorization of a booking as a PDF: the establishment (the hotel, or the letting business for
        /// units outside the hotel) states who stays where and from when to when.
        /// </summary>
        public byte[] RenderAutorizationOfCity(bool esHotel, cReserva reserva)
        {
            // FuentesPdf ignores the family name, so the Arial fonts below load the faces it reads
            // from disk.
            if (GlobalFontSettings.FontResolver == null) GlobalFontSettings.FontResolver = new FuentesPdf();
            cEmpresa empresa = esHotel ? cConfiguracion.Hotel : cConfiguracion.Inmobiliaria;
            cCliente c = reserva.Cliente;
            // Each distinct unit of the booking is listed once; external units with an address
            // carry it in parentheses.
            string unidades = string.Join(", ", reserva.EstadiasComplejas().Select(e => e.Lugar is cUnidadExterna && !string.IsNullOrEmpty(((cUnidadExterna)e.Lugar).Direccion)
                                                                                    ? e.Lugar + " (" + ((cUnidadExterna)e.Lugar).Direccion + ")" : e.Lugar.ToString()).Distinct());
            XPdfFontOptions ansi = new XPdfFontOptions(PdfFontEncoding.WinAnsi);
            XFont titulo = new XFont("Arial", 16, XFontStyleEx.Bold, ansi), negrita = new XFont("Arial", 11, XFontStyleEx.Bold, ansi), letra = new XFont("Arial", 11, XFontStyleEx.Regular, ansi);
            PdfDocument doc = new PdfDocument();
            doc.Info.Title = "Autorización de ingreso";
            // Under Mono the compressed streams come out with a wrong checksum: written plain.
            doc.Options.NoCompression = true;
            doc.Options.CompressContentStreams = false;
            PdfPage pagina = doc.AddPage();
            using (XGraphics g = XGraphics.FromPdfPage(pagina))
            {
                // y is the running vertical position in points from the top; the compound
                // assignments inside the calls move it before each line is drawn.
                double y = 50;
                g.DrawString(empresa.Nombre, negrita, XBrushes.Black, 50, y);
                g.DrawString(empresa.Direccion + "  " + empresa.Telefono, letra, XBrushes.Black, 50, y += 16);
                g.DrawString("Autorización de ingreso a la ciudad", titulo, XBrushes.Black, new XRect(0, y += 40, pagina.Width.Point, 20), XStringFormats.TopCenter);
                y += 50;
                string[,] datos = {
                    { "Reserva Nro:", reserva.ID().ToString() }, { "Huésped:", c == null ? "" : c.Nombre }, { "DNI:", c == null ? "" : c.DNI.ToString() },
                    { "Domicilio:", c == null ? "" : (c.Direccion() + " " + c.oLocalidad()).Trim() }, { "Ingreso:", F(reserva.Desde) }, { "Egreso:", F(reserva.Hasta) },
                    { "Alojamiento:", unidades }, { "Pasajeros:", reserva.EstadiasComplejas().Sum(e => e.Pax).ToString() } };
                // Each row draws a bold label at x 50 and its value at x 160, 20 points below the
                // last; eight rows move y by 160.
                for (int i = 0; i < datos.GetLength(0); i++, y += 20)
                {
                    g.DrawString(datos[i, 0], negrita, XBrushes.Black, 50, y);
                    g.DrawString(datos[i, 1], letra, XBrushes.Black, 160, y);
                }
                // The paragraph wraps within a box 80 points high starting 10 points below the
                // table.
                new XTextFormatter(g).DrawString(empresa.Nombre + " deja constancia de que " + (c == null ? "" : c.Nombre) + " se alojará en " + unidades + " desde el " + F(reserva.Desde)
                    + " hasta el " + F(reserva.Hasta) + ", y solicita se le permita el ingreso a la ciudad para ese fin.", letra, XBrushes.Black, new XRect(50, y += 10, pagina.Width.Point - 100, 80));
                // The signature line sits 140 points below the paragraph's top, past its 80-point
                // box.
                g.DrawString("Firma y sello: ______________________________", letra, XBrushes.Black, 50, y + 140);
            }
            using (MemoryStream ms = new MemoryStream())
            {
                // The whole document is saved to memory and returned as a byte array.
                doc.Save(ms);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Dates use the current culture's short date format.
        /// </summary>
        private static string F(DateTime d) { return d.ToShortDateString(); }
    }
}
