/*
 * Holds a service's name, its bar flag and the duties it brings; the duty list starts empty and
 * may be swapped whole through the Deberes setter.
 */
using System.Collections.Generic;

namespace CLASES
{
    /// <summary>A service and the duties (tasks every so many days) it brings.</summary>
    public class cServicio
    {
        private int _id;
        private bool _bar;
        private List<cDeber> _deberes = new List<cDeber>();

        public cServicio(string nombre, bool bar) { Nombre = nombre; _bar = bar; }

        public int ID() { return _id; }
        public void ID(int id) { _id = id; }
        public string Nombre { get; set; }
        public bool Bar() { return _bar; }
        public List<cDeber> Deberes() { return _deberes; }
        /// <summary>
        /// Stores the given list itself, not a copy.
        /// </summary>
        public void Deberes(List<cDeber> deberes) { _deberes = deberes; }
    }
}
