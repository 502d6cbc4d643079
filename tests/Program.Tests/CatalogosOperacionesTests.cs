/*
 * Tests the catalogues behind operations: concepts and subconcepts, forms of payment, states,
 * state legends and origins. Screen tests open a form with Abrir, pick grid rows with Elegir and
 * press buttons with the local Click, which returns the messages shown and passes any other modal
 * dialog to a callback. The stored result is then read back with SQL through Valor. The last two
 * tests call ctrlConceptos and ctrlEstados directly. Each test first calls BaseDePrueba.Crear(),
 * and the forms of payment and states tests log in EntraAdmin's user before opening their screens.
 */
using CLASES;
using CONTROLADORA;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static BookerPlus.Tests.Formas;

namespace BookerPlus.Tests
{
    /// <summary>Concepts, forms of payment, states, legends and origins: their screens and rules.</summary>
    public class CatalogosOperacionesTests
    {
        /// <summary>Clicks the button; the modal dialogs it opens go to dialogo, the messages it shows are returned (and accepted).</summary>
        static List<string> Click(Form f, string boton, Action<Form> dialogo = null)
        {
            // Formas.Click is named in full because inside this class a plain Click call resolves
            // to this method, not to the statically imported one, and would recurse.
            List<string> avisos = ConDialogos(() => Formas.Click(f, boton), dialogo);
            // Esperar runs only after the dialogs have been handled, so the caller reads the form
            // after the click's effects.
            Esperar();
            return avisos;
        }

        static void Elegir(Form f, Func<object, bool> cual)
        {
            DataGridView g = Campo<DataGridView>(f, "dgrid_objetos");
            // Setting CurrentCell moves the grid's current row to the first row whose bound object
            // matches; First throws InvalidOperationException if none does.
            g.CurrentCell = g.Rows.Cast<DataGridViewRow>().First(r => cual(r.DataBoundItem)).Cells[0];
            Esperar();
        }

        static T Abrir<T>(Func<T> abrir) where T : Form
        {
            T frm = abrir();
            frm.Show();
            Esperar();
            return frm;
        }

        /// <summary>The forms of payment screen is for a user allowed to manage operations.</summary>
        static void EntraAdmin()
        {
            // Every permission flag passed to cPermiso is true.
            cConfiguracion.UsuarioLogueado = new cUsuario(1, "Admin", "", "", "", "", null,
                new cPermiso("Administrador", true, true, true, true, true, true, true, true, true, true, true, true), "", null, "");
        }

        /// <summary>
        /// Extra arguments go to cDatos.Escalar with the SQL; the tests here only pass literal
        /// queries.
        /// </summary>
        static object Valor(string sql, params object[] p) { return cDatos.Escalar(sql, p); }

        [Fact]
        public void ConceptosSeAgreganConSusSubconceptosYNoSinNombre()
        {
            BaseDePrueba.Crear();
            frm_abmConceptos frm = Abrir(frm_abmConceptos.AbrirForm);
            Click(frm, "btn_agregar");
            Campo<TextBox>(frm, "txt_descripcion").Text = "";
            // An empty description is rejected with exactly this one message.
            Assert.Equal(new[] { "Ingrese la descripción del concepto." }, Click(frm, "btn_guardar"));
            Campo<TextBox>(frm, "txt_descripcion").Text = "Expensas";
            Campo<CheckBox>(frm, "cb_egreso").Checked = true;
            foreach (string sub in new[] { "Agua", "Luz" })
                Click(frm, "btn_agregarSubconcepto", d => { Campo<TextBox>(d, "txt_descripcion").Text = sub; Formas.Click(d, "btn_guardar"); });
            // A successful save shows no message, so the returned list is empty.
            Assert.Empty(Click(frm, "btn_guardar"));
            Assert.Equal("Expensas", Valor("SELECT c.descripcion FROM CONCEPTOS c, SUBCONCEPTOS s WHERE s.id_concepto = c.id_concepto AND s.descripcion = 'Agua'"));

            // The saved concept's last subconcept is deleted; the concept is saved and left.
            Elegir(frm, o => ((cConcepto)o).Descripcion == "Expensas");
            Click(frm, "btn_modificar");
            DataGridView subconceptos = Campo<DataGridView>(frm, "dgrid_subconceptos");
            // Rows[1] is the second subconcept added, Luz; the query at the end expects Agua to be
            // left.
            subconceptos.CurrentCell = subconceptos.Rows[1].Cells[0];
            Assert.Empty(Click(frm, "btn_eliminarSubconcepto"));
            Assert.Empty(Click(frm, "btn_guardar"));
            frm.Close();
            Assert.Equal("Agua", Valor("SELECT descripcion FROM SUBCONCEPTOS WHERE id_concepto = (SELECT id_concepto FROM CONCEPTOS WHERE descripcion = 'Expensas')"));
        }

