/*
 * A dialog that edits one cDeber, which pairs a cTarea chosen from a combo box with a whole number
 * of days. On Shown it loads the combo from ctrlTareas and, when editing, fills in the existing
 * values. Save builds a new cDeber and closes, and Cancel clears it. The caller reads the Deber
 * property after the dialog closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using CLASES;
using CONTROLADORA;
namespace BookerPlus {
    public class frm_abmDeberes : frm_abmBaseChico {
        /// <summary>
        /// Holds the constructor argument until Save replaces it or Cancel sets it to null, so
        /// closing the window another way leaves the original value in place.
        /// </summary>
        private cDeber _Deber;
        public cDeber Deber { get { return _Deber; } }
        private ctrlTareas _ctrl = new ctrlTareas();
        private BindingSource bs_tareas;
        protected ComboBox cb_tareas;
        private IContainer components = null;
        public frm_abmDeberes() {
            InitializeComponent();
            _Deber = null;
        }
        public frm_abmDeberes(cDeber obj) {
            InitializeComponent();
            _Deber = obj;
        }
        private void frm_abmDeberes_Load(object sender, EventArgs e) {
        }
        private void ActualizarCB(List<cTarea> _lista) {
            bs_tareas.ResetBindings(false);
            bs_tareas.DataSource = _lista;
            cb_tareas.DataSource = bs_tareas;
        }

        private void btn_guardar_Click(object sender, EventArgs e) {
            try {
                // Convert.ToInt32 throws on empty or non-numeric text, as can the constructor. The
                // catch keeps the form open and shows the exception message instead.
                _Deber = new cDeber((cTarea)cb_tareas.SelectedItem, Convert.ToInt32(txt_cantDias.Text));
                Close();
            } catch (Exception ex) {
                frm_confirmacion conf = new frm_confirmacion("Mensaje de error o aviso", ex.Message, true);
                conf.ShowDialog();
            }
        }
        private void btn_cancelar_Click(object sender, EventArgs e) {
            _Deber = null;
            Close();
        }
        private void frm_abmDeberes_Shown(object sender, EventArgs e) {
            ActualizarCB(_ctrl.ListaParaComboBox());
            // Setting Text on a DropDownList combo selects the item whose display text matches, so
            // the current task is selected only if its description is in the reloaded list.
            if (_Deber != null) {
                txt_cantDias.Text = _Deber.CantDias.ToString();
                cb_tareas.Text = _Deber.oTarea.Descripcion;
            }
        }
        private void txt_descripcion_KeyPress(object sender, KeyPressEventArgs e) {
            // Enter acts as Save; Handled stops the key from being processed further by the text
            // box.
            if (e.KeyChar == (char)Keys.Return) {
                btn_guardar.PerformClick();
                e.Handled = true;
            }
        }
        private void cb_deberes_SelectedIndexChanged(object sender, EventArgs e) {
            cTarea _oDeber = ((cTarea)cb_tareas.SelectedItem);
            if (_oDeber != null) {
                // An item with ID -1 opens the task dialog instead of being kept as the choice,
                // and afterwards the list is reloaded from the controller.
                if (_oDeber.ID() == -1) {
                    frm_abmTareas _abm = frm_abmTareas.AbrirForm(true);
                    _abm.ShowDialog();
                    // Detaching the handler first matters: clearing and rebinding the DataSource
                    // changes the selection, which would otherwise re-enter this method and could
                    // reopen the dialog.
                    cb_tareas.SelectedIndexChanged -= cb_deberes_SelectedIndexChanged;
                    cb_tareas.DataSource = null;
                    ActualizarCB(_ctrl.ListaParaComboBox());
                    cb_tareas.SelectedIndexChanged += cb_deberes_SelectedIndexChanged;
                }
            }
        }
        #region Designer
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_abmDeberes));
            this.bs_tareas = new System.Windows.Forms.BindingSource(this.components);
            this.cb_tareas = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_cantDias = new CONTROLES.TextBox_Int();
            this.p_izquierdo.SuspendLayout();
            this.p_interiorIzquierdo.SuspendLayout();
            this.p_abajo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bs_tareas)).BeginInit();
            this.SuspendLayout();
            // 
            // p_izquierdo
            // 
            this.p_izquierdo.Size = new System.Drawing.Size(422, 134);
            // 
            // p_interiorIzquierdo
            // 
            this.p_interiorIzquierdo.Controls.Add(this.label2);
            this.p_interiorIzquierdo.Controls.Add(this.txt_cantDias);
            this.p_interiorIzquierdo.Controls.Add(this.cb_tareas);
            this.p_interiorIzquierdo.Size = new System.Drawing.Size(402, 114);
            this.p_interiorIzquierdo.Controls.SetChildIndex(this.lbl_argumento, 0);
            this.p_interiorIzquierdo.Controls.SetChildIndex(this.cb_tareas, 0);
            this.p_interiorIzquierdo.Controls.SetChildIndex(this.txt_cantDias, 0);
            this.p_interiorIzquierdo.Controls.SetChildIndex(this.label2, 0);
            // 
            // p_abajo
            // 
            this.p_abajo.Location = new System.Drawing.Point(0, 134);
            // 
            // btn_guardar
            // 
            this.btn_guardar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_guardar.BackgroundImage")));
            this.btn_guardar.FlatAppearance.BorderSize = 0;
            this.btn_guardar.TabIndex = 3;
            this.btn_guardar.Click += new System.EventHandler(this.btn_guardar_Click);
            // 
            // btn_cancelar
            // 
            this.btn_cancelar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_cancelar.BackgroundImage")));
            this.btn_cancelar.FlatAppearance.BorderSize = 0;
            this.btn_cancelar.Click += new System.EventHandler(this.btn_cancelar_Click);
            // 
            // lbl_argumento
            // 
            this.lbl_argumento.Size = new System.Drawing.Size(307, 25);
            this.lbl_argumento.Text = "Elija la tarea a realizar con este servicio";
            // 
            // cb_tareas
            // 
            this.cb_tareas.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.cb_tareas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_tareas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cb_tareas.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.cb_tareas.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.cb_tareas.FormattingEnabled = true;
            this.cb_tareas.Location = new System.Drawing.Point(15, 41);
            this.cb_tareas.Name = "cb_tareas";
            this.cb_tareas.Size = new System.Drawing.Size(374, 31);
            this.cb_tareas.TabIndex = 1;
            this.cb_tareas.SelectedIndexChanged += new System.EventHandler(this.cb_deberes_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.label2.Location = new System.Drawing.Point(13, 79);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(229, 25);
            this.label2.TabIndex = 157;
            this.label2.Text = "Cada cuantos dias se realiza:";
            // 
            // txt_cantDias
            // 
            this.txt_cantDias.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txt_cantDias.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.txt_cantDias.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.txt_cantDias.Location = new System.Drawing.Point(248, 76);
            this.txt_cantDias.MaxLength = 3;
            this.txt_cantDias.Name = "txt_cantDias";
            this.txt_cantDias.Size = new System.Drawing.Size(74, 31);
            this.txt_cantDias.TabIndex = 2;
            this.txt_cantDias.Text = "0";
            this.txt_cantDias.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_cantDias.TextDefault = "0";
            // 
            // frm_abmDeberes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(422, 191);
            this.Name = "frm_abmDeberes";
            this.Text = "ABM Deberes";
            this.Shown += new System.EventHandler(this.frm_abmDeberes_Shown);
            this.p_izquierdo.ResumeLayout(false);
            this.p_interiorIzquierdo.ResumeLayout(false);
            this.p_interiorIzquierdo.PerformLayout();
            this.p_abajo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bs_tareas)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion


        #endregion
        private Label label2;
        private CONTROLES.TextBox_Int txt_cantDias;
    }
}
