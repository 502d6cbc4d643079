using System;

namespace CLASES
{
    /// <summary>
    /// A note from one user to another (or, as a maintenance note, to oneself), with its answer.
    /// The grid shows De, Para, Fecha, Nota, Respuesta, Resuelto; maintenance hides De and Para.
    /// </summary>
    public class cNota
    {
        #region Atributos
        private int _id;
        private cUsuario _emisor;
        private cUsuario _receptor;
        private DateTime _escrito;
        private bool _mantenimiento;
        #endregion

        #region Propiedades
        public string De { get { return _emisor == null ? "" : _emisor.Nombre; } }
        public string Para { get { return _receptor == null ? "" : _receptor.Nombre; } }
        /// <summary>When the note was last written or edited.</summary>
        public DateTime Fecha { get; set; }
        public string Nota { get; set; }
        public string Respuesta { get; set; }
        public bool Resuelto { get; set; }
        #endregion

        #region Constructores
        public cNota(cUsuario emisor, cUsuario receptor, DateTime escrito, DateTime fecha, string nota, string respuesta, bool mantenimiento, bool resuelto)
            : this(0, emisor, receptor, escrito, fecha, nota, respuesta, mantenimiento, resuelto) { }

        public cNota(int id, cUsuario emisor, cUsuario receptor, DateTime escrito, DateTime fecha, string nota, string respuesta, bool mantenimiento, bool resuelto)
        {
            _id = id; _emisor = emisor; _receptor = receptor; _escrito = escrito; Fecha = fecha;
            Nota = nota; Respuesta = respuesta; _mantenimiento = mantenimiento; Resuelto = resuelto;
        }
        #endregion

        #region Metodos
        public int ID() { return _id; }
        public cUsuario Emisor() { return _emisor; }
        public void Emisor(cUsuario emisor) { _emisor = emisor; }
        public cUsuario Receptor() { return _receptor; }
        public void Receptor(cUsuario receptor) { _receptor = receptor; }
        /// <summary>When the note was first written.</summary>
        public DateTime Escrito() { return _escrito; }
        /// <summary>True for a maintenance note.</summary>
        public bool M() { return _mantenimiento; }
        #endregion
    }
}
