/*
 * Reads and writes client rows in CLIENTES through cDatos, building each cCliente from a row that
 * also carries the town name joined from LOCALIDADES. Every read goes through Lista, which adds a
 * caller's WHERE clause and name/value parameters to one shared SELECT. The public searches differ
 * only in that clause. Saving runs ValidarPersona first and then inserts or updates; an update
 * also rewrites dni_cliente in RESERVAS so bookings follow a changed DNI. Deleting is refused
 * while RESERVAS still names the client.
 */
using CLASES;
using System;
using System.Collections.Generic;
using System.Data;

namespace CONTROLADORA
{
    /// <summary>The clients (table CLIENTES), keyed by DNI.</summary>
    public class ctrlClientes
    {
        /// <summary>
        /// The LEFT JOIN keeps clients that have no town, whose localidad comes back as DBNull. The
        /// trailing space lets a WHERE clause be appended directly.
        /// </summary>
        private const string Select = "SELECT c.*, l.nombre AS localidad FROM CLIENTES c LEFT JOIN LOCALIDADES l ON l.id_localidad = c.id_localidad ";

        #region Lectura
        /// <summary>
        /// where is either empty or begins with WHERE, and parametros alternate name and value for
        /// cDatos.Consultar. A null fecha_nac becomes today's date, so a built client never holds a
        /// missing birth date.
        /// </summary>
        private static List<cCliente> Lista(string where, params object[] parametros)
        {
            List<cCliente> lista = new List<cCliente>();
            // ORDER BY is appended after where, so a caller's clause must not carry its own
            // ordering.
            foreach (DataRow r in cDatos.Consultar(Select + where + " ORDER BY c.nombre", parametros).Rows)
                lista.Add(new cCliente(Convert.ToInt32(r["dni"]), Convert.ToString(r["nombre"]), Convert.ToString(r["telefono"]), Convert.ToString(r["celular"]),
                                       Convert.ToString(r["direccion"]), Convert.ToString(r["mail"]), ctrlLocalidades.Localidad(r["id_localidad"], r["localidad"]),
                                       Convert.ToString(r["profesion"]), r["fecha_nac"] is DBNull ? DateTime.Today : Convert.ToDateTime(r["fecha_nac"]), Convert.ToString(r["patente"])));
            return lista;
        }

        public List<cCliente> DevolverLista()
        {
            return Lista("");
        }

        /// <summary>The clients whose name contains the text, or whose DNI starts with it.</summary>
        public List<cCliente> DevolverLista(string nombreODni)
        {
            // The name matches anywhere, so "ana" finds "Mariana". The DNI is cast to text and
            // matches only as a prefix, so "301" finds 30123456 but not 12301000.
            return Lista("WHERE c.nombre LIKE @n OR CAST(c.dni AS nvarchar(20)) LIKE @d", "@n", "%" + nombreODni + "%", "@d", nombreODni + "%");
        }

        /// <summary>The client with that DNI, or null.</summary>
        public cCliente Buscar(int dni)
        {
            List<cCliente> lista = Lista("WHERE c.dni = @dni", "@dni", dni);
            // ValidarPersona refuses a repeated DNI, so at most one row is expected and only the
            // first is taken.
            return lista.Count == 0 ? null : lista[0];
        }

        public List<object> BuscarPorNombre(string nombre)
        {
            // The same clients as Lista returns, copied into a list typed as object.
            return new List<object>(Lista("WHERE c.nombre LIKE @n", "@n", "%" + nombre + "%"));
        }

        public List<object> BuscarPorMail(string mail)
        {
            return new List<object>(Lista("WHERE c.mail LIKE @m", "@m", "%" + mail + "%"));
        }

        /// <summary>By the licence plate of the client's car.</summary>
        public List<object> BuscarPorPatente(string patente)
        {
            return new List<object>(Lista("WHERE c.patente LIKE @p", "@p", "%" + patente + "%"));
        }
        #endregion

