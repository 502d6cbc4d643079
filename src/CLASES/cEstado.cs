using System.Collections.Generic;
using System.Drawing;

namespace CLASES
{
    /// <summary>
    /// A state of a booking (pending, confirmed, cancelled…) and the states it may move to.
    /// The grids show, in this order: Nombre, Color, Inicial, Cancelada, Senia.
    /// </summary>
    public class cEstado
    {
        #region Atributos
        private int _id;
        private cColor _color;
        private List<cEstado> _siguientes = new List<cEstado>();
        #endregion

        #region Propiedades
        public string Nombre { get; set; }
        public Color Color { get { return _color == null ? Color.Empty : _color.COLOR; } }
        /// <summary>A state a new booking may start in.</summary>
        public bool Inicial { get; set; }
        /// <summary>The booking is cancelled in this state.</summary>
        public bool Cancelada { get; set; }
        /// <summary>Reaching this state asks for a deposit.</summary>
        public bool Senia { get; set; }
        #endregion

        public cEstado(string nombre, cColor color, bool inicial, bool cancelada, bool senia)
        {
            Nombre = nombre; _color = color; Inicial = inicial; Cancelada = cancelada; Senia = senia;
        }

        #region Metodos
        public int ID() { return _id; }
        public void ID(int id) { _id = id; }
        public cColor oColor() { return _color; }

        /// <summary>The states a booking in this one may move to.</summary>
        public List<cEstado> Siguientes() { return _siguientes; }

        /// <summary>Lets a booking move from this state to the given one (listed once).</summary>
        public void Siguientes(cEstado estado)
        {
            if (!_siguientes.Contains(estado)) _siguientes.Add(estado);
        }

        public override string ToString() { return Nombre; }
        #endregion
    }
}
