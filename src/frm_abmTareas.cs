/*
 * Lists, adds, edits, deletes and searches cTarea records, reusing the grid, binding source,
 * buttons and panels of frm_abmBase. A static AbrirForm keeps one live instance, and Load fills
 * the grid from ctrlTareas. Modificar stores the selected row in _oTarea. Guardar builds a new
 * cTarea from the text box and the four radio buttons, passes it with _oTarea to the controller,
 * refreshes the grid and then triggers Cancelar to clear the edit state. Errors from saving,
 * deleting or searching appear in a frm_confirmacion dialog.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using CLASES;
using CONTROLADORA;

namespace BookerPlus
{
    public class frm_abmTareas : frm_abmBase
    {
        /// <summary>
        /// Single instance handed out by AbrirForm.
        /// </summary>
        private static frm_abmTareas frm;
        private ctrlTareas _ctrl = new ctrlTareas();
        /// <summary>
        /// Task chosen by Modificar and passed to Guardar as the original; Limpiar sets it back to
        /// null.
        /// </summary>
        private cTarea _oTarea;

        private Label label1;
        private TextBox txt_nombre;
        private RadioButton rb_PorPersonas;
        private RadioButton rb_porUnaPlaza;
        private RadioButton rb_PorBano;
        private RadioButton rb_porDosPlazas;
        private System.ComponentModel.IContainer components = null;

        public frm_abmTareas(bool nuevo)
        {
            ClickNuevo = nuevo;
            InitializeComponent();
        }


        #region Funciones privadas

        /// <summary>
        /// A new form is built only when none exists or the last one was disposed, so the nuevo
        /// flag of a later call is ignored while the first form is open.
        /// </summary>
        public static frm_abmTareas AbrirForm(bool nuevo)
        {
            if (frm == null || frm.IsDisposed)
            {
                frm = new frm_abmTareas(nuevo);
                frm.DejarPanelDerechoVisible = true;
            }
            frm.Focus();
            return frm;
        }

        /// <summary>
        /// Rebinds the grid to the given list, replacing whatever it showed before.
        /// </summary>
        private void ActualizarGrilla(List<cTarea> _lista)
        {
            bs_objetos.ResetBindings(false);
            bs_objetos.DataSource = _lista;
            dgrid_objetos.DataSource = bs_objetos;
        }

        private void Limpiar()
        {
            txt_nombre.Clear();
            _oTarea = null;
        }

        #endregion


        #region Funciones públicas

        /// <summary>
        /// The four buttons share one panel, so checking one unchecks the others; if several flags
        /// are true, the last one set, in the order below, stays checked.
        /// </summary>
        public override void Ver(object o)
        {
            cTarea t = (cTarea)o;
            txt_nombre.Text = t.Descripcion;
            rb_PorBano.Checked = t.PorBano;
            rb_porDosPlazas.Checked = t.PorDosPlazas;
            rb_PorPersonas.Checked = t.PorPersona;
            rb_porUnaPlaza.Checked = t.PorUnaPlaza;
        }

        #endregion


        #region Eventos del formulario

        /// <summary>
        /// Shared by all four radio buttons: the checked one takes btn_agregar.BackcolorOnEnter as
        /// its text colour, and the one being unchecked goes back to the panel's text colour.
        /// </summary>
        private void rb_porUnaPlaza_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rb = (RadioButton)sender;
            if (rb.Checked)
                rb.ForeColor = btn_agregar.BackcolorOnEnter;
            else
                rb.ForeColor = p_interiorDerecho.ForeColor;
        }

        #endregion

        #region Eventos generales

        private void frm_abmTareas_Load(object sender, EventArgs e)
        {
            ActualizarGrilla(_ctrl.DevolverLista());
        }

        private void btn_agregar_Click(object sender, EventArgs e)
        {
            txt_nombre.Focus();
        }

        private void btn_modificar_Click(object sender, EventArgs e)
        {
            // Remembers the selected task so the next save receives it as the original.
            _oTarea = (cTarea)dgrid_objetos.CurrentRow.DataBoundItem;
            txt_nombre.Focus();
        }

        private void btn_cancelar_Click(object sender, EventArgs e)
        {
            Limpiar();
        }

        private void btn_guardar_Click(object sender, EventArgs e)
        {
            try
            {
                cTarea t = new cTarea(txt_nombre.Text, rb_porUnaPlaza.Checked, rb_porDosPlazas.Checked, rb_PorBano.Checked, rb_PorPersonas.Checked);
                _ctrl.Guardar(_oTarea, t);
                ActualizarGrilla(_ctrl.DevolverLista());
                // Cancelar clears the text box and _oTarea, ending the edit.
                btn_cancelar.PerformClick();
            }
            catch (Exception ex)
            {
                frm_confirmacion ff = new frm_confirmacion("Mensaje de error o aviso", ex.Message, true);
                ff.ShowDialog();
            }
        }

        private void btn_eliminar_Click(object sender, EventArgs e)
        {
            try
            {
                _ctrl.Eliminar((cTarea)dgrid_objetos.CurrentRow.DataBoundItem);
                ActualizarGrilla(_ctrl.DevolverLista());
            }
            catch (Exception ex)
            {
                frm_confirmacion ff = new frm_confirmacion("Mensaje de error o aviso", ex.Message, true);
                ff.ShowDialog();
            }
        }

        private void txt_busqueda_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Runs again on every change to the search text, filtering through the controller.
                ActualizarGrilla(_ctrl.DevolverLista(txt_buscar.Text));
            }
            catch (Exception ex)
            {
                frm_confirmacion ff = new frm_confirmacion("Mensaje de error o aviso", ex.Message, true);
                ff.ShowDialog();
            }
        }

        #endregion

        #region Diseñador

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sizes the inherited panels and buttons, puts the label, text box and radio buttons in
        /// the right inner panel, and hooks up the handlers; rb_porUnaPlaza starts checked.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_abmTareas));
            label1 = new Label();
            txt_nombre = new TextBox();
            rb_PorPersonas = new RadioButton();
            rb_porUnaPlaza = new RadioButton();
            rb_PorBano = new RadioButton();
            rb_porDosPlazas = new RadioButton();
            p_izquierdo.SuspendLayout();
            p_derecho.SuspendLayout();
            p_interiorIzquierdo.SuspendLayout();
            p_interiorDerecho.SuspendLayout();
            p_abajo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(bs_objetos)).BeginInit();
            p_abm.SuspendLayout();
            p_modElim.SuspendLayout();
            p_guardar.SuspendLayout();
            p_buscador.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_eliminar
            // 
            btn_eliminar.BackColor = Color.FromArgb(166, 70, 134);
            btn_eliminar.BackgroundImage = (Image)resources.GetObject("btn_eliminar.BackgroundImage");
            btn_eliminar.FlatAppearance.BorderSize = 0;
            btn_eliminar.Size = new Size(110, 37);
            btn_eliminar.Click += new EventHandler(btn_eliminar_Click);
            // 
            // btn_modificar
            // 
            btn_modificar.BackColor = Color.FromArgb(166, 70, 134);
            btn_modificar.BackgroundImage = (Image)resources.GetObject("btn_modificar.BackgroundImage");
            btn_modificar.FlatAppearance.BorderSize = 0;
            btn_modificar.Size = new Size(110, 37);
            btn_modificar.Click += new EventHandler(btn_modificar_Click);
            // 
            // btn_agregar
            // 
            btn_agregar.BackgroundImage = (Image)resources.GetObject("btn_agregar.BackgroundImage");
            btn_agregar.FlatAppearance.BorderSize = 0;
            btn_agregar.Size = new Size(110, 37);
            btn_agregar.Click += new EventHandler(btn_agregar_Click);
            // 
            // btn_salir
            // 
            btn_salir.BackgroundImage = (Image)resources.GetObject("btn_salir.BackgroundImage");
            btn_salir.FlatAppearance.BorderSize = 0;
            btn_salir.Location = new Point(418, 0);
            btn_salir.Size = new Size(110, 37);
            // 
            // p_izquierdo
            // 
            p_izquierdo.Size = new Size(427, 227);
            // 
            // p_derecho
            // 
            p_derecho.Location = new Point(427, 0);
            p_derecho.Size = new Size(355, 227);
            // 
            // p_interiorIzquierdo
            // 
            p_interiorIzquierdo.Size = new Size(407, 207);
            // 
            // p_interiorDerecho
            // 
            p_interiorDerecho.Controls.Add(rb_PorPersonas);
            p_interiorDerecho.Controls.Add(rb_porUnaPlaza);
            p_interiorDerecho.Controls.Add(rb_PorBano);
            p_interiorDerecho.Controls.Add(rb_porDosPlazas);
            p_interiorDerecho.Controls.Add(label1);
            p_interiorDerecho.Controls.Add(txt_nombre);
            p_interiorDerecho.Size = new Size(335, 207);
            // 
            // btn_guardar
            // 
            btn_guardar.BackgroundImage = (Image)resources.GetObject("btn_guardar.BackgroundImage");
            btn_guardar.FlatAppearance.BorderSize = 0;
            btn_guardar.Size = new Size(110, 37);
            btn_guardar.Click += new EventHandler(btn_guardar_Click);
            // 
            // btn_cancelar
            // 
            btn_cancelar.BackgroundImage = (Image)resources.GetObject("btn_cancelar.BackgroundImage");
            btn_cancelar.FlatAppearance.BorderSize = 0;
            btn_cancelar.Size = new Size(110, 37);
            btn_cancelar.Click += new EventHandler(btn_cancelar_Click);
            // 
            // p_abajo
            // 
            p_abajo.Location = new Point(0, 227);
            p_abajo.Size = new Size(782, 57);
            // 
            // txt_buscar
            // 
            txt_buscar.Size = new Size(283, 30);
            txt_buscar.TextChanged += new EventHandler(txt_busqueda_TextChanged);
            // 
            // p_abm
            // 
            p_abm.Size = new Size(528, 37);
            // 
            // p_modElim
            // 
            p_modElim.Size = new Size(238, 37);
            // 
            // p_guardar
            // 
            p_guardar.Location = new Point(538, 10);
            p_guardar.Size = new Size(234, 37);
            // 
            // p_buscador
            // 
            p_buscador.Location = new Point(0, 159);
            p_buscador.Size = new Size(407, 48);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.BackColor = Color.Transparent;
            label1.Font = new Font("Segoe UI Light", 13f);
            label1.Location = new Point(5, 14);
            label1.Name = "label1";
            label1.Size = new Size(109, 25);
            label1.TabIndex = 143;
            label1.Text = "Descripción :";
            // 
            // txt_nombre
            // 
            txt_nombre.BackColor = Color.FromArgb(64, 64, 64);
            txt_nombre.Font = new Font("Segoe UI Light", 13f);
            txt_nombre.ForeColor = Color.WhiteSmoke;
            txt_nombre.Location = new Point(120, 14);
            txt_nombre.MaxLength = 100;
            txt_nombre.Name = "txt_nombre";
            txt_nombre.Size = new Size(202, 31);
            txt_nombre.TabIndex = 142;
            // 
            // rb_PorPersonas
            // 
            rb_PorPersonas.AutoSize = true;
            rb_PorPersonas.BackColor = Color.Transparent;
            rb_PorPersonas.Font = new Font("Segoe UI Light", 14f);
            rb_PorPersonas.Location = new Point(58, 156);
            rb_PorPersonas.Name = "rb_PorPersonas";
            rb_PorPersonas.Size = new Size(132, 29);
            rb_PorPersonas.TabIndex = 157;
            rb_PorPersonas.Text = "Por personas";
            rb_PorPersonas.UseVisualStyleBackColor = false;
            rb_PorPersonas.CheckedChanged += new EventHandler(rb_porUnaPlaza_CheckedChanged);
            // 
            // rb_porUnaPlaza
            // 
            rb_porUnaPlaza.AutoSize = true;
            rb_porUnaPlaza.BackColor = Color.Transparent;
            rb_porUnaPlaza.Checked = true;
            rb_porUnaPlaza.Font = new Font("Segoe UI Light", 14f);
            rb_porUnaPlaza.Location = new Point(58, 51);
            rb_porUnaPlaza.Name = "rb_porUnaPlaza";
            rb_porUnaPlaza.Size = new Size(210, 29);
            rb_porUnaPlaza.TabIndex = 154;
            rb_porUnaPlaza.TabStop = true;
            rb_porUnaPlaza.Text = "Por cama de una plaza";
            rb_porUnaPlaza.UseVisualStyleBackColor = false;
            rb_porUnaPlaza.CheckedChanged += new EventHandler(rb_porUnaPlaza_CheckedChanged);
            // 
            // rb_PorBano
            // 
            rb_PorBano.AutoSize = true;
            rb_PorBano.BackColor = Color.Transparent;
            rb_PorBano.Font = new Font("Segoe UI Light", 14f);
            rb_PorBano.Location = new Point(58, 121);
            rb_PorBano.Name = "rb_PorBano";
            rb_PorBano.Size = new Size(109, 29);
            rb_PorBano.TabIndex = 156;
            rb_PorBano.Text = "Por baños";
            rb_PorBano.UseVisualStyleBackColor = false;
            rb_PorBano.CheckedChanged += new EventHandler(rb_porUnaPlaza_CheckedChanged);
            // 
            // rb_porDosPlazas
            // 
            rb_porDosPlazas.AutoSize = true;
            rb_porDosPlazas.BackColor = Color.Transparent;
            rb_porDosPlazas.Font = new Font("Segoe UI Light", 14f);
            rb_porDosPlazas.Location = new Point(58, 86);
            rb_porDosPlazas.Name = "rb_porDosPlazas";
            rb_porDosPlazas.Size = new Size(217, 29);
            rb_porDosPlazas.TabIndex = 155;
            rb_porDosPlazas.Text = "Por cama de dos plazas";
            rb_porDosPlazas.UseVisualStyleBackColor = false;
            rb_porDosPlazas.CheckedChanged += new EventHandler(rb_porUnaPlaza_CheckedChanged);
            // 
            // frm_abmTareas
            // 
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            ClientSize = new Size(782, 284);
            this.Name = "frm_abmTareas";
            this.Text = "ADM Tareas";
            Load += new EventHandler(frm_abmTareas_Load);
            p_izquierdo.ResumeLayout(false);
            p_derecho.ResumeLayout(false);
            p_interiorIzquierdo.ResumeLayout(false);
            p_interiorDerecho.ResumeLayout(false);
            p_interiorDerecho.PerformLayout();
            p_abajo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(bs_objetos)).EndInit();
            p_abm.ResumeLayout(false);
            p_modElim.ResumeLayout(false);
            p_guardar.ResumeLayout(false);
            p_buscador.ResumeLayout(false);
            p_buscador.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
