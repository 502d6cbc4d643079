using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using CLASES;

namespace CONTROLADORA
{
    /// <summary>
    /// The queries and statistics windows' data: operations by concept, subconcept, contract and unit
    /// (pending deposits left out: they moved no money yet), what the external units billed, the bookings
    /// that owe or whose deposit is overdue, the letting business's state and the occupation per month.
    /// </summary>
    public class ctrlConsultas
    {
        #region Operaciones
        /// <summary>Reads a closed desk's operations into it (the list of closed desks holds none).</summary>
        public void CargarCajaCerrada(cCaja caja)
        {
            caja.Operaciones().Clear();
            foreach (cOperacion ope in new ctrlCajas().Operaciones("O.id_caja = @c", "@c", caja.ID())) { ope.Caja(caja); caja.Operaciones().Add(ope); }
        }

        public DataTable OperacionesConcepto(cConcepto concepto, cCaja caja) { return Operaciones("SU.id_concepto = @x AND O.id_caja = @c", "@x", concepto.ID(), "@c", caja.ID()); }
        public DataTable OperacionesConcepto(cConcepto concepto, DateTime desde, DateTime hasta) { return Operaciones("SU.id_concepto = @x", desde, hasta, concepto.ID()); }
        public DataTable OperacionesSubconcepto(cSubconcepto subconcepto, cCaja caja) { return Operaciones("O.id_subconcepto = @x AND O.id_caja = @c", "@x", subconcepto.ID(), "@c", caja.ID()); }
        public DataTable OperacionesSubconcepto(cSubconcepto subconcepto, DateTime desde, DateTime hasta) { return Operaciones("O.id_subconcepto = @x", desde, hasta, subconcepto.ID()); }
        public DataTable OperacionesContrato(cContrato contrato, cCaja caja) { return Operaciones("CT.id_contrato = @x AND O.id_caja = @c", "@x", Id(contrato), "@c", caja.ID()); }
        public DataTable OperacionesContrato(cContrato contrato, DateTime desde, DateTime hasta) { return Operaciones("CT.id_contrato = @x", desde, hasta, Id(contrato)); }
        /// <summary>Every operation through the contract (its accounting).</summary>
        public DataTable OperacionesContaduria(cContrato contrato) { return Operaciones("CT.id_contrato = @x", "@x", Id(contrato)); }
        /// <summary>The money deposited in the contract's account: its incomes.</summary>
        public DataTable OperacionesDepositos(cContrato contrato) { return Operaciones("CT.id_contrato = @x AND O.ingreso = 1", "@x", Id(contrato)); }
        /// <summary>The operations under the subconcepts of the unit (SUBCONCEPTOS.id_unidad).</summary>
        public DataTable OperacionesUnidad(cUnidadExterna unidad, DateTime desde, DateTime hasta) { return Operaciones("SU.id_unidad = @x", desde, hasta, unidad.ID()); }

        private static int Id(cContrato contrato) { return contrato == null ? -1 : contrato.ID(); }

        /// <summary>Those made from desde to hasta (whole days).</summary>
        private DataTable Operaciones(string condicion, DateTime desde, DateTime hasta, int id)
        {
            return Operaciones(condicion + " AND O.fecha >= @d AND O.fecha < @h", "@x", id, "@d", desde.Date, "@h", hasta.Date.AddDays(1));
        }

