using System;
using System.Security.Cryptography;
using System.Text;

namespace BookerPlus
{
    /// <summary>
    /// The stored form of PINs and mail passwords: AES with the program's fixed key, in Base64.
    /// Reversible (the mail password is sent with) and always the same for the same text (a typed PIN is compared in its stored form).
    /// </summary>
    public static class Seguridad
    {
        private static readonly byte[] _clave = SHA256.Create().ComputeHash(Encoding.UTF8.GetBytes("BookerPlus-Seguridad"));
        private static readonly byte[] _vector = MD5.Create().ComputeHash(Encoding.UTF8.GetBytes("BookerPlus-Vector"));

        public static string Encriptar(string texto)
        {
            byte[] datos = Encoding.UTF8.GetBytes(texto);
            using (Aes aes = Aes.Create())
            using (ICryptoTransform t = aes.CreateEncryptor(_clave, _vector))
                return Convert.ToBase64String(t.TransformFinalBlock(datos, 0, datos.Length));
        }

        public static string Desencriptar(string guardado)
        {
            byte[] datos = Convert.FromBase64String(guardado);
            using (Aes aes = Aes.Create())
            using (ICryptoTransform t = aes.CreateDecryptor(_clave, _vector))
                return Encoding.UTF8.GetString(t.TransformFinalBlock(datos, 0, datos.Length));
        }
    }
}
