namespace CLASES
{
    /// <summary>
    /// The data of the hotel or of the letting agency that mails and reports print (cConfiguracion.Hotel, .Inmobiliaria).
    /// </summary>
    public class cEmpresa
    {
        public string Nombre { get; set; } = "";
        public string Direccion { get; set; } = "";
        public string Telefono { get; set; } = "";
        public string Celular { get; set; } = "";
        public string Pagina { get; set; } = "";
        public string Slogan { get; set; } = "";
        /// <summary>Web address of the logo, for mails.</summary>
        public string URLimg { get; set; } = "";
        public byte[] Logo { get; set; }
    }
}
