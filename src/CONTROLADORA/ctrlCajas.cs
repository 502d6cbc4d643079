using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using CLASES;

namespace CONTROLADORA
{
    /// <summary>
    /// The cash desks (CAJAS, SALDOS_INICIALES) and their operations (OPERACIONES, PAGOS, SENIAS,
    /// [CONTRATOS-OPERACIONES]). The open desks and their operations are kept in memory, one object
    /// each for the whole program: the desk windows, the operation forms and the records of the
    /// other workstations (ctrlRegistros) all work on the same objects. Closed desks are read on demand.
    /// Each change returns the cRegistro that tells the other workstations about it.
    /// </summary>
    public class ctrlCajas
    {
        #region Atributos
        private static List<cCaja> _abiertas;
        private static cConeccionBD _coneccion;
        private Dictionary<int, cFormaDePago> _formas;
        private Dictionary<int, cSubconcepto> _subconceptos;
        private Dictionary<int, cContrato> _contratos;
        private Dictionary<int, cUsuario> _usuarios;
        #endregion

        /// <summary>Loads the open desks with their operations the first time (and for a new connection).</summary>
        public ctrlCajas()
        {
            if (_abiertas == null || _coneccion != cDatos.Coneccion)
            {
                _coneccion = cDatos.Coneccion;
                _abiertas = new List<cCaja>();
                RutinaDeControl();
            }
        }

        #region Cajas
        /// <summary>Today's desk: the newest open desk opened today; when there is none, one is opened.</summary>
        public cCaja TraerCajaActual()
        {
            return _abiertas.LastOrDefault(c => c.Fecha.Date == DateTime.Today) ?? Abrir();
        }

        /// <summary>
        /// Brings the desks in memory in line with the database: desks opened at other workstations
        /// are loaded with their operations, those closed there are marked and dropped, and the
        /// opening balances are read again (a close elsewhere carries into them).
        /// </summary>
        public void RutinaDeControl()
        {
            List<cCaja> abiertas = new List<cCaja>();
            foreach (DataRow r in cDatos.Consultar("SELECT * FROM CAJAS WHERE cerrada = 0 ORDER BY id_caja").Rows)
            {
                cCaja caja = _abiertas.Find(c => c.ID() == Convert.ToInt32(r["id_caja"]));
                if (caja == null)
                {
                    caja = Caja(r);
                    foreach (cOperacion ope in Operaciones("O.id_caja = @c", "@c", caja.ID())) { ope.Caja(caja); caja.Operaciones().Add(ope); }
                }
                abiertas.Add(caja);
            }
            foreach (cCaja caja in _abiertas.Except(abiertas)) caja.Cerrada = true;
            _abiertas = abiertas;
            Saldos(_abiertas);
        }

        public List<cCaja> DevolverListaAbiertas() { return new List<cCaja>(_abiertas); }

        /// <summary>The closed desks, oldest first, with their opening balances but not their operations.</summary>
        public List<cCaja> DevolverListaCerradas()
        {
            List<cCaja> lista = new List<cCaja>();
            foreach (DataRow r in cDatos.Consultar("SELECT * FROM CAJAS WHERE cerrada = 1 ORDER BY id_caja").Rows) lista.Add(Caja(r));
            return Saldos(lista);
        }

        /// <summary>Every desk, oldest first: the closed ones as DevolverListaCerradas gives them, the open ones in memory.</summary>
        public List<cCaja> DevolverTodas() { return DevolverListaCerradas().Concat(_abiertas).OrderBy(c => c.ID()).ToList(); }

        /// <summary>A desk may be closed by a user with the desks permission, when it is open and every desk before it is closed.</summary>
        public bool PermitirCerrar(cCaja caja)
        {
            return !caja.Cerrada && cConfiguracion.UsuarioLogueado != null && cConfiguracion.UsuarioLogueado.Permiso.Cajas()
                   && _abiertas.Any(c => c.ID() == caja.ID()) && !_abiertas.Any(c => c.ID() < caja.ID());
        }

