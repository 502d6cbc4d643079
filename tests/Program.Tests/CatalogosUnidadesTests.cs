/*
 * Runs the unit and catalogue screens (reservation types, condition types, tasks and services,
 * packages, extras, external and hotel units) through their buttons, then checks what the
 * controllers read back. Each test rebuilds the database with BaseDePrueba.Crear and shows the
 * form without activating it. Every step that may open a dialog runs inside Formas.ConDialogos.
 * That helper answers confirmations Sí and returns their texts, restores everything in the
 * deactivated-items list, and hands other dialogs to a callback. A grid row has to be picked with
 * the local Elegir before modificar or eliminar, and rows are referred to by position in the order
 * the grid shows them.
 */
using CLASES;
using CONTROLADORA;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static BookerPlus.Tests.Formas;

namespace BookerPlus.Tests
{
    public class CatalogosUnidadesTests
    {
        static void Texto(object frm, string campo, string texto) { Campo<TextBox>(frm, campo).Text = texto; }

        /// <summary>
        /// Only the first column, as its raw value. Convert.ToString turns a null cell into "".
        /// </summary>
        static List<string> Grilla(Form frm)
        {
            return Campo<DataGridView>(frm, "dgrid_objetos").Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[0].Value)).ToList();
        }

        /// <summary>
        /// Both the current cell and the selection are set, since a screen may read either one. An
        /// index past the last row throws.
        /// </summary>
        static void Elegir(Form frm, int fila)
        {
            DataGridView g = Campo<DataGridView>(frm, "dgrid_objetos");
            g.CurrentCell = g.Rows[fila].Cells[0];
            g.Rows[fila].Selected = true;
        }

        /// <summary>Adds two items through the form (Agregar, fields, Guardar), each filled by llenar.</summary>
        static void AgregarDos(Form frm, Action<string> llenar, params string[] nombres)
        {
            // Each item runs in its own ConDialogos, so a dialog raised by one save is answered
            // before the next item begins. The returned messages are dropped.
            foreach (string n in nombres)
                ConDialogos(() => { Click(frm, "btn_agregar"); llenar(n); Click(frm, "btn_guardar"); });
        }

        /// <summary>Right-click menu "Nueva", its first place type: the selection of extras opens (answered by ElegirPrimero).</summary>
        static void NuevoAdicional(Form frm)
        {
            // The menu item's MouseEnter handler is invoked by reflection, as a pointer entering
            // the menu would run it, before its first sub-item is clicked.
            frm.GetType().GetMethod("cmsNueva_MouseEnter", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, new object[] { null, EventArgs.Empty });
            Campo<ToolStripMenuItem>(frm, "cmsNueva").DropDownItems[0].PerformClick();
        }

        /// <summary>
        /// Passed to ConDialogos as the handler for the selection dialog. It makes the first row
        /// current and accepts it.
        /// </summary>
        static void ElegirPrimero(Form seleccion)
        {
            DataGridView g = Campo<DataGridView>(seleccion, "dgrid_objetos");
            g.CurrentCell = g.Rows[0].Cells[0];
            Click(seleccion, "btn_aceptar");
        }

        [Fact]
        public void TiposDeReservaSeAgreganModificanYEliminanYSinNombreAvisan()
        {
            BaseDePrueba.Crear();
            frm_abmTiposReservas frm = frm_abmTiposReservas.AbrirForm();
            frm.Show();
            AgregarDos(frm, n => { Texto(frm, "txt_descripcion", n); Texto(frm, "txt_unaPlaza", "1"); Texto(frm, "txt_dosPlazas", "1"); Texto(frm, "txt_personas", "3"); },
                       "Triple", "Doble");
            // Triple was added first, yet the grid lists Doble first, so row positions below
            // follow this order.
            Assert.Equal(new[] { "Doble", "Triple" }, Grilla(frm));
            Elegir(frm, 0);
            // Row 0 is Doble here, so Doble becomes Matrimonial for two people. Row 1 is still
            // Triple, which is then removed.
            ConDialogos(() => { Click(frm, "btn_modificar"); Texto(frm, "txt_descripcion", "Matrimonial"); Texto(frm, "txt_personas", "2"); Click(frm, "btn_guardar"); });
            Elegir(frm, 1);
            ConDialogos(() => Click(frm, "btn_eliminar"));
            // The combo list wraps the stored types between "Ninguno" and "Nuevo tipo...".
            Assert.Equal(new[] { "Ninguno", "Matrimonial", "Nuevo tipo..." }, new ctrlTiposReservas().ListaParaComboBox().Select(t => t.Nombre));
            Assert.Equal(2, new ctrlTiposReservas().DevolverLista()[0].Cant_Personas);

            // Persons are filled in, so the only missing field is the description.
            List<string> mensajes = ConDialogos(() => { Click(frm, "btn_agregar"); Texto(frm, "txt_descripcion", ""); Texto(frm, "txt_personas", "2"); Click(frm, "btn_guardar"); });
            Assert.Equal(new[] { "Ingrese el nombre del tipo de reserva." }, mensajes);
            frm.Close();
        }

        [Fact]
        public void TiposDeCondicionGuardanSuColorYSinColorAvisan()
        {
            BaseDePrueba.Crear();
            frm_abmTiposCondiciones frm = frm_abmTiposCondiciones.AbrirForm();
            frm.Show();
            Panel color = Campo<Panel>(frm, "p_color");
            // The colour is handed over through the panel's Tag as a cColor: green for Limpia, red
            // for Sucia.
            AgregarDos(frm, n => { Texto(frm, "txt_nombre", n); color.Tag = new cColor(n == "Limpia" ? Color.Green : Color.Red); }, "Limpia", "Sucia");
            // Row 1 is Sucia, renamed to Por limpiar.
            Elegir(frm, 1);
            ConDialogos(() => { Click(frm, "btn_modificar"); Texto(frm, "txt_nombre", "Por limpiar"); Click(frm, "btn_guardar"); });
            Assert.Equal(new[] { "Limpia", "Por limpiar" }, Grilla(frm));
            // Colours are compared with ToArgb because Color equality also compares whether the
            // colour is named.
            Assert.Equal(Color.Red.ToArgb(), Campo<DataGridView>(frm, "dgrid_objetos").Rows[1].Cells[1].Style.BackColor.ToArgb());
            Elegir(frm, 0);
            ConDialogos(() => Click(frm, "btn_eliminar"));
            Assert.Equal(new[] { "Por limpiar" }, new ctrlTiposCondiciones().DevolverLista().Select(t => t.Nombre));

            // A null Tag means no colour was chosen, so the save below is refused.
            color.Tag = null;
            List<string> mensajes = ConDialogos(() => { Click(frm, "btn_agregar"); Texto(frm, "txt_nombre", "Bloqueada"); Click(frm, "btn_guardar"); });
            Assert.StartsWith("Elija un color", mensajes.Single());
            frm.Close();
        }

        [Fact]
        public void ServicioSeGuardaConSusDeberesYTareasRepetidasAvisan()
        {
            BaseDePrueba.Crear();
            frm_abmTareas tareas = frm_abmTareas.AbrirForm(false);
            tareas.Show();
            // Sábanas is counted per double bed and Toallas per person.
            AgregarDos(tareas, n => { Texto(tareas, "txt_nombre", n); Campo<RadioButton>(tareas, n == "Sábanas" ? "rb_porDosPlazas" : "rb_PorPersonas").Checked = true; },
                       "Sábanas", "Toallas");
            Assert.Equal(new[] { "Sábanas", "Toallas" }, Grilla(tareas));
            tareas.Close();

            frm_abmServicios frm = frm_abmServicios.AbrirForm();
            frm.Show();
            Queue<string> deberes = new Queue<string>(new[] { "Toallas", "Sábanas", "Toallas" });
            // Answers each dialog opened by btn_agregarDeber in queue order. Peek picks the task,
            // then Dequeue sets its days: Toallas 1, Sábanas 3.
            Action<Form> deber = f =>
            {
                ComboBox cb = Campo<ComboBox>(f, "cb_tareas");
                cb.SelectedItem = cb.Items.Cast<cTarea>().First(t => t.Descripcion == deberes.Peek());
                Texto(f, "txt_cantDias", deberes.Dequeue() == "Toallas" ? "1" : "3");
                Click(f, "btn_guardar");
            };
            List<string> mensajes = ConDialogos(() =>
            {
                Click(frm, "btn_agregar");
                Texto(frm, "txt_nombre", "Limpieza diaria");
                // The third dialog repeats Toallas, which raises the only message.
                for (int i = 0; i < 3; i++) Click(frm, "btn_agregarDeber");
                Click(frm, "btn_guardar");
            }, deber);
            Assert.Equal(new[] { "El servicio ya tiene la tarea Toallas." }, mensajes);
            cServicio servicio = new ctrlServicios().DevolverLista().Single();
            // Only two duties are kept. Their order and day counts (Sábanas 3, Toallas 1) show the
            // repeat was dropped.
            Assert.Equal(new[] { "Sábanas 3", "Toallas 1" }, servicio.Deberes().Select(d => d.oTarea.Descripcion + " " + d.CantDias));
            // A task used by a service cannot be removed through the controller.
            Assert.Throws<Exception>(() => new ctrlTareas().Eliminar(servicio.Deberes()[0].oTarea));
            frm.Close();
        }

        [Fact]
        public void PaquetesYAdicionalesSeAgreganModificanYEliminan()
        {
            BaseDePrueba.Crear();
            cTipoLugar cocheras = new cTipoLugar("Cocheras", false, false);
            new ctrlTiposLugares().Agregar(cocheras);
            // Both screens go through the same steps and expect the same messages.
            Form[] pantallas = { frm_abmPaquetes.AbrirForm(), new frm_abmAdicionales(cocheras) };
            foreach (Form frm in pantallas)
            {
                frm.Show();
                // After B and A are added the grid is A, B. A becomes C, so the grid is B, C, and
                // row 0 (B) is removed, leaving C.
                AgregarDos(frm, n => Texto(frm, "txt_nombre", n), "B", "A");
                Elegir(frm, 0);
                ConDialogos(() => { Click(frm, "btn_modificar"); Texto(frm, "txt_nombre", "C"); Click(frm, "btn_guardar"); });
                Elegir(frm, 0);
                ConDialogos(() => Click(frm, "btn_eliminar"));
                Assert.Equal(new[] { "C" }, Grilla(frm));
                // "Ingrese el nombre" is 17 characters. Substring(0, 17) compares only that prefix
                // and would throw on a shorter message.
                Assert.Equal(new[] { "Ingrese el nombre" }, ConDialogos(() => { Click(frm, "btn_agregar"); Click(frm, "btn_guardar"); }).Select(m => m.Substring(0, 17)));
                frm.Close();
            }
            Assert.Equal(new[] { "C" }, new ctrlPaquetes().DevolverLista().Select(p => p.Nombre));
            // C is offered for the Cocheras type when nothing has been chosen yet.
            Assert.Equal(new[] { "C" }, new ctrlAdicionales().SugerenciasDisponibles(cocheras, new List<cAdicional>()).Select(a => a.Nombre));
            // The Cocheras type added by this test does not appear among the unit types.
            Assert.Equal(new[] { "Habitaciones", "Unidades externas" }, new ctrlTiposLugares().ListaSoloUnidades().Select(t => t.Descripcion));
        }

        [Fact]
        public void UnidadExternaGuardaSuDuenioYEnUsoSeDaDeBajaYVuelveConDarDeAlta()
        {
            BaseDePrueba.Crear();
            cTipoLugar deptos = new cTipoLugar("Departamentos", true, true);
            new ctrlTiposLugares().Agregar(deptos);
            new ctrlPropietarios().Agregar(new cPropietario(20111222, "Juan Pérez", "", "", "", "", null));
            new ctrlPropietarios().Agregar(new cPropietario(27333444, "Ana López", "", "", "", "", null));
            cTipoLugar cocheras = new cTipoLugar("Cocheras", false, false);
            new ctrlTiposLugares().Agregar(cocheras);
            new ctrlAdicionales().Guardar(null, new cAdicional("Cochera 1", cocheras));
            frm_abmUnidadesExternas frm = new frm_abmUnidadesExternas(deptos);
            frm.Show();
            ComboBox duenios = Campo<ComboBox>(frm, "cb_propietarios");
            // Fills name, the address "Mitre " plus the name, and the owner, picked by name from
            // the combo.
            Action<string, string> llenar = (n, duenio) =>
            {
                Texto(frm, "txt_nombre", n); Texto(frm, "txt_direccion", "Mitre " + n);
                duenios.SelectedItem = duenios.Items.Cast<cPropietario>().First(p => p.Nombre == duenio);
            };
            AgregarDos(frm, n => llenar(n, "Ana López"), "Depto A", "Depto B");
            Elegir(frm, 1);
            ConDialogos(() =>
            {
                // Depto B, row 1, gets a new owner, two baths and, through the selection dialog,
                // the Cochera 1 extra.
                Click(frm, "btn_modificar"); llenar("Depto B", "Juan Pérez"); Texto(frm, "txt_banios", "2");
                NuevoAdicional(frm);
                Click(frm, "btn_guardar");
            }, ElegirPrimero);
            // The next new unit starts blank: no address, one bath and none of the extras of the unit saved before.
            AgregarDos(frm, n => Texto(frm, "txt_nombre", n), "Depto C");
            // Each string is name, owner, baths and number of extras. Depto C keeps Ana López as
            // its owner, one bath and no extras.
            Assert.Equal(new[] { "Depto A Ana López 1 0", "Depto B Juan Pérez 2 1", "Depto C Ana López 1 0" },
                         new ctrlUnidadesExternas().DevolverLista().Select(u => u.Nombre + " " + u.oPropietario().Nombre + " " + u.Baños + " " + u.Adicionales().Count));
            Assert.Equal("", new ctrlUnidadesExternas().DevolverLista()[2].Direccion);
            // External units do not count among the hotel's units.
            Assert.Empty(new ctrlUnidades().DevolverListaHotel());

            // Eliminar says false for a unit in use: the form offers to deactivate it; Ver Bajas restores it.
            cDatos.Ejecutar("INSERT INTO OCUPACIONES (id_ocupacion, id_lugar, desde, hasta, importe) VALUES (1, @l, @d, @d, 0)",
                            "@l", new ctrlUnidadesExternas().DevolverLista()[0].ID(), "@d", DateTime.Today);
            Elegir(frm, 0);
            // The form answers with an offer to deactivate, ConDialogos accepts it with Sí, and
            // the unit moves to the deactivated list.
            Assert.Contains("de baja", ConDialogos(() => Click(frm, "btn_eliminar")).Single());
            Assert.Single(new ctrlUnidadesExternas().DevolverListaBajas());
            // In frm_deBajas ConDialogos ticks every item and saves, so Depto A is restored in the
            // store and the grid.
            ConDialogos(() => Click(frm, "btn_verBajas"));
            Assert.Equal(3, new ctrlUnidadesExternas().DevolverLista().Count);
            Assert.Equal(3, Campo<DataGridView>(frm, "dgrid_objetos").Rows.Count);
            frm.Close();
        }

        [Fact]
        public void UnidadesSeAgreganConSugerenciaYLaEnUsoSeDaDeBajaYVuelve()
        {
            BaseDePrueba.Crear();
            cTipoLugar cocheras = new cTipoLugar("Cocheras", false, false);
            new ctrlTiposLugares().Agregar(cocheras);
            new ctrlAdicionales().Guardar(null, new cAdicional("Cochera 1", cocheras));
            frm_abmUnidades frm = new frm_abmUnidades(new ctrlTiposLugares().ListaSoloUnidades()[0]);
            frm.Show();
            // 102 is added before 101, and the grid shows 101 first, so row 0 below is 101.
            AgregarDos(frm, n => Texto(frm, "txt_nombre", n), "102", "101");
            Elegir(frm, 0);
            ConDialogos(() =>
            {
                Click(frm, "btn_modificar");
                Texto(frm, "txt_descripcion", "Vista al mar");
                NuevoAdicional(frm);
                Click(frm, "btn_guardar");
            }, ElegirPrimero);
            // The hotel list also puts 101 first.
            cUnidad u101 = new ctrlUnidades().DevolverListaHotel()[0];
            Assert.Equal("Vista al mar Cochera 1", u101.Descripcion + " " + u101.Adicionales().Single().Nombre);
            // Agregar then Guardar with no name is refused, and the form stays in adding mode for
            // the next step.
            Assert.Equal(new[] { "Ingrese el nombre de la unidad." }, ConDialogos(() => { Click(frm, "btn_agregar"); Click(frm, "btn_guardar"); }));
            // The next new unit does not take the extras of the unit saved before.
            ConDialogos(() => { Texto(frm, "txt_nombre", "103"); Click(frm, "btn_guardar"); });
            Assert.Empty(new ctrlUnidades().DevolverListaHotel().Single(u => u.Nombre == "103").Adicionales());

            cDatos.Ejecutar("INSERT INTO OCUPACIONES (id_ocupacion, id_lugar, desde, hasta, importe) VALUES (1, @l, @d, @d, 0)", "@l", u101.ID(), "@d", DateTime.Today);
            Assert.True(new ctrlUnidades().EstaEnUso(u101));
            // Row 1 is unit 102, which has no occupation.
            Assert.False(new ctrlUnidades().EstaEnUso(new ctrlUnidades().DevolverListaHotel()[1]));
            Assert.Throws<Exception>(() => new ctrlUnidades().Eliminar(u101));
            Elegir(frm, 0);
            Assert.Contains("de baja", ConDialogos(() => Click(frm, "btn_eliminar")).Single());
            Assert.Single(new ctrlUnidades().DevolverListaBajas());
            // Restoring through frm_deBajas brings 101 back, so the grid has three units and the
            // deactivated list is empty.
            ConDialogos(() => Click(frm, "btn_verBajas"));
            Assert.Equal(3, Grilla(frm).Count);
            Assert.Empty(new ctrlUnidades().DevolverListaBajas());
            frm.Close();
        }
    }
}
