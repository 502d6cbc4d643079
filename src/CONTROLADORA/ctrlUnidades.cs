using CLASES;
using System;
using System.Collections.Generic;
using System.Data;

namespace CONTROLADORA
{
    /// <summary>
    /// The units (LUGARES + UNIDADES; external ones also UNIDADES_EXTERNAS, see ctrlUnidadesExternas),
    /// each with its usual setup, its present condition and the extras suggested with it. The active
    /// units are kept in memory, one instance each, shared by every instance of the controller while
    /// the connection lasts: the main window draws these objects, and the forms change them.
    /// </summary>
    public class ctrlUnidades
    {
        #region Memoria
        private static List<cUnidad> _unidades;
        private static cConeccionBD _coneccion;

        /// <summary>Loads the active units once a connection (again when the connection changes).</summary>
        public ctrlUnidades() { Memoria(); }

        internal static List<cUnidad> Memoria()
        {
            if (_unidades == null || _coneccion != cDatos.Coneccion)
            {
                _coneccion = cDatos.Coneccion;
                _unidades = Leer(true);
            }
            return _unidades;
        }

        /// <summary>The active (alta) or deactivated units, read from the database.</summary>
        internal static List<cUnidad> Leer(bool alta)
        {
            DataTable sugeridos = cDatos.Consultar("SELECT s.id_unidad, l.* FROM ADICIONALES_SUGERIDOS s JOIN LUGARES l ON l.id_lugar = s.id_adicional ORDER BY l.nombre");
            List<cUnidad> lista = new List<cUnidad>();
            foreach (DataRow r in cDatos.Consultar(
                "SELECT l.id_lugar, l.nombre, l.id_tipo_lugar, u.descripcion, u.banios, u.id_tipo_reserva, u.id_tipo_condicion, u.id_tipo_reserva_actual, " +
                "e.id_lugar AS externa, e.dni_propietario, e.direccion FROM LUGARES l JOIN UNIDADES u ON u.id_lugar = l.id_lugar " +
                "LEFT JOIN UNIDADES_EXTERNAS e ON e.id_lugar = l.id_lugar WHERE l.alta = @a ORDER BY l.nombre", "@a", alta).Rows)
            {
                cTipoReserva original = ctrlTiposReservas.Buscar(r["id_tipo_reserva"]);
                cCondicion condicion = new cCondicion
                {
                    TipoCondicion = ctrlTiposCondiciones.Buscar(r["id_tipo_condicion"]),
                    TipoReserva = ctrlTiposReservas.Buscar(r["id_tipo_reserva_actual"]) ?? original
                };
                string nombre = Convert.ToString(r["nombre"]), descripcion = Convert.ToString(r["descripcion"]);
                cTipoLugar tipo = ctrlTiposLugares.Buscar(r["id_tipo_lugar"]);
                cUnidad u = r["externa"] is DBNull
                    ? new cUnidad(nombre, descripcion, Convert.ToInt32(r["banios"]), original, tipo, condicion)
                    : new cUnidadExterna(nombre, descripcion, Convert.ToInt32(r["banios"]), original, ctrlPropietarios.Buscar(r["dni_propietario"]),
                                         Convert.ToString(r["direccion"]), tipo, condicion);
                u.ID(Convert.ToInt32(r["id_lugar"]));
                foreach (DataRow s in sugeridos.Rows)
                    if (Convert.ToInt32(s["id_unidad"]) == u.ID())
                        u.AgregarAdicionalPredeterminado(ctrlAdicionales.Adicional(s));
                lista.Add(u);
            }
            return lista;
        }

