using System.Collections.Generic;

namespace CLASES
{
    /// <summary>A bank with its branches.</summary>
    public class cBanco
    {
        #region Atributos
        private int _id;
        private List<cSucursal> _sucursales = new List<cSucursal>();
        #endregion

        public cBanco(string nombre) { Nombre = nombre; }

        #region Propiedades y metodos
        public string Nombre { get; set; }
        public int ID() { return _id; }
        public void ID(int id) { _id = id; }
        public List<cSucursal> Sucursales() { return _sucursales; }
        /// <summary>Takes the branches of a bank not saved yet (null for none).</summary>
        public void Sucursales(List<cSucursal> sucursales) { _sucursales = sucursales ?? new List<cSucursal>(); }
        public override string ToString() { return Nombre; }
        #endregion
    }
}