        /// <summary>
        /// The operations that meet the condition (OPERACIONES O, SUBCONCEPTOS SU, [CONTRATOS-OPERACIONES] CT),
        /// oldest first, with the booking they were paid for (column 2, empty when none) and their desk's day.
        /// </summary>
        private DataTable Operaciones(string condicion, params object[] parametros)
        {
            DataTable t = new DataTable();
            t.Columns.Add("Num", typeof(int)); t.Columns.Add("Fecha", typeof(DateTime)); t.Columns.Add("Reserva", typeof(int));
            t.Columns.Add("Caja"); t.Columns.Add("Concepto"); t.Columns.Add("SubConcepto"); t.Columns.Add("FormaDePago");
            t.Columns.Add("Importe", typeof(decimal)); t.Columns.Add("Ingreso", typeof(bool)); t.Columns.Add("Usuario"); t.Columns.Add("Comentario");
            foreach (DataRow r in cDatos.Consultar("SELECT O.id_operacion, O.fecha, E.id_reserva, CA.fecha AS caja, CO.descripcion AS concepto, SU.descripcion AS subconcepto, " +
                "F.nombre AS forma, O.importe, O.ingreso, U.nombre AS usuario, O.comentario FROM OPERACIONES O JOIN CAJAS CA ON CA.id_caja = O.id_caja " +
                "JOIN SUBCONCEPTOS SU ON SU.id_subconcepto = O.id_subconcepto JOIN CONCEPTOS CO ON CO.id_concepto = SU.id_concepto " +
                "JOIN FORMAS_PAGO F ON F.id_forma_pago = O.id_forma_pago LEFT JOIN USUARIOS U ON U.dni = O.dni_usuario " +
                "LEFT JOIN PAGOS P ON P.id_operacion = O.id_operacion LEFT JOIN ESTADIAS E ON E.id_ocupacion = P.id_ocupacion " +
                "LEFT JOIN SENIAS S ON S.id_operacion = O.id_operacion LEFT JOIN [CONTRATOS-OPERACIONES] CT ON CT.id_operacion = O.id_operacion " +
                "WHERE (S.pendiente IS NULL OR S.pendiente = 0) AND " + condicion + " ORDER BY O.fecha, O.id_operacion", parametros).Rows)
                t.Rows.Add(Convert.ToInt32(r["id_operacion"]), Convert.ToDateTime(r["fecha"]), r["id_reserva"] is DBNull ? (object)DBNull.Value : Convert.ToInt32(r["id_reserva"]),
                    Convert.ToDateTime(r["caja"]).ToShortDateString(), r["concepto"], r["subconcepto"], r["forma"], Convert.ToDecimal(r["importe"]),
                    Convert.ToBoolean(r["ingreso"]), Convert.ToString(r["usuario"]), Convert.ToString(r["comentario"]));
            return t;
        }
        #endregion

        #region Unidades externas
        /// <summary>What the unit billed: its stays of bookings not cancelled that end from desde to hasta.</summary>
        public DataTable FacturacionUnidad(cUnidadExterna unidad, DateTime desde, DateTime hasta)
        {
            DataTable t = new DataTable();
            t.Columns.Add("Reserva", typeof(int)); t.Columns.Add("Cliente"); t.Columns.Add("Desde", typeof(DateTime));
            t.Columns.Add("Hasta", typeof(DateTime)); t.Columns.Add("Importe", typeof(decimal));
            foreach (DataRow r in cDatos.Consultar("SELECT E.id_reserva, C.nombre, O.desde, O.hasta, O.importe FROM OCUPACIONES O JOIN ESTADIAS E ON E.id_ocupacion = O.id_ocupacion " +
                "JOIN RESERVAS R ON R.id_reserva = E.id_reserva JOIN ESTADOS S ON S.id_estado = R.id_estado LEFT JOIN CLIENTES C ON C.dni = R.dni_cliente " +
                "WHERE R.alta = 1 AND S.cancelada = 0 AND O.id_lugar = @u AND O.hasta >= @d AND O.hasta < @h ORDER BY O.hasta",
                "@u", unidad.ID(), "@d", desde.Date, "@h", hasta.Date.AddDays(1)).Rows)
                t.Rows.Add(Convert.ToInt32(r["id_reserva"]), Convert.ToString(r["nombre"]), Convert.ToDateTime(r["desde"]), Convert.ToDateTime(r["hasta"]), Convert.ToDecimal(r["importe"]));
            return t;
        }

