/*
 * Reads services with their duties from the SERVICIOS and DEBERES tables and writes them through
 * cDatos. Listing loads every task into a dictionary by id and every duty row once, then gives
 * each service the duties whose id_servicio matches. The change methods validate first, then run
 * their SQL, then change the service's in-memory list, so an exception leaves that list untouched.
 * The …SoloEnMemoria methods only validate and change the list. A duty row is found by its service
 * id and task id.
 */
using CLASES;
using System;
using System.Collections.Generic;
using System.Data;

namespace CONTROLADORA
{
    /// <summary>
    /// Services (SERVICIOS) and their duties (DEBERES: a task every so many days). A service being made
    /// keeps its duties in memory (…SoloEnMemoria) until it is saved; a saved one writes each change.
    /// </summary>
    public class ctrlServicios
    {
        #region Listas
        public List<cServicio> DevolverLista() { return DevolverLista(""); }

        /// <summary>The services whose name holds the text, each with its duties.</summary>
        public List<cServicio> DevolverLista(string texto)
        {
            Dictionary<int, cTarea> tareas = new Dictionary<int, cTarea>();
            foreach (cTarea t in new ctrlTareas().DevolverLista()) tareas[t.ID()] = t;
            DataTable deberes = cDatos.Consultar("SELECT * FROM DEBERES ORDER BY id_servicio, id_tarea");
            List<cServicio> lista = new List<cServicio>();
            // The pattern %texto% makes an empty text match every non-null name, and the results
            // come sorted by name.
            foreach (DataRow r in cDatos.Consultar("SELECT * FROM SERVICIOS WHERE nombre LIKE @t ORDER BY nombre", "@t", "%" + texto + "%").Rows)
            {
                cServicio s = new cServicio(Convert.ToString(r["nombre"]), Convert.ToBoolean(r["bar"]));
                s.ID(Convert.ToInt32(r["id_servicio"]));
                // Every duty row is scanned for each service; rows come ordered by service and
                // task, so each service gets its duties in task id order.
                foreach (DataRow d in deberes.Rows)
                    if (Convert.ToInt32(d["id_servicio"]) == s.ID())
                        s.Deberes().Add(new cDeber(tareas[Convert.ToInt32(d["id_tarea"])], Convert.ToInt32(d["cant_dias"])));
                lista.Add(s);
            }
            return lista;
        }
        #endregion

        #region Servicios
        /// <summary>Adds (viejo null: nuevo takes its id and its duties are written) or modifies viejo's name and bar flag.</summary>
        public void Guardar(cServicio viejo, cServicio nuevo)
        {
            if (nuevo.Nombre == null || nuevo.Nombre.Trim() == "")
                throw new Exception("Ingrese el nombre del servicio.");
            // The check compares trimmed names ignoring case and skips viejo's own id, so a
            // service may keep its own name: with a stored Desayuno, adding " desayuno " throws,
            // but renaming Desayuno to DESAYUNO passes.
            if (DevolverLista().Exists(s => (viejo == null || s.ID() != viejo.ID()) && string.Equals(s.Nombre, nuevo.Nombre.Trim(), StringComparison.OrdinalIgnoreCase)))
                throw new Exception("Ya existe el servicio " + nuevo.Nombre.Trim() + ".");
            if (viejo == null)
            {
                nuevo.ID(cDatos.NuevoID("SERVICIOS", "id_servicio"));
                cDatos.Ejecutar("INSERT INTO SERVICIOS (id_servicio, nombre, bar) VALUES (@id, @n, @b)", "@id", nuevo.ID(), "@n", nuevo.Nombre.Trim(), "@b", nuevo.Bar());
                // Duties held in nuevo are written as they are, with no Validar, after the service
                // row so they carry its new id.
                foreach (cDeber d in nuevo.Deberes()) Insertar(d, nuevo);
            }
            else
            {
                cDatos.Ejecutar("UPDATE SERVICIOS SET nombre = @n, bar = @b WHERE id_servicio = @id", "@id", viejo.ID(), "@n", nuevo.Nombre.Trim(), "@b", nuevo.Bar());
                // viejo keeps its id and duties; its name becomes the trimmed value just stored.
                viejo.Nombre = nuevo.Nombre.Trim();
            }
        }

