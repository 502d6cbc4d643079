using System.Collections.Generic;

namespace CLASES
{
    /// <summary>A room of the hotel.</summary>
    public class cUnidad : cLugar
    {
        private List<cAdicional> _adicionales = new List<cAdicional>();

        /// <param name="tipoOriginal">The usual bed setup; null for none.</param>
        /// <param name="condicion">The current condition and setup; null for none yet.</param>
        public cUnidad(string nombre, string descripcion, int banios, cTipoReserva tipoOriginal, cTipoLugar tipo, cCondicion condicion)
            : base(nombre, tipo)
        {
            Descripcion = descripcion; Baños = banios; TipoOriginal = tipoOriginal; Condicion = condicion;
        }

        #region Propiedades y metodos
        public string Descripcion { get; set; }
        public int Baños { get; set; }
        public cTipoReserva TipoOriginal { get; set; }
        public cCondicion Condicion { get; set; }
        /// <summary>The extras offered with this unit by default.</summary>
        public List<cAdicional> Adicionales() { return _adicionales; }
        /// <summary>Adds an extra to the defaults, once: one already there (the same, or the same stored row) is not added again.</summary>
        public void AgregarAdicionalPredeterminado(cAdicional adicional)
        {
            if (!_adicionales.Exists(a => a == adicional || (a.ID() != 0 && a.ID() == adicional.ID())))
                _adicionales.Add(adicional);
        }
        #endregion
    }
}
