/*
 * Windows Forms screen for listing, creating, editing and deleting services (cServicio) and each
 * service's list of duties (cDeber), with every read and write going through ctrlServicios. The
 * left grid shows all services through bs_objetos, and the right panel shows a name box, a bar
 * checkbox and a duty grid bound through bs_deberes. The _oServicio field sets the mode: while it
 * is null a new service is being built, so duties live only in _deberes until Guardar, and once it
 * is set, each duty change goes straight to the controller against that service. Agregar or
 * Modificar must be pressed first, since they reveal the duty buttons panel, and Cancelar or a
 * successful save returns the form to the new-service state.
 */
using CLASES;
using CONTROLADORA;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BookerPlus
{
    public class frm_abmServicios : frm_abmBase
    {
        #region Variables
        /// <summary>
        /// Cached single instance handed out by AbrirForm.
        /// </summary>
        private static frm_abmServicios frm = null;
        /// <summary>
        /// Controller used for every service and duty operation in this form.
        /// </summary>
        ctrlServicios _ctrl = new ctrlServicios();
        /// <summary>
        /// Service being edited, or null while a new service is being built.
        /// </summary>
        cServicio _oServicio = null;

        /// <summary>
        /// Duties collected in memory for a new service, attached to it on save.
        /// </summary>
        List<cDeber> _deberes = new List<cDeber>();
        #endregion

        #region Los formularios siempre inician con el constructor
        public frm_abmServicios()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Reuses the cached form unless none exists yet or it was closed and disposed, in which
        /// case a new one is built with its right panel shown.
        /// </summary>
        public static frm_abmServicios AbrirForm()
        {
            if (frm == null || frm.IsDisposed)
            {
                frm = new frm_abmServicios();

                frm.DejarPanelDerechoVisible = true;
            }
            frm.Focus();
            return frm;
        }
        #endregion

        #region Métodos
        /// <summary>
        /// Rebinds the services grid to the given list, assigning the DataSource each time so the
        /// grid reflects the list's current contents.
        /// </summary>
        private void ActualizarGrilla(List<cServicio> _lista)
        {
            bs_objetos.ResetBindings(false);
            bs_objetos.DataSource = _lista;
            dgrid_objetos.DataSource = bs_objetos;
        }
        private void ActualizarGrilla(List<cDeber> _lista)
        {
            bs_deberes.ResetBindings(false);
            bs_deberes.DataSource = _lista;
            dgrid_deberes.DataSource = bs_deberes;
        }
        /// <summary>
        /// Setting _oServicio to null puts the form back into new-service mode.
        /// </summary>
        private void Limpiar()
        {
            txt_nombre.Clear();
            _oServicio = null;
        }
        #endregion

        #region Eventos
        private void frm_abmServicios_Load(object sender, EventArgs e)
        {
            ActualizarGrilla(_ctrl.DevolverLista());
        }
        /// <summary>
        /// Starts a new service with an empty in-memory duty list and shows the duty buttons.
        /// </summary>
        private void btn_agregar_Click(object sender, EventArgs e)
        {
            _oServicio = null;
            btn_agregarDeber.Enabled = true;
            _deberes = new List<cDeber>();
            ActualizarGrilla(_deberes);
            p_btnSubconceptos.Visible = true;
            txt_nombre.Focus();
        }
        /// <summary>
        /// Display only: fills the fields from the given service without touching _oServicio or
        /// _deberes, so edits still need Modificar.
        /// </summary>
        public override void Ver(object o)
        {
            cServicio c = (cServicio)o;
            txt_nombre.Text = c.Nombre;
            cb_bar.Checked = c.Bar();
            ActualizarGrilla(c.Deberes());
        }
        private void btn_modificar_Click(object sender, EventArgs e)
        {
            // Assumes a row is current; the selected service becomes the target for later duty
            // changes and for Guardar.
            _oServicio = (cServicio)dgrid_objetos.CurrentRow.DataBoundItem;
            btn_agregarDeber.Enabled = true;
            txt_nombre.Focus();
            dgrid_deberes.ClearSelection();
            p_btnSubconceptos.Visible = true;
        }
        /// <summary>
        /// Also triggered by btn_guardar_Click through PerformClick, so resetting here also clears
        /// the form after a save.
        /// </summary>
        public void btn_cancelar_Click(object sender, EventArgs e)
        {
            _deberes = new List<cDeber>();
            p_btnSubconceptos.Visible = false;
            ActualizarGrilla(_deberes);
            Limpiar();
        }
        private void btn_guardar_Click(object sender, EventArgs e)
        {
            try
            {
                // Passes _oServicio (null when creating) with the new values; any exception from
                // the constructor or controller is shown, and the form keeps its input.
                cServicio _servicio = new cServicio(txt_nombre.Text, cb_bar.Checked);
                // _deberes carries the duties collected while _oServicio was null; in edit mode
                // duty changes were already sent through the controller.
                _servicio.Deberes(_deberes);
                _ctrl.Guardar(_oServicio, _servicio);
                ActualizarGrilla(_ctrl.DevolverLista());
                // Reuses the cancel handler to clear fields, empty the duty grid and hide the duty
                // buttons.
                btn_cancelar.PerformClick();
            }
            catch (Exception ex)
            {
                frm_confirmacion frm_avisar = new frm_confirmacion("Mensaje de error o aviso", ex.Message, true);
                frm_avisar.ShowDialog();
            }
        }

        private void btn_eliminar_Click(object sender, EventArgs e)
        {
            try
            {
                _ctrl.Eliminar((cServicio)dgrid_objetos.CurrentRow.DataBoundItem);
                ActualizarGrilla(_ctrl.DevolverLista());
            }
            catch (Exception ex)
            {
                frm_confirmacion frm_avisar = new frm_confirmacion("Mensaje de error o aviso", ex.Message, true);
                frm_avisar.ShowDialog();
            }
        }
        /// <summary>
        /// Re-queries the controller on every text change, so the grid always shows the filtered
        /// result for the current search text.
        /// </summary>
        private void txt_busqueda_TextChanged(object sender, EventArgs e)
        {
            try
            {
                ActualizarGrilla(_ctrl.DevolverLista(txt_buscar.Text));                
            }
            catch (Exception ex)
            {
                frm_confirmacion frm_avisar = new frm_confirmacion("Mensaje de error o aviso", ex.Message, true);
                frm_avisar.ShowDialog();
            }
        }
        /// <summary>
        /// Shared by radio buttons: the checked one takes the add button's hover color, and an
        /// unchecked one falls back to the panel's text color.
        /// </summary>
        private void rb_porUnaPlaza_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rb = (RadioButton)sender;
            if (rb.Checked)
                rb.ForeColor = btn_agregar.BackcolorOnEnter;
            else
                rb.ForeColor = p_interiorDerecho.ForeColor;
        }
        /// <summary>
        /// Opens the duty dialog modally; nothing changes unless the dialog reports Guardar.
        /// </summary>
        private void btn_agregarDeber_Click(object sender, EventArgs e)
        {
            try
            {
                frm_abmDeberes frm = new frm_abmDeberes();
                frm.ShowDialog();
                if (frm.Guardar)
                {
                    if (_oServicio != null)
                    {
                        _ctrl.AgregarDeber(frm.Deber, _oServicio);
                        ActualizarGrilla(_oServicio.Deberes());
                    }
                    else
                    {
                        // New service: the duty is added only to the in-memory list, which is
                        // saved with the service later.
                        _ctrl.AgregarDeberSoloEnMemoria(frm.Deber, _deberes);
                        ActualizarGrilla(_deberes);
                    }
                }
            }
            catch (Exception ex)
            {
                frm_confirmacion frm_avisar = new frm_confirmacion("Mensaje de error o aviso", ex.Message, true);
                frm_avisar.ShowDialog();
            }
        }
        private void btn_eliminarDeber_Click(object sender, EventArgs e)
        {
            try
            {
                // Assumes a duty row is current.
                cDeber _deber = (cDeber)dgrid_deberes.CurrentRow.DataBoundItem;
                if (_oServicio != null)
                {
                    _ctrl.EliminarDeber(_deber, _oServicio);
                    ActualizarGrilla(_oServicio.Deberes());
                }
                else
                {
                    // New service: the duty is removed from the in-memory list without calling the
                    // controller.
                    _deberes.Remove(_deber);
                    ActualizarGrilla(_deberes);
                }
            }
            catch (Exception ex)
            {
                frm_confirmacion frm_avisar = new frm_confirmacion("Mensaje de error o aviso", ex.Message, true);
                frm_avisar.ShowDialog();
            }
        }

        /// <summary>
        /// Duty edit and delete buttons follow the selection only while the add-duty button is
        /// enabled; with no row selected both are disabled.
        /// </summary>
        private void dgrid_deberes_SelectionChanged(object sender, EventArgs e)
        {
            if (btn_agregarDeber.Enabled)
            {
                if (dgrid_deberes.SelectedRows.Count == 0)
                {
                    btn_modificarDeber.Enabled = false;
                    btn_eliminarDeber.Enabled = false;
                }
                else
                {
                    btn_modificarDeber.Enabled = true;
                    btn_eliminarDeber.Enabled = true;
                }
            }
        }

        private void btn_modificarDeber_Click(object sender, EventArgs e)
        {
            try
            {
                cDeber _deber = (cDeber)dgrid_deberes.CurrentRow.DataBoundItem;
                // The dialog starts from the selected duty, and both old and new duties go to the
                // controller so it can find and replace the old one.
                frm_abmDeberes frm = new frm_abmDeberes(_deber);
                frm.ShowDialog();
                if (frm.Guardar)
                {
                    if (_oServicio != null)
                    {
                        _ctrl.ModificarDeber(_oServicio, _deber, frm.Deber);
                        ActualizarGrilla(_oServicio.Deberes());
                    }
                    else
                    {
                        _ctrl.ModificarDeberSoloEnMemoria(_deberes, _deber, frm.Deber);
                        ActualizarGrilla(_deberes);
                    }
                }
            }
            catch (Exception ex)
            {
                frm_confirmacion frm_avisar = new frm_confirmacion("Mensaje de error o aviso", ex.Message, true);
                frm_avisar.ShowDialog();
            }
        }
        #endregion

        #region Diseñador
        /// <summary>
        /// Container that owns bs_deberes and is released in Dispose.
        /// </summary>
        private IContainer components = null;
        protected CONTROLES.ButtonImages btn_agregarDeber;
        protected CONTROLES.ButtonImages btn_modificarDeber;
        protected CONTROLES.ButtonImages btn_eliminarDeber;
        private System.Windows.Forms.BindingSource bs_deberes;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code
        /// <summary>
        /// Sizes and wires the controls inherited from frm_abmBase, adds the name box, bar
        /// checkbox, duty grid and duty buttons to the right panel, and starts the duty buttons
        /// panel hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_abmServicios));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_nombre = new System.Windows.Forms.TextBox();
            this.cb_bar = new System.Windows.Forms.CheckBox();
            this.dgrid_deberes = new System.Windows.Forms.DataGridView();
            this.lbl_subconceptos = new System.Windows.Forms.Label();
            this.p_btnSubconceptos = new System.Windows.Forms.Panel();
            this.btn_agregarDeber = new CONTROLES.ButtonImages();
            this.btn_modificarDeber = new CONTROLES.ButtonImages();
            this.btn_eliminarDeber = new CONTROLES.ButtonImages();
            this.bs_deberes = new System.Windows.Forms.BindingSource(this.components);
            this.p_izquierdo.SuspendLayout();
            this.p_derecho.SuspendLayout();
            this.p_interiorIzquierdo.SuspendLayout();
            this.p_interiorDerecho.SuspendLayout();
            this.p_abajo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bs_objetos)).BeginInit();
            this.p_abm.SuspendLayout();
            this.p_modElim.SuspendLayout();
            this.p_guardar.SuspendLayout();
            this.p_buscador.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgrid_deberes)).BeginInit();
            this.p_btnSubconceptos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bs_deberes)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_eliminar
            // 
            this.btn_eliminar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(70)))), ((int)(((byte)(134)))));
            this.btn_eliminar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_eliminar.BackgroundImage")));
            this.btn_eliminar.FlatAppearance.BorderSize = 0;
            this.btn_eliminar.Size = new System.Drawing.Size(110, 37);
            this.btn_eliminar.Click += new System.EventHandler(this.btn_eliminar_Click);
            // 
            // btn_modificar
            // 
            this.btn_modificar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(70)))), ((int)(((byte)(134)))));
            this.btn_modificar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_modificar.BackgroundImage")));
            this.btn_modificar.FlatAppearance.BorderSize = 0;
            this.btn_modificar.Size = new System.Drawing.Size(110, 37);
            this.btn_modificar.Click += new System.EventHandler(this.btn_modificar_Click);
            // 
            // btn_agregar
            // 
            this.btn_agregar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_agregar.BackgroundImage")));
            this.btn_agregar.FlatAppearance.BorderSize = 0;
            this.btn_agregar.Size = new System.Drawing.Size(110, 37);
            this.btn_agregar.Click += new System.EventHandler(this.btn_agregar_Click);
            // 
            // btn_salir
            // 
            this.btn_salir.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_salir.BackgroundImage")));
            this.btn_salir.FlatAppearance.BorderSize = 0;
            this.btn_salir.Location = new System.Drawing.Point(561, 0);
            this.btn_salir.Size = new System.Drawing.Size(110, 37);
            // 
            // p_izquierdo
            // 
            this.p_izquierdo.Size = new System.Drawing.Size(535, 397);
            // 
            // p_derecho
            // 
            this.p_derecho.Location = new System.Drawing.Point(535, 0);
            this.p_derecho.Size = new System.Drawing.Size(390, 397);
            // 
            // p_interiorIzquierdo
            // 
            this.p_interiorIzquierdo.Size = new System.Drawing.Size(515, 377);
            // 
            // p_interiorDerecho
            // 
            this.p_interiorDerecho.Controls.Add(this.dgrid_deberes);
            this.p_interiorDerecho.Controls.Add(this.lbl_subconceptos);
            this.p_interiorDerecho.Controls.Add(this.p_btnSubconceptos);
            this.p_interiorDerecho.Controls.Add(this.cb_bar);
            this.p_interiorDerecho.Controls.Add(this.label1);
            this.p_interiorDerecho.Controls.Add(this.txt_nombre);
            this.p_interiorDerecho.Padding = new System.Windows.Forms.Padding(5);
            this.p_interiorDerecho.Size = new System.Drawing.Size(370, 377);
            // 
            // btn_guardar
            // 
            this.btn_guardar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_guardar.BackgroundImage")));
            this.btn_guardar.FlatAppearance.BorderSize = 0;
            this.btn_guardar.Size = new System.Drawing.Size(110, 37);
            this.btn_guardar.TabIndex = 155;
            this.btn_guardar.Click += new System.EventHandler(this.btn_guardar_Click);
            // 
            // btn_cancelar
            // 
            this.btn_cancelar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_cancelar.BackgroundImage")));
            this.btn_cancelar.FlatAppearance.BorderSize = 0;
            this.btn_cancelar.Size = new System.Drawing.Size(110, 37);
            this.btn_cancelar.TabIndex = 156;
            this.btn_cancelar.Click += new System.EventHandler(this.btn_cancelar_Click);
            // 
            // p_abajo
            // 
            this.p_abajo.Location = new System.Drawing.Point(0, 397);
            this.p_abajo.Size = new System.Drawing.Size(925, 57);
            // 
            // txt_buscar
            // 
            this.txt_buscar.Size = new System.Drawing.Size(391, 30);
            this.txt_buscar.TextChanged += new System.EventHandler(this.txt_busqueda_TextChanged);
            // 
            // p_abm
            // 
            this.p_abm.Size = new System.Drawing.Size(671, 37);
            // 
            // p_modElim
            // 
            this.p_modElim.Size = new System.Drawing.Size(238, 37);
            // 
            // p_guardar
            // 
            this.p_guardar.Location = new System.Drawing.Point(681, 10);
            this.p_guardar.Size = new System.Drawing.Size(234, 37);
            // 
            // p_buscador
            // 
            this.p_buscador.Location = new System.Drawing.Point(0, 329);
            this.p_buscador.Size = new System.Drawing.Size(515, 48);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.label1.Location = new System.Drawing.Point(5, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(84, 25);
            this.label1.TabIndex = 145;
            this.label1.Text = "Nombre :";
            // 
            // txt_nombre
            // 
            this.txt_nombre.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txt_nombre.Dock = System.Windows.Forms.DockStyle.Top;
            this.txt_nombre.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.txt_nombre.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.txt_nombre.Location = new System.Drawing.Point(5, 5);
            this.txt_nombre.MaxLength = 100;
            this.txt_nombre.Name = "txt_nombre";
            this.txt_nombre.Size = new System.Drawing.Size(360, 31);
            this.txt_nombre.TabIndex = 144;
            // 
            // cb_bar
            // 
            this.cb_bar.AutoSize = true;
            this.cb_bar.BackColor = System.Drawing.Color.Transparent;
            this.cb_bar.Dock = System.Windows.Forms.DockStyle.Top;
            this.cb_bar.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.cb_bar.Location = new System.Drawing.Point(5, 61);
            this.cb_bar.Name = "cb_bar";
            this.cb_bar.Size = new System.Drawing.Size(360, 29);
            this.cb_bar.TabIndex = 149;
            this.cb_bar.Text = "Servicio de bar";
            this.cb_bar.UseVisualStyleBackColor = false;
            // 
            // dgrid_deberes
            // 
            this.dgrid_deberes.AllowUserToAddRows = false;
            this.dgrid_deberes.AllowUserToDeleteRows = false;
            this.dgrid_deberes.AllowUserToResizeRows = false;
            this.dgrid_deberes.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgrid_deberes.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgrid_deberes.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.dgrid_deberes.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgrid_deberes.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgrid_deberes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Segoe UI", 12F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgrid_deberes.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgrid_deberes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgrid_deberes.Location = new System.Drawing.Point(5, 115);
            this.dgrid_deberes.MultiSelect = false;
            this.dgrid_deberes.Name = "dgrid_deberes";
            this.dgrid_deberes.ReadOnly = true;
            this.dgrid_deberes.RowHeadersVisible = false;
            this.dgrid_deberes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgrid_deberes.Size = new System.Drawing.Size(360, 212);
            this.dgrid_deberes.TabIndex = 179;
            this.dgrid_deberes.SelectionChanged += new System.EventHandler(this.dgrid_deberes_SelectionChanged);
            // 
            // lbl_subconceptos
            // 
            this.lbl_subconceptos.AutoSize = true;
            this.lbl_subconceptos.BackColor = System.Drawing.Color.Transparent;
            this.lbl_subconceptos.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl_subconceptos.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.lbl_subconceptos.Location = new System.Drawing.Point(5, 90);
            this.lbl_subconceptos.Name = "lbl_subconceptos";
            this.lbl_subconceptos.Size = new System.Drawing.Size(132, 25);
            this.lbl_subconceptos.TabIndex = 180;
            this.lbl_subconceptos.Text = "Tareas mucama";
            // 
            // p_btnSubconceptos
            // 
            this.p_btnSubconceptos.Controls.Add(this.btn_agregarDeber);
            this.p_btnSubconceptos.Controls.Add(this.btn_modificarDeber);
            this.p_btnSubconceptos.Controls.Add(this.btn_eliminarDeber);
            this.p_btnSubconceptos.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.p_btnSubconceptos.Location = new System.Drawing.Point(5, 327);
            this.p_btnSubconceptos.Name = "p_btnSubconceptos";
            this.p_btnSubconceptos.Size = new System.Drawing.Size(360, 45);
            this.p_btnSubconceptos.TabIndex = 181;
            this.p_btnSubconceptos.Visible = false;
            // 
            // btn_agregarDeber
            // 
            this.btn_agregarDeber.Alineacion = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_agregarDeber.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(70)))), ((int)(((byte)(134)))));
            this.btn_agregarDeber.BackcolorEnableFalse = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(201)))));
            this.btn_agregarDeber.BackcolorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(53)))), ((int)(((byte)(101)))));
            this.btn_agregarDeber.BackcolorOnEnter = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(102)))), ((int)(((byte)(242)))));
            this.btn_agregarDeber.BackcolorOnNothing = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(70)))), ((int)(((byte)(134)))));
            this.btn_agregarDeber.BackgroundImage = global::BookerPlus.Properties.Resources.nuevo;
            this.btn_agregarDeber.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_agregarDeber.FlatAppearance.BorderSize = 0;
            this.btn_agregarDeber.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_agregarDeber.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.btn_agregarDeber.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btn_agregarDeber.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_agregarDeber.ImageEnableFalse = null;
            this.btn_agregarDeber.ImageOnMouseDown = global::BookerPlus.Properties.Resources.nuevo;
            this.btn_agregarDeber.ImageOnMouseEnter = global::BookerPlus.Properties.Resources.nuevo_hover;
            this.btn_agregarDeber.ImageOnNothing = global::BookerPlus.Properties.Resources.nuevo;
            this.btn_agregarDeber.Location = new System.Drawing.Point(10, 10);
            this.btn_agregarDeber.Name = "btn_agregarDeber";
            this.btn_agregarDeber.Size = new System.Drawing.Size(110, 32);
            this.btn_agregarDeber.TabIndex = 149;
            this.btn_agregarDeber.Text = "     Agregar";
            this.btn_agregarDeber.UseVisualStyleBackColor = false;
            this.btn_agregarDeber.Click += new System.EventHandler(this.btn_agregarDeber_Click);
            // 
            // btn_modificarDeber
            // 
            this.btn_modificarDeber.Alineacion = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_modificarDeber.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(70)))), ((int)(((byte)(134)))));
            this.btn_modificarDeber.BackcolorEnableFalse = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(201)))));
            this.btn_modificarDeber.BackcolorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(53)))), ((int)(((byte)(101)))));
            this.btn_modificarDeber.BackcolorOnEnter = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(102)))), ((int)(((byte)(242)))));
            this.btn_modificarDeber.BackcolorOnNothing = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(70)))), ((int)(((byte)(134)))));
            this.btn_modificarDeber.BackgroundImage = global::BookerPlus.Properties.Resources.modificar;
            this.btn_modificarDeber.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_modificarDeber.FlatAppearance.BorderSize = 0;
            this.btn_modificarDeber.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_modificarDeber.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.btn_modificarDeber.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btn_modificarDeber.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_modificarDeber.ImageEnableFalse = null;
            this.btn_modificarDeber.ImageOnMouseDown = global::BookerPlus.Properties.Resources.modificar_hover;
            this.btn_modificarDeber.ImageOnMouseEnter = global::BookerPlus.Properties.Resources.modificar_hover;
            this.btn_modificarDeber.ImageOnNothing = global::BookerPlus.Properties.Resources.modificar;
            this.btn_modificarDeber.Location = new System.Drawing.Point(126, 10);
            this.btn_modificarDeber.Name = "btn_modificarDeber";
            this.btn_modificarDeber.Size = new System.Drawing.Size(110, 32);
            this.btn_modificarDeber.TabIndex = 142;
            this.btn_modificarDeber.Text = "      Editar";
            this.btn_modificarDeber.UseVisualStyleBackColor = false;
            this.btn_modificarDeber.Click += new System.EventHandler(this.btn_modificarDeber_Click);
            // 
            // btn_eliminarDeber
            // 
            this.btn_eliminarDeber.Alineacion = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_eliminarDeber.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(70)))), ((int)(((byte)(134)))));
            this.btn_eliminarDeber.BackcolorEnableFalse = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(201)))));
            this.btn_eliminarDeber.BackcolorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(53)))), ((int)(((byte)(101)))));
            this.btn_eliminarDeber.BackcolorOnEnter = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(102)))), ((int)(((byte)(242)))));
            this.btn_eliminarDeber.BackcolorOnNothing = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(70)))), ((int)(((byte)(134)))));
            this.btn_eliminarDeber.BackgroundImage = global::BookerPlus.Properties.Resources.eliminar;
            this.btn_eliminarDeber.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_eliminarDeber.FlatAppearance.BorderSize = 0;
            this.btn_eliminarDeber.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_eliminarDeber.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.btn_eliminarDeber.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btn_eliminarDeber.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_eliminarDeber.ImageEnableFalse = null;
            this.btn_eliminarDeber.ImageOnMouseDown = global::BookerPlus.Properties.Resources.eliminar_hover;
            this.btn_eliminarDeber.ImageOnMouseEnter = global::BookerPlus.Properties.Resources.eliminar_hover;
            this.btn_eliminarDeber.ImageOnNothing = global::BookerPlus.Properties.Resources.eliminar;
            this.btn_eliminarDeber.Location = new System.Drawing.Point(242, 10);
            this.btn_eliminarDeber.Name = "btn_eliminarDeber";
            this.btn_eliminarDeber.Size = new System.Drawing.Size(110, 32);
            this.btn_eliminarDeber.TabIndex = 143;
            this.btn_eliminarDeber.Text = "      Eliminar";
            this.btn_eliminarDeber.UseVisualStyleBackColor = false;
            this.btn_eliminarDeber.Click += new System.EventHandler(this.btn_eliminarDeber_Click);
            // 
            // frm_abmServicios
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(925, 454);
            this.MinimumSize = new System.Drawing.Size(935, 490);
            this.Name = "frm_abmServicios";
            this.Text = "Administrador de servicios";
            this.Load += new System.EventHandler(this.frm_abmServicios_Load);
            this.p_izquierdo.ResumeLayout(false);
            this.p_derecho.ResumeLayout(false);
            this.p_interiorIzquierdo.ResumeLayout(false);
            this.p_interiorDerecho.ResumeLayout(false);
            this.p_interiorDerecho.PerformLayout();
            this.p_abajo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bs_objetos)).EndInit();
            this.p_abm.ResumeLayout(false);
            this.p_modElim.ResumeLayout(false);
            this.p_guardar.ResumeLayout(false);
            this.p_buscador.ResumeLayout(false);
            this.p_buscador.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgrid_deberes)).EndInit();
            this.p_btnSubconceptos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bs_deberes)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_nombre;
        private System.Windows.Forms.CheckBox cb_bar;
        private System.Windows.Forms.DataGridView dgrid_deberes;
        private System.Windows.Forms.Label lbl_subconceptos;
        private System.Windows.Forms.Panel p_btnSubconceptos;
        #endregion
    }
}
