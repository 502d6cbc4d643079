using System;

namespace CLASES
{
    /// <summary>
    /// A place taken for a period (a row of OCUPACIONES): a booking's stay (cEstadia) or another
    /// cause that blocks the place (cCausa).
    /// </summary>
    public abstract class cOcupacion
    {
        #region Propiedades
        private int _id;
        /// <summary>The row of OCUPACIONES (0 until stored).</summary>
        public int ID() { return _id; }
        public void ID(int id) { _id = id; }
        public cLugar Lugar { get; set; }
        public DateTime Desde { get; set; }
        public DateTime Hasta { get; set; }
        public string Descripcion { get; set; }
        /// <summary>The amount of the whole period (not per night).</summary>
        public decimal Importe { get; set; }
        #endregion

        #region Constructores
        protected cOcupacion(cLugar lugar, DateTime desde, DateTime hasta, string descripcion, decimal importe)
        {
            Lugar = lugar; Desde = desde; Hasta = hasta; Descripcion = descripcion; Importe = importe;
        }
        #endregion
    }
}
