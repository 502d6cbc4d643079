using System;

namespace CLASES
{
    /// <summary>
    /// An occupation of a place that is not a booking (repairs, the owner's use…); Descripcion
    /// tells the cause.
    /// </summary>
    public class cCausa : cOcupacion
    {
        #region Constructores
        public cCausa(cLugar lugar, DateTime desde, DateTime hasta, string descripcion, decimal importe)
            : base(lugar, desde, hasta, descripcion, importe) { }
        #endregion
    }
}
