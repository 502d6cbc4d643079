/*
 * Drives several forms through the Formas helpers, each test on a database rebuilt by
 * BaseDePrueba.Crear. One test sends a note from one user to another, who answers and resolves it.
 * One sells two articles against a booking's stay and reads the sale back on another workstation.
 * One assigns a maid to units, adds a repair type and reads the day's beach view. The logged user
 * (cConfiguracion.UsuarioLogueado) and the connection (cDatos.Coneccion) are static, so each test
 * sets them before opening the forms that read them.
 */
using CLASES;
using CONTROLADORA;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static BookerPlus.Tests.Formas;

namespace BookerPlus.Tests
{
    public class NotasYBarTests
    {
        /// <summary>
        /// The current cell is put in the first visible column because WinForms refuses a hidden
        /// cell as current. The row is also marked selected, so code that reads either the current
        /// cell or the selection sees the same row.
        /// </summary>
        static void Elegir(DataGridView g, int fila) { g.CurrentCell = g.Rows[fila].Cells[g.Columns.Cast<DataGridViewColumn>().First(c => c.Visible).Index]; g.Rows[fila].Selected = true; }

        static cUsuario Usuario(int dni, string nombre)
        {
            // Parameters go as name/value pairs. The permission, interface and active flag are
            // fixed at 1, so every user made here has the same rights.
            cDatos.Ejecutar("INSERT INTO USUARIOS (dni, nombre, id_permiso, id_interfaz, alta) VALUES (@d, @n, 1, 1, 1)", "@d", dni, "@n", nombre);
            // Reading the row back through the controller returns the user as the forms will load
            // it, not a hand-built object.
            return new ctrlUsuarios().Buscar(dni);
        }

        /// <summary>
        /// Each REGISTROS row becomes "ocupacion,venta,AMB", with the three flags written as
        /// True/False back to back. The rows are joined by ';' in id order, so the string reads as
        /// the log in the order it was written.
        /// </summary>
        static string Registros() { return string.Join(";", cDatos.Consultar("SELECT * FROM REGISTROS ORDER BY id").Rows.Cast<System.Data.DataRow>().Select(r => r["ocupacion"] + "," + r["venta"] + "," + r["A"] + r["M"] + r["B"])); }

        [Fact]
        public void UnaNotaLlegaAlReceptorQueLaRespondeYLaResuelve()
        {
            BaseDePrueba.Crear();
            // Three users: Ana sends, Beto receives, and Ciro, who takes no part, must see
            // nothing.
            cUsuario ana = Usuario(1, "Ana"), beto = Usuario(2, "Beto"), ciro = Usuario(3, "Ciro");
            cConfiguracion.UsuarioLogueado = ana;
            frm_notas deAna = new frm_notas(false);
            deAna.Show();
            // The button opens the note dialog. The handler fills it and saves it while the dialog
            // is open.
            ConDialogos(() => Click(deAna, "btn_agregar"), f =>
            {
                ComboBox cb = Campo<ComboBox>(f, "cb_receptores");
                cb.SelectedItem = cb.Items.Cast<cUsuario>().First(u => u.Nombre == "Beto");
                Campo<TextBox>(f, "txt_nota").Text = "Falta toalla en 101";
                Click(f, "btn_guardar");
            });
            deAna.Close();

            cConfiguracion.UsuarioLogueado = beto;
            frm_notas deBeto = new frm_notas(false);
            deBeto.Show();
            DataGridView g = Campo<DataGridView>(deBeto, "dgrid_objetos");
            // Columns 0, 1 and 3 of the first row are the sender, the receiver and the text.
            Assert.Equal(new[] { "Ana", "Beto", "Falta toalla en 101" }, new[] { 0, 1, 3 }.Select(i => Convert.ToString(g.Rows[0].Cells[i].Value)));
            Elegir(g, 0);
            // The context menu is shown first, as a user would open it, before its items are
            // clicked.
            Campo<ContextMenuStrip>(deBeto, "cms_opciones").Show();
            ConDialogos(() => Campo<ToolStripMenuItem>(deBeto, "tsm_respuesta").PerformClick(), f => { Campo<TextBox>(f, "txt_texto").Text = "Repuesta"; Click(f, "btn_guardar"); });
            Campo<ToolStripMenuItem>(deBeto, "tsm_resuelto").PerformClick();
            deBeto.Close();

            // The note is read back fresh from the database through Ana's list, so the reply and
            // the resolved flag are checked as stored.
            cNota nota = new ctrlNotas().DevolverLista(false, ana).Single();
            Assert.Equal(new object[] { "Repuesta", true }, new object[] { nota.Respuesta, nota.Resuelto });
            Assert.Empty(new ctrlNotas().DevolverLista(false, ciro));
            Assert.Empty(new ctrlNotas().DevolverLista(true, beto));
            // Resolving again puts it back to pending; each change wrote its record (the note's id in Venta).
            new ctrlNotas().PendienteResuelto(nota);
            // Called on a note already resolved, PendienteResuelto sets it back to pending, and
            // Beto's list shows that.
            Assert.False(new ctrlNotas().DevolverLista(false, beto).Single().Resuelto);
            // Three records, each with ocupacion 0 and venta 1: the first is flagged A, the other
            // two are flagged M.
            Assert.Equal("0,1,TrueFalseFalse;0,1,FalseTrueFalse;0,1,FalseTrueFalse", Registros());
        }

