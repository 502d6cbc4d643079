/*
 * Lists colour schemes and edits one through a name box and five clickable swatches. Each swatch
 * panel keeps its cColor in Tag. Ver fills them from a scheme, and p_muestra_Click replaces one
 * from the palette. Guardar reads all five back in a fixed order to build the scheme it hands the
 * controller with _oInterfaz, which Modificar sets and Cancelar clears. Errors from saving or
 * deleting appear in a frm_confirmacion dialog.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CLASES;
using CONTROLADORA;

namespace BookerPlus
{
    /// <summary>The colour schemes of the screens (Usuarios › Interfaces): background, grid and the three button states.</summary>
    public partial class frm_abmInterfaces : frm_abmBase
    {
        #region ATRIBUTOS
        private static frm_abmInterfaces frm;
        private ctrlInterfaces _ctrl = new ctrlInterfaces();
        private cInterfaz _oInterfaz;
        #endregion

        public frm_abmInterfaces()
        {
            InitializeComponent();
        }

        #region METODOS
        /// <summary>Keeps one open instance: a closed form is built again, an open one is focused.</summary>
        public static frm_abmInterfaces AbrirForm()
        {
            // The right panel is made visible only when a new instance is built.
            if (frm == null || frm.IsDisposed)
            {
                frm = new frm_abmInterfaces();
                frm.DejarPanelDerechoVisible = true;
            }
            frm.Focus();
            return frm;
        }

        private void ActualizarGrilla(List<cInterfaz> _lista)
        {
            bs_objetos.ResetBindings(false);
            bs_objetos.DataSource = _lista;
            dgrid_objetos.DataSource = bs_objetos;
        }

        /// <summary>
        /// The order matches the colour array in Ver and the constructor arguments in
        /// btn_guardar_Click, so index 0 is the background and 4 the pressed button.
        /// </summary>
        private Panel[] Muestras()
        {
            return new Panel[] { p_fondo, p_grilla, p_btnNormal, p_btnHover, p_btnDown };
        }

        public override void Ver(object o)
        {
            cInterfaz oInterfaz = (cInterfaz)o;
            txt_nombre.Text = oInterfaz.Nombre;
            cColor[] colores = { oInterfaz.Fondo(), oInterfaz.Grilla(), oInterfaz.BtnNormal(), oInterfaz.BtnHover(), oInterfaz.BtnDown() };
            for (int i = 0; i < colores.Length; i++)
            {
                // BackColor is only the preview; Tag carries the cColor that Guardar reads back.
                Muestras()[i].BackColor = colores[i].COLOR;
                Muestras()[i].Tag = colores[i];
            }
        }
        #endregion

        #region EVENTOS
        private void frm_abmInterfaces_Load(object sender, EventArgs e)
        {
            ActualizarGrilla(_ctrl.DevolverLista());
        }

        /// <summary>A new scheme starts from the colours of "Defecto".</summary>
        private void btn_agregar_Click(object sender, EventArgs e)
        {
            // Ver fills the name and swatches from the scheme named "Defecto"; the name is then
            // cleared so the copy gets its own.
            Ver(_ctrl.Buscar("Defecto"));
            txt_nombre.Clear();
            txt_nombre.Focus();
        }

        private void btn_modificar_Click(object sender, EventArgs e)
        {
            _oInterfaz = (cInterfaz)dgrid_objetos.CurrentRow.DataBoundItem;
            txt_nombre.Focus();
        }

        public override void btn_cancelar_Click(object sender, EventArgs e)
        {
            base.btn_cancelar_Click(sender, e);
            txt_nombre.Clear();
            _oInterfaz = null;
        }

        private void btn_guardar_Click(object sender, EventArgs e)
        {
            try
            {
                // Each Tag is cast to cColor, so every swatch must have been filled by Ver or by
                // the palette before saving.
                cInterfaz nueva = new cInterfaz(txt_nombre.Text, (cColor)p_fondo.Tag, (cColor)p_grilla.Tag, (cColor)p_btnNormal.Tag, (cColor)p_btnHover.Tag, (cColor)p_btnDown.Tag);
                _ctrl.Guardar(_oInterfaz, nueva);
                ActualizarGrilla(_ctrl.DevolverLista());
                // Clears the name and _oInterfaz after a successful save.
                btn_cancelar.PerformClick();
            }
            catch (Exception ex)
            {
                frm_confirmacion frmAviso = new frm_confirmacion("Mensaje de error o aviso", ex.Message, true);
                frmAviso.ShowDialog();
            }
        }

        private void btn_eliminar_Click(object sender, EventArgs e)
        {
            try
            {
                _ctrl.Eliminar((cInterfaz)dgrid_objetos.CurrentRow.DataBoundItem);
                ActualizarGrilla(_ctrl.DevolverLista());
            }
            catch (Exception ex)
            {
                frm_confirmacion frmAviso = new frm_confirmacion("Mensaje de error o aviso", ex.Message, true);
                frmAviso.ShowDialog();
            }
        }

        private void txt_busqueda_TextChanged(object sender, EventArgs e)
        {
            // Case-insensitive match on the name only; an empty box lists every scheme.
            ActualizarGrilla(_ctrl.DevolverLista().FindAll(i => i.Nombre.IndexOf(txt_buscar.Text, StringComparison.OrdinalIgnoreCase) >= 0));
        }

        /// <summary>A click on a swatch opens the palette; cancelling it keeps the colour.</summary>
        private void p_muestra_Click(object sender, EventArgs e)
        {
            frm_Colores frmColores = new frm_Colores();
            frmColores.ShowDialog();
            if (frmColores.COLORSELECCIONADO != null)
            {
                // One handler serves all five swatches, so the clicked panel comes from sender.
                Panel p = (Panel)sender;
                p.BackColor = frmColores.COLORSELECCIONADO.COLOR;
                p.Tag = frmColores.COLORSELECCIONADO;
            }
        }
        #endregion
    }
}
