using CLASES;
using System;
using System.Collections.Generic;

namespace CONTROLADORA
{
    /// <summary>
    /// Units of owners outside the hotel (UNIDADES_EXTERNAS: owner and address, besides the unit's own rows).
    /// They live among the units in memory of ctrlUnidades.
    /// </summary>
    public class ctrlUnidadesExternas
    {
        #region Listas
        public List<cUnidadExterna> DevolverLista() { return DevolverLista(""); }

        /// <summary>The active external units whose name, description or address holds the text.</summary>
        public List<cUnidadExterna> DevolverLista(string texto)
        {
            List<cUnidadExterna> lista = new List<cUnidadExterna>();
            foreach (cUnidad u in ctrlUnidades.Memoria())
            {
                cUnidadExterna e = u as cUnidadExterna;
                if (e != null && (e.Nombre + " " + e.Descripcion + " " + e.Direccion).IndexOf(texto ?? "", StringComparison.OrdinalIgnoreCase) >= 0)
                    lista.Add(e);
            }
            return lista;
        }

        /// <summary>The deactivated external units.</summary>
        public List<cUnidadExterna> DevolverListaBajas()
        {
            List<cUnidadExterna> lista = new List<cUnidadExterna>();
            foreach (cUnidad u in ctrlUnidades.Leer(false))
                if (u is cUnidadExterna) lista.Add((cUnidadExterna)u);
            return lista;
        }
        #endregion

        #region ABM
        /// <summary>Adds (viejo null: nuevo takes its id) or modifies an external unit; it needs an owner.</summary>
        public void Guardar(cUnidadExterna viejo, cUnidadExterna nuevo)
        {
            if (nuevo.oPropietario() == null || nuevo.oPropietario().DNI <= 0)
                throw new Exception("Elija el propietario de la unidad.");
            ctrlUnidades.Escribir(viejo, nuevo);
            cUnidadExterna u = viejo ?? nuevo;
            u.oPropietario(nuevo.oPropietario());
            u.Direccion = nuevo.Direccion;
            cDatos.Ejecutar("DELETE FROM UNIDADES_EXTERNAS WHERE id_lugar = @id", "@id", u.ID());
            cDatos.Ejecutar("INSERT INTO UNIDADES_EXTERNAS (id_lugar, dni_propietario, direccion) VALUES (@id, @d, @di)",
                            "@id", u.ID(), "@d", u.oPropietario().DNI, "@di", u.Direccion);
        }

        /// <summary>Deletes an external unit and gives true; false (nothing done) when stays have occupied it.</summary>
        public bool Eliminar(cUnidadExterna unidad)
        {
            if (ctrlUnidades.Usada(unidad)) return false;
            ctrlUnidades.Borrar(unidad);
            return true;
        }

        public void DarBaja(cUnidadExterna unidad) { ctrlUnidades.CambiarAlta(unidad, false); }

        /// <summary>Restores the units chosen in the list of deactivated ones; true when there was any.</summary>
        public bool DarDeAlta(List<object> unidades)
        {
            foreach (object o in unidades) ctrlUnidades.CambiarAlta((cUnidadExterna)o, true);
            return unidades.Count > 0;
        }
        #endregion
    }
}
