/*
 * Windows Forms screen, built on frm_abmBase, for adding, editing, deleting, deactivating and
 * restoring external units and the additionals attached to each. The Shown event fills the unit
 * grid through bs_objetos and fills the owner and reservation-type combo boxes. Modificar stores
 * the selected row in _oUnidad, and Guardar passes it to _ctrl.Guardar together with a new unit
 * built from the fields. Cancelar, which Guardar also runs through PerformClick, clears the fields
 * and sets _oUnidad back to null. Saving a new unit, deleting, deactivating and restoring also
 * update the occupancy board returned by ctrlPanelContenedorOcupaciones.Activa().
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CONTROLADORA;
using CLASES;
using CONTROLES;

namespace BookerPlus
{
    public class frm_abmUnidadesExternas : frm_abmBase
    {
        #region Atributos
        //instancias
        ctrlUnidadesExternas _ctrl = new ctrlUnidadesExternas();
        ctrlAdicionales _ctrlAdicionales = new ctrlAdicionales();
        /// <summary>
        /// Unit picked for modification. It is null while adding and after Limpiar, and Guardar
        /// passes it to _ctrl.Guardar as the previous version.
        /// </summary>
        cUnidadExterna _oUnidad = null;

        ctrlPropietarios _ctrlPropietarios = new ctrlPropietarios();
        /// <summary>
        /// Working list of additionals shown in dgrid_adicionales. Ver fills it, the Nueva submenu
        /// adds to it, the Eliminar menu removes from it, and Guardar copies it onto the new unit.
        /// The same instance is kept for the life of the form.
        /// </summary>
        List<cAdicional> _listaAdicionales = new List<cAdicional>();

        ctrlTiposReservas _ctrlTipos = new ctrlTiposReservas();

        //propiedades
        cTipoLugar _oTipo = null;
        #endregion

        #region Propiedades
        /// <summary>
        /// Place type given to the constructor. Guardar passes it into every cUnidadExterna it
        /// builds.
        /// </summary>
        public cTipoLugar Tipo
        {
            get { return _oTipo; }
            set { _oTipo = value; }
        }
        #endregion

        #region Constructor
        public frm_abmUnidadesExternas(cTipoLugar obj)
        {
            InitializeComponent();
            _oTipo = obj;
        }
        #endregion

        /// <summary>
        /// Resets the editor to a blank new-unit state. Baños goes back to its TextDefault, which
        /// the designer sets to "1". The additionals grid is rebound to the emptied list, and
        /// clearing _oUnidad makes the next save count as an addition.
        /// </summary>
        private void Limpiar()
        {
            this.txt_nombre.Clear();
            this.txt_descripcion.Clear();
            this.txt_direccion.Clear();
            this.txt_banios.Text = txt_banios.TextDefault;
            _listaAdicionales.Clear();
            ActualizarGrilla(_listaAdicionales);

            _oUnidad = null;
        }

        /// <summary>
        /// Loads a cUnidadExterna into the right-hand fields. With no TipoOriginal, the type combo
        /// is set to the "Ninguno" text.
        /// </summary>
        public override void Ver(object o)
        {
            cUnidadExterna obj = (cUnidadExterna)o;

            this.txt_descripcion.Text = obj.Descripcion;
            this.txt_nombre.Text = obj.Nombre;
            this.txt_descripcion.Text = obj.Descripcion;
            this.txt_banios.Text = obj.Baños.ToString();
            this.txt_direccion.Text = obj.Direccion;
            
            // Both combos are DropDownList style, so setting Text picks the item whose displayed
            // text matches the name rather than matching by object.
            cb_propietarios.Text = obj.oPropietario().Nombre;

            if (obj.TipoOriginal != null)
                cb_tipo.Text = obj.TipoOriginal.Nombre;
            else
                cb_tipo.Text = "Ninguno";

            // Copies into the existing list instead of replacing it, so the save and menu handlers
            // keep working on the same instance the grid is bound to.
            _listaAdicionales.Clear();
            foreach (cAdicional a in obj.Adicionales())
                _listaAdicionales.Add(a);

            ActualizarGrilla(_listaAdicionales);   
        }
        
        #region Grilla
        private void ActualizarGrilla(List<cUnidadExterna> _lista)
        {
            bs_objetos.ResetBindings(false);
            bs_objetos.DataSource = _lista;
            dgrid_objetos.DataSource = bs_objetos;
        }

        /// <summary>
        /// Rebinding the same plain List&lt;T&gt; gives no change notifications, so
        /// ResetBindings(false) makes the grid re-read rows after each Add, Remove or Clear.
        /// </summary>
        void ActualizarGrilla(List<cAdicional> _lista)
        {
            bs_sugerencias.ResetBindings(false);
            bs_sugerencias.DataSource = _lista;
            dgrid_adicionales.DataSource = bs_sugerencias;
        }

        /// <summary>
        /// The combo overloads pass true to ResetBindings, which signals a schema change as well as
        /// item changes before the new list is bound.
        /// </summary>
        void ActualizarCB(List<cTipoReserva> _lista)
        {
            bs_tipo.ResetBindings(true);
            bs_tipo.DataSource = _lista;
            cb_tipo.DataSource = bs_tipo;
        }

        void ActualizarCB(List<cPropietario> _lista)
        {
            bs_propietarios.ResetBindings(true);
            bs_propietarios.DataSource = _lista;
            cb_propietarios.DataSource = bs_propietarios;
        }
        #endregion

        private void btn_agregar_Click(object sender, EventArgs e)
        {
            this.txt_nombre.Focus();
        }

        /// <summary>
        /// Remembers the selected unit, so the next save replaces it instead of adding a new one.
        /// </summary>
        private void btn_modificar_Click(object sender, EventArgs e)
        {
            _oUnidad = (cUnidadExterna)this.dgrid_objetos.CurrentRow.DataBoundItem;

            this.txt_nombre.Focus();
        }

        /// <summary>
        /// Public because other handlers use it to reset the form. Re-enables the left panel and
        /// clears the editor through Limpiar.
        /// </summary>
        public void btn_cancelar_Click(object sender, EventArgs e)
        {
            p_izquierdo.Enabled = true;
            Limpiar();
        }

        private void btn_guardar_Click(object sender, EventArgs e)
        {
            try
            {
                // Builds a fresh unit from the fields. If txt_banios is not numeric,
                // Convert.ToInt32 throws FormatException, which the catch below shows in
                // frm_confirmacion.
                cUnidadExterna obj = new cUnidadExterna(this.txt_nombre.Text, txt_descripcion.Text, Convert.ToInt32(txt_banios.Text), (cTipoReserva)cb_tipo.SelectedItem, (cPropietario)cb_propietarios.SelectedItem, txt_direccion.Text, _oTipo, null);

                foreach (cAdicional a in _listaAdicionales)
                    obj.AgregarAdicionalPredeterminado(a);

                _ctrl.Guardar(_oUnidad, obj);
                this.ActualizarGrilla(_ctrl.DevolverLista());

                // A null _oUnidad means this was an addition, so only then is the unit drawn on
                // the occupancy board.
                if (_oUnidad == null)
                    ctrlPanelContenedorOcupaciones.Activa().DibujarNuevaUnidad(obj);

                // Runs btn_cancelar_Click, which clears the form and sets _oUnidad back to null.
                this.btn_cancelar.PerformClick();
            }
            catch (Exception f)
            {
                frm_confirmacion frm = new frm_confirmacion("Mensaje de error o aviso", f.Message, true);
                frm.ShowDialog();
            }
        }

        private void btn_eliminar_Click(object sender, EventArgs e)
        {
            try
            {
                cUnidadExterna obj = (cUnidadExterna)this.dgrid_objetos.CurrentRow.DataBoundItem;
                // A false result leads to the prompt about linked reservations. Answering yes
                // deactivates the unit with DarBaja instead. In both the deleted and the
                // deactivated case the unit is removed from the occupancy board.
                if (_ctrl.Eliminar(obj) == false)
                {
                    frm_confirmacion frm = new frm_confirmacion("Referencias existentes", "La unidad que quiere eliminar esta relacionada con varias reservas. Quiere darle de baja?", false);
                    frm.ShowDialog();
                    if (frm.RespuestaSi == true)
                    {
                        _ctrl.DarBaja(obj);
                        ctrlPanelContenedorOcupaciones.Activa().EliminarUnidad(obj);
                    }
                }
                else
                    ctrlPanelContenedorOcupaciones.Activa().EliminarUnidad(obj);

                    // Sits outside the else despite its indentation, so the grid is refreshed
                    // after every path that does not throw.
                    this.ActualizarGrilla(_ctrl.DevolverLista());
            }
            catch (Exception f)
            {
                frm_confirmacion frm = new frm_confirmacion("Mensaje de error o aviso", f.Message, true);
                frm.ShowDialog();
            }
        }

        private void txt_busqueda_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Filters the unit grid by the search text on every keystroke.
                this.ActualizarGrilla(_ctrl.DevolverLista(this.txt_buscar.Text));
            }
            catch (Exception f)
            {
                frm_confirmacion frm = new frm_confirmacion("Mensaje de error o aviso", f.Message, true);
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Loading waits for Shown rather than the constructor, so the bindings are filled once the
        /// form is visible.
        /// </summary>
        private void frm_abmUnidadesExternas_Shown(object sender, EventArgs e)
        {
            ActualizarGrilla(_ctrl.DevolverLista());
            ActualizarCB(_ctrlPropietarios.ListaParaComboBox());
            ActualizarCB(_ctrlTipos.ListaParaComboBox());
        }

        private void cb_playas_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void cb_cocheras_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        #region Bajas
        private void btn_verBajas_Click(object sender, EventArgs e)
        {
            try
            {
                // frm_deBajas lists deactivated units and returns the chosen ones in
                // ListaParaAltas, and DarDeAlta restores them.
                frm_deBajas frm = new frm_deBajas(_ctrl.DevolverListaBajas(), "unidades");
                frm.ShowDialog();
                if (_ctrl.DarDeAlta(frm.ListaParaAltas) == true)
                {
                    this.ActualizarGrilla(_ctrl.DevolverLista());

                    // Every restored unit is drawn back onto the occupancy board.
                    foreach (object o in frm.ListaParaAltas)
                        ctrlPanelContenedorOcupaciones.Activa().DibujarNuevaUnidad((cUnidadExterna)o);
                }
            }
            catch (Exception f)
            {
                frm_confirmacion frm = new frm_confirmacion("Mensaje de error o aviso", f.Message, true);
                frm.ShowDialog();
            }
        }
        #endregion

        /// <summary>
        /// An owner whose DNI is -1 opens frm_abmPropietarios in new mode, then reloads the owner
        /// list so the created owner appears.
        /// </summary>
        private void cb_propietarios_SelectedIndexChanged(object sender, EventArgs e)
        {
            cPropietario obj = (cPropietario)cb_propietarios.SelectedItem;
            if (obj != null)
            {
                if (obj.DNI == -1)
                {
                    frm_abmPropietarios frm = new frm_abmPropietarios();
                    frm.ClickNuevo = true;
                    frm.ShowDialog();
                    // The handler is detached while the DataSource is cleared and rebound, because
                    // those selection changes would re-enter this method. It is attached again
                    // afterwards.
                    cb_propietarios.SelectedIndexChanged -= cb_propietarios_SelectedIndexChanged;
                    cb_propietarios.DataSource = null;
                    ActualizarCB(_ctrlPropietarios.ListaParaComboBox());
                    cb_propietarios.SelectedIndexChanged += cb_propietarios_SelectedIndexChanged;
                }
            }
        }

        /// <summary>
        /// Same pattern as the owner combo: a type whose ID() is -1 opens frm_abmTiposReservas in
        /// new mode, then the list is reloaded with the handler detached.
        /// </summary>
        private void cb_tipo_SelectedIndexChanged(object sender, EventArgs e)
        {
            cTipoReserva obj = (cTipoReserva)cb_tipo.SelectedItem;
            if (obj != null)
            {
                if (obj.ID() == -1)
                {
                    frm_abmTiposReservas frm = new frm_abmTiposReservas();
                    frm.ClickNuevo = true;
                    frm.ShowDialog();
                    cb_tipo.SelectedIndexChanged -= cb_tipo_SelectedIndexChanged;
                    cb_tipo.DataSource = null;
                    ActualizarCB(_ctrlTipos.ListaParaComboBox());
                    cb_tipo.SelectedIndexChanged += cb_tipo_SelectedIndexChanged;
                }
            }
        }

        /// <summary>
        /// Builds the Nueva submenu lazily on the first hover. The designer sets Tag to "0", and
        /// switching it to 1 keeps later hovers from adding duplicate entries. Only place types
        /// with Unidad false are listed, and each entry carries its cTipoLugar in Tag for
        /// cmsNueva_Click.
        /// </summary>
        private void cmsNueva_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToInt32(cmsNueva.Tag) == 0)
                {
                    cmsNueva.Tag = 1; //le indico que ya lo cargue
                    ctrlTiposLugares ctrl = new ctrlTiposLugares();
                    foreach (cTipoLugar o in ctrl.DevolverLista())
                    {
                        if (o.Unidad == false)
                        {
                            ToolStripMenuItem tooltemp = new ToolStripMenuItem(o.Descripcion);
                            tooltemp.Click += new EventHandler(cmsNueva_Click);
                            tooltemp.Tag = o;

                            cmsNueva.DropDownItems.Add(tooltemp);
                        }
                    }
                }
            }
            catch (Exception f)
            {
                frm_confirmacion frm = new frm_confirmacion("Mensaje de error o aviso", f.Message, true);
                frm.ShowDialog();
            }
        }

        private void cmsNueva_Click(object sender, EventArgs e)
        {
            try
            {
                // This local _ctrl is a ctrlAdicionales and hides the unit controller field of the
                // same name inside this method.
                ctrlAdicionales _ctrl = new ctrlAdicionales();
                cTipoLugar obj = (cTipoLugar)((ToolStripMenuItem)sender).Tag;
                // The current list is passed along, so the controller can offer suggestions for
                // the chosen place type. A null ObjetoSeleccionado means the dialog ended without
                // a choice, and nothing is added.
                frm_seleccion frm = new frm_seleccion(_ctrl.SugerenciasDisponibles(obj, _listaAdicionales), "Elija el nuevo adicional: " + obj.Descripcion);
                frm.ShowDialog();
                if (frm.ObjetoSeleccionado != null)
                {
                    _listaAdicionales.Add((cAdicional)frm.ObjetoSeleccionado);
                    ActualizarGrilla(_listaAdicionales);
                }
            }
            catch (Exception f)
            {
                frm_confirmacion frm = new frm_confirmacion("Mensaje de error o aviso", f.Message, true);
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Shows Eliminar only when an additional row is selected, and checks this each time the
        /// context menu opens.
        /// </summary>
        private void cms_opciones_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                if (dgrid_adicionales.SelectedRows.Count > 0)
                    cmsEliminar.Visible = true;
                else
                    cmsEliminar.Visible = false;
            }
            catch (Exception f)
            {
                frm_confirmacion frm = new frm_confirmacion("Mensaje de error o aviso", f.Message, true);
                frm.ShowDialog();
            }
        }

        private void cmsEliminar_Click(object sender, EventArgs e)
        {
            try
            {
                // Removes the additional bound to the current row. List.Remove simply returns
                // false if the item is not found.
                _listaAdicionales.Remove((cAdicional)dgrid_adicionales.CurrentRow.DataBoundItem);
                ActualizarGrilla(_listaAdicionales);
            }
            catch (Exception f)
            {
                frm_confirmacion frm = new frm_confirmacion("Mensaje de error o aviso", f.Message, true);
                frm.ShowDialog();
            }
        }

        #region Diseñador
        /// <summary>
        /// Container for the BindingSources and the context menu created with it, so Dispose
        /// releases them along with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It also styles inherited frm_abmBase controls, such as the buttons and
        /// panels, and connects every event handler in this class.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_abmUnidadesExternas));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btn_verBajas = new CONTROLES.ButtonImages();
            this.cb_propietarios = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txt_banios = new CONTROLES.TextBox_Int();
            this.txt_descripcion = new System.Windows.Forms.TextBox();
            this.txt_nombre = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_direccion = new System.Windows.Forms.TextBox();
            this.lbl_direccion = new System.Windows.Forms.Label();
            this.bs_propietarios = new System.Windows.Forms.BindingSource(this.components);
            this.cb_tipo = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.bs_tipo = new System.Windows.Forms.BindingSource(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.cms_opciones = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsEliminar = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsNueva = new System.Windows.Forms.ToolStripMenuItem();
            this.bs_sugerencias = new System.Windows.Forms.BindingSource(this.components);
            this.dgrid_adicionales = new System.Windows.Forms.DataGridView();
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
            ((System.ComponentModel.ISupportInitialize)(this.bs_propietarios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_tipo)).BeginInit();
            this.cms_opciones.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bs_sugerencias)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgrid_adicionales)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_eliminar
            // 
            this.btn_eliminar.BackColor = System.Drawing.Color.FromArgb(166, 70, 134);
            this.btn_eliminar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_eliminar.BackgroundImage")));
            this.btn_eliminar.FlatAppearance.BorderSize = 0;
            this.btn_eliminar.Click += new System.EventHandler(this.btn_eliminar_Click);
            // 
            // btn_modificar
            // 
            this.btn_modificar.BackColor = System.Drawing.Color.FromArgb(166, 70, 134);
            this.btn_modificar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_modificar.BackgroundImage")));
            this.btn_modificar.FlatAppearance.BorderSize = 0;
            this.btn_modificar.Click += new System.EventHandler(this.btn_modificar_Click);
            // 
            // btn_agregar
            // 
            this.btn_agregar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_agregar.BackgroundImage")));
            this.btn_agregar.FlatAppearance.BorderSize = 0;
            this.btn_agregar.Click += new System.EventHandler(this.btn_agregar_Click);
            // 
            // btn_salir
            // 
            this.btn_salir.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_salir.BackgroundImage")));
            this.btn_salir.FlatAppearance.BorderSize = 0;
            this.btn_salir.Location = new System.Drawing.Point(595, 0);
            // 
            // p_izquierdo
            // 
            this.p_izquierdo.Size = new System.Drawing.Size(595, 505);
            // 
            // p_derecho
            // 
            this.p_derecho.Location = new System.Drawing.Point(595, 0);
            this.p_derecho.Size = new System.Drawing.Size(364, 505);
            // 
            // p_interiorIzquierdo
            // 
            this.p_interiorIzquierdo.Size = new System.Drawing.Size(575, 485);
            // 
            // p_interiorDerecho
            // 
            this.p_interiorDerecho.Controls.Add(this.dgrid_adicionales);
            this.p_interiorDerecho.Controls.Add(this.label2);
            this.p_interiorDerecho.Controls.Add(this.cb_tipo);
            this.p_interiorDerecho.Controls.Add(this.label7);
            this.p_interiorDerecho.Controls.Add(this.txt_direccion);
            this.p_interiorDerecho.Controls.Add(this.lbl_direccion);
            this.p_interiorDerecho.Controls.Add(this.cb_propietarios);
            this.p_interiorDerecho.Controls.Add(this.label1);
            this.p_interiorDerecho.Controls.Add(this.txt_banios);
            this.p_interiorDerecho.Controls.Add(this.label6);
            this.p_interiorDerecho.Controls.Add(this.txt_descripcion);
            this.p_interiorDerecho.Controls.Add(this.label4);
            this.p_interiorDerecho.Controls.Add(this.txt_nombre);
            this.p_interiorDerecho.Controls.Add(this.label5);
            this.p_interiorDerecho.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.p_interiorDerecho.Size = new System.Drawing.Size(344, 485);
            // 
            // btn_guardar
            // 
            this.btn_guardar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_guardar.BackgroundImage")));
            this.btn_guardar.FlatAppearance.BorderSize = 0;
            this.btn_guardar.Click += new System.EventHandler(this.btn_guardar_Click);
            // 
            // btn_cancelar
            // 
            this.btn_cancelar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_cancelar.BackgroundImage")));
            this.btn_cancelar.FlatAppearance.BorderSize = 0;
            this.btn_cancelar.Click += new System.EventHandler(this.btn_cancelar_Click);
            // 
            // p_abajo
            // 
            this.p_abajo.Location = new System.Drawing.Point(0, 505);
            this.p_abajo.Size = new System.Drawing.Size(959, 51);
            // 
            // txt_buscar
            // 
            this.txt_buscar.Size = new System.Drawing.Size(451, 30);
            this.txt_buscar.TextChanged += new System.EventHandler(this.txt_busqueda_TextChanged);
            // 
            // p_abm
            // 
            this.p_abm.Controls.Add(this.btn_verBajas);
            this.p_abm.Size = new System.Drawing.Size(705, 31);
            this.p_abm.Controls.SetChildIndex(this.btn_salir, 0);
            this.p_abm.Controls.SetChildIndex(this.btn_agregar, 0);
            this.p_abm.Controls.SetChildIndex(this.p_modElim, 0);
            this.p_abm.Controls.SetChildIndex(this.btn_verBajas, 0);
            // 
            // p_guardar
            // 
            this.p_guardar.Location = new System.Drawing.Point(715, 10);
            // 
            // p_buscador
            // 
            this.p_buscador.Location = new System.Drawing.Point(0, 437);
            this.p_buscador.Size = new System.Drawing.Size(575, 48);
            // 
            // btn_verBajas
            // 
            this.btn_verBajas.Alineacion = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_verBajas.BackColor = System.Drawing.Color.FromArgb(166, 70, 134);
            this.btn_verBajas.BackcolorEnableFalse = System.Drawing.Color.FromArgb(196, 204, 201);
            this.btn_verBajas.BackcolorMouseDown = System.Drawing.Color.FromArgb(125, 53, 101);
            this.btn_verBajas.BackcolorOnEnter = System.Drawing.Color.FromArgb(192, 102, 242);
            this.btn_verBajas.BackcolorOnNothing = System.Drawing.Color.FromArgb(166, 70, 134);
            this.btn_verBajas.BackgroundImage = global::BookerPlus.Properties.Resources.salir;
            this.btn_verBajas.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_verBajas.Dock = System.Windows.Forms.DockStyle.Left;
            this.btn_verBajas.FlatAppearance.BorderSize = 0;
            this.btn_verBajas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_verBajas.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.btn_verBajas.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btn_verBajas.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_verBajas.ImageEnableFalse = null;
            this.btn_verBajas.ImageOnMouseDown = global::BookerPlus.Properties.Resources.salir_hover;
            this.btn_verBajas.ImageOnMouseEnter = global::BookerPlus.Properties.Resources.salir_hover;
            this.btn_verBajas.ImageOnNothing = global::BookerPlus.Properties.Resources.salir;
            this.btn_verBajas.Location = new System.Drawing.Point(348, 0);
            this.btn_verBajas.Name = "btn_verBajas";
            this.btn_verBajas.Size = new System.Drawing.Size(100, 31);
            this.btn_verBajas.TabIndex = 8;
            this.btn_verBajas.Text = "      Ver Bajas";
            this.btn_verBajas.UseVisualStyleBackColor = false;
            this.btn_verBajas.Click += new System.EventHandler(this.btn_verBajas_Click);
            // 
            // cb_propietarios
            // 
            this.cb_propietarios.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.cb_propietarios.Dock = System.Windows.Forms.DockStyle.Top;
            this.cb_propietarios.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_propietarios.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cb_propietarios.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.cb_propietarios.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.cb_propietarios.FormattingEnabled = true;
            this.cb_propietarios.Location = new System.Drawing.Point(10, 208);
            this.cb_propietarios.Name = "cb_propietarios";
            this.cb_propietarios.Size = new System.Drawing.Size(324, 31);
            this.cb_propietarios.TabIndex = 148;
            this.cb_propietarios.SelectedIndexChanged += new System.EventHandler(this.cb_propietarios_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.label1.Location = new System.Drawing.Point(10, 183);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(104, 25);
            this.label1.TabIndex = 140;
            this.label1.Text = "Propietario :";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Dock = System.Windows.Forms.DockStyle.Top;
            this.label6.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.label6.Location = new System.Drawing.Point(10, 127);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(164, 25);
            this.label6.TabIndex = 139;
            this.label6.Text = "Cantidad de baños :";
            // 
            // txt_banios
            // 
            this.txt_banios.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.txt_banios.Dock = System.Windows.Forms.DockStyle.Top;
            this.txt_banios.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.txt_banios.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.txt_banios.Location = new System.Drawing.Point(10, 152);
            this.txt_banios.MaxLength = 9;
            this.txt_banios.Name = "txt_banios";
            this.txt_banios.Size = new System.Drawing.Size(324, 31);
            this.txt_banios.TabIndex = 138;
            this.txt_banios.Text = "1";
            this.txt_banios.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_banios.TextDefault = "1";
            // 
            // txt_descripcion
            // 
            this.txt_descripcion.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.txt_descripcion.Dock = System.Windows.Forms.DockStyle.Top;
            this.txt_descripcion.Font = new System.Drawing.Font("Segoe UI Light", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_descripcion.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.txt_descripcion.Location = new System.Drawing.Point(10, 85);
            this.txt_descripcion.MaxLength = 200;
            this.txt_descripcion.Multiline = true;
            this.txt_descripcion.Name = "txt_descripcion";
            this.txt_descripcion.Size = new System.Drawing.Size(324, 42);
            this.txt_descripcion.TabIndex = 149;
            // 
            // txt_nombre
            // 
            this.txt_nombre.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.txt_nombre.Dock = System.Windows.Forms.DockStyle.Top;
            this.txt_nombre.Font = new System.Drawing.Font("Segoe UI Light", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_nombre.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.txt_nombre.Location = new System.Drawing.Point(10, 30);
            this.txt_nombre.MaxLength = 200;
            this.txt_nombre.Name = "txt_nombre";
            this.txt_nombre.Size = new System.Drawing.Size(324, 30);
            this.txt_nombre.TabIndex = 137;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Dock = System.Windows.Forms.DockStyle.Top;
            this.label4.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.label4.Location = new System.Drawing.Point(10, 60);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(109, 25);
            this.label4.TabIndex = 134;
            this.label4.Text = "Descripción :";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Dock = System.Windows.Forms.DockStyle.Top;
            this.label5.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.label5.Location = new System.Drawing.Point(10, 5);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(84, 25);
            this.label5.TabIndex = 136;
            this.label5.Text = "Nombre :";
            // 
            // txt_direccion
            // 
            this.txt_direccion.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.txt_direccion.Dock = System.Windows.Forms.DockStyle.Top;
            this.txt_direccion.Font = new System.Drawing.Font("Segoe UI Light", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_direccion.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.txt_direccion.Location = new System.Drawing.Point(10, 264);
            this.txt_direccion.MaxLength = 200;
            this.txt_direccion.Name = "txt_direccion";
            this.txt_direccion.Size = new System.Drawing.Size(324, 30);
            this.txt_direccion.TabIndex = 147;
            // 
            // lbl_direccion
            // 
            this.lbl_direccion.AutoSize = true;
            this.lbl_direccion.BackColor = System.Drawing.Color.Transparent;
            this.lbl_direccion.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl_direccion.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.lbl_direccion.Location = new System.Drawing.Point(10, 239);
            this.lbl_direccion.Name = "lbl_direccion";
            this.lbl_direccion.Size = new System.Drawing.Size(92, 25);
            this.lbl_direccion.TabIndex = 146;
            this.lbl_direccion.Text = "Dirección :";
            // 
            // cb_tipo
            // 
            this.cb_tipo.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.cb_tipo.Dock = System.Windows.Forms.DockStyle.Top;
            this.cb_tipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_tipo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cb_tipo.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.cb_tipo.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.cb_tipo.FormattingEnabled = true;
            this.cb_tipo.Location = new System.Drawing.Point(10, 319);
            this.cb_tipo.Name = "cb_tipo";
            this.cb_tipo.Size = new System.Drawing.Size(324, 31);
            this.cb_tipo.TabIndex = 153;
            this.cb_tipo.SelectedIndexChanged += new System.EventHandler(this.cb_tipo_SelectedIndexChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Dock = System.Windows.Forms.DockStyle.Top;
            this.label7.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.label7.Location = new System.Drawing.Point(10, 294);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(139, 25);
            this.label7.TabIndex = 152;
            this.label7.Text = "Armado original:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Dock = System.Windows.Forms.DockStyle.Top;
            this.label2.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.label2.Location = new System.Drawing.Point(10, 350);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(174, 25);
            this.label2.TabIndex = 142;
            this.label2.Text = "Sugerencia de playa :";
            // 
            // cms_opciones
            // 
            this.cms_opciones.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsEliminar,
            this.cmsNueva});
            this.cms_opciones.Name = "cms_opciones";
            this.cms_opciones.ShowImageMargin = false;
            this.cms_opciones.Size = new System.Drawing.Size(93, 48);
            this.cms_opciones.Opening += new System.ComponentModel.CancelEventHandler(this.cms_opciones_Opening);
            // 
            // cmsEliminar
            // 
            this.cmsEliminar.Name = "cmsEliminar";
            this.cmsEliminar.Size = new System.Drawing.Size(92, 22);
            this.cmsEliminar.Tag = "2";
            this.cmsEliminar.Text = "Eliminar";
            this.cmsEliminar.Click += new System.EventHandler(this.cmsEliminar_Click);
            // 
            // cmsNueva
            // 
            this.cmsNueva.Name = "cmsNueva";
            this.cmsNueva.Size = new System.Drawing.Size(92, 22);
            this.cmsNueva.Tag = "0";
            this.cmsNueva.Text = "Nueva";
            this.cmsNueva.MouseEnter += new System.EventHandler(this.cmsNueva_MouseEnter);
            // 
            // dgrid_adicionales
            // 
            this.dgrid_adicionales.AllowUserToAddRows = false;
            this.dgrid_adicionales.AllowUserToDeleteRows = false;
            this.dgrid_adicionales.AllowUserToResizeRows = false;
            this.dgrid_adicionales.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgrid_adicionales.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgrid_adicionales.BackgroundColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.dgrid_adicionales.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgrid_adicionales.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgrid_adicionales.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgrid_adicionales.ContextMenuStrip = this.cms_opciones;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 12F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgrid_adicionales.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgrid_adicionales.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgrid_adicionales.Location = new System.Drawing.Point(10, 375);
            this.dgrid_adicionales.MultiSelect = false;
            this.dgrid_adicionales.Name = "dgrid_adicionales";
            this.dgrid_adicionales.ReadOnly = true;
            this.dgrid_adicionales.RowHeadersVisible = false;
            this.dgrid_adicionales.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgrid_adicionales.Size = new System.Drawing.Size(324, 105);
            this.dgrid_adicionales.TabIndex = 154;
            // 
            // frm_abmUnidadesExternas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(959, 556);
            this.MinimumSize = new System.Drawing.Size(935, 490);
            this.Name = "frm_abmUnidadesExternas";
            this.Text = "ADM Unidades Externas";
            this.Shown += new System.EventHandler(this.frm_abmUnidadesExternas_Shown);
            this.Controls.SetChildIndex(this.p_abajo, 0);
            this.Controls.SetChildIndex(this.p_derecho, 0);
            this.Controls.SetChildIndex(this.p_izquierdo, 0);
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
            ((System.ComponentModel.ISupportInitialize)(this.bs_propietarios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_tipo)).EndInit();
            this.cms_opciones.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bs_sugerencias)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgrid_adicionales)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Protected, unlike the other controls, so derived forms can reach the Ver Bajas button.
        /// </summary>
        protected CONTROLES.ButtonImages btn_verBajas;
        private System.Windows.Forms.ComboBox cb_propietarios;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label6;
        /// <summary>
        /// Integer text box whose TextDefault "1" is what Limpiar restores.
        /// </summary>
        private CONTROLES.TextBox_Int txt_banios;
        private System.Windows.Forms.TextBox txt_descripcion;
        private System.Windows.Forms.TextBox txt_nombre;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txt_direccion;
        private System.Windows.Forms.Label lbl_direccion;
        private System.Windows.Forms.BindingSource bs_propietarios;
        private System.Windows.Forms.ComboBox cb_tipo;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.BindingSource bs_tipo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ContextMenuStrip cms_opciones;
        private System.Windows.Forms.ToolStripMenuItem cmsEliminar;
        private System.Windows.Forms.ToolStripMenuItem cmsNueva;
        private System.Windows.Forms.BindingSource bs_sugerencias;
        private System.Windows.Forms.DataGridView dgrid_adicionales;
        #endregion
    }
}
