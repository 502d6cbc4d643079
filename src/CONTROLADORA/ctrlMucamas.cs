using CLASES;
using System;
using System.Collections.Generic;
using System.Data;

namespace CONTROLADORA
{
    /// <summary>The maids (table MUCAMAS), keyed by DNI, and the work of the cleaning forecast.</summary>
    public class ctrlMucamas
    {
        #region Lectura
        public List<cMucama> DevolverLista()
        {
            return DevolverLista("");
        }

        /// <summary>The maids whose name contains the text.</summary>
        public List<cMucama> DevolverLista(string nombre)
        {
            List<cMucama> lista = new List<cMucama>();
            foreach (DataRow r in cDatos.Consultar("SELECT m.*, l.nombre AS localidad FROM MUCAMAS m LEFT JOIN LOCALIDADES l ON l.id_localidad = m.id_localidad " +
                                                   "WHERE m.nombre LIKE @n ORDER BY m.nombre", "@n", "%" + nombre + "%").Rows)
                lista.Add(new cMucama(Convert.ToInt32(r["dni"]), Convert.ToString(r["nombre"]), Convert.ToString(r["telefono"]), Convert.ToString(r["celular"]),
                                      Convert.ToString(r["direccion"]), Convert.ToString(r["mail"]), ctrlLocalidades.Localidad(r["id_localidad"], r["localidad"])));
            return lista;
        }
        #endregion

        #region Cambios
        /// <summary>A new maid when vieja is null; else vieja's row takes the new values (its DNI too).</summary>
        public void Guardar(cMucama vieja, cMucama nueva)
        {
            ctrlClientes.ValidarPersona(nueva, "MUCAMAS", vieja);
            List<object> p = new List<object> { "@dni", nueva.DNI, "@nombre", nueva.Nombre, "@tel", nueva.Telefono(), "@cel", nueva.Celular(), "@dir", nueva.Direccion(),
                                                "@mail", nueva.Mail(), "@loc", nueva.oLocalidad() == null ? (object)null : nueva.oLocalidad().ID() };
            if (vieja == null)
                cDatos.Ejecutar("INSERT INTO MUCAMAS (dni, nombre, telefono, celular, direccion, mail, id_localidad) VALUES (@dni, @nombre, @tel, @cel, @dir, @mail, @loc)", p.ToArray());
            else
            {
                p.AddRange(new object[] { "@viejo", vieja.DNI });
                cDatos.Ejecutar("UPDATE MUCAMAS SET dni = @dni, nombre = @nombre, telefono = @tel, celular = @cel, direccion = @dir, mail = @mail, id_localidad = @loc " +
                                "WHERE dni = @viejo", p.ToArray());
            }
        }

        public void Eliminar(cMucama mucama)
        {
            cDatos.Ejecutar("DELETE FROM MUCAMAS WHERE dni = @dni", "@dni", mucama.DNI);
        }
        #endregion

        #region Pronostico de limpieza
        /// <summary>
        /// The changes due that day in the units outside the hotel, one cTipoCambio a change: each night of a stay
        /// (not cancelled) in an external unit, every duty of the non-bar services whose every-so-many days falls on it
        /// (the arrival night counts as day 0, so all are due) is a change of the type named as the duty's task.
        /// </summary>
        public List<object> ExternasConDeberes(DateTime fecha)
        {
            Dictionary<string, cTipoCambio> tipos = new Dictionary<string, cTipoCambio>();
            foreach (cTipoCambio t in new ctrlTiposCambios().DevolverLista()) tipos[t.Descripcion] = t;
            List<cDeber> deberes = new List<cDeber>();
            foreach (cServicio s in new ctrlServicios().DevolverLista())
                if (!s.Bar()) deberes.AddRange(s.Deberes());
            List<object> cambios = new List<object>();
            foreach (DataRow r in cDatos.Consultar("SELECT o.desde, o.hasta FROM OCUPACIONES o, ESTADIAS s, RESERVAS r, ESTADOS e, LUGARES l, TIPOS_LUGARES t " +
                                                   "WHERE s.id_ocupacion = o.id_ocupacion AND r.id_reserva = s.id_reserva AND e.id_estado = r.id_estado AND e.cancelada = @no " +
                                                   "AND l.id_lugar = o.id_lugar AND t.id_tipo_lugar = l.id_tipo_lugar AND t.unidad_externa = @si AND o.desde < @fin AND o.hasta > @ini",
                                                   "@no", false, "@si", true, "@ini", fecha.Date, "@fin", fecha.Date.AddDays(1)).Rows)
            {
                int dia = (fecha.Date - Convert.ToDateTime(r["desde"]).Date).Days;
                if (fecha.Date >= Convert.ToDateTime(r["hasta"]).Date) continue; // the day of leaving is no night
                foreach (cDeber d in deberes)
                    if (d.CantDias > 0 && dia % d.CantDias == 0 && tipos.ContainsKey(d.oTarea.Descripcion))
                        cambios.Add(tipos[d.oTarea.Descripcion]);
            }
            return cambios;
        }

        /// <summary>How many of the day's changes (as ExternasConDeberes gives them) are of that type.</summary>
        public decimal CantidadDe(List<object> cambios, cTipoCambio tipo)
        {
            return cambios.FindAll(c => ((cTipoCambio)c).ID() == tipo.ID()).Count;
        }
        #endregion
    }
}