        [Fact]
        public void UnaVentaDeDosArticulosSubeElTotalDeLaReservaYApareceEnConsumos()
        {
            BaseDePrueba.Crear();
            cConfiguracion.UsuarioLogueado = Usuario(1, "Ana");
            frm_abmArticulos articulos = frm_abmArticulos.AbrirForm();
            articulos.Show();
            foreach (var a in new[] { new { D = "Agua", P = "150" }, new { D = "Café", P = "300" } })
                Assert.Empty(ConDialogos(() => { Click(articulos, "btn_agregar"); Campo<TextBox>(articulos, "txt_descripcion").Text = a.D; Campo<TextBox>(articulos, "txt_precio").Text = a.P; Click(articulos, "btn_guardar"); }));
            Assert.Equal(new[] { "Agua:150", "Café:300" }, new ctrlArticulos().DevolverLista().Select(a => a.Descripcion + ":" + a.Precio.ToString("0")));
            articulos.Close();

            // Unit 101 takes the first place type, so the test does not depend on which types the
            // seed database has.
            cUnidad u = new cUnidad("101", "", 1, null, new ctrlTiposLugares().DevolverLista()[0], null);
            new ctrlUnidades().Guardar(null, u);
            cReserva r = new cReserva { Desde = DateTime.Today, Hasta = DateTime.Today.AddDays(2), Origen = new ctrlOrigenes().DevolverLista()[0] };
            r.Estadias(new cEstadiaCompleja(u, r.Desde, r.Hasta, "", 2000, 2, null, null, false));
            // The locality's id is set by hand to 1, so the client refers to a locality that
            // exists in the seed data.
            cLocalidad loc = new cLocalidad("La Plata"); loc.ID(1);
            // The booking's record is added as the booking screens add it, so another workstation
            // can apply it later.
            ctrlRegistros.AgregarRegistro(new ctrlProcesosReserva().CrearReserva(r, null, new cCliente(30111222, "Cliente", "", "", "", "", loc, "", DateTime.Today, "")));
            cEstadia estadia = r.EstadiasComplejas().Single();

            frm_venta venta = frm_venta.AbrirFormulario(estadia);
            ComboBox cb = Campo<ComboBox>(venta, "cb_articulos");
            List<string> mensajes = ConDialogos(() =>
            {
                // Saving with no lines must raise one message, asserted below. The form stays open
                // for the lines that follow.
                Click(venta, "btn_guardar");
                // Lines: 2 Agua, 1 Café, then 1 more Agua, which joins the first Agua line as the
                // Consumos grid shows.
                foreach (var l in new[] { new { I = 0, C = "2" }, new { I = 1, C = "1" }, new { I = 0, C = "1" } })
                { cb.SelectedIndex = l.I; Campo<TextBox>(venta, "txt_cantidad").Text = l.C; Click(venta, "btn_agregar"); }
                Click(venta, "btn_guardar");
            });
            Assert.Equal(new[] { "Agregue al menos un artículo a la venta." }, mensajes);
            // 3 waters and a coffee; the price of the day stays with the sale.
            Assert.Equal(750, r.TotalVentas());
            Assert.Equal(2750, r.TotalRestante());
            // Raising Agua to 999 and reloading the sales leaves 750, which shows the sale keeps
            // the price it was made at.
            new ctrlArticulos().Guardar(new ctrlArticulos().DevolverLista()[0], new cArticulo("Agua", 999));
            new ctrlReservas().CargarVentas(r);
            Assert.Equal(750, r.TotalVentas());

            frm_abmConsumos consumos = new frm_abmConsumos();
            consumos.Show();
            DataGridView g = Campo<DataGridView>(consumos, "dgrid_objetos");
            // Consumos gives the sale a single row, whose detail adds up both Agua lines.
            Assert.Equal("3 x Agua, 1 x Café", g.Rows.Cast<DataGridViewRow>().Single().Cells["Detalle"].Value);
            consumos.Close();

            // Another workstation applies the record: its booking reads the sale.
            cDatos.Coneccion = BaseDePrueba.OtroPuesto();
            cReserva otra = new ctrlReservas().DevolverReservaPorID(r.ID());
            // The last record whose Venta is not 0 is the sale's record. Applying it on this
            // workstation loads the sale into that workstation's copy of the booking.
            ctrlRegistros.abmVenta(ctrlRegistros.NuevosRegistros().Cast<cRegistro>().Last(x => x.Venta != 0));
            Assert.Equal(750, otra.TotalVentas());

            frm_abmVentas ventas = new frm_abmVentas(otra);
            ventas.Show();
            Elegir(Campo<DataGridView>(ventas, "dgrid_objetos"), 0);
            // Deleting the only sale brings the booking's sales to 0 and leaves no sale dated
            // today.
            Click(ventas, "btn_eliminar");
            Assert.Equal(0, otra.TotalVentas());
            Assert.Empty(new ctrlVentas().DevolverLista(DateTime.Today));
            ventas.Close();
        }