        [Fact]
        public void UnaFormaDePagoNuevaNoPisaLaQueSeVeAlAbrir()
        {
            BaseDePrueba.Crear();
            EntraAdmin();
            frm_abmFormasDePago frm = Abrir(frm_abmFormasDePago.AbrirForm);
            // Adding right after opening must create a record rather than overwrite the form of
            // payment shown when the screen opened.
            Click(frm, "btn_agregar");
            Campo<TextBox>(frm, "txt_nombre").Text = "Cheque";
            Click(frm, "btn_guardar");
            Elegir(frm, o => ((cFormaDePago)o).Nombre == "Tarjeta de débito");
            Click(frm, "btn_eliminar");
            frm.Close();
            // The expected list is the four remaining forms of payment in order, without the
            // deleted debit card, with the new Cheque last before the "Nueva forma de pago..."
            // entry.
            Assert.Equal(new[] { "Efectivo", "Transferencia", "Tarjeta de crédito", "Cheque", "Nueva forma de pago..." },
                new ctrlFormasDePagos().ListaParaComboBox().Select(f => f.Nombre));
        }

        [Fact]
        public void EstadosYLeyendasSeGuardanDesdeSusPantallas()
        {
            BaseDePrueba.Crear();
            EntraAdmin();
            frm_abmEstados estados = Abrir(frm_abmEstados.AbrirForm);
            Click(estados, "btn_agregar");
            Campo<TextBox>(estados, "txt_nombre").Text = "";
            // The colour is read from the panel's Tag, so a cColor is set there directly.
            Campo<Panel>(estados, "p_color").Tag = new cColor(Color.Gold);
            Assert.Equal(new[] { "Ingrese el nombre del estado." }, Click(estados, "btn_guardar"));
            Campo<TextBox>(estados, "txt_nombre").Text = "Seña pedida";
            // Ticking the first cell only on the Cancelada row makes Cancelada the one state that
            // can follow the new state.
            foreach (DataGridViewRow r in Campo<DataGridView>(estados, "dgrid_estados").Rows)
                r.Cells[0].Value = ((cEstado)r.DataBoundItem).Nombre == "Cancelada";
            Click(estados, "btn_guardar");
            estados.Close();
            // ESTADOS_SIGUIENTES links the new state to Cancelada, as ticked.
            Assert.Equal("Cancelada", Valor("SELECT e.nombre FROM ESTADOS_SIGUIENTES s, ESTADOS e, ESTADOS p WHERE s.id_siguiente = e.id_estado AND s.id_estado = p.id_estado AND p.nombre = 'Seña pedida'"));

            frm_abmLeyendasEstados leyendas = Abrir(frm_abmLeyendasEstados.AbrirForm);
            Click(leyendas, "btn_agregar");
            // Setting the combo's Text picks the state by its name.
            Campo<ComboBox>(leyendas, "cb_estados").Text = "Seña pedida";
            // "Nueva forma de pago..." opens its screen once; the new one is picked.
            ComboBox formas = Campo<ComboBox>(leyendas, "cb_formasPagos");
            int abiertas = 0;
            ConDialogos(() => formas.SelectedIndex = formas.Items.Count - 1, d =>
            {
                // A second opening of the forms of payment screen is cut with Cortar; the first
                // opening adds Cheque and saves it.
                if (++abiertas > 1) Cortar(formas);
                else { Formas.Click(d, "btn_agregar"); Campo<TextBox>(d, "txt_nombre").Text = "Cheque"; Formas.Click(d, "btn_guardar"); }
                d.Close();
            });
            Assert.Equal(1, abiertas);
            Campo<TextBox>(leyendas, "txt_leyTitulo").Text = "Datos para la seña";
            // Marked predefined, this legend is the one LeyendaCorrespondiente returns for a
            // booking in Seña pedida.
            Campo<CheckBox>(leyendas, "cb_predefinido").Checked = true;
            Click(leyendas, "btn_guardar");
            leyendas.Close();
            frm_abmLeyendas particulares = Abrir(frm_abmLeyendas.AbrirForm);
            Click(particulares, "btn_agregar");
            Campo<TextBox>(particulares, "txt_leyTitulo").Text = "Cómo llegar";
            Click(particulares, "btn_guardar");
            particulares.Close();

            // A booking that reaches the state is offered the state's predefined legend.
            cReserva reserva = new cReserva { Estado = new ctrlEstados().DevolverLista().Find(e => e.Nombre == "Seña pedida") };
            Assert.Equal("Datos para la seña", new ctrlLeyendas().LeyendaCorrespondiente(reserva).Titulo);
            // The legend stores the form of payment created from its combo.
            Assert.Equal("Cheque", Valor("SELECT f.nombre FROM LEYENDAS l, FORMAS_PAGO f WHERE l.id_forma_pago = f.id_forma_pago"));
            // The legend saved on the particular legends screen is the only particular one listed.
            Assert.Equal(new[] { "Cómo llegar" }, new ctrlLeyendas().DevolverListaParticulares().Select(l => l.Titulo));
        }