        /// <summary>
        /// Adds nuevo (viejo null: it takes its id and joins the memory) or gives viejo nuevo's values.
        /// A "Ninguno" setup (ID 0 or less) is no setup. Names are unique among all units.
        /// </summary>
        internal static void Escribir(cUnidad viejo, cUnidad nuevo)
        {
            if (nuevo.Nombre == null || nuevo.Nombre.Trim() == "")
                throw new Exception("Ingrese el nombre de la unidad.");
            if (nuevo.Baños < 0)
                throw new Exception("La cantidad de baños no puede ser negativa.");
            if (Convert.ToInt32(cDatos.Escalar("SELECT COUNT(*) FROM LUGARES l JOIN UNIDADES u ON u.id_lugar = l.id_lugar WHERE l.nombre = @n AND l.id_lugar <> @id",
                                               "@n", nuevo.Nombre.Trim(), "@id", viejo == null ? 0 : viejo.ID())) > 0)
                throw new Exception("Ya existe una unidad llamada " + nuevo.Nombre.Trim() + ".");
            cTipoReserva original = nuevo.TipoOriginal != null && nuevo.TipoOriginal.ID() > 0 ? nuevo.TipoOriginal : null;
            cUnidad u = viejo ?? nuevo;
            u.Nombre = nuevo.Nombre.Trim(); u.Descripcion = nuevo.Descripcion; u.Baños = nuevo.Baños; u.TipoOriginal = original;
            if (u.Condicion == null) u.Condicion = new cCondicion { TipoReserva = original };
            if (viejo != null)
            {
                viejo.Adicionales().Clear();
                foreach (cAdicional a in nuevo.Adicionales()) viejo.AgregarAdicionalPredeterminado(a);
            }
            else
                u.ID(cDatos.NuevoID("LUGARES", "id_lugar"));
            object[] p = { "@id", u.ID(), "@n", u.Nombre, "@t", u.Tipo == null ? null : (object)u.Tipo.ID(), "@d", u.Descripcion, "@b", u.Baños,
                           "@o", original == null ? null : (object)original.ID(),
                           "@c", u.Condicion.TipoCondicion == null ? null : (object)u.Condicion.TipoCondicion.ID(),
                           "@r", u.Condicion.TipoReserva == null ? null : (object)u.Condicion.TipoReserva.ID() };
            if (viejo == null)
            {
                cDatos.Ejecutar("INSERT INTO LUGARES (id_lugar, nombre, id_tipo_lugar, alta) VALUES (@id, @n, @t, 1)", p);
                cDatos.Ejecutar("INSERT INTO UNIDADES (id_lugar, descripcion, banios, id_tipo_reserva, id_tipo_condicion, id_tipo_reserva_actual) VALUES (@id, @d, @b, @o, @c, @r)", p);
                Memoria().Add(u);
            }
            else
            {
                cDatos.Ejecutar("UPDATE LUGARES SET nombre = @n WHERE id_lugar = @id", p);
                cDatos.Ejecutar("UPDATE UNIDADES SET descripcion = @d, banios = @b, id_tipo_reserva = @o WHERE id_lugar = @id", p);
            }
            cDatos.Ejecutar("DELETE FROM ADICIONALES_SUGERIDOS WHERE id_unidad = @id", "@id", u.ID());
            foreach (cAdicional a in u.Adicionales())
                cDatos.Ejecutar("INSERT INTO ADICIONALES_SUGERIDOS (id_unidad, id_adicional) VALUES (@u, @a)", "@u", u.ID(), "@a", a.ID());
            Ordenar();
        }

        /// <summary>Deletes a unit and its rows; its place in memory goes.</summary>
        internal static void Borrar(cUnidad u)
        {
            foreach (string tabla in new[] { "ADICIONALES_SUGERIDOS WHERE id_unidad", "UNIDADES_EXTERNAS WHERE id_lugar", "UNIDADES WHERE id_lugar", "LUGARES WHERE id_lugar" })
                cDatos.Ejecutar("DELETE FROM " + tabla + " = @id", "@id", u.ID());
            Memoria().RemoveAll(x => x.ID() == u.ID());
        }

        /// <summary>Deactivates (false) or restores (true) a unit, in the database and in memory.</summary>
        internal static void CambiarAlta(cUnidad u, bool alta)
        {
            cDatos.Ejecutar("UPDATE LUGARES SET alta = @a WHERE id_lugar = @id", "@a", alta, "@id", u.ID());
            Memoria().RemoveAll(x => x.ID() == u.ID());
            if (alta) { Memoria().Add(u); Ordenar(); }
        }