        /// <summary>
        /// The letting business from desde to hasta, one row an external unit: its owner and the owner's accounts,
        /// what it billed, what its bookings paid, the incomes and expenses under its subconcepts, and the balance
        /// (collected plus incomes less expenses).
        /// </summary>
        public DataTable EstadoInmobiliario(DateTime desde, DateTime hasta)
        {
            DataTable t = new DataTable();
            t.Columns.Add("Unidad"); t.Columns.Add("Propietario"); t.Columns.Add("Cuentas");
            foreach (string c in new[] { "Facturado", "Cobrado", "Ingresos", "Egresos", "Saldo" }) t.Columns.Add(c, typeof(decimal));
            DataTable cobros = cDatos.Consultar("SELECT OC.id_lugar, O.importe, O.ingreso FROM OPERACIONES O JOIN PAGOS P ON P.id_operacion = O.id_operacion " +
                "JOIN OCUPACIONES OC ON OC.id_ocupacion = P.id_ocupacion LEFT JOIN SENIAS S ON S.id_operacion = O.id_operacion " +
                "WHERE (S.pendiente IS NULL OR S.pendiente = 0) AND O.fecha >= @d AND O.fecha < @h", "@d", desde.Date, "@h", hasta.Date.AddDays(1));
            List<cCuenta> cuentas = new ctrlCuentas().DevolverLista();
            foreach (cUnidadExterna u in new ctrlUnidadesExternas().DevolverLista())
            {
                cPropietario p = u.oPropietario();
                decimal facturado = FacturacionUnidad(u, desde, hasta).Rows.Cast<DataRow>().Sum(r => (decimal)r["Importe"]);
                decimal cobrado = cobros.Rows.Cast<DataRow>().Where(r => Convert.ToInt32(r["id_lugar"]) == u.ID())
                                        .Sum(r => Convert.ToBoolean(r["ingreso"]) ? Convert.ToDecimal(r["importe"]) : -Convert.ToDecimal(r["importe"]));
                List<DataRow> ops = OperacionesUnidad(u, desde, hasta).Rows.Cast<DataRow>().ToList();
                decimal ingresos = ops.Where(r => (bool)r["Ingreso"]).Sum(r => (decimal)r["Importe"]);
                decimal egresos = ops.Where(r => !(bool)r["Ingreso"]).Sum(r => (decimal)r["Importe"]);
                string deCuentas = p == null ? "" : string.Join(", ", cuentas.Where(c => c.oPropietario() != null && c.oPropietario().DNI == p.DNI).Select(c => c.Titular + " " + c.NroCuenta));
                t.Rows.Add(u.Nombre, p == null ? "" : p.Nombre, deCuentas, facturado, cobrado, ingresos, egresos, cobrado + ingresos - egresos);
            }
            return t;
        }
        #endregion

        #region Reservas
        /// <summary>The open bookings, not cancelled, already begun, that still owe (stays and sales less what was paid).</summary>
        public DataTable ReservasDeudas()
        {
            DataTable t = new DataTable();
            t.Columns.Add("Reserva", typeof(int)); t.Columns.Add("Cliente"); t.Columns.Add("Desde", typeof(DateTime)); t.Columns.Add("Hasta", typeof(DateTime));
            t.Columns.Add("Estado"); t.Columns.Add("Total", typeof(decimal)); t.Columns.Add("Pagado", typeof(decimal)); t.Columns.Add("Deuda", typeof(decimal));
            ctrlReservas reservas = new ctrlReservas();
            foreach (cReserva r in ctrlReservas.Leer("R.cerrada = 0 AND R.desde <= @hoy", "@hoy", DateTime.Today).Where(r => r.Estado == null || !r.Estado.Cancelada))
            {
                reservas.CargarPagos(r);
                reservas.CargarVentas(r);
                if (r.TotalRestante() > 0)
                    t.Rows.Add(r.ID(), r.Cliente == null ? "" : r.Cliente.Nombre, r.Desde, r.Hasta, r.Estado == null ? "" : r.Estado.Nombre,
                               r.TotalEstadia() + r.TotalVentas(), r.TotalPagos(), r.TotalRestante());
            }
            return t;
        }

