using CLASES;
using System;
using System.Collections.Generic;
using System.Data;

namespace CONTROLADORA
{
    /// <summary>
    /// Provinces and their localities (tables PROVINCIAS, LOCALIDADES). The provinces handed out carry their own
    /// list of localities, which Agregar, Guardar and Eliminar keep up to date.
    /// </summary>
    public class ctrlLocalidades
    {
        #region Lectura
        /// <summary>Every province, by name, each with its localities.</summary>
        public List<cProvincia> DevolverListaProvincias()
        {
            List<cProvincia> lista = new List<cProvincia>();
            Dictionary<int, cProvincia> porId = new Dictionary<int, cProvincia>();
            foreach (DataRow r in cDatos.Consultar("SELECT * FROM PROVINCIAS ORDER BY nombre").Rows)
            {
                cProvincia p = new cProvincia(Convert.ToString(r["nombre"]));
                p.ID(Convert.ToInt32(r["id_provincia"]));
                porId[p.ID()] = p;
                lista.Add(p);
            }
            foreach (DataRow r in cDatos.Consultar("SELECT * FROM LOCALIDADES ORDER BY nombre").Rows)
                porId[Convert.ToInt32(r["id_provincia"])].Localidades().Add(Localidad(r["id_localidad"], r["nombre"]));
            return lista;
        }

        /// <summary>The province's localities and, last, the entry (ID -1) that asks for a new one.</summary>
        public List<cLocalidad> ListaParaComboBox(cProvincia provincia)
        {
            List<cLocalidad> lista = new List<cLocalidad>(provincia.Localidades());
            cLocalidad nueva = new cLocalidad("Nueva localidad...");
            nueva.ID(-1);
            lista.Add(nueva);
            return lista;
        }

        /// <summary>The localities whose name contains the text.</summary>
        public List<cLocalidad> DevolverLista(string nombre)
        {
            List<cLocalidad> lista = new List<cLocalidad>();
            foreach (DataRow r in cDatos.Consultar("SELECT * FROM LOCALIDADES WHERE nombre LIKE @n ORDER BY nombre", "@n", "%" + nombre + "%").Rows)
                lista.Add(Localidad(r["id_localidad"], r["nombre"]));
            return lista;
        }

        /// <summary>Every locality, for choosing where people move.</summary>
        public List<object> DevolverListaLocalidades()
        {
            return new List<object>(DevolverLista(""));
        }

        public cProvincia BuscarProvinciaDe(cLocalidad localidad)
        {
            DataTable t = cDatos.Consultar("SELECT p.* FROM PROVINCIAS p, LOCALIDADES l WHERE p.id_provincia = l.id_provincia AND l.id_localidad = @id", "@id", localidad.ID());
            cProvincia p = new cProvincia(Convert.ToString(t.Rows[0]["nombre"]));
            p.ID(Convert.ToInt32(t.Rows[0]["id_provincia"]));
            return p;
        }

        /// <summary>The locality of a person's row (id_localidad and the joined name), or null.</summary>
        internal static cLocalidad Localidad(object id, object nombre)
        {
            if (id is DBNull) return null;
            cLocalidad l = new cLocalidad(Convert.ToString(nombre));
            l.ID(Convert.ToInt32(id));
            return l;
        }
        #endregion

        #region Cambios
        public void Agregar(cLocalidad localidad, cProvincia provincia)
        {
            Validar(localidad, provincia);
            localidad.ID(cDatos.NuevoID("LOCALIDADES", "id_localidad"));
            cDatos.Ejecutar("INSERT INTO LOCALIDADES (id_localidad, id_provincia, nombre) VALUES (@id, @p, @n)",
                            "@id", localidad.ID(), "@p", provincia.ID(), "@n", localidad.Nombre);
            provincia.Localidades().Add(localidad);
        }

        /// <summary>A new locality when vieja is null; else vieja takes the new name.</summary>
        public void Guardar(cLocalidad vieja, cLocalidad nueva, cProvincia provincia)
        {
            if (vieja == null) { Agregar(nueva, provincia); return; }
            Validar(nueva, provincia);
            cDatos.Ejecutar("UPDATE LOCALIDADES SET nombre = @n WHERE id_localidad = @id", "@n", nueva.Nombre, "@id", vieja.ID());
            vieja.Nombre = nueva.Nombre;
        }

        public void Eliminar(cLocalidad localidad, cProvincia provincia)
        {
            foreach (string tabla in Personas)
                if (Convert.ToInt32(cDatos.Escalar("SELECT COUNT(*) FROM " + tabla + " WHERE id_localidad = @id", "@id", localidad.ID())) > 0)
                    throw new Exception("La localidad " + localidad.Nombre + " tiene personas: páselas antes a otra localidad.");
            cDatos.Ejecutar("DELETE FROM LOCALIDADES WHERE id_localidad = @id", "@id", localidad.ID());
            provincia.Localidades().RemoveAll(l => l.ID() == localidad.ID());
        }

        /// <summary>Everyone who lives in origen (clients, maids, users, owners) moves to destino.</summary>
        public void PasarPersonas(cLocalidad origen, cLocalidad destino)
        {
            if (origen.ID() == destino.ID())
                throw new Exception("Elija otra localidad.");
            foreach (string tabla in Personas)
                cDatos.Ejecutar("UPDATE " + tabla + " SET id_localidad = @d WHERE id_localidad = @o", "@d", destino.ID(), "@o", origen.ID());
        }

        /// <summary>The tables of people with a locality.</summary>
        private static readonly string[] Personas = { "CLIENTES", "MUCAMAS", "USUARIOS", "PROPIETARIOS" };

        private static void Validar(cLocalidad localidad, cProvincia provincia)
        {
            if (provincia == null) throw new Exception("Elija una provincia.");
            if (localidad.Nombre.Trim() == "") throw new Exception("Ingrese el nombre de la localidad.");
        }
        #endregion
    }
}
