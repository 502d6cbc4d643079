using CLASES;
using System;
using System.Collections.Generic;
using System.Data;

namespace CONTROLADORA
{
    /// <summary>Where bookings come from (ORIGENES), with the commission each takes; a booking names its origin in RESERVAS.id_origen.</summary>
    public class ctrlOrigenes
    {
        public List<cOrigen> DevolverLista() { return DevolverLista(""); }

        /// <summary>The origins whose description holds the text.</summary>
        public List<cOrigen> DevolverLista(string texto)
        {
            List<cOrigen> lista = new List<cOrigen>();
            foreach (DataRow r in cDatos.Consultar("SELECT * FROM ORIGENES ORDER BY descripcion").Rows)
            {
                cOrigen o = new cOrigen(Convert.ToString(r["descripcion"]), Convert.ToDecimal(r["comision"]));
                o.ID(Convert.ToInt32(r["id_origen"]));
                if (o.Descripcion.IndexOf(texto ?? "", StringComparison.OrdinalIgnoreCase) >= 0) lista.Add(o);
            }
            return lista;
        }

        /// <summary>Adds the new origin (viejo null) or saves it over viejo. The commission is a percentage.</summary>
        public void Guardar(cOrigen viejo, cOrigen nuevo)
        {
            if (string.IsNullOrWhiteSpace(nuevo.Descripcion)) throw new Exception("Ingrese el nombre del origen.");
            if (nuevo.Comision < 0 || nuevo.Comision > 100) throw new Exception("La comisión es un porcentaje entre 0 y 100.");
            int id = viejo == null ? cDatos.NuevoID("ORIGENES", "id_origen") : viejo.ID();
            object[] p = { "@id", id, "@d", nuevo.Descripcion.Trim(), "@c", nuevo.Comision };
            if (viejo == null)
                cDatos.Ejecutar("INSERT INTO ORIGENES (id_origen, descripcion, comision) VALUES (@id, @d, @c)", p);
            else
                cDatos.Ejecutar("UPDATE ORIGENES SET descripcion = @d, comision = @c WHERE id_origen = @id", p);
            nuevo.ID(id);
        }

        /// <summary>Deletes an origin no booking names (PasarReservas moves them first).</summary>
        public void Eliminar(cOrigen origen)
        {
            if (Convert.ToInt32(cDatos.Escalar("SELECT COUNT(*) FROM RESERVAS WHERE id_origen = @id", "@id", origen.ID())) > 0)
                throw new Exception("Hay reservas del origen " + origen.Descripcion + ": páselas a otro origen para eliminarlo.");
            cDatos.Ejecutar("DELETE FROM ORIGENES WHERE id_origen = @id", "@id", origen.ID());
        }

        /// <summary>The bookings of one origin become the other's.</summary>
        public void PasarReservas(cOrigen de, cOrigen a)
        {
            if (de.ID() == a.ID()) throw new Exception("Elija otro origen.");
            cDatos.Ejecutar("UPDATE RESERVAS SET id_origen = @a WHERE id_origen = @de", "@a", a.ID(), "@de", de.ID());
        }
    }
}
