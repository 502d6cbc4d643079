namespace CLASES
{
    /// <summary>An extra place booked beside a unit (a parking space, a beach umbrella...).</summary>
    public class cAdicional : cLugar
    {
        public cAdicional(string nombre, cTipoLugar tipo) : base(nombre, tipo) { }
    }
}