        /// <summary>
        /// Closes the desk and carries its Acarreo into the next desk's opening balances: the next
        /// open desk, or one opened now.
        /// </summary>
        public cRegistro Cerrar(cCaja caja)
        {
            if (!PermitirCerrar(caja)) throw new Exception("No se puede cerrar la caja de " + caja + ".");
            cDatos.Ejecutar("UPDATE CAJAS SET cerrada = 1 WHERE id_caja = @c", "@c", caja.ID());
            caja.Cerrada = true;
            _abiertas.RemoveAll(c => c.ID() == caja.ID());
            cCaja siguiente = _abiertas.Find(c => c.ID() > caja.ID()) ?? Abrir();
            foreach (cSubtotal sub in caja.Acarreo())
            {
                cSubtotal saldo = siguiente.SaldosIniciales().Find(s => s.FormaDePago.ID() == sub.FormaDePago.ID());
                if (saldo == null) siguiente.SaldosIniciales().Add(saldo = new cSubtotal(sub.FormaDePago, 0));
                saldo.Importe += sub.Importe;
                cDatos.Ejecutar("DELETE FROM SALDOS_INICIALES WHERE id_caja = @c AND id_forma_pago = @f", "@c", siguiente.ID(), "@f", sub.FormaDePago.ID());
                cDatos.Ejecutar("INSERT INTO SALDOS_INICIALES (id_caja, id_forma_pago, importe) VALUES (@c, @f, @i)",
                    "@c", siguiente.ID(), "@f", sub.FormaDePago.ID(), "@i", saldo.Importe);
            }
            return new cRegistro(0, 0, caja.ID(), 0, 0, false, false, true);
        }

        private cCaja Abrir()
        {
            cCaja caja = new cCaja(DateTime.Now);
            caja.ID(cDatos.NuevoID("CAJAS", "id_caja"));
            cDatos.Ejecutar("INSERT INTO CAJAS (id_caja, fecha, cerrada) VALUES (@c, @f, 0)", "@c", caja.ID(), "@f", caja.Fecha);
            _abiertas.Add(caja);
            return caja;
        }

        private static cCaja Caja(DataRow r)
        {
            cCaja caja = new cCaja(Convert.ToDateTime(r["fecha"])) { Cerrada = Convert.ToBoolean(r["cerrada"]) };
            caja.ID(Convert.ToInt32(r["id_caja"]));
            return caja;
        }

        /// <summary>Reads the opening balances of the desks.</summary>
        private List<cCaja> Saldos(List<cCaja> cajas)
        {
            Catalogos();
            foreach (cCaja caja in cajas) caja.SaldosIniciales().Clear();
            foreach (DataRow r in cDatos.Consultar("SELECT * FROM SALDOS_INICIALES").Rows)
            {
                cCaja caja = cajas.Find(c => c.ID() == Convert.ToInt32(r["id_caja"]));
                if (caja != null) caja.SaldosIniciales().Add(new cSubtotal(_formas[Convert.ToInt32(r["id_forma_pago"])], Convert.ToDecimal(r["importe"])));
            }
            return cajas;
        }
        #endregion

