namespace CLASES
{
    /// <summary>
    /// The optional second part of coneccionJSON.txt: a hotel, or a beach resort (Hotel false) with its grid colour.
    /// </summary>
    public class cEstablecimiento
    {
        public bool Hotel { get; set; } = true;
        public cColor Color { get; set; }
    }
}
