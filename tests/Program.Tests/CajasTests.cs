using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CLASES;
using CONTROLADORA;
using Xunit;

namespace BookerPlus.Tests
{
    public class CajasTests
    {
        // Forms of payment of Predefinido.sql: Efectivo counts in the cash and is carried, Tarjeta de débito neither.
        const int Efectivo = 1, Debito = 3;

        private class Ope : frm_opeComun
        {
            /// <summary>Fills the dialog as a user would (first concept and subconcept) and clicks Guardar.</summary>
            public void Cargar(bool ingreso, int forma, string importe)
            {
                rb_ingreso.Checked = ingreso; rb_egreso.Checked = !ingreso;
                cb_formasDePago.SelectedItem = cb_formasDePago.Items.Cast<cFormaDePago>().First(f => f.ID() == forma);
                txt_importe.Text = importe;
                btn_guardar.PerformClick();
            }
        }

        static ctrlCajas Crear()
        {
            BaseDePrueba.Crear();
            cConfiguracion.UsuarioLogueado = new cUsuario(1, "Ana", "", "", "", "", null,
                new cPermiso("Administrador", true, true, true, true, true, true, true, true, true, true, true, true), "", null, "");
            return new ctrlCajas();
        }

        static cRegistro _registro;

        /// <summary>An operation entered through frm_opeComun into today's desk and saved as frm_caja saves it.</summary>
        static cOperacion Entrar(ctrlCajas ctrl, bool ingreso, int forma, decimal importe)
        {
            Ope frm = new Ope();
            frm.Show();
            frm.Cargar(ingreso, forma, importe.ToString());
            Assert.False(frm.Visible);
            _registro = ctrl.GuardarOperacion(null, frm.OperacionNueva);
            return frm.OperacionNueva;
        }

        /// <summary>Reads everything again from the database, as another start of the program would.</summary>
        static ctrlCajas Reabrir()
        {
            cDatos.Coneccion = BaseDePrueba.OtroPuesto();
            return new ctrlCajas();
        }

        [Fact]
        public void IngresoYEgresoCambianElSaldoYLosSubtotales_YBorrarDejaElSaldoComoAntes()
        {
            ctrlCajas ctrl = Crear();
            cCaja caja = ctrl.TraerCajaActual();
            Assert.Same(caja, ctrl.TraerCajaActual());
            Entrar(ctrl, true, Efectivo, 1000);
            cOperacion egreso = Entrar(ctrl, false, Debito, 300);
            Assert.Same(caja, egreso.Caja());
            Assert.Equal(2, caja.OperacionesConcretadas().Count);
            Assert.Equal(1000, caja.TotalenCaja);
            Assert.Equal(-300, caja.Subtotales().Single(s => s.FormaDePago.ID() == Debito).Importe);

            ctrl = Reabrir();
            cCaja leida = ctrl.TraerCajaActual();
            Assert.Equal(caja.ID(), leida.ID());
            Assert.Equal(new[] { 1000m, -300m }, leida.Subtotales().OrderBy(s => s.FormaDePago.ID()).Select(s => s.Importe));

            Entrar(ctrl, true, Efectivo, 50);
            ctrl.EliminarOperacion(leida.Operaciones().Last());
            Assert.Equal(1000, leida.TotalenCaja);
            Assert.Equal(1000, Reabrir().TraerCajaActual().TotalenCaja);
        }

        [Fact]
        public void LaCajaListaUnPagoYUnaOperacionComun()
        {
            ctrlCajas ctrl = Crear();
            cReserva r = BaseDePrueba.Reservar(1, DateTime.Today, 2, BaseDePrueba.Unidad("101"));
            cFormaDePago efectivo = new ctrlFormasDePagos().DevolverLista().First(f => f.ID() == Efectivo);
            ctrl.GuardarOperacion(null, new cPago(null, efectivo, cConfiguracion.SubconceptoACuenta, 700, "", DateTime.Now, true, false, null, new ctrlReservas().EstadiaParaPago(r), null, 0));
            Entrar(ctrl, true, Efectivo, 1000);
            cCaja caja = ctrl.TraerCajaActual();
            frm_caja.AbrirFormulario(caja);
            frm_caja frm = (frm_caja)CONTROLES.ctrlFormsCajas.Activa().BuscarForm(caja);
            Formas.Esperar();
            var celdas = Formas.Celdas(Formas.Campo<DataGridView>(frm, "dgrid_operaciones"));
            Assert.Contains("700", celdas);
            Assert.Contains("1000", celdas);
            frm.Close();
            // So does the summary of the money on account, as Frm_index.tsm_plataAcuenta_Click opens it.
            ctrl.GuardarOperacion(null, new cOperacion(null, efectivo, cConfiguracion.SubconceptoACuenta, 40, "", DateTime.Now, true, false, null, null));
            frm_consultaBase resumen = new frm_consultaBase(ctrl.ResumenDePagosACuenta(), "A cuenta");
            resumen.Show();
            Assert.Contains("40", Formas.Celdas(Formas.Campo<DataGridView>(resumen, "dgrid_objetos")));
            resumen.Close();
        }