        #region Operaciones
        /// <summary>
        /// Stores a new operation (vieja null) in its desk, or stores nueva in place of vieja under
        /// vieja's number. An operation through a contract uses up (or gives back) its limit.
        /// </summary>
        public cRegistro GuardarOperacion(cOperacion vieja, cOperacion nueva)
        {
            if (nueva.Caja() == null) nueva.Caja(TraerCajaActual());
            if (nueva.Caja().Cerrada) throw new Exception("La caja de " + nueva.Caja() + " está cerrada.");
            if (nueva.Subconcepto == null || nueva.FormaPago == null) throw new Exception("Elija el subconcepto y la forma de pago.");
            int id = vieja == null ? cDatos.NuevoID("OPERACIONES", "id_operacion") : vieja.ID();
            if (vieja != null) Borrar(vieja);
            nueva.ID(id);
            cDatos.Ejecutar("INSERT INTO OPERACIONES (id_operacion, id_caja, id_forma_pago, id_subconcepto, dni_usuario, importe, comentario, fecha, ingreso, verificada) " +
                "VALUES (@id, @c, @f, @s, @u, @i, @co, @fe, @in, @v)", "@id", id, "@c", nueva.Caja().ID(), "@f", nueva.FormaPago.ID(), "@s", nueva.Subconcepto.ID(),
                "@u", nueva.Usuario == null ? null : (object)nueva.Usuario.DNI, "@i", nueva.Importe, "@co", nueva.Comentario, "@fe", nueva.Fecha,
                "@in", nueva.EsIngreso(), "@v", nueva.Vista);
            cPago pago = nueva as cPago;
            if (pago != null)
                cDatos.Ejecutar("INSERT INTO PAGOS (id_operacion, id_ocupacion, cotizacion) VALUES (@id, @o, @c)", "@id", id, "@o", pago.NroOcupacion(), "@c", pago.Cotizacion);
            if (nueva is cSenia)
                cDatos.Ejecutar("INSERT INTO SENIAS (id_operacion, pendiente, fecha_venc) VALUES (@id, @p, @v)", "@id", id, "@p", ((cSenia)nueva).Pendiente, "@v", ((cSenia)nueva).Vencimiento);
            if (nueva.Contrato != null)
            {
                cDatos.Ejecutar("INSERT INTO [CONTRATOS-OPERACIONES] (id_contrato, id_operacion) VALUES (@c, @id)", "@c", nueva.Contrato.ID(), "@id", id);
                Limite(nueva, false);
            }
            if (!nueva.Caja().Operaciones().Contains(nueva)) nueva.Caja().Operaciones().Add(nueva);
            // A new payment joins its booking's payments here (a deposit, through ctrlReservas.NuevaSenia).
            if (vieja == null && pago != null && !(pago is cSenia) && pago.Ocupacion() is cEstadia estadia && estadia.Reserva() != null) estadia.Reserva().Pagos().Add(pago);
            return new cRegistro(pago == null ? 0 : pago.NroOcupacion(), 0, id, nueva.Contrato == null ? 0 : nueva.Contrato.ID(), 0, true, false, false);
        }

        /// <summary>Deletes the operation from its desk; its desk's balances are as they were before it.</summary>
        public cRegistro EliminarOperacion(cOperacion ope)
        {
            if (ope.Caja() != null && ope.Caja().Cerrada) throw new Exception("La caja de " + ope.Caja() + " está cerrada.");
            Borrar(ope);
            // A payment's record goes to the booking's side (ModificarEliminarSeña); for a plain
            // operation an Agregar record makes the others read it again and, gone, drop it.
            cPago pago = ope as cPago;
            return pago == null ? new cRegistro(0, 0, ope.ID(), 0, 0, true, false, false) : new cRegistro(pago.NroOcupacion(), 0, ope.ID(), 0, 0, false, false, true);
        }

        private void Borrar(cOperacion ope)
        {
            if (ope.Contrato != null) Limite(ope, true);
            foreach (string tabla in new[] { "SENIAS", "PAGOS", "[CONTRATOS-OPERACIONES]", "OPERACIONES" })
                cDatos.Ejecutar("DELETE FROM " + tabla + " WHERE id_operacion = @id", "@id", ope.ID());
            if (ope.Caja() != null) ope.Caja().Operaciones().RemoveAll(o => o.ID() == ope.ID());
        }

        /// <summary>Takes the operation into its contract's limit as stored (or gives it back, deshacer) and saves the contract.</summary>
        private static void Limite(cOperacion ope, bool deshacer)
        {
            ctrlContratos contratos = new ctrlContratos();
            cContrato contrato = contratos.DevolverLista().Find(c => c.ID() == ope.Contrato.ID());
            if (contrato == null) return;
            decimal antes = contrato.Disponible;
            contrato.Alterar(ope);
            if (deshacer) contrato.Disponible = antes - (contrato.Disponible - antes);
            contratos.Guardar(contrato, contrato);
            ope.Contrato.Disponible = contrato.Disponible;
        }

        /// <summary>The operation of that number, from the desks in memory or, for a closed desk, from the database.</summary>
        public cOperacion BuscarOperacion(int nro)
        {
            cOperacion ope = _abiertas.SelectMany(c => c.Operaciones()).FirstOrDefault(o => o.ID() == nro);
            if (ope != null) return ope;
            ope = Operaciones("O.id_operacion = @id", "@id", nro).FirstOrDefault();
            if (ope == null) throw new Exception("No existe la operación " + nro + ".");
            ope.Caja(Caja(cDatos.Consultar("SELECT * FROM CAJAS WHERE id_caja = @c", "@c", IdCaja(nro)).Rows[0]));
            return ope;
        }

