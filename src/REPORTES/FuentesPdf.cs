using System;
using System.IO;
using PdfSharp.Fonts;

namespace REPORTES
{
    /// <summary>
    /// The fonts of the PDFs: PDFsharp finds none by itself outside Windows. Arial from the Windows fonts folder,
    /// else DejaVu Sans from Debian's fonts-dejavu-core.
    /// </summary>
    public class FuentesPdf : IFontResolver
    {
        public FontResolverInfo ResolveTypeface(string familyName, bool bold, bool italic)
        {
            return new FontResolverInfo(bold ? "Negrita" : "Normal");
        }

        public byte[] GetFont(string faceName)
        {
            bool negrita = faceName == "Negrita";
            string windows = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Fonts), negrita ? "arialbd.ttf" : "arial.ttf");
            return File.ReadAllBytes(File.Exists(windows) ? windows : "/usr/share/fonts/truetype/dejavu/" + (negrita ? "DejaVuSans-Bold.ttf" : "DejaVuSans.ttf"));
        }
    }
}
