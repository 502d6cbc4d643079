using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace CLASES
{
    /// <summary>Pictures stored in the database (logos) as PNG bytes.</summary>
    public static class cImagen
    {
        public static byte[] Image2Bytes(Image imagen)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                new Bitmap(imagen).Save(ms, ImageFormat.Png);
                return ms.ToArray();
            }
        }

        /// <summary>A copy, so the picture does not depend on the stream it was read from.</summary>
        public static Image Bytes2Image(byte[] bytes)
        {
            using (MemoryStream ms = new MemoryStream(bytes))
            using (Image imagen = Image.FromStream(ms))
                return new Bitmap(imagen);
        }

        /// <summary>The picture shrunk to fit in a square of maximo pixels, keeping its proportions (never enlarged).</summary>
        public static Image MantenerRelacionDeAspecto(int maximo, Image imagen)
        {
            double escala = Math.Min(1.0, (double)maximo / Math.Max(imagen.Width, imagen.Height));
            return new Bitmap(imagen, Math.Max(1, (int)(imagen.Width * escala)), Math.Max(1, (int)(imagen.Height * escala)));
        }
    }
}