        public cRegistro CambiarComentario(cOperacion ope, string comentario)
        {
            cDatos.Ejecutar("UPDATE OPERACIONES SET comentario = @c WHERE id_operacion = @id", "@c", comentario, "@id", ope.ID());
            ope.Comentario = comentario;
            return new cRegistro(0, 0, ope.ID(), 0, 0, false, true, false);
        }

        /// <summary>Marks the operation verified, or not verified when it was.</summary>
        public cRegistro CambiarVerificacion(cOperacion ope)
        {
            cDatos.Ejecutar("UPDATE OPERACIONES SET verificada = @v WHERE id_operacion = @id", "@v", !ope.Vista, "@id", ope.ID());
            ope.Vista = !ope.Vista;
            return new cRegistro(0, 0, ope.ID(), 0, 0, false, true, true);
        }

        /// <summary>The operations of the desk that repeat another one: same day, subconcept, form of payment, direction and amount.</summary>
        public List<cOperacion> ComprarDuplicas(cCaja caja)
        {
            return caja.Operaciones().GroupBy(o => new { o.Fecha.Date, s = o.Subconcepto.ID(), f = o.FormaPago.ID(), i = o.ImporteConSigno() })
                       .Where(g => g.Count() > 1).SelectMany(g => g).ToList();
        }

        /// <summary>The highest operation number (0 when there is none).</summary>
        public int UltimaOpe() { return cDatos.NuevoID("OPERACIONES", "id_operacion") - 1; }

        /// <summary>The operations made under the on-account subconcept of the settings, in every desk.</summary>
        public cResumen ResumenDePagosACuenta()
        {
            if (cConfiguracion.SubconceptoACuenta == null) throw new Exception("Elija el subconcepto de los pagos a cuenta en la configuración.");
            return new cResumen(Operaciones("O.id_subconcepto = @s", "@s", cConfiguracion.SubconceptoACuenta.ID()));
        }

        public void ReodenarSubconceptosConUnidades() { throw new NotImplementedException(); }
        #endregion

        #region Estadisticas
        /// <summary>Incomes less expenses of the desks from desde to hasta, per desk and concept (detallado: per subconcept): Fecha, Concepto, Importe.</summary>
        public DataTable Resultados(cCaja desde, cCaja hasta, bool detallado) { return Estadistica(desde, hasta, detallado, false); }

        /// <summary>The incomes of the desks from desde to hasta, per desk and concept (detallado: per subconcept): Fecha, Concepto, Importe.</summary>
        public DataTable Facturaciones(cCaja desde, cCaja hasta, bool detallado) { return Estadistica(desde, hasta, detallado, true); }

        private DataTable Estadistica(cCaja desde, cCaja hasta, bool detallado, bool soloIngresos)
        {
            DataTable tabla = new DataTable();
            tabla.Columns.Add("Fecha", typeof(DateTime));
            tabla.Columns.Add(detallado ? "Subconcepto" : "Concepto");
            tabla.Columns.Add("Importe", typeof(decimal));
            Dictionary<int, DateTime> fechas = new Dictionary<int, DateTime>();
            foreach (DataRow r in cDatos.Consultar("SELECT id_caja, fecha FROM CAJAS WHERE id_caja >= @d AND id_caja <= @h", "@d", desde.ID(), "@h", hasta.ID()).Rows)
                fechas[Convert.ToInt32(r["id_caja"])] = Convert.ToDateTime(r["fecha"]);
            var ops = Operaciones("O.id_caja >= @d AND O.id_caja <= @h", "@d", desde.ID(), "@h", hasta.ID())
                      .Where(o => !(o is cSenia && ((cSenia)o).Pendiente) && (o.EsIngreso() || !soloIngresos));
            foreach (var g in ops.GroupBy(o => new { c = IdCaja(o), n = detallado ? o.Subconcepto.ToString() : o.Concepto.ToString() }).OrderBy(g => g.Key.c))
                tabla.Rows.Add(fechas[g.Key.c], g.Key.n, g.Sum(o => o.ImporteConSigno()));
            return tabla;
        }
        #endregion