        #region Cambios
        /// <summary>A new client when viejo is null; else viejo's row takes the new values (its DNI too).</summary>
        public void Guardar(cCliente viejo, cCliente nuevo)
        {
            ValidarPersona(nuevo, "CLIENTES", viejo);
            // The name/value pairs are shared by the INSERT and the UPDATE. A client without a
            // town sends a null id_localidad.
            object[] p = { "@dni", nuevo.DNI, "@nombre", nuevo.Nombre, "@tel", nuevo.Telefono(), "@cel", nuevo.Celular(), "@dir", nuevo.Direccion(),
                           "@mail", nuevo.Mail(), "@loc", nuevo.oLocalidad() == null ? (object)null : nuevo.oLocalidad().ID(), "@prof", nuevo.Profesion(),
                           "@nac", nuevo.FechaNac(), "@pat", nuevo.Patente() };
            if (viejo == null)
                cDatos.Ejecutar("INSERT INTO CLIENTES (dni, nombre, telefono, celular, direccion, mail, id_localidad, profesion, fecha_nac, patente) " +
                                "VALUES (@dni, @nombre, @tel, @cel, @dir, @mail, @loc, @prof, @nac, @pat)", p);
            else
            {
                // The row is found by the old DNI because @dni may carry a new one. The @viejo
                // pair goes onto a copy of p, leaving p itself unchanged.
                cDatos.Ejecutar("UPDATE CLIENTES SET dni = @dni, nombre = @nombre, telefono = @tel, celular = @cel, direccion = @dir, mail = @mail, " +
                                "id_localidad = @loc, profesion = @prof, fecha_nac = @nac, patente = @pat WHERE dni = @viejo", new List<object>(p) { "@viejo", viejo.DNI }.ToArray());
                // Runs on every edit. When the DNI is unchanged it rewrites each booking with the
                // value it already has. When the DNI changes, it keeps the client's bookings
                // pointing at the row.
                cDatos.Ejecutar("UPDATE RESERVAS SET dni_cliente = @dni WHERE dni_cliente = @viejo", "@dni", nuevo.DNI, "@viejo", viejo.DNI);
            }
        }

        /// <summary>A client with bookings stays.</summary>
        public void Eliminar(cCliente cliente)
        {
            // Counts bookings first, so no RESERVAS row is left naming a DNI that CLIENTES no
            // longer has.
            if (Convert.ToInt32(cDatos.Escalar("SELECT COUNT(*) FROM RESERVAS WHERE dni_cliente = @dni", "@dni", cliente.DNI)) > 0)
                throw new Exception("El cliente " + cliente.Nombre + " tiene reservas: no se puede eliminar.");
            cDatos.Ejecutar("DELETE FROM CLIENTES WHERE dni = @dni", "@dni", cliente.DNI);
        }

        /// <summary>What every person form checks before saving: a name, a DNI, and no other person of the table with that DNI.</summary>
        internal static void ValidarPersona(cPersona nueva, string tabla, cPersona vieja)
        {
            // The cheap field checks come first; the database count runs only when they all pass.
            if (nueva.DNI <= 0) throw new Exception("Ingrese el DNI (solo números).");
            if (nueva.Nombre.Trim() == "") throw new Exception("Ingrese el nombre.");
            if (nueva.oLocalidad() == null || nueva.oLocalidad().ID() == -1) throw new Exception("Elija la localidad.");
            // When editing without changing the DNI the lookup is skipped, since the person's own
            // row would otherwise count as a duplicate. tabla is joined into the SQL text, so
            // callers pass a fixed table name.
            if ((vieja == null || vieja.DNI != nueva.DNI) && Convert.ToInt32(cDatos.Escalar("SELECT COUNT(*) FROM " + tabla + " WHERE dni = @dni", "@dni", nueva.DNI)) > 0)
                throw new Exception("Ya existe el DNI " + nueva.DNI + ".");
        }
        #endregion
    }
}
