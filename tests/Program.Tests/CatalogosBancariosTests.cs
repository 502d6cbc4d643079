using CLASES;
using CONTROLADORA;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace BookerPlus.Tests
{
    public class CatalogosBancariosTests
    {
        /// <summary>A control of the form, private to it or to one of its bases.</summary>
        static T Campo<T>(object frm, string nombre)
        {
            for (Type t = frm.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(nombre, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public);
                if (f != null) return (T)f.GetValue(frm);
            }
            throw new MissingFieldException(nombre);
        }

        static void Click(object frm, string boton) { Campo<Button>(frm, boton).PerformClick(); }

        /// <summary>
        /// Runs accion while answering the dialogs it opens: message boxes (their text is kept in
        /// mensajes, answered Sí), branch dialogs (the next number of sucursales), and the list of
        /// deactivated items (all ticked and accepted).
        /// </summary>
        static List<string> ConDialogos(Action accion, params int[] sucursales)
        {
            List<string> mensajes = new List<string>();
            Queue<int> numeros = new Queue<int>(sucursales);
            Timer t = new Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal).ToList())
                {
                    if (f is frm_confirmacion c) { mensajes.Add(c.Argumento); Click(c, "btn_si"); }
                    else if (f is frm_abmSucursales su) { Campo<TextBox>(su, "txt_numero").Text = numeros.Dequeue().ToString(); Click(su, "btn_guardar"); }
                    else if (f is frm_deBajas b)
                    {
                        CheckedListBox clb = Campo<CheckedListBox>(b, "clb_lista");
                        for (int i = 0; i < clb.Items.Count; i++) clb.SetItemChecked(i, true);
                        Click(b, "btn_guardar");
                    }
                }
            };
            t.Start();
            try { accion(); } finally { t.Stop(); t.Dispose(); }
            return mensajes;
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
            Assert.Equal(new[] { 45, 120 }, banco.Sucursales().Select(s => s.Numero));
            Assert.Single(Campo<DataGridView>(frm, "dgrid_objetos").Rows.Cast<DataGridViewRow>());

            List<string> mensajes = ConDialogos(() => { Click(frm, "btn_agregar"); Click(frm, "btn_guardar"); });
            Assert.Equal(new[] { "Ingrese el nombre del banco." }, mensajes);
            Assert.Single(new ctrlBancos().DevolverLista());
            frm.Close();
        }

        [Fact]
        public void CuentaConContratoSeDaDeBajaYVuelveConDarDeAlta()
        {
            BaseDePrueba.Crear();
            cBanco banco = new cBanco("Galicia");
            banco.Sucursales(new List<cSucursal> { new cSucursal(7) });
            new ctrlBancos().Guardar(null, banco);
            new ctrlPropietarios().Agregar(new cPropietario(30111222, "Ana Gómez", "", "", "", "", null));
            frm_abmCuentas frm = frm_abmCuentas.AbrirForm();
            frm.Show();
            Application.DoEvents();
            DataGridView grilla = Campo<DataGridView>(frm, "dgrid_objetos");
            ConDialogos(() =>
            {
                Click(frm, "btn_agregar");
                Campo<TextBox>(frm, "txt_titular").Text = "Ana Gómez";
                Campo<TextBox>(frm, "txt_cbu").Text = "0070001";
                Click(frm, "btn_guardar");
            });
            cCuenta cuenta = new ctrlCuentas().DevolverLista().Single();
            Assert.Equal("Galicia", cuenta.oBanco().Nombre);
            Assert.Equal(7, cuenta.oSucursal().Numero);
            Assert.Equal(30111222, cuenta.oPropietario().DNI);
            Assert.Equal(1, grilla.Rows.Count);

            // An account with a contract cannot be deleted: the form offers to deactivate it.
            new ctrlContratos().Agregar(new cContrato(cuenta, "Alquiler", DateTime.Today, DateTime.Today.AddYears(1), 1000, 1000, false));
            grilla.Rows[0].Selected = true;
            List<string> mensajes = ConDialogos(() => Click(frm, "btn_eliminar"));
            Assert.Contains("de baja", mensajes.Single());
            Assert.Equal(0, grilla.Rows.Count);
            Assert.Single(new ctrlCuentas().DevolverListaBajas());
            Assert.Empty(new ctrlContratos().ListaParaComboBox(false));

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
            foreach (bool propia in new[] { true, false })
                cuentas.Guardar(null, new cCuenta(propia ? "Hotel" : "Tercero", "", "", "", propia, tipo, banco.Sucursales()[0], banco, p, true));
            ctrlContratos contratos = new ctrlContratos();
            foreach (cCuenta c in cuentas.DevolverLista())
            {
                contratos.Agregar(new cContrato(c, "Abierto " + c.Titular, DateTime.Today, DateTime.Today, 10, 10, false));
                contratos.Agregar(new cContrato(c, "Cerrado " + c.Titular, DateTime.Today, DateTime.Today, 10, 10, true));
            }
            Assert.Equal(new[] { "Abierto Hotel" }, contratos.ListaParaComboBox(true).Select(c => c.Descripcion));
            Assert.Equal(2, contratos.ListaParaComboBox(false).Count);
            Assert.Equal(2, contratos.DevolverLista(1).Count);

            // A higher limit adds its difference to what is left.
            cContrato viejo = contratos.DevolverLista(0)[0];
            viejo.Disponible = 4;
            contratos.Guardar(viejo, new cContrato(viejo.Cuenta, viejo.Descripcion, viejo.Desde, viejo.Hasta, 25, 25, false));
            Assert.Equal(19, contratos.DevolverLista(0)[0].Disponible);
        }
    }
}