        [Fact]
        public void NuevoDeLaCajaMuestraSusCamposYGuardaElImporteTecleado()
        {
            // Caja › Ver actual › Nuevo, as the main window and frm_caja open it.
            cCaja caja = Crear().TraerCajaActual();
            frm_caja.AbrirFormulario(caja);
            Form frm = CONTROLES.ctrlFormsCajas.Activa().BuscarForm(caja);
            List<string> tapados = null;
            Formas.ConDialogos(() => Formas.Click(frm, "btn_agregar"), f =>
            {
                tapados = Formas.Tapados(f);
                Formas.Escribir(Formas.Campo<TextBox>(f, "txt_importe"), "1500");
                Formas.Click(f, "btn_guardar");
            });
            frm.Close();
            Assert.Equal(1500, caja.Operaciones().Single().Importe);
            Assert.Empty(tapados);
        }

        [Fact]
        public void ComentarioYVerificacionQuedanAlReabrir()
        {
            ctrlCajas ctrl = Crear();
            cOperacion ope = Entrar(ctrl, true, Efectivo, 10);
            ctrl.CambiarComentario(ope, "Cobro de la cochera");
            ctrl.CambiarVerificacion(ope);
            cOperacion leida = Reabrir().BuscarOperacion(ope.ID());
            Assert.Equal("Cobro de la cochera", leida.Comentario);
            Assert.True(leida.Vista);
        }

        [Fact]
        public void ImporteVacioMuestraElMensajeDelFormulario()
        {
            Crear();
            string mensaje = null;
            Timer t = new Timer { Interval = 100 };
            t.Tick += (s, e) =>
            {
                frm_confirmacion conf = Application.OpenForms.OfType<frm_confirmacion>().FirstOrDefault();
                if (conf != null) { mensaje = conf.Text; conf.Close(); }
            };
            t.Start();
            Ope frm = new Ope();
            frm.Show();
            frm.Cargar(true, Efectivo, "");
            t.Stop();
            Assert.Equal("Mensaje de error o aviso", mensaje);
            Assert.Null(frm.OperacionNueva);
            Assert.True(frm.Visible);
            frm.Close();
        }

        [Fact]
        public void CerrarLlevaLosSaldosALaCajaSiguiente()
        {
            ctrlCajas ctrl = Crear();
            cCaja caja = ctrl.TraerCajaActual();
            Entrar(ctrl, true, Efectivo, 1000);
            Entrar(ctrl, false, Debito, 300);
            Assert.True(ctrl.PermitirCerrar(caja));
            ctrl.Cerrar(caja);
            Assert.True(caja.Cerrada);
            Assert.False(ctrl.PermitirCerrar(caja));
            Assert.Contains(ctrl.DevolverListaCerradas(), c => c.ID() == caja.ID());

            cCaja siguiente = Reabrir().TraerCajaActual();
            Assert.NotEqual(caja.ID(), siguiente.ID());
            Assert.Empty(siguiente.Operaciones());
            // Only Efectivo is carried (Acarrear): the card's balance stays with the closed desk.
            cSubtotal saldo = Assert.Single(siguiente.SaldosIniciales());
            Assert.Equal(Efectivo, saldo.FormaDePago.ID());
            Assert.Equal(1000, siguiente.TotalenCaja);
        }

        [Fact]
        public void LasFacturacionesSinDetalleSeEncabezanPorConcepto()
        {
            ctrlCajas ctrl = Crear();
            Entrar(ctrl, true, Efectivo, 1000);
            ctrl.Cerrar(ctrl.TraerCajaActual());
            frm_estadisticasCajas frm = new frm_estadisticasCajas(true);
            frm.Show();
            Formas.Esperar();
            DataGridView grilla = Formas.Campo<DataGridView>(frm, "dgrid_objetos");
            Formas.Campo<CheckBox>(frm, "cb_detallado").Checked = true;
            Formas.Click(frm, "btn_mostrar");
            Assert.Equal("Subconcepto", grilla.Columns[1].HeaderText);
            Formas.Campo<CheckBox>(frm, "cb_detallado").Checked = false;
            Formas.Click(frm, "btn_mostrar");
            Assert.Equal("Concepto", grilla.Columns[1].HeaderText);
            frm.Close();
        }

        [Fact]
        public void OperacionDeOtroPuestoLlegaPorRegistros()
        {
            ctrlCajas ctrl = Crear();
            cCaja caja = ctrl.TraerCajaActual();
            Entrar(ctrl, true, Efectivo, 5);
            ctrlRegistros.AgregarRegistro(_registro);
            Assert.Empty(ctrlRegistros.NuevosRegistros()); // this workstation's own record

            // Another workstation stores an operation in the same desk and writes its record.
            cDatos.Ejecutar("INSERT INTO OPERACIONES (id_operacion, id_caja, id_forma_pago, id_subconcepto, importe, fecha, ingreso, verificada) " +
                "VALUES (99, @c, 1, 1, 70, @f, 1, 0)", "@c", caja.ID(), "@f", DateTime.Now);
            cDatos.Ejecutar("INSERT INTO REGISTROS (id, ocupacion, reserva, operacion, venta, lugar, A, M, B, fecha) VALUES (50, 0, 0, 99, 0, 0, 1, 0, 0, @f)", "@f", DateTime.Now);
            Assert.True(ctrlRegistros.FaltaActualizar());
            cRegistro registro = (cRegistro)Assert.Single(ctrlRegistros.NuevosRegistros());
            Assert.False(ctrlRegistros.FaltaActualizar());
            Assert.Same(caja, ctrlRegistros.AgregarOperacionYPago(registro).Caja());
            Assert.Equal(75, caja.TotalenCaja);
        }
    }
}
