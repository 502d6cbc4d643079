/*
 * Provides the admin screen for states: a main grid of every state from the controller, plus an
 * edit panel for name, color, three flags and a second grid for choosing which states can follow
 * the one being edited. Saving builds a new cEstado from the panel and passes it to the
 * controller's Guardar together with _oEstado, the state being edited, which is null unless
 * Modificar set it. Guardar then reloads the main grid and calls Limpiar through the cancel
 * button. A single instance is reused through AbrirForm.
 */
using CONTROLES;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace BookerPlus
{
    public partial class frm_abmEstados : frm_abmBase
    {
        CONTROLADORA.ctrlEstados _ctrl = new CONTROLADORA.ctrlEstados();
        /// <summary>
        /// Shared instance returned by AbrirForm; it is replaced only after it has been disposed.
        /// </summary>
        static frm_abmEstados frm;
        /// <summary>
        /// Target of an edit, set from the current row by btn_modificar_Click and reset to null by
        /// Limpiar; Guardar receives it as the previous version.
        /// </summary>
        CLASES.cEstado _oEstado;

        public frm_abmEstados()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A new form is built only when none exists or the last one was closed, and new ones show
        /// the right-hand panel.
        /// </summary>
        public static frm_abmEstados AbrirForm() {
            if (frm == null || frm.IsDisposed) {
                frm = new frm_abmEstados();
                frm.DejarPanelDerechoVisible = true;
            }
            frm.Focus();
            return frm;
        }

        private void ActualizarGrilla(List<CLASES.cEstado> _lista)
        {
            bs_objetos.ResetBindings(false);
            bs_objetos.DataSource = _lista;
            dgrid_objetos.DataSource = bs_objetos;

            foreach (DataGridViewRow row in dgrid_objetos.Rows)
            {
                // Column 1 must hold a Color; each row's cell is painted with that color.
                row.Cells[1].Style.BackColor = (Color) row.Cells[1].Value;
            }
            // Columns are hidden by position, so this depends on the order of the bound cEstado
            // properties.
            dgrid_objetos.Columns[3].Visible = false;
            dgrid_objetos.Columns[4].Visible = false;
        }

        private void ActualizarGrillaSiguientes(List<CLASES.cEstado> _lista)
        {
            bs_estados.ResetBindings(false);
            bs_estados.DataSource = _lista;
            dgrid_estados.DataSource = bs_estados;

            // Column 0 is the designer's Incluir checkbox column, so only that column stays
            // editable.
            for (int i = 1; i < dgrid_estados.Columns.Count; i++) dgrid_estados.Columns[i].ReadOnly = true;
            foreach (DataGridViewRow row in dgrid_estados.Rows)
            {
                DataGridViewCheckBoxCell check = (DataGridViewCheckBoxCell) row.Cells[0];
                // Every box starts unchecked; Guardar casts each value to bool, so each row needs
                // a value.
                check.Value = false;
            }
            dgrid_estados.Columns[2].Visible = false;
            dgrid_estados.Columns[3].Visible = false;
            dgrid_estados.Columns[4].Visible = false;
            dgrid_estados.Columns[5].Visible = false;
        }

        /// <summary>
        /// Only the name and the edit target are reset; color, flags and the following grid keep
        /// their values.
        /// </summary>
        private void Limpiar() {
            txt_nombre.Clear();
            _oEstado = null;
        }

        private void frm_abmEstados_Load(object sender, EventArgs e)
        {
            ActualizarGrilla(_ctrl.DevolverLista());
            ActualizarGrilla(_ctrl.DevolverLista());
        }

        private void btn_agregar_Click(object sender, EventArgs e)
        {
            txt_nombre.Focus();
            // Every state is listed as a candidate follower, all unchecked.
            ActualizarGrillaSiguientes(_ctrl.DevolverLista());
        }

        public override void Ver(object o)
        {
            CLASES.cEstado _o = (CLASES.cEstado) o;
            txt_nombre.Text = _o.Nombre;
            p_color.BackColor = _o.oColor().COLOR;
            p_color.Tag = _o.oColor();
            cb_inicial.Checked = _o.Inicial;
            cb_cancelada.Checked = _o.Cancelada;
            cb_senia.Checked = _o.Senia;

            // The shown state is left out of its own candidates; a row is then checked when its
            // item is found in the state's Siguientes() collection.
            ActualizarGrillaSiguientes(_ctrl.DevolverListaSin(_o));
            foreach (DataGridViewRow row in dgrid_estados.Rows)
            {
                DataGridViewCheckBoxCell check = (DataGridViewCheckBoxCell) row.Cells[0];
                CLASES.cEstado o2 = (CLASES.cEstado) row.DataBoundItem;
                if (_o.Siguientes().Contains(o2))
                    check.Value = true;
                else
                    check.Value = false;
            }
        }

        private void btn_modificar_Click(object sender, EventArgs e)
        {
            _oEstado = (CLASES.cEstado)dgrid_objetos.CurrentRow.DataBoundItem;
            txt_nombre.Focus();
        }

        public void btn_cancelar_Click(object sender, EventArgs e)
        {
            Limpiar();
        }

        private void btn_guardar_Click(object sender, EventArgs e)
        {
            try
            {
                // Tag is filled only by p_color_Click; the thrown message is shown by the catch
                // below.
                if (p_color.Tag == null)
                    throw new Exception("Elija un color haciendo click en el cuadrado del costado de COLOR:");

                CLASES.cEstado _new = new CLASES.cEstado(txt_nombre.Text, (CLASES.cColor) p_color.Tag, cb_inicial.Checked,
                    cb_cancelada.Checked, cb_senia.Checked);
                foreach (DataGridViewRow row in dgrid_estados.Rows)
                {
                    DataGridViewCheckBoxCell check = (DataGridViewCheckBoxCell) row.Cells[0];
                    // Each checked row's state is passed to _new.Siguientes.
                    if ((bool)check.Value) _new.Siguientes((CLASES.cEstado)row.DataBoundItem);
                }
                
                _ctrl.Guardar(_oEstado, _new);
                ActualizarGrilla(_ctrl.DevolverLista());
                // Runs btn_cancelar_Click, so Limpiar clears the name and _oEstado only after a
                // successful save.
                btn_cancelar.PerformClick();
            }
            catch (Exception ex)
            {
                // Any failure, including the missing color, is shown in a dialog and the panel
                // keeps its values.
                frm_confirmacion msj = new frm_confirmacion("Mensaje de error o aviso", ex.Message, true);
                msj.ShowDialog();
            }
        }

        private void btn_eliminar_Click(object sender, EventArgs e)
        {
            try
            {
                _ctrl.Eliminar((CLASES.cEstado)dgrid_objetos.CurrentRow.DataBoundItem);
                ActualizarGrilla(_ctrl.DevolverLista());
            }
            catch (Exception ex)
            {
                frm_confirmacion msj = new frm_confirmacion("Mensaje de error o aviso", ex.Message, true);
                msj.ShowDialog();
            }
        }

        private void txt_busqueda_TextChanged(object sender, EventArgs e)
        {
            // The main grid is refiltered through the controller on each change of the search
            // text.
            ActualizarGrilla(_ctrl.DevolverLista(txt_buscar.Text));
        }

        private void rb_porUnaPlaza_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rb = (RadioButton)sender;
            // A checked radio button takes the add button's hover color and reverts to the panel's
            // text color when unchecked.
            if (rb.Checked) rb.ForeColor = btn_agregar.BackcolorOnEnter;
            else rb.ForeColor = p_interiorDerecho.ForeColor;
        }

        private void p_color_Click(object sender, EventArgs e)
        {
            frm_Colores frmCol = new frm_Colores();
            frmCol.ShowDialog();

            // Closing the picker without a choice leaves the previous color and Tag in place.
            if (frmCol.COLORSELECCIONADO != null)
            {
                CLASES.cColor _col = frmCol.COLORSELECCIONADO;
                p_color.BackColor = _col.COLOR;
                p_color.Tag = _col;
            }
        }
    }
}