        #region Lectura
        private int IdCaja(cOperacion ope) { return ope.Caja() != null ? ope.Caja().ID() : IdCaja(ope.ID()); }
        private static int IdCaja(int nro) { return Convert.ToInt32(cDatos.Escalar("SELECT id_caja FROM OPERACIONES WHERE id_operacion = @id", "@id", nro)); }

        /// <summary>
        /// The stored operations that meet the condition (on OPERACIONES as O), oldest first, each as
        /// what it is (cSenia, cPago or cOperacion). Those of an open desk get that desk.
        /// </summary>
        internal List<cOperacion> Operaciones(string condicion, params object[] parametros)
        {
            Catalogos();
            List<cOperacion> lista = new List<cOperacion>();
            foreach (DataRow r in cDatos.Consultar("SELECT O.*, C.id_contrato, P.id_ocupacion, P.cotizacion, S.pendiente, S.fecha_venc FROM OPERACIONES O " +
                "LEFT JOIN PAGOS P ON P.id_operacion = O.id_operacion LEFT JOIN SENIAS S ON S.id_operacion = O.id_operacion " +
                "LEFT JOIN [CONTRATOS-OPERACIONES] C ON C.id_operacion = O.id_operacion WHERE " + condicion + " ORDER BY O.fecha, O.id_operacion", parametros).Rows)
            {
                cUsuario u = r["dni_usuario"] is DBNull ? null : Usuario(Convert.ToInt32(r["dni_usuario"]));
                cFormaDePago f = _formas[Convert.ToInt32(r["id_forma_pago"])];
                cSubconcepto s = _subconceptos[Convert.ToInt32(r["id_subconcepto"])];
                cContrato con = r["id_contrato"] is DBNull ? null : _contratos[Convert.ToInt32(r["id_contrato"])];
                decimal imp = Convert.ToDecimal(r["importe"]);
                string com = Convert.ToString(r["comentario"]);
                DateTime fecha = Convert.ToDateTime(r["fecha"]);
                bool ing = Convert.ToBoolean(r["ingreso"]), vista = Convert.ToBoolean(r["verificada"]);
                cCaja caja = _abiertas.Find(c => c.ID() == Convert.ToInt32(r["id_caja"]));
                cOperacion ope;
                if (!(r["pendiente"] is DBNull))
                    ope = new cSenia(u, f, s, imp, com, fecha, ing, vista, con, Convert.ToBoolean(r["pendiente"]),
                                     r["fecha_venc"] is DBNull ? fecha : Convert.ToDateTime(r["fecha_venc"]), caja);
                else if (!(r["id_ocupacion"] is DBNull))
                    ope = new cPago(u, f, s, imp, com, fecha, ing, vista, con, null, caja, Convert.ToDecimal(r["cotizacion"]));
                else
                    ope = new cOperacion(u, f, s, imp, com, fecha, ing, vista, con, caja);
                if (ope is cPago) ((cPago)ope).NroOcupacion(Convert.ToInt32(r["id_ocupacion"]));
                ope.ID(Convert.ToInt32(r["id_operacion"]));
                lista.Add(ope);
            }
            return lista;
        }

        /// <summary>The forms of payment, subconcepts and contracts by id, as their controllers give them.</summary>
        private void Catalogos()
        {
            _formas = new ctrlFormasDePagos().DevolverLista().ToDictionary(f => f.ID());
            _subconceptos = new ctrlConceptos().DevolverLista().SelectMany(c => c.Subconceptos()).ToDictionary(s => s.ID());
            _contratos = new ctrlContratos().DevolverLista().ToDictionary(c => c.ID());
            _usuarios = _usuarios ?? new Dictionary<int, cUsuario>();
        }

        /// <summary>The user of that DNI: the logged one, or as ctrlUsuarios finds it.</summary>
        private cUsuario Usuario(int dni)
        {
            cUsuario u = cConfiguracion.UsuarioLogueado;
            if (u != null && u.DNI == dni) return u;
            if (!_usuarios.TryGetValue(dni, out u)) _usuarios[dni] = u = new ctrlUsuarios().Buscar(dni);
            return u;
        }
        #endregion
    }
}
