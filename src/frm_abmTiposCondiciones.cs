/*
 * Implements a singleton form for maintaining condition types, each made of a name and a color, on
 * top of frm_abmBase with the right-hand panel kept visible. The chosen color lives in
 * p_color.Tag. It is set either by viewing a row or by picking from the frm_Colores dialog, and
 * Guardar refuses to save until one is present. Guardar passes the edited record (null unless
 * Modificar set it) and a new cTipoCondicion to the controller, then redraws the grid. Each redraw
 * paints the second column with its own color.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using CLASES;
using CONTROLES;
using CONTROLADORA;


namespace BookerPlus
{
    public partial class frm_abmTiposCondiciones : frm_abmBase
    {
        #region ATRIBUTOS

        /// <summary>
        /// Shared instance returned by AbrirForm; it is rebuilt after disposal.
        /// </summary>
        private static frm_abmTiposCondiciones frm;
        private cTipoCondicion _oTipo;
        private ctrlTiposCondiciones _ctrl = new ctrlTiposCondiciones();
        #endregion
        #region CONSTRUCTORES

        public frm_abmTiposCondiciones()
        {
            InitializeComponent();
        }
        #endregion
        #region METODOS

        /// <summary>
        /// DejarPanelDerechoVisible is set only when a new instance is created, so reused windows
        /// keep their current setting.
        /// </summary>
        public static frm_abmTiposCondiciones AbrirForm()
        {
            if (frm == null || frm.IsDisposed)
            {
                frm = new frm_abmTiposCondiciones();
                frm.DejarPanelDerechoVisible = true;
            }
            frm.Focus();
            return frm;
        }


        private void ActualizarGrilla(List<cTipoCondicion> _lista)
        {
            bs_objetos.ResetBindings(false);
            bs_objetos.DataSource = _lista;
            dgrid_objetos.DataSource = bs_objetos;
            // Each row's second cell is painted with its own value, which must be a Color; the
            // unboxing cast throws InvalidCastException for any other type.
            foreach (DataGridViewRow row in dgrid_objetos.Rows)
            {
                row.Cells[1].Style.BackColor = (Color)row.Cells[1].Value;
            }
            
        }
        
        

        /// <summary>
        /// Clears only the name and the edited record; p_color keeps its color and Tag, so the last
        /// color stays selected for the next entry.
        /// </summary>
        private void Limpiar()
        {
            txt_nombre.Clear();
            this._oTipo = null;
        }
        #endregion
        #region EVENTOS


        private void frm_abmTiposCondiciones_Load(object sender, EventArgs e)
        {
            ActualizarGrilla(_ctrl.DevolverLista());
        }
        private void btn_agregar_Click(object sender, EventArgs e)
        {
            
            txt_nombre.Focus();
        }
        
        public override void Ver(Object o)
        {
            cTipoCondicion oTipo = (cTipoCondicion)o;
            txt_nombre.Text = oTipo.Nombre;
            p_color.BackColor = oTipo.oColor().COLOR;
            // Storing the cColor in Tag lets a save right after viewing reuse that color without
            // opening the picker again.
            p_color.Tag = oTipo.oColor();
        }

        private void btn_modificar_Click(object sender, EventArgs e)
        {
            // Needs a current grid row; the bound item is the cTipoCondicion instance that was
            // bound by ActualizarGrilla.
            this._oTipo = (cTipoCondicion)dgrid_objetos.CurrentRow.DataBoundItem;
            
            txt_nombre.Focus();
        }

        public void btn_cancelar_Click(object sender, EventArgs e)
        {
            this.Limpiar();
        }

        private void btn_guardar_Click(object sender, EventArgs e)
        {
            try
            {
                // Tag stays null until Ver or the color picker sets it, so the first save on a
                // fresh form without a chosen color stops here with this message.
                if (p_color.Tag == null) throw new Exception("Elija un color haciendo click en el cuadrado del costado de COLOR:");
                cTipoCondicion oTipoNuevo = new cTipoCondicion(txt_nombre.Text, ((cColor)p_color.Tag));
                _ctrl.Guardar(_oTipo, oTipoNuevo);
                this.ActualizarGrilla(_ctrl.DevolverLista());
                // Runs Limpiar through the cancel handler, but only when the save succeeded.
                this.btn_cancelar.PerformClick();
            }
            catch (Exception exc)
            {
                frm_confirmacion frmAviso = new frm_confirmacion("Mensaje de error o aviso", exc.Message, true);
                frmAviso.ShowDialog();
            }
        }

        private void btn_eliminar_Click(object sender, EventArgs e)
        {
            try
            {
                this._ctrl.Eliminar((cTipoCondicion)dgrid_objetos.CurrentRow.DataBoundItem);
                this.ActualizarGrilla(_ctrl.DevolverLista());
            }
            catch (Exception exc)
            {
                frm_confirmacion frmAviso = new frm_confirmacion("Mensaje de error o aviso", exc.Message, true);
                frmAviso.ShowDialog();
            }
        }

        private void txt_busqueda_TextChanged(object sender, EventArgs e)
        {
            // Refiltering goes through ActualizarGrilla, so the color cells are repainted for the
            // filtered rows as well.
            ActualizarGrilla(_ctrl.DevolverLista(txt_buscar.Text));
        }
        #endregion

        private void rb_porUnaPlaza_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rb = (RadioButton)sender;
            if (rb.Checked) rb.ForeColor = btn_agregar.BackcolorOnEnter;
            else rb.ForeColor = p_interiorDerecho.ForeColor;
        }

        private void p_color_Click(object sender, EventArgs e)
        {
            frm_Colores frmColores = new frm_Colores();
            frmColores.ShowDialog();
            // Closing the dialog without picking leaves COLORSELECCIONADO null, and the previous
            // color and Tag are then kept.
            if (frmColores.COLORSELECCIONADO != null)
            {
                cColor oColor = frmColores.COLORSELECCIONADO;
                p_color.BackColor = oColor.COLOR;
                p_color.Tag = oColor;
            }
        }
        
    }
}
