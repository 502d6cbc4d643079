using System;
using CLASES;

namespace CONTROLADORA
{
    /// <summary>The causes that block a place for some dates (an OCUPACIONES row that is not a stay: repairs, the owner's use…).</summary>
    public class ctrlCausas
    {
        /// <summary>Stores the new cause (it takes its id and joins the occupations in memory); refused when the place is taken then.</summary>
        public cRegistro Agregar(cCausa causa)
        {
            if (causa.Lugar == null) throw new Exception("Elija el lugar.");
            string choque = ctrlLugares.Choque(causa.Lugar, causa.Desde, causa.Hasta, new int[0]);
            if (choque != "") throw new Exception(choque);
            ctrlOcupaciones.Insertar(causa);
            return new cRegistro(causa.ID(), 0, 0, 0, 0, true, false, false);
        }

        public cRegistro Eliminar(cCausa causa)
        {
            cDatos.Ejecutar("DELETE FROM OCUPACIONES WHERE id_ocupacion = @id", "@id", causa.ID());
            ctrlOcupaciones.Memoria().Remove(causa.ID());
            return new cRegistro(causa.ID(), 0, 0, 0, 0, false, false, false);
        }
    }
}
