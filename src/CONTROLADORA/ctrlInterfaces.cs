/*
 * Turns INTERFACES rows into new cInterfaz objects on each read and writes schemes back as ARGB
 * integers. Guardar gives the scheme its id and then inserts or updates it. Eliminar protects
 * "Defecto" and any scheme that USUARIOS still points to.
 */
using CLASES;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;

namespace CONTROLADORA
{
    /// <summary>The colour schemes of the screens (table INTERFACES; colours as ARGB integers).</summary>
    public class ctrlInterfaces
    {
        #region Lectura
        private static cInterfaz Interfaz(DataRow r)
        {
            // Each column holds an ARGB integer: for example, -1 becomes opaque white.
            Func<string, cColor> c = col => new cColor(Color.FromArgb(Convert.ToInt32(r[col])));
            cInterfaz i = new cInterfaz(Convert.ToString(r["nombre"]), c("fondo"), c("grilla"), c("btn_normal"), c("btn_hover"), c("btn_down"));
            i.ID(Convert.ToInt32(r["id_interfaz"]));
            return i;
        }

        public List<cInterfaz> DevolverLista()
        {
            List<cInterfaz> lista = new List<cInterfaz>();
            foreach (DataRow r in cDatos.Consultar("SELECT * FROM INTERFACES ORDER BY nombre").Rows)
                lista.Add(Interfaz(r));
            return lista;
        }

        /// <summary>The scheme with that name ("Defecto" is the one every new user gets), or null.</summary>
        public cInterfaz Buscar(string nombre)
        {
            DataTable t = cDatos.Consultar("SELECT * FROM INTERFACES WHERE nombre = @n", "@n", nombre);
            // When several rows share the name, the first row returned is used.
            return t.Rows.Count == 0 ? null : Interfaz(t.Rows[0]);
        }
        #endregion

        #region Cambios
        /// <summary>A new scheme when vieja is null; else vieja's row takes the new values.</summary>
        public void Guardar(cInterfaz vieja, cInterfaz nueva)
        {
            if (nueva.Nombre.Trim() == "") throw new Exception("Ingrese el nombre de la interfaz.");
            // Names are compared case-sensitively, and only the renaming of "Defecto" is blocked.
            if (vieja != null && vieja.Nombre == "Defecto" && nueva.Nombre != "Defecto") throw new Exception("La interfaz Defecto no cambia de nombre.");
            // Set before the write, so after an insert nueva holds its new id.
            nueva.ID(vieja == null ? cDatos.NuevoID("INTERFACES", "id_interfaz") : vieja.ID());
            // The name is stored untrimmed; trimming only serves the blank check.
            object[] p = { "@id", nueva.ID(), "@n", nueva.Nombre, "@f", nueva.Fondo().COLOR.ToArgb(), "@g", nueva.Grilla().COLOR.ToArgb(),
                           "@bn", nueva.BtnNormal().COLOR.ToArgb(), "@bh", nueva.BtnHover().COLOR.ToArgb(), "@bd", nueva.BtnDown().COLOR.ToArgb() };
            if (vieja == null)
                cDatos.Ejecutar("INSERT INTO INTERFACES (id_interfaz, nombre, fondo, grilla, btn_normal, btn_hover, btn_down) VALUES (@id, @n, @f, @g, @bn, @bh, @bd)", p);
            else
                cDatos.Ejecutar("UPDATE INTERFACES SET nombre = @n, fondo = @f, grilla = @g, btn_normal = @bn, btn_hover = @bh, btn_down = @bd WHERE id_interfaz = @id", p);
        }

        /// <summary>"Defecto" and the schemes users have stay.</summary>
        public void Eliminar(cInterfaz interfaz)
        {
            if (interfaz.Nombre == "Defecto") throw new Exception("La interfaz Defecto no se puede eliminar.");
            // Counts users of any kind, so a scheme with even one user stays.
            if (Convert.ToInt32(cDatos.Escalar("SELECT COUNT(*) FROM USUARIOS WHERE id_interfaz = @id", "@id", interfaz.ID())) > 0)
                throw new Exception("La interfaz " + interfaz.Nombre + " tiene usuarios: no se puede eliminar.");
            cDatos.Ejecutar("DELETE FROM INTERFACES WHERE id_interfaz = @id", "@id", interfaz.ID());
        }
        #endregion
    }
}
