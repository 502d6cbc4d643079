/*
 * Exercises the bank, branch, account and contract catalogues, partly through their Windows Forms
 * screens and partly through the controllers directly. Each test first calls BaseDePrueba.Crear(),
 * then drives forms with the Formas helpers: buttons are clicked and the modal dialogs they open
 * are answered inside ConDialogos, whose callback receives each dialog. The local ConDialogos
 * overload answers branch dialogs with preset numbers. The account test nests that overload inside
 * its answer for the bank dialog. Results are checked on the screens' grids and combos and through
 * fresh controllers that read what was stored.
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
    public class CatalogosBancariosTests
    {
        /// <summary>Formas.ConDialogos, branch dialogs answered with the next number of sucursales.</summary>
        static List<string> ConDialogos(Action accion, params int[] sucursales)
        {
            // Numbers are used in the order given: with 120 and 45, the first branch dialog gets
            // 120 and the second 45. If more branch dialogs open than numbers were passed, Dequeue
            // throws InvalidOperationException; dialogs of other types are left untouched by this
            // callback.
            Queue<int> numeros = new Queue<int>(sucursales);
            return Formas.ConDialogos(accion, f => { if (f is frm_abmSucursales su) { Campo<TextBox>(su, "txt_numero").Text = numeros.Dequeue().ToString(); Click(su, "btn_guardar"); } });
        }

        [Fact]
        public void BancoSeGuardaConSusSucursalesYSinNombreSeRechaza()
        {
            BaseDePrueba.Crear();
            frm_abmBancos frm = frm_abmBancos.AbrirForm();
            frm.Show();
            ConDialogos(() =>
            {
                Click(frm, "btn_agregar");
                Campo<TextBox>(frm, "txt_nombre").Text = "Banco Nación";
                Click(frm, "btn_agregarSucursal");
                Click(frm, "btn_agregarSucursal");
                Click(frm, "btn_guardar");
            }, 120, 45);
            cBanco banco = new ctrlBancos().DevolverLista().Single();
            Assert.Equal("Banco Nación", banco.Nombre);
            // The branches were entered as 120 then 45 but are expected back as 45, 120, so the
            // assertion requires Sucursales() to return them ordered by number.
            Assert.Equal(new[] { 45, 120 }, banco.Sucursales().Select(s => s.Numero));
            Assert.Single(Campo<DataGridView>(frm, "dgrid_objetos").Rows.Cast<DataGridViewRow>());

            // No numbers are passed here, so a branch dialog opening during this save would make
            // Dequeue throw; only the validation message is expected.
            List<string> mensajes = ConDialogos(() => { Click(frm, "btn_agregar"); Click(frm, "btn_guardar"); });
            Assert.Equal(new[] { "Ingrese el nombre del banco." }, mensajes);
            // The rejected save leaves the stored list at the one bank saved before.
            Assert.Single(new ctrlBancos().DevolverLista());
            frm.Close();
        }

        [Fact]
        public void CuentaConContratoSeDaDeBajaYVuelveConDarDeAlta()
        {
            BaseDePrueba.Crear();
            cBanco banco = new cBanco("Galicia");
            banco.Sucursales(new List<cSucursal> { new cSucursal(7) });
            // Saved with null as the first argument, as a new bank; the contract edit at the end
            // of this class passes the stored object there instead.
            new ctrlBancos().Guardar(null, banco);
            new ctrlPropietarios().Agregar(new cPropietario(30111222, "Ana Gómez", "", "", "", "", null));
            frm_abmCuentas frm = frm_abmCuentas.AbrirForm();
            frm.Show();
            // Lets the shown form process its pending messages before its grid and combos are
            // read.
            Application.DoEvents();
            DataGridView grilla = Campo<DataGridView>(frm, "dgrid_objetos");
            // "Nuevo banco...", "Nuevo tipo de cuenta..." and "Nuevo propietario..." open their screen once; what it
            // adds is picked, the bank with its own branches.
            List<string> abiertos = new List<string>();
            Formas.ConDialogos(() =>
            {
                Click(frm, "btn_agregar");
                Campo<TextBox>(frm, "txt_titular").Text = "Ana Gómez";
                Campo<TextBox>(frm, "txt_cbu").Text = "0070001";
                foreach (string combo in new[] { "cb_bancos", "cb_tiposCuentas", "cb_propietarios" })
                    Campo<ComboBox>(frm, combo).SelectedIndex = Campo<ComboBox>(frm, combo).Items.Count - 1;
                // The branch combo follows the bank picked: 9 is the branch added inside the new
                // Santander dialog.
                Assert.Equal("9", Campo<ComboBox>(frm, "cb_sucursales").Text);
                Click(frm, "btn_guardar");
            }, d =>
            {
                // Any dialog that is neither the bank screen nor the account type screen is
                // treated as the owner screen.
                string combo = d is frm_abmBancos ? "cb_bancos" : d is frm_abmTiposCuentas ? "cb_tiposCuentas" : "cb_propietarios";
                abiertos.Add(combo);
                // A second opening of the same screen is cut with Cortar on its combo instead of
                // being answered again, so the test cannot loop; the assertion after the block
                // expects each screen exactly once.
                if (abiertos.Count(c => c == combo) > 1) Cortar(Campo<ComboBox>(frm, combo));
                else
                {
                    Click(d, "btn_agregar");
                    // Only the owner screen has a DNI field; 20333444 is the value the saved
                    // account's owner is checked against.
                    if (d is frm_abmPropietarios) Campo<TextBox>(d, "txt_dni").Text = "20333444";
                    Campo<TextBox>(d, "txt_nombre").Text = d is frm_abmPropietarios ? "Pedro Ruiz" : d is frm_abmBancos ? "Santander" : "Plazo fijo";
                    // The new bank gets its single branch 9 through a nested branch dialog,
                    // answered by the local ConDialogos overload.
                    if (d is frm_abmBancos) ConDialogos(() => Click(d, "btn_agregarSucursal"), 9);
                    Click(d, "btn_guardar");
                }
                // Every dialog is closed here, whether it was answered or cut.
                d.Close();
            });
            Assert.Equal(new[] { "cb_bancos", "cb_tiposCuentas", "cb_propietarios" }, abiertos);
            cCuenta cuenta = new ctrlCuentas().DevolverLista().Single();
            Assert.Equal("Santander", cuenta.oBanco().Nombre);
            Assert.Equal(9, cuenta.oSucursal().Numero);
            Assert.Equal("Plazo fijo", cuenta.oTipoCuenta().Nombre);
            Assert.Equal(20333444, cuenta.oPropietario().DNI);
            Assert.Equal(1, grilla.Rows.Count);

            // An account with a contract cannot be deleted: the form offers to deactivate it.
            new ctrlContratos().Agregar(new cContrato(cuenta, "Alquiler", DateTime.Today, DateTime.Today.AddYears(1), 1000, 1000, false));
            grilla.Rows[0].Selected = true;
            // The row selected above is the one the delete acts on; the single message shown is
            // checked for the deactivation wording.
            List<string> mensajes = ConDialogos(() => Click(frm, "btn_eliminar"));
            Assert.Contains("de baja", mensajes.Single());
            // A deactivated account leaves the active grid and appears among the deactivated ones,
            // and its contract is no longer offered by ListaParaComboBox(false).
            Assert.Equal(0, grilla.Rows.Count);
            Assert.Single(new ctrlCuentas().DevolverListaBajas());
            Assert.Empty(new ctrlContratos().ListaParaComboBox(false));

            // Showing the deactivated accounts and accepting the dialog brings the account back:
            // the grid shows it again and the deactivated list is empty.
            ConDialogos(() => Click(frm, "btn_verBajas"));
            Assert.Equal(1, grilla.Rows.Count);
            Assert.Empty(new ctrlCuentas().DevolverListaBajas());
            frm.Close();
        }

        [Fact]
        public void ContratosParaOperarSonLosAbiertosDeCuentasActivasYPropiasSiSePide()
        {
            BaseDePrueba.Crear();
            cBanco banco = new cBanco("Provincia");
            banco.Sucursales(new List<cSucursal> { new cSucursal(1) });
            new ctrlBancos().Guardar(null, banco);
            cPropietario p = new cPropietario(1, "Dueño", "", "", "", "", null);
            new ctrlPropietarios().Agregar(p);
            cTipoCuenta tipo = new ctrlTiposCuentas().DevolverLista()[0];
            ctrlCuentas cuentas = new ctrlCuentas();
            // One own account titled Hotel and one third-party account titled Tercero, both with
            // the same bank, branch, owner and type.
            foreach (bool propia in new[] { true, false })
                cuentas.Guardar(null, new cCuenta(propia ? "Hotel" : "Tercero", "", "", "", propia, tipo, banco.Sucursales()[0], banco, p, true));
            ctrlContratos contratos = new ctrlContratos();
            foreach (cCuenta c in cuentas.DevolverLista())
            {
                // Every account gets one contract with false as the last argument and one with
                // true, described as open and closed.
                contratos.Agregar(new cContrato(c, "Abierto " + c.Titular, DateTime.Today, DateTime.Today, 10, 10, false));
                contratos.Agregar(new cContrato(c, "Cerrado " + c.Titular, DateTime.Today, DateTime.Today, 10, 10, true));
            }
            // With true only the open contract of the own account is offered; with false the open
            // contracts of both accounts, 2 in all.
            Assert.Equal(new[] { "Abierto Hotel" }, contratos.ListaParaComboBox(true).Select(c => c.Descripcion));
            Assert.Equal(2, contratos.ListaParaComboBox(false).Count);
            Assert.Equal(2, contratos.DevolverLista(1).Count);

            // A higher limit adds its difference to what is left.
            cContrato viejo = contratos.DevolverLista(0)[0];
            // All contracts were made with 10 in both amounts; raising them to 25 adds the
            // difference, 15, to the 4 left, so 19 is expected.
            viejo.Disponible = 4;
            contratos.Guardar(viejo, new cContrato(viejo.Cuenta, viejo.Descripcion, viejo.Desde, viejo.Hasta, 25, 25, false));
            Assert.Equal(19, contratos.DevolverLista(0)[0].Disponible);
        }
    }
}
