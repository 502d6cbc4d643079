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
    /// <summary>A combo's last entry ("Nuevo …") opens its catalogue screen, and the combo is refilled when that closes.</summary>
    public class CombosNuevoTests
    {
        /// <summary>
        /// Picks the combo's last entry as a user does (from another one) and answers the screen it opens with
        /// responder, then closes it; returns how often it opened (cut at the third).
        /// </summary>
        static int Nuevo(ComboBox cb, Action<Form> responder = null)
        {
            int abiertas = 0;
            ConDialogos(() => { cb.SelectedIndex = 0; cb.SelectedIndex = cb.Items.Count - 1; }, d =>
            {
                if (++abiertas > 2) Cortar(cb);
                else responder?.Invoke(d);
                d.Close();
            });
            return abiertas;
        }

        static Form Abrir(Form frm)
        {
            frm.Show();
            Esperar();
            return frm;
        }

        [Fact]
        public void CadaEntradaNuevoAbreSuPantallaUnaVezYLoGuardadoSeLista()
        {
            BaseDePrueba.Crear();
            cConfiguracion.UsuarioLogueado = new cUsuario(1, "Admin", "", "", "", "", null,
                new cPermiso("Administrador", true, true, true, true, true, true, true, true, true, true, true, true), "", null, "");
            cTipoLugar deptos = new cTipoLugar("Departamentos", true, true);
            new ctrlTiposLugares().Agregar(deptos);

            // With no owner stored, "Nuevo propietario..." is the only entry: its screen opens once, as the screen opens.
            frm_abmUnidadesExternas externas = new frm_abmUnidadesExternas(deptos);
            int alAbrir = 0;
            ConDialogos(() => Abrir(externas), d => { if (++alAbrir > 2) Cortar(Campo<ComboBox>(externas, "cb_propietarios")); d.Close(); });
            Assert.Equal(1, alAbrir);
            externas.Close();

            new ctrlPropietarios().Agregar(new cPropietario(20111222, "Juan Pérez", "", "", "", "", null));
            new ctrlTareas().Guardar(null, new cTarea("Toallas", false, false, false, true));
            cBanco banco = new cBanco("Galicia");
            banco.Sucursales(new List<cSucursal> { new cSucursal(7) });
            new ctrlBancos().Guardar(null, banco);

            // Closed without saving, each screen opens once and its combo is back on the entry.
            List<string> vuelta = new List<string>();
            foreach (var (frm, combos) in new (Form, string[])[]
            {
                (new frm_abmUnidades(new ctrlTiposLugares().ListaSoloUnidades()[0]), new[] { "cb_tipo" }),
                (new frm_abmUnidadesExternas(deptos), new[] { "cb_propietarios", "cb_tipo" }),
                (new frm_abmDeberes(), new[] { "cb_tareas" }),
                (new frm_configSistem(), new[] { "cb_conceptosSenias", "cb_conceptosPago", "cb_conceptosVenta", "cb_ConceptosACuenta" }),
                (frm_abmCuentas.AbrirForm(), new[] { "cb_bancos", "cb_tiposCuentas", "cb_propietarios" }),
                (new frm_paso1reserva(), new[] { "cb_localidades" }),
            })
            {
                Abrir(frm);
                foreach (string combo in combos)
                {
                    ComboBox cb = Campo<ComboBox>(frm, combo);
                    vuelta.Add(combo + " " + Nuevo(cb) + " " + (cb.Text == cb.GetItemText(cb.Items[cb.Items.Count - 1])));
                }
                frm.Close();
            }
            Assert.All(vuelta, v => Assert.EndsWith(" 1 True", v));

            // Saved there, the new item is listed and, last before the entry, picked.
            Form unidades = Abrir(new frm_abmUnidades(new ctrlTiposLugares().ListaSoloUnidades()[0]));
            ComboBox tipos = Campo<ComboBox>(unidades, "cb_tipo");
            Assert.Equal(1, Nuevo(tipos, d =>
            {
                foreach (var (campo, valor) in new[] { ("txt_descripcion", "Doble"), ("txt_unaPlaza", "0"), ("txt_dosPlazas", "1"), ("txt_personas", "2") })
                    Campo<TextBox>(d, campo).Text = valor;
                Formas.Click(d, "btn_guardar");
            }));
            Assert.Equal("Doble", tipos.Text);
            unidades.Close();

            // A concept saved there comes with its own subconcepts, not those of the entry.
            Form sistema = Abrir(new frm_configSistem());
            ComboBox senias = Campo<ComboBox>(sistema, "cb_conceptosSenias");
            Assert.Equal(1, Nuevo(senias, d =>
            {
                cConcepto gas = new cConcepto("Gas", false, true);
                gas.Subconceptos(new List<cSubconcepto> { new cSubconcepto("Garrafa", false, null) });
                new ctrlConceptos().Guardar(null, gas);
            }));
            Assert.Equal("Gas Garrafa", senias.Text + " " + Campo<ComboBox>(sistema, "cb_subconceptosSenias").Text);
            sistema.Close();

            Form reserva = Abrir(new frm_paso1reserva());
            ComboBox localidades = Campo<ComboBox>(reserva, "cb_localidades");
            Assert.Equal(1, Nuevo(localidades, d => { Campo<TextBox>(d, "txt_descripcion").Text = "Tandil"; Formas.Click(d, "btn_aceptar"); }));
            Assert.Equal("Tandil", localidades.Text);
            reserva.Close();
        }
    }
}