        /// <summary>Deletes a service and its duties.</summary>
        public void Eliminar(cServicio servicio)
        {
            // Duties go first, so no DEBERES row is left naming a deleted service.
            cDatos.Ejecutar("DELETE FROM DEBERES WHERE id_servicio = @id", "@id", servicio.ID());
            cDatos.Ejecutar("DELETE FROM SERVICIOS WHERE id_servicio = @id", "@id", servicio.ID());
        }
        #endregion

        #region Deberes
        /// <summary>A duty needs a task, one the list does not hold yet (but for the one it replaces), and a positive number of days.</summary>
        private static void Validar(cDeber deber, List<cDeber> lista, cDeber reemplazado)
        {
            if (deber.oTarea == null || deber.oTarea.ID() <= 0)
                throw new Exception("Elija la tarea del deber.");
            if (deber.CantDias <= 0)
                throw new Exception("La cantidad de días del deber debe ser mayor que cero.");
            // A task may appear once per list; reemplazado is skipped so a modified duty may keep
            // its own task.
            if (lista.Exists(d => d != reemplazado && d.oTarea.ID() == deber.oTarea.ID()))
                throw new Exception("El servicio ya tiene la tarea " + deber.oTarea.Descripcion + ".");
        }

        private static void Insertar(cDeber deber, cServicio servicio)
        {
            cDatos.Ejecutar("INSERT INTO DEBERES (id_servicio, id_tarea, cant_dias) VALUES (@s, @t, @d)",
                            "@s", servicio.ID(), "@t", deber.oTarea.ID(), "@d", deber.CantDias);
        }

        public void AgregarDeber(cDeber deber, cServicio servicio)
        {
            Validar(deber, servicio.Deberes(), null);
            Insertar(deber, servicio);
            servicio.Deberes().Add(deber);
        }

        public void AgregarDeberSoloEnMemoria(cDeber deber, List<cDeber> deberes)
        {
            Validar(deber, deberes, null);
            deberes.Add(deber);
        }

        public void ModificarDeber(cServicio servicio, cDeber viejo, cDeber nuevo)
        {
            Validar(nuevo, servicio.Deberes(), viejo);
            // The row is found by the old task id, so changing the task moves the row: task 3
            // every 7 days turned into task 5 every 14 matches id_tarea = 3 and sets id_tarea = 5,
            // cant_dias = 14.
            cDatos.Ejecutar("UPDATE DEBERES SET id_tarea = @t, cant_dias = @d WHERE id_servicio = @s AND id_tarea = @v",
                            "@s", servicio.ID(), "@t", nuevo.oTarea.ID(), "@d", nuevo.CantDias, "@v", viejo.oTarea.ID());
            // viejo must be the very instance in the list; nuevo takes its place, keeping the
            // order.
            servicio.Deberes()[servicio.Deberes().IndexOf(viejo)] = nuevo;
        }

        public void ModificarDeberSoloEnMemoria(List<cDeber> deberes, cDeber viejo, cDeber nuevo)
        {
            Validar(nuevo, deberes, viejo);
            deberes[deberes.IndexOf(viejo)] = nuevo;
        }

        public void EliminarDeber(cDeber deber, cServicio servicio)
        {
            // The row goes by service and task id, then the instance leaves the list.
            cDatos.Ejecutar("DELETE FROM DEBERES WHERE id_servicio = @s AND id_tarea = @t", "@s", servicio.ID(), "@t", deber.oTarea.ID());
            servicio.Deberes().Remove(deber);
        }
        #endregion
    }
}
