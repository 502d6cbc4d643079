using BookerPlus;
using CLASES;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace CONTROLADORA
{
    /// <summary>
    /// The users (table USUARIOS), keyed by DNI. Their PIN and mail password are stored as Seguridad.Encriptar gives them;
    /// a user with records is deactivated (alta = 0) instead of deleted.
    /// </summary>
    public class ctrlUsuarios
    {
        #region Lectura
        private static List<cUsuario> Lista(string where, params object[] parametros)
        {
            Dictionary<int, cPermiso> permisos = new Dictionary<int, cPermiso>();
            foreach (cPermiso p in new ctrlPermisos().DevolverLista()) permisos[p.ID()] = p;
            Dictionary<int, cInterfaz> interfaces = new Dictionary<int, cInterfaz>();
            foreach (cInterfaz i in new ctrlInterfaces().DevolverLista()) interfaces[i.ID()] = i;
            List<cUsuario> lista = new List<cUsuario>();
            foreach (DataRow r in cDatos.Consultar("SELECT u.*, l.nombre AS localidad FROM USUARIOS u LEFT JOIN LOCALIDADES l ON l.id_localidad = u.id_localidad " +
                                                   where + " ORDER BY u.nombre", parametros).Rows)
            {
                cPermiso permiso; cInterfaz interfaz;
                permisos.TryGetValue(Convert.ToInt32(r["id_permiso"]), out permiso);
                interfaces.TryGetValue(Convert.ToInt32(r["id_interfaz"]), out interfaz);
                lista.Add(new cUsuario(Convert.ToInt32(r["dni"]), Convert.ToString(r["nombre"]), Convert.ToString(r["telefono"]), Convert.ToString(r["celular"]),
                                       Convert.ToString(r["direccion"]), Convert.ToString(r["mail"]), ctrlLocalidades.Localidad(r["id_localidad"], r["localidad"]),
                                       permiso, Convert.ToString(r["pin"]), interfaz, Convert.ToString(r["password_mail"])));
            }
            return lista;
        }

        /// <summary>The active users.</summary>
        public List<cUsuario> DevolverLista()
        {
            return Lista("WHERE u.alta = @a", "@a", true);
        }

        /// <summary>The active users whose name contains the text.</summary>
        public List<cUsuario> DevolverLista(string nombre)
        {
            return Lista("WHERE u.alta = @a AND u.nombre LIKE @n", "@a", true, "@n", "%" + nombre + "%");
        }

        /// <summary>The deactivated users.</summary>
        public List<cUsuario> DevolverListaBajas()
        {
            return Lista("WHERE u.alta = @a", "@a", false);
        }

        /// <summary>The active users and, last, "Ninguno" (no user: no mail is sent).</summary>
        public List<cUsuario> ListaParaComboBoxConNinguno()
        {
            List<cUsuario> lista = DevolverLista();
            lista.Add(new cUsuario(0, "Ninguno", "", "", "", "", null, null, "", null, ""));
            return lista;
        }

        /// <summary>Every user (active or not) by DNI, read at once for those who look up many.</summary>
        internal static Dictionary<int, cUsuario> PorDNI() { return Lista("").ToDictionary(u => u.DNI); }

        /// <summary>The user with that DNI (active or not), or null.</summary>
        public cUsuario Buscar(int dni)
        {
            List<cUsuario> lista = Lista("WHERE u.dni = @dni", "@dni", dni);
            return lista.Count == 0 ? null : lista[0];
        }

        /// <summary>Whether any active user exists (else the first one is being created).</summary>
        public bool HayUsuarios()
        {
            return Convert.ToInt32(cDatos.Escalar("SELECT COUNT(*) FROM USUARIOS WHERE alta = @a", "@a", true)) > 0;
        }

        /// <summary>Whether the typed PIN is the user's, as stored now, and the user is active.</summary>
        public bool Login(cUsuario usuario, string pin)
        {
            List<cUsuario> activo = Lista("WHERE u.dni = @dni AND u.alta = @a", "@dni", usuario.DNI, "@a", true);
            return activo.Count == 1 && activo[0].ClaveCorrecta(pin);
        }

        /// <summary>Whether the PIN is that of an active user whose permission includes users.</summary>
        public bool PermisoParaEditarUsuarios(string pin)
        {
            return DevolverLista().Exists(u => u.Permiso != null && u.Permiso.Usuarios() && u.ClaveCorrecta(pin));
        }
        #endregion

        #region Cambios
        /// <summary>
        /// A new user when viejo is null (a PIN is required); else viejo's row takes the new values, keeping its PIN when none
        /// is typed and its colour scheme.
        /// </summary>
        public void Guardar(cUsuario viejo, cUsuario nuevo)
        {
            ctrlClientes.ValidarPersona(nuevo, "USUARIOS", viejo);
            if (nuevo.Permiso == null || nuevo.Permiso.ID() == -1) throw new Exception("Elija el permiso del usuario.");
            bool sinPin = Seguridad.Desencriptar(nuevo.Pin()) == "";
            if (viejo == null && sinPin) throw new Exception("Ingrese la contraseña del usuario (4 números).");
            List<object> p = new List<object> { "@dni", nuevo.DNI, "@nombre", nuevo.Nombre, "@tel", nuevo.Telefono(), "@cel", nuevo.Celular(), "@dir", nuevo.Direccion(),
                                                "@mail", nuevo.Mail(), "@loc", nuevo.oLocalidad() == null ? (object)null : nuevo.oLocalidad().ID(),
                                                "@permiso", nuevo.Permiso.ID(), "@pin", sinPin ? viejo.Pin() : nuevo.Pin(), "@pass", Seguridad.Encriptar(nuevo.PasswordMail()) };
            if (viejo == null)
            {
                p.AddRange(new object[] { "@interfaz", nuevo.oInterfaz().ID(), "@alta", true });
                cDatos.Ejecutar("INSERT INTO USUARIOS (dni, nombre, telefono, celular, direccion, mail, id_localidad, id_permiso, pin, id_interfaz, password_mail, alta) " +
                                "VALUES (@dni, @nombre, @tel, @cel, @dir, @mail, @loc, @permiso, @pin, @interfaz, @pass, @alta)", p.ToArray());
                return;
            }
            p.AddRange(new object[] { "@viejo", viejo.DNI });
            cDatos.Ejecutar("UPDATE USUARIOS SET dni = @dni, nombre = @nombre, telefono = @tel, celular = @cel, direccion = @dir, mail = @mail, id_localidad = @loc, " +
                            "id_permiso = @permiso, pin = @pin, password_mail = @pass WHERE dni = @viejo", p.ToArray());
            foreach (string tabla in new[] { "RESERVAS", "OPERACIONES" })
                cDatos.Ejecutar("UPDATE " + tabla + " SET dni_usuario = @dni WHERE dni_usuario = @viejo", "@dni", nuevo.DNI, "@viejo", viejo.DNI);
        }

        /// <summary>A user with bookings or operations is not deleted: the exception (with an inner one) offers deactivating instead.</summary>
        public void Eliminar(cUsuario usuario)
        {
            foreach (string tabla in new[] { "RESERVAS", "OPERACIONES" })
                if (Convert.ToInt32(cDatos.Escalar("SELECT COUNT(*) FROM " + tabla + " WHERE dni_usuario = @dni", "@dni", usuario.DNI)) > 0)
                    throw new Exception("El usuario " + usuario.Nombre + " tiene registros en " + tabla.ToLower(), new Exception("en uso"));
            cDatos.Ejecutar("DELETE FROM USUARIOS WHERE dni = @dni", "@dni", usuario.DNI);
        }

        public void DarBaja(cUsuario usuario)
        {
            cDatos.Ejecutar("UPDATE USUARIOS SET alta = @a WHERE dni = @dni", "@a", false, "@dni", usuario.DNI);
        }

        /// <summary>Reactivates the chosen users; whether there was any.</summary>
        public bool DarDeAlta(List<object> usuarios)
        {
            if (usuarios == null) return false;
            foreach (cUsuario u in usuarios)
                cDatos.Ejecutar("UPDATE USUARIOS SET alta = @a WHERE dni = @dni", "@a", true, "@dni", u.DNI);
            return usuarios.Count > 0;
        }
        #endregion
    }
}
