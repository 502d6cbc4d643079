/*
 * Reads, saves and deletes the permission profiles in PERMISOS. Each profile is a name plus twelve
 * boolean area columns, and the same names in Areas serve as both the column names and the
 * parameter names in the SQL that Guardar builds.
 */
using CLASES;
using System;
using System.Collections.Generic;
using System.Data;

namespace CONTROLADORA
{
    /// <summary>The permission profiles (table PERMISOS).</summary>
    public class ctrlPermisos
    {
        /// <summary>
        /// The order must match both the cPermiso constructor arguments in DevolverLista and the
        /// array v in Guardar, because Guardar pairs Areas[i] with v[i].
        /// </summary>
        private static readonly string[] Areas = { "unidades", "estadisticas", "usuarios", "cuentas", "ocupaciones", "bar", "ventas", "operaciones", "reservas", "cajas", "configuracion", "verificador" };

        #region Lectura
        public List<cPermiso> DevolverLista()
        {
            return DevolverLista("");
        }

        /// <summary>The profiles whose name contains the text.</summary>
        public List<cPermiso> DevolverLista(string nombre)
        {
            List<cPermiso> lista = new List<cPermiso>();
            foreach (DataRow r in cDatos.Consultar("SELECT * FROM PERMISOS WHERE nombre LIKE @n ORDER BY nombre", "@n", "%" + nombre + "%").Rows)
            {
                // b reads the named column of the current row as a bool.
                Func<string, bool> b = c => Convert.ToBoolean(r[c]);
                cPermiso p = new cPermiso(Convert.ToString(r["nombre"]), b("unidades"), b("estadisticas"), b("usuarios"), b("cuentas"), b("ocupaciones"), b("bar"),
                                          b("ventas"), b("operaciones"), b("reservas"), b("cajas"), b("configuracion"), b("verificador"));
                p.ID(Convert.ToInt32(r["id_permiso"]));
                lista.Add(p);
            }
            return lista;
        }

        /// <summary>The profiles and, last, the entry "Nuevo permiso" (ID -1) that opens the permissions screen.</summary>
        public List<cPermiso> ListaParaComboBox()
        {
            List<cPermiso> lista = DevolverLista();
            // The entry is built here with every area off, and it is not read from the table.
            cPermiso nuevo = new cPermiso("Nuevo permiso", false, false, false, false, false, false, false, false, false, false, false, false);
            nuevo.ID(-1);
            lista.Add(nuevo);
            return lista;
        }
        #endregion

        #region Cambios
        /// <summary>A new profile when viejo is null; else viejo's row takes the new values.</summary>
        public void Guardar(cPermiso viejo, cPermiso nuevo)
        {
            if (nuevo.Nombre.Trim() == "") throw new Exception("Ingrese el nombre del permiso.");
            bool[] v = { nuevo.Unidades(), nuevo.Estadisticas(), nuevo.Usuarios(), nuevo.Cuentas(), nuevo.Ocupaciones(), nuevo.Bar(), nuevo.Ventas(),
                         nuevo.Operaciones(), nuevo.Reservas(), nuevo.Cajas(), nuevo.Configuracion(), nuevo.Verificador() };
            // A new profile takes a fresh id and an edited one keeps viejo's id. Either way nuevo
            // carries the id afterwards.
            nuevo.ID(viejo == null ? cDatos.NuevoID("PERMISOS", "id_permiso") : viejo.ID());
            List<object> p = new List<object> { "@id", nuevo.ID(), "@nombre", nuevo.Nombre };
            // For example, i = 0 adds "@unidades" with the value of Unidades().
            for (int i = 0; i < Areas.Length; i++) p.AddRange(new object[] { "@" + Areas[i], v[i] });
            // The INSERT lists id_permiso, nombre, then unidades through verificador, with values
            // @id, @nombre, @unidades and so on. The UPDATE builds "unidades = @unidades,
            // estadisticas = @estadisticas, …" from the same array.
            if (viejo == null)
                cDatos.Ejecutar("INSERT INTO PERMISOS (id_permiso, nombre, " + string.Join(", ", Areas) + ") VALUES (@id, @nombre, @" + string.Join(", @", Areas) + ")", p.ToArray());
            else
                cDatos.Ejecutar("UPDATE PERMISOS SET nombre = @nombre, " + string.Join(", ", Array.ConvertAll(Areas, a => a + " = @" + a)) + " WHERE id_permiso = @id", p.ToArray());
        }

        /// <summary>A profile that users have stays.</summary>
        public void Eliminar(cPermiso permiso)
        {
            // A profile assigned to any user is refused, and nothing is deleted.
            if (Convert.ToInt32(cDatos.Escalar("SELECT COUNT(*) FROM USUARIOS WHERE id_permiso = @id", "@id", permiso.ID())) > 0)
                throw new Exception("El permiso " + permiso.Nombre + " tiene usuarios: no se puede eliminar.");
            cDatos.Ejecutar("DELETE FROM PERMISOS WHERE id_permiso = @id", "@id", permiso.ID());
        }
        #endregion
    }
}
