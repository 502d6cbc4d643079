/*
 * Reads and writes the TAREAS table through cDatos; each task has a description and four flags
 * telling what it is counted by. Guardar validates, copies the values into the object that stays
 * in use, then inserts or updates with one shared parameter array. Eliminar refuses a task that
 * any DEBERES row still names. ListaParaComboBox adds an ID -1 entry after the stored tasks.
 */
using CLASES;
using System;
using System.Collections.Generic;
using System.Data;

namespace CONTROLADORA
{
    /// <summary>The maids' tasks (TAREAS), counted per single bed, double bed, bathroom or person.</summary>
    public class ctrlTareas
    {
        public List<cTarea> DevolverLista() { return DevolverLista(""); }

        /// <summary>The tasks whose description holds the text.</summary>
        public List<cTarea> DevolverLista(string texto)
        {
            List<cTarea> lista = new List<cTarea>();
            // With an empty text the pattern is %%, which matches every non-null description.
            foreach (DataRow r in cDatos.Consultar("SELECT * FROM TAREAS WHERE descripcion LIKE @t ORDER BY descripcion", "@t", "%" + texto + "%").Rows)
            {
                cTarea t = new cTarea(Convert.ToString(r["descripcion"]), Convert.ToBoolean(r["por_una_plaza"]), Convert.ToBoolean(r["por_dos_plazas"]),
                                      Convert.ToBoolean(r["por_bano"]), Convert.ToBoolean(r["por_persona"]));
                t.ID(Convert.ToInt32(r["id_tarea"]));
                lista.Add(t);
            }
            return lista;
        }

        /// <summary>The tasks, and last "Nueva tarea..." (ID -1), which opens the tasks form.</summary>
        public List<cTarea> ListaParaComboBox()
        {
            List<cTarea> lista = DevolverLista();
            // A fresh list and entry are made on each call. The ID -1 makes Validar in
            // ctrlServicios reject this entry as a duty's task.
            cTarea nueva = new cTarea("Nueva tarea...", false, false, false, false);
            nueva.ID(-1);
            lista.Add(nueva);
            return lista;
        }

        /// <summary>Adds (vieja null; nueva takes its id) or modifies vieja with nueva's values.</summary>
        public void Guardar(cTarea vieja, cTarea nueva)
        {
            if (nueva.Descripcion == null || nueva.Descripcion.Trim() == "")
                throw new Exception("Ingrese la descripción de la tarea.");
            // At least one of the four flags must be set.
            if (!(nueva.PorUnaPlaza || nueva.PorDosPlazas || nueva.PorBano || nueva.PorPersona))
                throw new Exception("Elija por qué se cuenta la tarea: por cama de una plaza, de dos plazas, por baño o por persona.");
            // When modifying, vieja is the object updated, so the instance callers already hold
            // shows the new values; when adding, nueva itself takes the new id.
            cTarea destino = vieja ?? nueva;
            if (vieja == null) destino.ID(cDatos.NuevoID("TAREAS", "id_tarea"));
            destino.Descripcion = nueva.Descripcion.Trim(); destino.PorUnaPlaza = nueva.PorUnaPlaza; destino.PorDosPlazas = nueva.PorDosPlazas;
            destino.PorBano = nueva.PorBano; destino.PorPersona = nueva.PorPersona;
            // The same name and value pairs serve both statements; the UPDATE uses @id only in its
            // WHERE.
            object[] p = { "@id", destino.ID(), "@d", destino.Descripcion, "@u", destino.PorUnaPlaza, "@dp", destino.PorDosPlazas, "@b", destino.PorBano, "@p", destino.PorPersona };
            if (vieja == null)
                cDatos.Ejecutar("INSERT INTO TAREAS (id_tarea, descripcion, por_una_plaza, por_dos_plazas, por_bano, por_persona) VALUES (@id, @d, @u, @dp, @b, @p)", p);
            else
                cDatos.Ejecutar("UPDATE TAREAS SET descripcion = @d, por_una_plaza = @u, por_dos_plazas = @dp, por_bano = @b, por_persona = @p WHERE id_tarea = @id", p);
        }

        /// <summary>Deletes a task no service has among its duties.</summary>
        public void Eliminar(cTarea tarea)
        {
            // A task named by any duty, even one, cannot be deleted; it must first leave every
            // service.
            if (Convert.ToInt32(cDatos.Escalar("SELECT COUNT(*) FROM DEBERES WHERE id_tarea = @id", "@id", tarea.ID())) > 0)
                throw new Exception("La tarea " + tarea.Descripcion + " es un deber de algún servicio: no se puede eliminar.");
            cDatos.Ejecutar("DELETE FROM TAREAS WHERE id_tarea = @id", "@id", tarea.ID());
        }
    }
}
