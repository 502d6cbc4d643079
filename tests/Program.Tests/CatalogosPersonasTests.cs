/*
 * Drives the people and location screens through their buttons and fields, then checks the stored
 * result through the controllers. The constructor rebuilds the test database and starts a timer
 * that answers modal dialogs. It records each confirmation's text in _mensajes, types _pin into
 * the PIN dialog and accepts it, and closes any other dialog. The timer only ticks while something
 * pumps messages: Esperar in the local Click and Abrir, or the loop of a dialog opened by
 * PerformClick. A test sets _pin before the save that asks for it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CLASES;
using CONTROLADORA;
using Xunit;
using static BookerPlus.Tests.Formas;

namespace BookerPlus.Tests
{
    /// <summary>The people screens driven as a user does; their dialogs are answered by a timer.</summary>
    public class CatalogosPersonasTests : IDisposable
    {
        /// <summary>
        /// Confirmation texts from every dialog answered during the test, in order; tests check
        /// them with Single or Last.
        /// </summary>
        readonly List<string> _mensajes = new List<string>();
        /// <summary>
        /// A Windows Forms timer ticks on the UI thread, so it can only answer a dialog while a
        /// message loop is running.
        /// </summary>
        readonly System.Windows.Forms.Timer _timer = new System.Windows.Forms.Timer { Interval = 100 };
        /// <summary>
        /// Empty until a test sets it, so any PIN dialog before that gets an empty entry.
        /// </summary>
        string _pin = "";

        public CatalogosPersonasTests()
        {
            // xUnit builds a new instance for each test, so every test starts on a freshly created
            // database and its own timer.
            BaseDePrueba.Crear();
            _timer.Tick += (s, e) =>
            {
                // The forms are copied with ToList because closing one inside the loop would
                // change Application.OpenForms while it is being enumerated.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
                {
                    if (f is frm_confirmacion) _mensajes.Add(((frm_confirmacion)f).Argumento);
                    // A confirmation is recorded and then closed, not answered Sí. The PIN dialog
                    // is the only one whose button is pressed.
                    if (f is frm_clave) { Campo<TextBox>(f, "txt_clave").Text = _pin; Campo<Button>(f, "btn_aceptar").PerformClick(); }
                    else f.Close();
                }
            };
            _timer.Start();
        }

        public void Dispose() { _timer.Stop(); }

        /// <summary>
        /// Hides Formas.Click in this class. The 100 ms pause lets the timer and any queued
        /// messages run before the next step.
        /// </summary>
        static void Click(Form f, string boton) { Campo<Button>(f, boton).PerformClick(); Esperar(100); }

        static void Elegir(Form f, string combo, string texto)
        {
            ComboBox cb = Campo<ComboBox>(f, combo);
            // If no entry matches, FindIndex gives -1, which clears the selection instead of
            // throwing.
            cb.SelectedIndex = cb.Items.Cast<object>().ToList().FindIndex(o => o.ToString() == texto);
        }

        static void Fila(Form f, string nombre)
        {
            // Matches on the bound item's Nombre property, read by reflection. First throws when
            // no row has that name.
            DataGridViewRow r = Campo<DataGridView>(f, "dgrid_objetos").Rows.Cast<DataGridViewRow>()
                .First(x => nombre.Equals(x.DataBoundItem.GetType().GetProperty("Nombre").GetValue(x.DataBoundItem)));
            r.DataGridView.CurrentCell = r.Cells[0]; r.Selected = true;
        }

        /// <summary>Shows the form and, as a window manager would, activates it (frm_abmUsuarios fills its permissions then).</summary>
        static T Abrir<T>(T f) where T : Form
        {
            f.Show(); Esperar(300);
            // Invokes the protected OnActivated directly, so the Activated handlers run even when
            // the test host never gives the form focus.
            typeof(Form).GetMethod("OnActivated", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { EventArgs.Empty });
            return f;
        }

        /// <summary>
        /// Leaves the form in adding mode with a DNI, a name and the province Mendoza. The caller
        /// adds any other fields and saves or cancels.
        /// </summary>
        static void Persona(Form f, string dni, string nombre)
        {
            Click(f, "btn_agregar");
            Campo<TextBox>(f, "txt_dni").Text = dni; Campo<TextBox>(f, "txt_nombre").Text = nombre;
            Elegir(f, "cb_provincias", "Mendoza");
        }

        [Fact]
        public void LocalidadesAgregaModificaYElimina()
        {
            frm_abmLocalidades f = Abrir(new frm_abmLocalidades(false));
            Elegir(f, "cb_provincias", "Mendoza");
            // The blank name " " is the third entry, so only it should raise a message. Cancel
            // then leaves the adding mode it was refused in.
            foreach (string n in new[] { "San Rafael", "Malargüe", " " }) { Click(f, "btn_agregar"); Campo<TextBox>(f, "txt_nombre").Text = n; Click(f, "btn_guardar"); }
            Assert.Equal("Ingrese el nombre de la localidad.", _mensajes.Single());
            Click(f, "btn_cancelar");
            Fila(f, "San Rafael"); Click(f, "btn_modificar"); Campo<TextBox>(f, "txt_nombre").Text = "San Rafael Centro"; Click(f, "btn_guardar");
            Fila(f, "Malargüe"); Click(f, "btn_eliminar");
            f.Close();
            // The controller reads fresh from the database. The expected list shows San Rafael
            // renamed, Malargüe gone, and a Mendoza locality this test did not add.
            cProvincia mendoza = new ctrlLocalidades().DevolverListaProvincias().Single(p => p.Nombre == "Mendoza");
            Assert.Equal(new[] { "Mendoza", "San Rafael Centro" }, mendoza.Localidades().Select(l => l.Nombre));
        }

        [Fact]
        public void MucamasYClientesSeGuardanYVerMuestraSuProvincia()
        {
            frm_abmMucamas m = Abrir(frm_abmMucamas.AbrirForm());
            Persona(m, "30111222", "Rosa Pérez"); Click(m, "btn_guardar");
            // A DNI with letters is refused with one message, and cancel drops the pending entry,
            // so only Rosa Pérez is stored.
            Persona(m, "30a", "Letras"); Click(m, "btn_guardar"); Click(m, "btn_cancelar");
            Assert.Single(_mensajes);
            m.Close();
            frm_abmClientes c = Abrir(frm_abmClientes.AbrirForm());
            Persona(c, "25666777", "Juan Martínez"); Campo<TextBox>(c, "txt_profesion").Text = "Abogado"; Click(c, "btn_guardar");
            // Same DNI as the client saved just before, so the second save is refused.
            Persona(c, "25666777", "Repetido"); Click(c, "btn_guardar"); Click(c, "btn_cancelar");
            Assert.Equal("Ya existe el DNI 25666777.", _mensajes.Last());
            // Salta is chosen first so that the Mendoza shown after selecting the row can only
            // come from the client's stored province.
            Elegir(c, "cb_provincias", "Salta");
            Fila(c, "Juan Martínez");
            Assert.Equal("Mendoza", Campo<ComboBox>(c, "cb_provincias").Text);
            c.Close();
            Assert.Equal("Rosa Pérez", new ctrlMucamas().DevolverLista().Single().Nombre);
            Assert.Equal("Abogado", new ctrlClientes().Buscar(25666777).Profesion());
        }

        [Fact]
        public void UsuarioCreadoEnElFormEntraSoloConSuPin()
        {
            frm_abmUsuarios f = Abrir(frm_abmUsuarios.AbrirForm());
            // "Nuevo permiso" opens the permissions screen; closed, the users screen is activated again, opens no
            // other and stays on its entry.
            Elegir(f, "cb_permisos", "Nuevo permiso");
            // Choosing "Nuevo permiso" opened this screen; closing it by hand stands in for the
            // user leaving it.
            Application.OpenForms.OfType<frm_abmPermisos>().Single().Close();
            Abrir(f);
            Assert.Empty(Application.OpenForms.OfType<frm_abmPermisos>());
            Assert.Equal("Nuevo permiso", Campo<ComboBox>(f, "cb_permisos").Text);
            // Laura is saved while _pin is still empty.
            Persona(f, "20333444", "Laura"); Campo<TextBox>(f, "txt_pass").Text = "1234"; Elegir(f, "cb_permisos", "Administrador"); Click(f, "btn_guardar");
            Persona(f, "21444555", "Pedro"); Campo<TextBox>(f, "txt_pass").Text = "5678"; Elegir(f, "cb_permisos", "Recepción");
            _pin = "5678"; Click(f, "btn_guardar"); // Pedro does not exist yet and Laura's PIN is another: refused
            // A profile stored meanwhile on the permissions screen, the users screen is activated again: it keeps Recepción.
            new ctrlPermisos().Guardar(null, new cPermiso("Cocina", false, false, false, false, false, true, false, false, false, false, false, false));
            Abrir(f);
            // Laura's PIN, as Administrador, lets the pending save of Pedro through.
            _pin = "1234"; Click(f, "btn_guardar");
            f.Close();
            ctrlUsuarios ctrl = new ctrlUsuarios();
            cUsuario pedro = ctrl.Buscar(21444555);
            Assert.True(ctrl.Login(pedro, "5678"));
            Assert.False(ctrl.Login(pedro, "1234"));
            // Pedro got the interface named Defecto and kept Recepción even though Cocina was
            // added before the save.
            Assert.Equal("Defecto Recepción", pedro.oInterfaz().Nombre + " " + pedro.Permiso.Nombre);
            // Pedro's PIN does not give the right to edit users.
            Assert.False(ctrl.PermisoParaEditarUsuarios("5678"));
            ctrl.DarBaja(pedro);
            Assert.False(ctrl.Login(pedro, "5678"));
            // Every deactivated user is passed back, so Pedro returns and the list counts Laura
            // and Pedro.
            Assert.True(ctrl.DarDeAlta(new List<object>(ctrl.DevolverListaBajas())));
            Assert.Equal(2, ctrl.DevolverLista().Count);
        }

        [Fact]
        public void PermisosEInterfacesSeAgreganYDefectoNoSeElimina()
        {
            frm_abmPermisos p = Abrir(frm_abmPermisos.AbrirForm());
            // The Bar permission is set only through the cb_bar checkbox, and the stored Cocina
            // profile must show it.
            Click(p, "btn_agregar"); Campo<TextBox>(p, "txt_nombre").Text = "Cocina"; Campo<CheckBox>(p, "cb_bar").Checked = true; Click(p, "btn_guardar");
            p.Close();
            Assert.True(new ctrlPermisos().DevolverLista("Cocina").Single().Bar());
            frm_abmInterfaces i = Abrir(frm_abmInterfaces.AbrirForm());
            Click(i, "btn_agregar"); Campo<TextBox>(i, "txt_nombre").Text = "Clara"; Click(i, "btn_guardar");
            // Removing Defecto is refused with a message and leaves it stored.
            Fila(i, "Defecto"); Click(i, "btn_eliminar");
            i.Close();
            Assert.Equal("La interfaz Defecto no se puede eliminar.", _mensajes.Single());
            // Clara was given no colour on the form, so an equal background means a new interface
            // takes Defecto's colour.
            Assert.Equal(new ctrlInterfaces().Buscar("Defecto").Fondo().COLOR, new ctrlInterfaces().Buscar("Clara").Fondo().COLOR);
        }

        [Fact]
        public void PasarPersonasLasMueveYRecienEntoncesSeEliminaLaLocalidad()
        {
            ctrlLocalidades ctrl = new ctrlLocalidades();
            cProvincia mendoza = ctrl.DevolverListaProvincias().Single(p => p.Nombre == "Mendoza");
            // The destination is whichever locality Mendoza lists first.
            cLocalidad origen = new cLocalidad("Tunuyán"), destino = mendoza.Localidades()[0];
            ctrl.Agregar(origen, mendoza);
            new ctrlClientes().Guardar(null, new cCliente(1, "Cliente", "", "", "", "", origen, "", DateTime.Today, ""));
            new ctrlMucamas().Guardar(null, new cMucama(2, "Mucama", "", "", "", "", origen));
            // Removing a locality that still has a client and a maid throws.
            Assert.Throws<Exception>(() => ctrl.Eliminar(origen, mendoza));
            ctrl.PasarPersonas(origen, destino);
            ctrl.Eliminar(origen, mendoza);
            // After PasarPersonas both people point to the destination's ID, and only then does
            // Eliminar succeed.
            Assert.Equal(destino.ID(), new ctrlClientes().Buscar(1).oLocalidad().ID());
            Assert.Equal(destino.ID(), new ctrlMucamas().DevolverLista().Single().oLocalidad().ID());
            Assert.DoesNotContain(mendoza.Localidades(), l => l.Nombre == "Tunuyán");
        }
    }
}
