using System.Collections.Generic;

namespace CLASES
{
    public class cProvincia
    {
        private int _id;
        private List<cLocalidad> _localidades = new List<cLocalidad>();

        public cProvincia(string nombre) { Nombre = nombre; }

        public int ID() { return _id; }
        public void ID(int id) { _id = id; }
        public string Nombre { get; set; }
        /// <summary>The province's own list: adding or removing a locality shows at once.</summary>
        public List<cLocalidad> Localidades() { return _localidades; }

        public override string ToString() { return Nombre; }
    }
}
