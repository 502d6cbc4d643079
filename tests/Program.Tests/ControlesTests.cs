/*
 * Tests of the program's input boxes, dialogs and open-booking registry, driven the way a user
 * would drive them. Keys and clicks go in as window messages through the Formas helpers, and
 * Responder answers modal dialogs from a timer that runs inside their own modal loop.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CLASES;
using CONTROLES;
using Xunit;
using static BookerPlus.Tests.Formas;

namespace BookerPlus.Tests
{
    public class ControlesTests
    {
        // Shows the dialog modally and, once it is on screen, answers it with accion.
        static void Responder(Form frm, Action accion)
        {
            // A forms timer ticks on the UI thread inside ShowDialog's loop. Starting it at Shown
            // makes accion run once the dialog is up, and stopping it first makes accion run only
            // once.
            Timer t = new Timer { Interval = 100 };
            t.Tick += (s, e) => { t.Stop(); accion(); };
            EventHandler alMostrar = (s, e) => t.Start();
            frm.Shown += alMostrar;
            frm.ShowDialog();
            // Without this, showing the same form again would also restart an earlier call's timer
            // and run its action a second time.
            frm.Shown -= alMostrar;
        }

        [Fact]
        public void TextBox_IntRefusesLettersAndKeepsDigits()
        {
            TextBox_Int txt = new TextBox_Int { TextDefault = "0" };
            // The x is refused as a key, which leaves 45.
            Teclear(txt, "4x5");
            Assert.Equal(45, Convert.ToInt32(txt.Text));
            txt.Text = "abc"; // a pasted or set text that is no number is undone
            Assert.Equal("45", txt.Text);
        }

        [Fact]
        public void TextBox_DecimalKeepsItsDecimals()
        {
            TextBox_Decimal txt = new TextBox_Decimal { CantDecimales = 2 };
            // With two decimals allowed, keys past the second are dropped, so 3,14159 ends as
            // 3.14.
            Teclear(txt, "3,14159");
            Assert.Equal(3.14m, Convert.ToDecimal(txt.Text));
        }

        [Fact]
        public void TextBox_DecimalTakesTheKeysAfterAClickRightOfItsNumber()
        {
            // The importe box of the operation forms: under Mono some clicks right of its number put the caret past its end.
            Form frm = new Form();
            frm.Show();
            // Each pass builds a fresh box showing 0 and clicks x pixels left of its right edge.
            // Typing 5 must give 5, so the key is neither lost nor put before the 0, which would
            // read 50.
            for (int x = 1; x < 8; x++)
            {
                TextBox_Decimal txt = new TextBox_Decimal { Text = "0", TextAlign = HorizontalAlignment.Right, Width = 191, Font = new System.Drawing.Font("Segoe UI Light", 13F) };
                frm.Controls.Add(txt);
                Clic(txt, txt.ClientSize.Width - x);
                Teclear(txt, "5");
                Assert.Equal(5, Convert.ToDecimal(txt.Text));
            }
            frm.Close();
        }

        [Fact]
        public void ConfirmacionReportsYesThenNo()
        {
            frm_confirmacion frm = new frm_confirmacion("Confirmación", "¿Está seguro?", false);
            // The same dialog is shown twice, so RespuestaSi must follow the latest button
            // pressed.
            Responder(frm, () => Campo<Button>(frm, "btn_si").PerformClick());
            Assert.True(frm.RespuestaSi);
            Responder(frm, () => Campo<Button>(frm, "btn_no").PerformClick());
            Assert.False(frm.RespuestaSi);
        }

        [Fact]
        public void SeleccionGivesThePickedObjectOrNullOnCancel()
        {
            object elegido = new object();
            frm_seleccion frm = new frm_seleccion(new List<object> { "Ninguno", elegido }, "Seleccione");
            Responder(frm, () =>
            {
                DataGridView grilla = Campo<DataGridView>(frm, "dgrid_objetos");
                grilla.CurrentCell = grilla.Rows[1].Cells[0];
                Campo<Button>(frm, "btn_aceptar").PerformClick();
            });
            // The pick is the same instance, not a copy; cancelling afterwards clears the earlier
            // pick to null.
            Assert.Same(elegido, frm.ObjetoSeleccionado);
            Responder(frm, () => Campo<Button>(frm, "btn_cancelar").PerformClick());
            Assert.Null(frm.ObjetoSeleccionado);
        }

        [Fact]
        public void ReservasRegistryFindsAWindowByItsBookingUntilRemoved()
        {
            cReserva reserva = new cReserva();
            reserva.ID(4711);
            cReserva recargada = new cReserva(); // the same booking read again from the database
            recargada.ID(4711);
            Form frm = new Form { Tag = reserva };
            ctrlFormsReservas registro = ctrlFormsReservas.Activa();
            registro.AgregarForm(frm);
            // The form is found through a second Activa() call and a different object with the
            // same ID, so the lookup goes by booking ID rather than by reference.
            Assert.Same(frm, ctrlFormsReservas.Activa().BuscarForm(recargada));
            registro.EliminarForm(frm);
            Assert.Null(registro.BuscarForm(recargada));
        }
    }
}
