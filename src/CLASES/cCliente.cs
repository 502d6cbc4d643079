/*
 * Adds a client's profession, birth date and car plate to the person data. Each is kept in a
 * private field and read or written by a pair of method overloads with the same name. The other
 * arguments go to the cPersona constructor.
 */
using System;

namespace CLASES
{
    public class cCliente : cPersona
    {
        #region Atributos
        private string _profesion, _patente;
        private DateTime _fechaNac;
        #endregion

        public cCliente(int dni, string nombre, string telefono, string celular, string direccion, string mail, cLocalidad localidad,
                        string profesion, DateTime fechaNac, string patente)
            : base(dni, nombre, telefono, celular, direccion, mail, localidad)
        {
            _profesion = profesion; _fechaNac = fechaNac; _patente = patente;
        }

        #region Metodos
        public string Profesion() { return _profesion; }
        public void Profesion(string profesion) { _profesion = profesion; }
        /// <summary>
        /// Returns whatever DateTime was given; nothing checks or defaults it.
        /// </summary>
        public DateTime FechaNac() { return _fechaNac; }
        public void FechaNac(DateTime fechaNac) { _fechaNac = fechaNac; }
        /// <summary>Licence plate of the client's car.</summary>
        public string Patente() { return _patente; }
        public void Patente(string patente) { _patente = patente; }
        #endregion
    }
}