        /// <summary>The open bookings, not cancelled, with a pending deposit due before today: one row a deposit, the oldest due first.</summary>
        public DataTable ReservasVencidas()
        {
            DataTable t = new DataTable();
            t.Columns.Add("Reserva", typeof(int)); t.Columns.Add("Cliente"); t.Columns.Add("Desde", typeof(DateTime)); t.Columns.Add("Hasta", typeof(DateTime));
            t.Columns.Add("Estado"); t.Columns.Add("Seña", typeof(decimal)); t.Columns.Add("Vencimiento", typeof(DateTime));
            foreach (DataRow r in cDatos.Consultar("SELECT R.id_reserva, C.nombre, R.desde, R.hasta, ES.nombre AS estado, O.importe, S.fecha_venc FROM RESERVAS R " +
                "JOIN ESTADOS ES ON ES.id_estado = R.id_estado LEFT JOIN CLIENTES C ON C.dni = R.dni_cliente JOIN ESTADIAS E ON E.id_reserva = R.id_reserva " +
                "JOIN PAGOS P ON P.id_ocupacion = E.id_ocupacion JOIN SENIAS S ON S.id_operacion = P.id_operacion JOIN OPERACIONES O ON O.id_operacion = S.id_operacion " +
                "WHERE R.alta = 1 AND R.cerrada = 0 AND ES.cancelada = 0 AND S.pendiente = 1 AND S.fecha_venc < @hoy ORDER BY S.fecha_venc, R.id_reserva", "@hoy", DateTime.Today).Rows)
                t.Rows.Add(Convert.ToInt32(r["id_reserva"]), Convert.ToString(r["nombre"]), Convert.ToDateTime(r["desde"]), Convert.ToDateTime(r["hasta"]),
                           r["estado"], Convert.ToDecimal(r["importe"]), Convert.ToDateTime(r["fecha_venc"]));
            return t;
        }

        /// <summary>
        /// The nights occupied in units each month of each year (stays of bookings not cancelled): one row a
        /// month (Mes), one column a year, so that the same months of different years compare.
        /// </summary>
        public DataTable ComparacionOcupaciones(IEnumerable<int> anios)
        {
            DataTable t = new DataTable();
            t.Columns.Add("Mes");
            for (int m = 1; m <= 12; m++) t.Rows.Add(System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(m));
            foreach (int anio in anios.Distinct())
            {
                DataColumn col = t.Columns.Add(anio.ToString(), typeof(int));
                foreach (DataRow r in t.Rows) r[col] = 0;
                DateTime inicio = new DateTime(anio, 1, 1), fin = inicio.AddYears(1);
                foreach (DataRow r in cDatos.Consultar("SELECT O.desde, O.hasta FROM OCUPACIONES O JOIN COMPLEJAS C ON C.id_ocupacion = O.id_ocupacion " +
                    "JOIN ESTADIAS E ON E.id_ocupacion = O.id_ocupacion JOIN RESERVAS R ON R.id_reserva = E.id_reserva JOIN ESTADOS S ON S.id_estado = R.id_estado " +
                    "WHERE R.alta = 1 AND S.cancelada = 0 AND O.desde < @h AND O.hasta > @d", "@d", inicio, "@h", fin).Rows)
                {
                    DateTime hasta = Convert.ToDateTime(r["hasta"]).Date;
                    for (DateTime n = Convert.ToDateTime(r["desde"]).Date; n < hasta && n < fin; n = n.AddDays(1))
                        if (n >= inicio) t.Rows[n.Month - 1][col] = (int)t.Rows[n.Month - 1][col] + 1;
                }
            }
            return t;
        }
        #endregion
    }
}
