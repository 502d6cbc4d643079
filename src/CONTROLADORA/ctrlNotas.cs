/*
 * Reads and changes the notes in NOTAS, and each change returns a cRegistro carrying the note's id
 * in its fourth argument and one of three flags. The first flag is set for Agregar, the second for
 * every edit (through Registro) and the third for Eliminar. The edits write the row first and then
 * copy the same values into the caller's cNota, so the object and the row agree.
 */
using CLASES;
using System;
using System.Collections.Generic;
using System.Data;

namespace CONTROLADORA
{
    /// <summary>
    /// The notes (table NOTAS): between users, or maintenance notes (shared by all users). Each change writes
    /// its record for the other workstations: the note's id in Venta, nothing else (MetodoDeActualizacion).
    /// </summary>
    public class ctrlNotas
    {
        #region Lectura
        /// <summary>The maintenance notes, or the notes the user sent or received; pending first, newest first.</summary>
        public List<cNota> DevolverLista(bool mantenimiento, cUsuario usuario)
        {
            // Users are loaded once per call; the lambda u then resolves each DNI through
            // TryGetValue, which leaves x null when no user has that DNI. For example, a note
            // stored with dni_emisor 0 gets a null sender unless some user has DNI 0.
            Dictionary<int, cUsuario> usuarios = ctrlUsuarios.PorDNI();
            Func<object, cUsuario> u = dni => { cUsuario x; usuarios.TryGetValue(Convert.ToInt32(dni), out x); return x; };
            // A null user becomes 0, so a non-maintenance read then only matches notes whose
            // sender or receiver was stored as 0.
            int yo = usuario == null ? 0 : usuario.DNI;
            List<cNota> lista = new List<cNota>();
            // When @m is true, the "@m = 1" branch makes every maintenance note match whatever the
            // user. When it is false, only the user's sent or received notes match.
            foreach (DataRow r in cDatos.Consultar("SELECT * FROM NOTAS WHERE mantenimiento = @m AND (@m = 1 OR dni_emisor = @u OR dni_receptor = @u) " +
                                                   "ORDER BY resuelto, fecha DESC", "@m", mantenimiento, "@u", yo).Rows)
                lista.Add(new cNota(Convert.ToInt32(r["id_nota"]), u(r["dni_emisor"]), u(r["dni_receptor"]), Convert.ToDateTime(r["escrito"]), Convert.ToDateTime(r["fecha"]),
                                    Convert.ToString(r["nota"]), Convert.ToString(r["respuesta"]), Convert.ToBoolean(r["mantenimiento"]), Convert.ToBoolean(r["resuelto"])));
            return lista;
        }
        #endregion

        #region Cambios
        public cRegistro Agregar(cNota nota)
        {
            // Both checks run before an id is taken or anything is written, so a refused note
            // leaves the table untouched.
            if (nota.Receptor() == null) throw new Exception("Elija a quién va la nota.");
            if (string.IsNullOrWhiteSpace(nota.Nota)) throw new Exception("La nota está vacía.");
            int id = cDatos.NuevoID("NOTAS", "id_nota");
            // A missing sender is stored as 0 and a null answer as an empty string. escrito is
            // written only here, because Modificar does not update it.
            cDatos.Ejecutar("INSERT INTO NOTAS (id_nota, dni_emisor, dni_receptor, escrito, fecha, nota, respuesta, mantenimiento, resuelto) " +
                            "VALUES (@id, @e, @r, @es, @f, @n, @resp, @m, @res)", "@id", id, "@e", nota.Emisor() == null ? 0 : nota.Emisor().DNI, "@r", nota.Receptor().DNI,
                            "@es", nota.Escrito(), "@f", nota.Fecha, "@n", nota.Nota, "@resp", nota.Respuesta ?? "", "@m", nota.M(), "@res", nota.Resuelto);
            // The sixth argument is true only here, marking an addition.
            return new cRegistro(0, 0, 0, id, 0, true, false, false);
        }

        /// <summary>The note takes the edited one's sender, receiver, date and text (its answer and state as given).</summary>
        public cRegistro Modificar(cNota vieja, cNota nueva)
        {
            if (string.IsNullOrWhiteSpace(nueva.Nota)) throw new Exception("La nota está vacía.");
            // escrito and mantenimiento are left out of the UPDATE, so an edit keeps their stored
            // values.
            cDatos.Ejecutar("UPDATE NOTAS SET dni_emisor = @e, dni_receptor = @r, fecha = @f, nota = @n, respuesta = @resp, resuelto = @res WHERE id_nota = @id",
                            "@e", nueva.Emisor().DNI, "@r", nueva.Receptor().DNI, "@f", nueva.Fecha, "@n", nueva.Nota, "@resp", nueva.Respuesta ?? "", "@res", nueva.Resuelto, "@id", vieja.ID());
            vieja.Emisor(nueva.Emisor()); vieja.Receptor(nueva.Receptor());
            vieja.Fecha = nueva.Fecha; vieja.Nota = nueva.Nota; vieja.Respuesta = nueva.Respuesta; vieja.Resuelto = nueva.Resuelto;
            return Registro(vieja);
        }

        public cRegistro Eliminar(cNota nota)
        {
            cDatos.Ejecutar("DELETE FROM NOTAS WHERE id_nota = @id", "@id", nota.ID());
            return new cRegistro(0, 0, 0, nota.ID(), 0, false, false, true);
        }

        public cRegistro ModificarRespuesta(cNota nota, string respuesta)
        {
            cDatos.Ejecutar("UPDATE NOTAS SET respuesta = @r WHERE id_nota = @id", "@r", respuesta, "@id", nota.ID());
            nota.Respuesta = respuesta;
            return Registro(nota);
        }

        /// <summary>A pending note becomes resolved, a resolved one pending again.</summary>
        public cRegistro PendienteResuelto(cNota nota)
        {
            // The negation of the in-memory state is written, and then the object flips the same
            // way. For example, Resuelto false writes true and the object becomes true.
            cDatos.Ejecutar("UPDATE NOTAS SET resuelto = @r WHERE id_nota = @id", "@r", !nota.Resuelto, "@id", nota.ID());
            nota.Resuelto = !nota.Resuelto;
            return Registro(nota);
        }

        /// <summary>
        /// The second flag marks an edit, and it is shared by Modificar, ModificarRespuesta and
        /// PendienteResuelto.
        /// </summary>
        private static cRegistro Registro(cNota nota) { return new cRegistro(0, 0, 0, nota.ID(), 0, false, true, false); }
        #endregion
    }
}
