/*
 * Drives the main window Frm_index without showing it, through reflection on its private fields
 * and handlers, against the database from BaseDePrueba.Crear. Ventana assembles the day panels and
 * the occupancy grid around one shared cEstadoGrillaOcupaciones. Tests then seed bookings, causes,
 * users or permissions, press handlers or menu items, and read the controls back. Modal dialogs
 * opened along the way are answered either by the timer in ConDialogos or by the Formas helpers.
 * The logged-in user lives in static cConfiguracion, so each test sets UsuarioLogueado (to null in
 * the login test) before building the window.
 */
using CLASES;
using CONTROLADORA;
using CONTROLES;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static BookerPlus.Tests.BaseDePrueba;
using static BookerPlus.Tests.Formas;

namespace BookerPlus.Tests
{
    /// <summary>
    /// The main window, begun behind its trial check: built as Program.Main and the splash build it, its
    /// grid set up as the lines of Frm_index_Shown after the check, and driven through its handlers.
    /// </summary>
    public class VentanaPrincipalTests
    {
        /// <summary>
        /// Public and private instance members, so the window's private fields and handlers can be
        /// reached.
        /// </summary>
        const BindingFlags Todo = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// Looks the method up by name alone, so an overloaded name would be ambiguous; anything
        /// the method throws comes back wrapped in a TargetInvocationException.
        /// </summary>
        static void Llamar(object o, string metodo, params object[] args) { o.GetType().GetMethod(metodo, Todo).Invoke(o, args); }
        /// <summary>
        /// Calls an event handler with the given sender and empty event arguments.
        /// </summary>
        static void Handler(Form f, string metodo, object sender = null) { Llamar(f, metodo, sender, EventArgs.Empty); }