        /// <summary>The memory stays in the order of the names, as the grids show the units.</summary>
        private static void Ordenar() { Memoria().Sort((a, b) => string.CompareOrdinal(a.Nombre, b.Nombre)); }

        internal static bool Usada(cUnidad u)
        {
            return Convert.ToInt32(cDatos.Escalar("SELECT COUNT(*) FROM OCUPACIONES WHERE id_lugar = @id", "@id", u.ID())) > 0;
        }

        private static cRegistro Registro(cUnidad u, bool alta, bool modificacion, bool baja)
        {
            return new cRegistro(0, 0, 0, 0, u.ID(), alta, modificacion, baja);
        }
        #endregion

        #region Listas
        /// <summary>Every active unit, of the hotel and external.</summary>
        public List<cUnidad> DevolverLista() { return new List<cUnidad>(Memoria()); }

        /// <summary>The active units of the hotel (not external) whose name or description holds the text: the units screen's search.</summary>
        public List<cUnidad> DevolverLista(string texto)
        {
            return DevolverListaHotel().FindAll(u => u.Nombre.IndexOf(texto ?? "", StringComparison.OrdinalIgnoreCase) >= 0
                                                  || (u.Descripcion ?? "").IndexOf(texto ?? "", StringComparison.OrdinalIgnoreCase) >= 0);
        }

        /// <summary>The active units of the hotel, not the external ones.</summary>
        public List<cUnidad> DevolverListaHotel() { return Memoria().FindAll(u => !(u is cUnidadExterna)); }

        /// <summary>The deactivated units of the hotel.</summary>
        public List<cUnidad> DevolverListaBajas() { return Leer(false).FindAll(u => !(u is cUnidadExterna)); }
        #endregion

        #region ABM
        /// <summary>Adds (viejo null) or modifies a unit; the record to share with the other workstations.</summary>
        public cRegistro Guardar(cUnidad viejo, cUnidad nuevo)
        {
            Escribir(viejo, nuevo);
            return Registro(viejo ?? nuevo, viejo == null, viejo != null, false);
        }

        /// <summary>True when a stay or a booking has occupied the unit: then it can only be deactivated.</summary>
        public bool EstaEnUso(cUnidad unidad) { return Usada(unidad); }

        /// <summary>Deletes a unit not in use.</summary>
        public cRegistro Eliminar(cUnidad unidad)
        {
            if (Usada(unidad))
                throw new Exception("La unidad " + unidad.Nombre + " tiene ocupaciones: no se puede eliminar, solo dar de baja.");
            Borrar(unidad);
            return Registro(unidad, false, false, true);
        }

        public cRegistro DarBaja(cUnidad unidad)
        {
            CambiarAlta(unidad, false);
            return Registro(unidad, false, false, true);
        }

        public cRegistro DarDeAlta(cUnidad unidad)
        {
            CambiarAlta(unidad, true);
            return Registro(unidad, true, false, false);
        }

        /// <summary>The unit's condition becomes that type.</summary>
        public void ModificarTipoCondicion(cUnidad unidad, cTipoCondicion tipo)
        {
            cDatos.Ejecutar("UPDATE UNIDADES SET id_tipo_condicion = @c WHERE id_lugar = @id", "@c", tipo == null ? null : (object)tipo.ID(), "@id", unidad.ID());
            if (unidad.Condicion == null) unidad.Condicion = new cCondicion { TipoReserva = unidad.TipoOriginal };
            unidad.Condicion.TipoCondicion = tipo;
        }

        /// <summary>The unit is made up in that setup now.</summary>
        public void ModificarTipoReserva(cUnidad unidad, cTipoReserva tipo)
        {
            cDatos.Ejecutar("UPDATE UNIDADES SET id_tipo_reserva_actual = @r WHERE id_lugar = @id", "@r", tipo == null ? null : (object)tipo.ID(), "@id", unidad.ID());
            if (unidad.Condicion == null) unidad.Condicion = new cCondicion();
            unidad.Condicion.TipoReserva = tipo;
        }
        #endregion
    }
}