        [Fact]
        public void MucamaAsignadaReparacionAgregadaYBalnearioDelDia()
        {
            BaseDePrueba.Crear();
            // Marta is inserted straight into MUCAMAS, so she is index 0 of the maids combo.
            cDatos.Ejecutar("INSERT INTO MUCAMAS (dni, nombre) VALUES (5, 'Marta')");
            ctrlUnidades unidades = new ctrlUnidades();
            foreach (string n in new[] { "101", "102" }) unidades.Guardar(null, new cUnidad(n, "", 1, null, new ctrlTiposLugares().DevolverLista()[0], null));
            cReserva r = new cReserva { Desde = DateTime.Today, Hasta = DateTime.Today.AddDays(2), Origen = new ctrlOrigenes().DevolverLista()[0] };
            r.Estadias(new cEstadiaCompleja(unidades.DevolverLista()[0], r.Desde, r.Hasta, "", 2000, 2, null, null, false));
            cLocalidad loc = new cLocalidad("La Plata"); loc.ID(1);
            // Only 101 is booked, arriving today for two nights. 102 stays free.
            new ctrlProcesosReserva().CrearReserva(r, null, new cCliente(30111222, "Cliente", "", "", "", "", loc, "", DateTime.Today, ""));

            frm_asignacionesMucamas frm = new frm_asignacionesMucamas();
            frm.Show();
            DataGridView g = Campo<DataGridView>(frm, "dgrid_asignaciones");
            // The selection is cleared first, so exactly the two unit rows are assigned.
            g.ClearSelection(); g.Rows[0].Selected = g.Rows[1].Selected = true;
            Campo<ComboBox>(frm, "cb_mucamas").SelectedIndex = 0;
            Click(frm, "btn_asignar");
            frm.Close();
            // The assignment is for today only. 101 shows as an arrival and 102 as free, both with
            // Marta.
            Assert.Equal(new[] { "101 Llega Marta", "102 Libre Marta" }, new ctrlAsignaciones().DevolverLista(DateTime.Today, false).Select(a => a.Unidad + " " + a.Movimiento + " " + a.Mucama));
            // Tomorrow no unit has a maid, so the assignment does not carry over to the next day.
            Assert.DoesNotContain(new ctrlAsignaciones().DevolverLista(DateTime.Today.AddDays(1), false), a => a.Mucama != "");

            frm_abmTiposReparaciones rep = new frm_abmTiposReparaciones();
            rep.Show();
            Assert.Empty(ConDialogos(() => { Click(rep, "btn_agregar"); Campo<TextBox>(rep, "txt_descripcion").Text = "Plomería"; Click(rep, "btn_guardar"); }));
            Assert.Equal("Plomería", new ctrlTiposReparaciones().DevolverLista().Single().Descripcion);
            rep.Close();

            frm_balneario bal = new frm_balneario(DateTime.Today);
            bal.Show();
            // Each place's text is unit, then client and state for a booked unit, or just "Libre",
            // split by '\n'.
            Assert.Equal(new[] { "101\nCliente\nPendiente", "102\nLibre" }, Campo<FlowLayoutPanel>(bal, "flp_lugares").Controls.Cast<Control>().Select(c => c.Text));
            bal.Close();
        }
    }
}