        [Fact]
        public void OrigenesSeAgreganYSeBorraElUltimo()
        {
            BaseDePrueba.Crear();
            frm_abmOrigenes frm = Abrir(() => frm_abmOrigenes.AbrirForm(false));
            Click(frm, "btn_agregar");
            Campo<TextBox>(frm, "txt_nombre").Text = "";
            // The commission is filled but the empty name is still rejected; the same 15 is stored
            // once the name is set.
            Campo<TextBox>(frm, "txt_comision").Text = "15";
            Assert.Equal(new[] { "Ingrese el nombre del origen." }, Click(frm, "btn_guardar"));
            Campo<TextBox>(frm, "txt_nombre").Text = "Booking";
            Click(frm, "btn_guardar");
            Elegir(frm, o => ((cOrigen)o).Descripcion == "Directo");
            // Deleting Directo shows no message and leaves one row, the new Booking.
            Assert.Empty(Click(frm, "btn_eliminar"));
            Assert.Equal(1, Campo<DataGridView>(frm, "dgrid_objetos").Rows.Count);
            frm.Close();
            Assert.Equal(15m, Convert.ToDecimal(Valor("SELECT comision FROM ORIGENES WHERE descripcion = 'Booking'")));
        }

        [Fact]
        public void UnSubconceptoMovidoLlevaSusOperacionesYLasPuedePasar()
        {
            BaseDePrueba.Crear();
            ctrlConceptos ctrl = new ctrlConceptos();
            // An operation is written straight to the table on subconcept 4, so the move can be
            // seen to carry it.
            cDatos.Ejecutar("INSERT INTO OPERACIONES (id_operacion, id_caja, id_forma_pago, id_subconcepto, importe, fecha, ingreso, verificada) " +
                "VALUES (1, 1, 1, 4, 100, '2026-12-01 00:00:00', 1, 0)");
            cConcepto alojamiento = ctrl.DevolverLista("Alojamiento")[0];
            cConcepto ventas = ctrl.DevolverLista("Ventas")[0];
            // The first subconcept of Ventas; the assertion after the move shows it was the only
            // one.
            cSubconcepto venta = ventas.Subconceptos()[0];
            ctrl.MoverA(alojamiento, venta);
            // The screen shows the concept's list again at once: it changes in memory too.
            Assert.Empty(ventas.Subconceptos());
            Assert.Same(alojamiento, venta.oConcepto());
            // The operation still names the same subconcept, which now belongs to Alojamiento.
            Assert.Equal("Alojamiento", Valor("SELECT c.descripcion FROM OPERACIONES o, SUBCONCEPTOS s, CONCEPTOS c WHERE o.id_subconcepto = s.id_subconcepto AND s.id_concepto = c.id_concepto"));

            // Operations move from the moved subconcept to Alojamiento's first one, whose id is 1
            // by the check that follows.
            ctrl.PasarOperaciones(venta, alojamiento.Subconceptos()[0]);
            Assert.Equal(1, Convert.ToInt32(Valor("SELECT id_subconcepto FROM OPERACIONES")));
            // A subconcept with operations, or one the settings name, is not deleted.
            Assert.Throws<Exception>(() => ctrl.EliminarSubconcepto(alojamiento.Subconceptos()[0]));
            Assert.Throws<Exception>(() => ctrl.EliminarSubconcepto(venta));
        }

        [Fact]
        public void LosEstadosSiguenSegunLoGuardadoYSonLosDeLaConfiguracion()
        {
            BaseDePrueba.Crear();
            ctrlEstados ctrl = new ctrlEstados();
            List<cEstado> estados = ctrl.DevolverLista();
            // Frm_index compares the menu's state with the settings' by reference.
            Assert.Contains(estados, e => (object)e == cConfiguracion.EstadoVencido);
            Assert.Same(cConfiguracion.EstadoPendiente, estados.Find(e => e.Nombre == "Pendiente"));

            // With no current state, Pendiente and Confirmada are offered.
            Assert.Equal(new[] { "Pendiente", "Confirmada" }, ctrl.DevolverEstadosCorrespondientes(null).Select(e => e.Nombre));
            Assert.Equal(new[] { "Confirmada", "Vencida", "Cancelada" }, ctrl.DevolverEstadosCorrespondientes(cConfiguracion.EstadoPendiente).Select(e => e.Nombre));
            // Vencida is rewritten with black and with Cancelada as its only following state.
            cEstado nuevo = new cEstado("Vencida", new cColor(Color.Black), false, false, false);
            nuevo.Siguientes(estados.Find(e => e.Nombre == "Cancelada"));
            // The settings' own state goes in as the old one; the following checks read the new
            // followers and colour back through cConfiguracion.EstadoVencido.
            ctrl.Guardar(cConfiguracion.EstadoVencido, nuevo);
            Assert.Equal(new[] { "Cancelada" }, ctrl.DevolverEstadosCorrespondientes(cConfiguracion.EstadoVencido).Select(e => e.Nombre));
            Assert.Equal(Color.Black.ToArgb(), cConfiguracion.EstadoVencido.Color.ToArgb());
            // The state named in the settings cannot be deleted; Eliminar throws a plain
            // Exception.
            Assert.Throws<Exception>(() => ctrl.Eliminar(cConfiguracion.EstadoVencido));
        }
    }
}