        /// <summary>
        /// Builds the window as it stands after start-up: controllers passed in, legends loaded,
        /// private panels created and stored in the form's fields, cash desk and deposit expiries
        /// brought up to date, then days, units and occupations drawn.
        /// </summary>
        static Form Ventana()
        {
            ctrlConfiguracion conf = new ctrlConfiguracion();
            ctrlReservas reservas = new ctrlReservas();
            ctrlCajas cajas = new ctrlCajas();
            Frm_index f = new Frm_index(conf, new ctrlUnidades(), reservas, cajas, new ctrlOcupaciones());
            Type tipo = typeof(Frm_index);
            Llamar(f, "CargarLeyendas");
            // One grid state starting today is shared by the day panels and the occupancy panel,
            // and is stored in the form so its handlers see the same dates.
            cEstadoGrillaOcupaciones estado = new cEstadoGrillaOcupaciones(DateTime.Today);
            tipo.GetField("_estadoGrilla", Todo).SetValue(f, estado);
            ctrlPanelesDias dias = new ctrlPanelesDias(Campo<Panel>(f, "p_dias"), Campo<Label>(f, "lbl_dia"), Campo<Label>(f, "lbl_mes"), estado);
            tipo.GetField("_panelesDias", Todo).SetValue(f, dias);
            // The current cash desk is loaded before its control routine runs, and expired
            // deposits are updated before drawing, so the grid shows current states.
            cajas.TraerCajaActual();
            cajas.RutinaDeControl();
            reservas.VerificarVencimientos();
            // The occupancy panel gets the form's private double-click and click handlers, bound
            // as delegates, along with its menus and tooltip.
            ctrlPanelContenedorOcupaciones grilla = new ctrlPanelContenedorOcupaciones(Campo<Panel>(f, "p_contenedorOcupaciones"),
                (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), f, "label_ocupacion_DoubleClick"),
                (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), f, "p_contenedorOcupaciones_Click"),
                Campo<ContextMenuStrip>(f, "cms_opcionesOcupacion"), estado, Campo<ToolTip>(f, "tt_mensaje"), Campo<ContextMenuStrip>(f, "cms_opcionesUnidad"));
            tipo.GetField("_PanelOcupaciones", Todo).SetValue(f, grilla);
            // Days and unit rows are drawn before CambioDeFecha runs and before the occupations
            // are placed.
            dias.DibujarDias();
            grilla.DibujarUnidades();
            grilla.PonerImgDeFondo(Campo<Label>(f, "lbl_unidades").Width);
            Llamar(f, "CambioDeFecha");
            cConfiguracion.UltimoRegistro = DateTime.Now;
            Campo<Panel>(f, "p_reservas").Visible = true;
            grilla.CambiarOcupaciones();
            return f;
        }

        /// <summary>The menu item reached through the texts of the main menu's items, its top menu enabled as the login enables it.</summary>
        static ToolStripMenuItem Item(Form f, params string[] ruta)
        {
            // Single fails if no top item, or more than one, has that text; only the top item is
            // enabled, and items below keep their own state.
            ToolStripMenuItem item = Campo<MenuStrip>(f, "ms_menu").Items.OfType<ToolStripMenuItem>().Single(i => i.Text == ruta[0]);
            item.Enabled = true;
            foreach (string texto in ruta.Skip(1))
                item = item.DropDownItems.OfType<ToolStripMenuItem>().Single(i => i.Text == texto);
            return item;
        }

        /// <summary>
        /// Saves a user on the first interface with the PIN passed through Seguridad.Encriptar,
        /// then reads it back by DNI so the caller holds the stored user.
        /// </summary>
        static cUsuario Usuario(int dni, string pin, cPermiso permiso)
        {
            // The locality gets ID 1, so the user refers to it by that ID.
            cLocalidad loc = new cLocalidad("La Plata"); loc.ID(1);
            new ctrlUsuarios().Guardar(null, new cUsuario(dni, "Usuario " + dni, "", "", "", "u" + dni + "@hotel.example", loc, permiso,
                                                          Seguridad.Encriptar(pin), new ctrlInterfaces().DevolverLista()[0], Seguridad.Encriptar("")));
            return new ctrlUsuarios().Buscar(dni);
        }

        /// <summary>
        /// Runs accion answering its modal dialogs with responder (closing them when it does not), each
        /// answered once a showing, after the timer's tick (an answer may open another dialog).
        /// </summary>
        static void ConDialogos(Action accion, Func<Form, bool> responder)
        {
            // A Windows Forms timer ticks on the UI thread, so it keeps firing inside the modal
            // loops that accion starts.
            Timer t = new Timer { Interval = 50 };
            HashSet<Form> atendidos = new HashSet<Form>();
            t.Tick += (s, e) =>
            {
                // atendidos.Add is false for a dialog already queued, so each showing is answered
                // once; ToList copies OpenForms because answering closes forms.
                foreach (Form d in Application.OpenForms.Cast<Form>().Where(d => d.Modal && d.Visible && atendidos.Add(d)).ToList())
                    d.BeginInvoke((Action)(() => { if (!responder(d)) d.Close(); atendidos.Remove(d); }));
            };
            t.Start();
            // The timer is stopped and freed even when accion throws.
            try { accion(); } finally { t.Stop(); t.Dispose(); }
        }

        [Fact]
        public void LaGrillaMuestraUnidadesYOcupacionesSeMueveAbreLaReservaYCambiaEstadoYLugar()
        {
            BaseDePrueba.Crear();
            cConfiguracion.UsuarioLogueado = Usuario(1, "1111", new ctrlPermisos().DevolverLista()[0]);
            cUnidad u101 = Unidad("101"), u102 = Unidad("102"), u103 = Unidad("103");
            cReserva r = new cReserva { Desde = DateTime.Today.AddDays(1), Hasta = DateTime.Today.AddDays(3), Origen = new ctrlOrigenes().DevolverLista()[0] };
            r.Estadias(new cEstadiaCompleja(u101, r.Desde, r.Hasta, "", 2000, 2, null, null, false));
            cLocalidad loc = new cLocalidad("La Plata"); loc.ID(1);
            ctrlRegistros.AgregarRegistro(new ctrlProcesosReserva().CrearReserva(r, null, new cCliente(30111222, "Ana Sosa", "", "", "", "", loc, "", DateTime.Today, "")));
            // The cause covers 102 from today to day four, so its row shows it with its text.
            ctrlRegistros.AgregarRegistro(new ctrlCausas().Agregar(new cCausa(u102, DateTime.Today, DateTime.Today.AddDays(4), "Pintura", 0)));

            Form f = Ventana();
            Panel contenedor = Campo<Panel>(f, "p_contenedorOcupaciones");
            // The unit rows are the container's PanelLugar controls, in unit order.
            List<PanelLugar> filas = contenedor.Controls.OfType<PanelLugar>().ToList();
            Assert.Equal(new[] { "101", "102", "103" }, filas.Select(p => p.oLugar.Nombre));
            // en lists the occupancy panels inside one unit's row.
            Func<string, List<PanelOcupacion>> en = n => filas.Single(p => p.oLugar.Nombre == n).Controls.OfType<PanelOcupacion>().ToList();
            PanelOcupacion estadia = en("101").Single();
            Assert.Same(r, ((cEstadia)estadia.Ocupacion).Reserva());
            Assert.Equal(r.Estado.Color, estadia.Etiqueta.BackColor);
            Assert.Equal("Pintura", en("102").Single().Etiqueta.Text);
            Assert.Empty(en("103"));

            // Days: on to the next ones (the stay is not there), back again, 60 days.
            Handler(f, "btn_siguiente_Click");
            Assert.Empty(en("101"));
            Handler(f, "btn_atras_Click");
            // Going back yields the same PanelOcupacion object, so panels are kept rather than
            // rebuilt.
            Assert.Same(estadia, en("101").Single());
            // The handler takes the day count from the sender's Tag; the day panel then holds one
            // label per day plus one more, hence Count - 1.
            Handler(f, "tsmDias30_Click", new ToolStripMenuItem { Tag = "60" });
            Assert.Equal(60, Campo<Panel>(f, "p_dias").Controls.OfType<Label>().Count() - 1);

            // A double-click opens the booking.
            Llamar(f, "label_ocupacion_DoubleClick", estadia.Etiqueta, EventArgs.Empty);
            Form reserva = ctrlFormsReservas.Activa().BuscarForm(r);
            Assert.NotNull(reserva);
            reserva.Close();

            // The context menu: another state, another place.
            Campo<ContextMenuStrip>(f, "cms_opcionesOcupacion").Tag = estadia;
            cEstado siguiente = r.Estado.Siguientes().First(s => !s.Cancelada);
            // A state item is added by hand, with the state in its Tag, for the click handler to
            // read.
            ToolStripMenuItem estados = Campo<ToolStripMenuItem>(f, "cmsCambiarEstado"), item = new ToolStripMenuItem(siguiente.Nombre) { Tag = siguiente };
            estados.Tag = estadia;
            estados.DropDownItems.Add(item);
            Handler(f, "cmsCambiarEstado_Click", item);
            Assert.Same(siguiente, r.Estado);
            // The state changes on the same booking and the same label is recoloured.
            Assert.Equal(siguiente.Color, estadia.Etiqueta.BackColor);

            ToolStripMenuItem lugares = Campo<ToolStripMenuItem>(f, "cmsCambiarLugar"), lugar = new ToolStripMenuItem("103") { Tag = u103 };
            lugares.Tag = estadia;
            lugares.DropDownItems.Add(lugar);
            Handler(f, "cmsCambiarLugar_Click", lugar);
            // The same panel moves to 103's row.
            Assert.Same(estadia, en("103").Single());
            Assert.Empty(en("101"));

            // A user who may handle occupancies but not sell gets the stay's menu with no new sale.
            cPermiso sinVentas = new cPermiso("Recepción", false, false, false, false, true, false, false, false, true, false, false, false);
            new ctrlPermisos().Guardar(null, sinVentas);
            // The permission is saved before the user that refers to it.
            cConfiguracion.UsuarioLogueado = Usuario(2, "2222", sinVentas);
            ContextMenuStrip cms = Campo<ContextMenuStrip>(f, "cms_opcionesOcupacion");
            // No dialog may appear while the right click opens the menu; the menu's items then
            // show or hide according to the user's permission.
            Assert.Empty(Formas.ConDialogos(() => ClicDerecho(estadia)));
            Assert.True(Campo<ToolStripMenuItem>(f, "cmsCambiarLugar").Visible);
            Assert.False(Campo<ToolStripMenuItem>(f, "cmsNuevaVenta").Visible);
            cms.Close();
            f.Dispose();
        }

        [Fact]
        public void ElBalnearioCuentaOcupadasLasUnidadesQueMuestra()
        {
            BaseDePrueba.Crear();
            cConfiguracion.UsuarioLogueado = Usuario(1, "1111", new ctrlPermisos().DevolverLista()[0]);
            cUnidad u101 = Unidad("101"), u102 = Unidad("102");
            Unidad("103");
            // The external unit is booked too, but the summary counts only the three units shown:
            // 101 and 102 booked gives 2 of 3.
            cUnidadExterna depto = BaseDePrueba.UnidadExterna();
            Reservar(1, DateTime.Today, 2, u101, u102, depto);

            Form f = Ventana();
            // The dialog opened by the button is answered by saving, after which frm_balneario
            // stays open.
            ConDialogos(() => Handler(f, "btn_balneario_Click"), d => { Click(d, "btn_guardar"); return true; });
            frm_balneario balneario = Application.OpenForms.OfType<frm_balneario>().Single();
            Assert.Equal("Ocupados: 2 de 3", Campo<Label>(balneario, "lbl_resumen").Text);
            balneario.Close();
            f.Dispose();
        }

        [Fact]
        public void MostrarAgrupaPorArmadoYDejaAfueraLasUnidadesSinArmado()
        {
            BaseDePrueba.Crear();
            cConfiguracion.UsuarioLogueado = Usuario(1, "1111", new ctrlPermisos().DevolverLista()[0]);
            // The type Doble gives 101 a group; 102, saved through Unidad, is expected not to
            // appear as one.
            cTipoReserva doble = new cTipoReserva("Doble", 0, 1, 2);
            new ctrlTiposReservas().Guardar(null, doble);
            new ctrlUnidades().Guardar(null, new cUnidad("101", "", 1, doble, new ctrlTiposLugares().DevolverLista()[0], null));
            Unidad("102");

            Form f = Ventana();
            List<string> mensajes = new List<string>();
            // Any dialog shown while the menu is built is recorded and closed; none is expected.
            ConDialogos(() => Handler(f, "tsm_mostrar_MouseEnter"), d => { mensajes.Add(((frm_confirmacion)d).Argumento); return false; });
            Assert.Empty(mensajes);
            ToolStripMenuItem agrupados = Campo<ToolStripMenuItem>(f, "tsm_mostrar").DropDownItems.OfType<ToolStripMenuItem>().Single(i => i.Text == "Agrupados");
            Assert.Equal(new[] { "G-Doble" }, agrupados.DropDownItems.Cast<ToolStripItem>().Select(i => i.Text));
            f.Dispose();
        }

        [Fact]
        public void ElLoginConElPinCorrectoHabilitaLosMenusDeSusPermisos()
        {
            BaseDePrueba.Crear();
            cConfiguracion.UsuarioLogueado = null;
            cUsuario usuario = Usuario(2, "2222", new ctrlPermisos().DevolverLista().Single(p => p.Nombre == "Recepción"));
            Form f = Ventana();
            Func<string, bool> habilitado = n => Campo<ToolStripMenuItem>(f, n).Enabled;
            List<string> mensajes = new List<string>();
            // login answers the chain of dialogs: the choice is accepted, the key is typed and
            // accepted, and a confirmation is recorded and accepted; any other dialog is closed.
            Action<string> login = pin => ConDialogos(() => Handler(f, "ts_login_Click"), d =>
            {
                if (d is frm_seleccion) Click(d, "btn_aceptar");
                else if (d is frm_clave) { Campo<TextBox>(d, "txt_clave").Text = pin; Click(d, "btn_aceptar"); }
                else if (d is frm_confirmacion c) { mensajes.Add(c.Argumento); Click(d, "btn_si"); }
                else return false;
                return true;
            });

            // A wrong PIN leaves no user logged in, and the menus stay disabled.
            login("9999");
            Assert.Null(cConfiguracion.UsuarioLogueado);
            Assert.False(habilitado("ts_reservas"));

            login("2222");
            Assert.Equal(usuario.DNI, cConfiguracion.UsuarioLogueado.DNI);
            Assert.Equal(usuario.Nombre, Campo<ToolStripMenuItem>(f, "ts_login").Text);
            Assert.True(habilitado("ts_reservas") && habilitado("ts_clientes") && habilitado("ts_caja"));
            Assert.False(habilitado("ts_unidades") || habilitado("ts_usuarios") || habilitado("ts_configuracion"));
            Assert.True(Campo<Panel>(f, "p_reservas").Enabled);
            // mensajes gathers over both logins, so neither login may show a confirmation.
            Assert.Empty(mensajes);

            Handler(f, "tsm_cerrarSesion_Click");
            Assert.Null(cConfiguracion.UsuarioLogueado);
            Assert.False(habilitado("ts_reservas") || Campo<Panel>(f, "p_reservas").Enabled);
            // Closes any forms the logins left open.
            foreach (Form abierta in Application.OpenForms.Cast<Form>().ToList()) abierta.Close();
            f.Dispose();
        }

        [Fact]
        public void CadaItemDelMenuAbreSuPantallaSinError()
        {
            BaseDePrueba.Crear();
            cConfiguracion.UsuarioLogueado = Usuario(1, "1111", new ctrlPermisos().DevolverLista()[0]);
            Unidad("101");
            // Seeds a bank with one branch and an owner before the walk.
            cBanco banco = new cBanco("Galicia");
            banco.Sucursales(new List<cSucursal> { new cSucursal(7) });
            new ctrlBancos().Guardar(null, banco);
            cLocalidad loc = new cLocalidad("La Plata"); loc.ID(1);
            new ctrlPropietarios().Agregar(new cPropietario(20111222, "Dueño", "", "", "", "d@hotel.example", loc));
            Form f = Ventana();
            List<string> errores = new List<string>(), sinPantalla = new List<string>();
            MethodInfo entrar = typeof(ToolStripItem).GetMethod("OnMouseEnter", Todo), abrir = typeof(ToolStripDropDownItem).GetMethod("OnDropDownOpened", Todo);
            // recorrer starts as null so the lambda can call itself.
            Action<ToolStripMenuItem> recorrer = null;
            recorrer = item =>
            {
                item.Enabled = true;
                // OnMouseEnter and OnDropDownOpened are protected, so reflection raises them; this
                // runs the handlers that fill or adjust items before the children are read.
                entrar.Invoke(item, new object[] { EventArgs.Empty });
                abrir.Invoke(item, new object[] { EventArgs.Empty });
                // Items with children are walked, not clicked; ts_login goes on as a leaf and is
                // then skipped.
                if (item.DropDownItems.Count > 0 && item.Name != "ts_login")
                {
                    foreach (ToolStripMenuItem hijo in item.DropDownItems.OfType<ToolStripMenuItem>().ToList()) recorrer(hijo);
                    return;
                }
                // Login and logout are the login test's; no closed cash desk yet, so Cerradas lists none.
                if (item.Name == "ts_login" || item.Name == "tsm_cerrarSesion" || item.Name == "tsm_cajasCerradas") return;
                // pantalla records whether any window appeared, and antes holds the open-form
                // count before the click.
                bool pantalla = false;
                int antes = Application.OpenForms.Count;
                try
                {
                    ConDialogos(() => item.PerformClick(), d =>
                    {
                        pantalla = true;
                        // A confirmation titled Mensaje, or starting with Error or Mensaje de
                        // error, is recorded as an error with its text; a date choice is saved,
                        // and anything else is closed.
                        if (d is frm_confirmacion c && (c.Text == "Mensaje" || c.Text.StartsWith("Error") || c.Text.StartsWith("Mensaje de error")))
                            errores.Add(item.Text + ": " + c.Argumento);
                        if (d is frm_eleccionFechas) { Click(d, "btn_guardar"); return true; }
                        return false;
                    });
                    // The statistics open on a thread of their own.
                    for (int i = 0; i < 60 && !pantalla && Application.OpenForms.Count == antes; i++) { System.Threading.Thread.Sleep(50); Application.DoEvents(); }
                }
                catch (Exception ex) { errores.Add(item.Text + ": " + (ex.InnerException ?? ex).Message); }
                // Every form left besides the main window counts as a screen and is closed through
                // Invoke on its own thread.
                foreach (Form abierta in Application.OpenForms.Cast<Form>().Where(a => a != f).ToList()) { pantalla = true; abierta.Invoke((Action)abierta.Close); }
                if (!pantalla) sinPantalla.Add(item.Text);
            };
            foreach (ToolStripMenuItem item in Campo<MenuStrip>(f, "ms_menu").Items.OfType<ToolStripMenuItem>().ToList()) recorrer(item);
            Assert.Empty(errores);
            Assert.Empty(sinPantalla);
            f.Dispose();
        }

        [Fact]
        public void LaInmobiliariaLasInterfacesYLasMucamasSeAbrenDesdeSusMenus()
        {
            BaseDePrueba.Crear();
            cConfiguracion.UsuarioLogueado = Usuario(1, "1111", new ctrlPermisos().DevolverLista()[0]);
            Form f = Ventana();
            // Each triple holds the top menu text, the item text and the window type the click
            // must open.
            foreach (var (menu, texto, tipo) in new[] { ("Configuración", "Información de la inmobiliaria", typeof(frm_configInmobiliaria)),
                                                       ("Usuarios", "Interfaces", typeof(frm_abmInterfaces)), ("Usuarios", "Mucamas", typeof(frm_abmMucamas)) })
            {
                ToolStripMenuItem item = Item(f, menu, texto);
                // The item must be available; the assert message names it.
                Assert.True(item.Available, texto);
                item.PerformClick();
                // Single requires exactly one window of that type after the click.
                Application.OpenForms.Cast<Form>().Single(a => a.GetType() == tipo).Close();
            }
            f.Dispose();
        }

        [Fact]
        public void LasExportacionesDeConceptosYDeClientesEscribenSusFilasEnElLibro()
        {
            BaseDePrueba.Crear();
            cConfiguracion.UsuarioLogueado = Usuario(1, "1111", new ctrlPermisos().DevolverLista()[0]);
            // A 1500 payment on the first payment form, for the concepts query to find.
            new ctrlCajas().GuardarOperacion(null, new cOperacion(null, new ctrlFormasDePagos().DevolverLista()[0], cConfiguracion.SubconceptoPago, 1500, "", DateTime.Today, true, false, null, null));
            cReserva r = new cReserva { Desde = DateTime.Today.AddDays(1), Hasta = DateTime.Today.AddDays(3), Origen = new ctrlOrigenes().DevolverLista()[0] };
            r.Estadias(new cEstadiaCompleja(Unidad("101"), r.Desde, r.Hasta, "", 2000, 2, null, null, false));
            cLocalidad loc = new cLocalidad("La Plata"); loc.ID(1);
            ctrlRegistros.AgregarRegistro(new ctrlProcesosReserva().CrearReserva(r, null, new cCliente(30111222, "Ana Sosa", "", "", "", "ana@hotel.example", loc, "", DateTime.Today, "")));
            Form f = Ventana();
            // The Excel stand-in prints the path of the CSV it writes.
            StringWriter salida = new StringWriter();
            TextWriter consola = Console.Out;
            Console.SetOut(salida);
            // libro reads the file named by the last captured output line that ends in .csv, so
            // each call sees the latest file written.
            Func<string[]> libro = () => File.ReadAllLines(salida.ToString().Split('\n').Last(l => l.Trim().EndsWith(".csv")).Trim());
            try
            {
                Item(f, "Caja", "Consultas por", "Conceptos y subconceptos").PerformClick();
                frm_consultaConceptos conceptos = Application.OpenForms.OfType<frm_consultaConceptos>().Single();
                Esperar();
                conceptos.cb_conceptos.SelectedItem = conceptos.cb_conceptos.Items.Cast<cConcepto>().First(c => c.Descripcion == "Alojamiento");
                Click(conceptos, "btn_buscar");
                Click(conceptos, "btn_exportarAExcel");
                // The header is skipped; exactly one data row must follow, holding the operation's
                // concept, subconcept, payment form, amount and flag.
                Assert.Contains(",Alojamiento,Pago,Efectivo,1500,True,", libro().Skip(1).Single());
                conceptos.Close();

                Item(f, "Clientes").PerformClick();
                frm_abmClientes clientes = Application.OpenForms.OfType<frm_abmClientes>().Single();
                // A date choice is saved; anything else is closed.
                ConDialogos(() => Click(clientes, "btn_exportarExcel"), d => { if (d is frm_eleccionFechas) Click(d, "btn_guardar"); return d is frm_eleccionFechas; });
                // The header plus Ana Sosa's row, and nothing more.
                Assert.Equal(new[] { "Nombre,Mail", "Ana Sosa,ana@hotel.example" }, libro());
                clientes.Close();
            }
            finally { Console.SetOut(consola); }
        }

        [Fact]
        public void CapturarImagenGuardaLaGrillaConSusReservas()
        {
            BaseDePrueba.Crear();
            cConfiguracion.UsuarioLogueado = Usuario(1, "1111", new ctrlPermisos().DevolverLista()[0]);
            // The booking state's colour, to be looked for in the saved image.
            Color estado = Reservar(30111222, DateTime.Today.AddDays(1), 3, Unidad("101")).Estado.Color;
            Form f = Ventana();
            // On screen, still behind the trial check: the main window stays hidden and lends its grid to a plain window.
            Form anfitrion = new Form { StartPosition = FormStartPosition.Manual, Location = Point.Empty, Size = new Size(1000, 600) };
            Campo<Panel>(f, "p_reservas").Parent = anfitrion;
            anfitrion.Show();
            Esperar();
            // A unique name in the temp folder, so runs do not collide.
            string fichero = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".jpg");
            // The grid's menu opened over the booking; its item closes it before the capture.
            Label etiqueta = Campo<Panel>(f, "p_contenedorOcupaciones").Controls.OfType<PanelLugar>().SelectMany(p => p.Controls.OfType<PanelOcupacion>()).Single().Etiqueta;
            // The grid menu is opened at the booking's label.
            Campo<ContextMenuStrip>(f, "cms_opcionesGrilla").Show(etiqueta, Point.Empty);
            Esperar();
            Assert.Empty(Formas.ConDialogos(() => Campo<ToolStripMenuItem>(f, "tsm_capturarImagen").PerformClick(), d =>
            {
                // The save dialog's editable combo box receives the path, and then its accept
                // button is pressed.
                d.Controls.OfType<ComboBox>().Single(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = fichero;
                ((Button)d.AcceptButton).PerformClick();
            }));
            using (Bitmap img = new Bitmap(fichero))
                Assert.True(Enumerable.Range(0, img.Width * img.Height).Select(i => img.GetPixel(i % img.Width, i / img.Width))
                    .Count(p => Math.Abs(p.R - estado.R) + Math.Abs(p.G - estado.G) + Math.Abs(p.B - estado.B) < 40) > 300);
            anfitrion.Dispose();
            f.Dispose();
        }

        [Fact]
        public void BuscarReservaAbreLaReservaPorNumeroYPorNombreDelCliente()
        {
            BaseDePrueba.Crear();
            cConfiguracion.UsuarioLogueado = Usuario(1, "1111", new ctrlPermisos().DevolverLista()[0]);
            cReserva r1 = Reservar(30111222, DateTime.Today.AddDays(1), 2, Unidad("101")), r2 = Reservar(27444555, DateTime.Today, 3, Unidad("102"));
            Form f = Ventana();
            // With the pointer resting on the box: a click in it, the text and Return, as the drop-down gets them under Mono.
            Func<string, string, cReserva, bool> abre = (caja, texto, r) =>
            {
                ToolStripTextBox box = Campo<ToolStripTextBox>(f, caja);
                // bucle only provides a modal loop: the first tick opens the grid menu and the
                // search drop-down, clicks the box, types, and sets Tag; the next tick sees Tag,
                // stops the timer and closes bucle, which ends ShowDialog.
                Form bucle = new Form();
                Timer t = new Timer { Interval = 300 };
                t.Tick += (s, e) =>
                {
                    if (bucle.Tag != null) { t.Stop(); bucle.Close(); return; }
                    Campo<ContextMenuStrip>(f, "cms_opcionesGrilla").Show(Point.Empty);
                    Campo<ToolStripMenuItem>(f, "tsm_buscar").ShowDropDown();
                    box.Select();
                    Enviar(box.TextBox, 0x201, 1, 0x50005);
                    Enviar(box.TextBox, 0x202, 0, 0x50005);
                    foreach (char c in texto + "\r") Enviar(box.TextBox, 0x100, char.ToUpper(c));
                    bucle.Tag = true;
                };
                // The timer starts only once bucle is shown, inside its modal loop.
                bucle.Shown += (s, e) => t.Start();
                // bucle itself is left alone; any other dialog is closed.
                ConDialogos(() => bucle.ShowDialog(), d => d == bucle);
                Form reserva = ctrlFormsReservas.Activa().BuscarForm(r);
                // A window that opened is closed, so the next search starts without it.
                reserva?.Close();
                return reserva != null;
            };
            // Searches by booking number first, then by part of the client's name.
            Assert.True(abre("tstb_nroReserva", r1.ID().ToString(), r1));
            Assert.True(abre("tstb_nombre", "cliente 27444", r2));
            f.Dispose();
        }
    }
}
