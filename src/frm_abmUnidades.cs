/*
 * Edits a hotel's units in an add/modify/delete form built on frm_abmBase; the constructor's place
 * type is stamped on every unit saved. _oUnidad holds the unit being edited, and a null value
 * means save creates a new unit. _listaAdicionales is a working copy of the unit's suggested
 * extras: it is shown in dgrid_adicionales, edited through the context menu, and copied into the
 * new cUnidad on save. After each save, delete, deactivation or reactivation the form calls
 * MetodoDeActualizacion, updates the occupancy panel returned by
 * ctrlPanelContenedorOcupaciones.Activa(), and reloads the grid from _ctrl.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using CONTROLADORA;
using CLASES;
using CONTROLES;
using BookerPlus.Properties;

namespace BookerPlus
{
    public partial class frm_abmUnidades : frm_abmBase
    {
        private ctrlUnidades         _ctrl                = new ctrlUnidades();
        private ctrlAdicionales      _ctrlAdicionales    = new ctrlAdicionales();
        private ctrlTiposReservas    _ctrlTipos          = new ctrlTiposReservas();
        /// <summary>
        /// Null means add mode. It starts null, btn_modificar_Click sets it, and Limpiar clears it
        /// again.
        /// </summary>
        private cUnidad              _oUnidad            = null;
        /// <summary>
        /// The same list instance is bound to dgrid_adicionales for the form's whole life, so it is
        /// cleared and refilled rather than replaced.
        /// </summary>
        private List<cAdicional>     _listaAdicionales   = new List<cAdicional>();
        /// <summary>
        /// Passed as the place type of every unit built in btn_guardar_Click.
        /// </summary>
        private cTipoLugar           _oTipo              = null;

        public cTipoLugar Tipo
        {
            get{ return _oTipo;}
            set{ _oTipo = value;}
        }

        public frm_abmUnidades(cTipoLugar Tipo)
        {
            this.InitializeComponent();
            _oTipo = Tipo;
        }

        #region METODOS
        /// <summary>
        /// Resets the edit fields and leaves modify mode. cb_tipo keeps its current selection.
        /// </summary>
        private void Limpiar()
        {
            txt_nombre.Clear();
            txt_descripcion.Clear();
            // Restores the default text set in the designer ("1") instead of leaving the box
            // empty, which would make Convert.ToInt32 fail on save.
            txt_banios.Text = txt_banios.TextDefault;
            _listaAdicionales.Clear();
            ActualizarGrilla(_listaAdicionales);
            _oUnidad = null;
        }

        /// <summary>
        /// Fills the edit fields from a unit selected in the base form's grid. o must be a cUnidad,
        /// or the cast throws.
        /// </summary>
        public override void Ver(Object o)
        {
            cUnidad Unidad = (cUnidad)o;

            txt_descripcion.Text         = Unidad.Descripcion;
            txt_nombre.Text                 = Unidad.Nombre;

            #region Cargar propiedades comunes
            this.txt_descripcion.Text   = Unidad.Descripcion;

            this.txt_banios.Text        = Unidad.Baños.ToString();
            
            // cargar el tipo original
            if ( Unidad.TipoOriginal != null )
                this.cb_tipo.Text = Unidad.TipoOriginal.Nombre;
            else
                this.cb_tipo.Text = "Ninguno";

            // The extras are copied item by item into the separate working list, so adding or
            // removing extras in the form does not change the list returned by
            // Unidad.Adicionales() until the unit is saved.
            _listaAdicionales.Clear();

            foreach (cAdicional sug in Unidad.Adicionales())
                _listaAdicionales.Add(sug);

            this.ActualizarGrilla(_listaAdicionales);

            #endregion
        }

        #region FORMULARIO
        /// <summary>
        /// Evento que permite Vaciar la Textbox y habilitar Los controles necesarios para ingresar los datos 
        /// y Asi, poder dar de Alta un nuevo objeto
        /// </summary>
        private void btn_agregar_Click(object sender, EventArgs e)
        {
            this.txt_nombre.Focus();
        }

        /// <summary>
        /// Evento que permite Modificar el Registro que el usuario Selecciono de la Grilla
        /// </summary>
        private void btn_modificar_Click(object sender, EventArgs e)
        {
            // Taking the grid's current row switches to modify mode. With no current row,
            // CurrentRow is null and this line throws.
            this._oUnidad = (cUnidad)this.dgrid_objetos.CurrentRow.DataBoundItem;
            this.txt_nombre.Focus();
        }

        /// <summary>
        /// Evento Cancelar la actividad en curso y Vuelve al estado anterior a Agregar ó Modificar
        /// </summary>
        public void btn_cancelar_Click(object sender, EventArgs e)
        {
            p_izquierdo.Enabled = true;
            Limpiar();
        }

        /// <summary>
        /// Valida los datos ingresados mediante los txt_box y el ctrl_Unidad y si se confirman los cambios en el registro, 
        /// devuelve a los txt_ a su estado inicial
        /// </summary>
        private void btn_guardar_Click(object sender, EventArgs e)
        {
            // Any failure, such as non-numeric baths text or a rejection from _ctrl.Guardar, is
            // shown in a frm_confirmacion dialog, and the form keeps its input.
            try
            {
                // A fresh cUnidad is always built from the fields. In modify mode, _ctrl.Guardar
                // receives both the old unit and this new one.
                cUnidad unidad = new cUnidad(this.txt_nombre.Text, 
                                              this.txt_descripcion.Text, 
                                              Convert.ToInt32( this.txt_banios.Text), 
                                              (cTipoReserva)this.cb_tipo.SelectedItem,
                                              this._oTipo,
                                              null);

                foreach (cAdicional sugerencia in _listaAdicionales)
                    unidad.AgregarAdicionalPredeterminado(sugerencia);

                // MetodoDeActualizacion is called with null first and then with the result of
                // Guardar, in that order.
                MetodoDeActualizacion.Actualizar(null);
                MetodoDeActualizacion.Actualizar(_ctrl.Guardar(this._oUnidad, unidad));

                // Only new units are drawn on the occupancy panel. Modified units are already on
                // it.
                if( this._oUnidad == null ) // se agrego tiene que dibujarse
                    ctrlPanelContenedorOcupaciones.Activa().DibujarNuevaUnidad(unidad);

                this.ActualizarGrilla(this._ctrl.DevolverListaHotel());
                // Runs btn_cancelar_Click, which re-enables p_izquierdo and calls Limpiar,
                // returning the form to add mode.
                this.btn_cancelar.PerformClick();
            }
            catch (Exception ex)
            { frm_confirmacion frm = new frm_confirmacion("Mensaje de error o aviso", ex.Message, true); frm.ShowDialog(); }
        }

        /// <summary>
        /// Verifica si el usuario ha seleccionado un registro de la grilla, y si ha confimodificar dicho registro, 
        /// le da la posibilidad de darlo de baja o de conservarlo.
        /// </summary>
        private void btn_eliminar_Click(object sender, EventArgs e)
        {
            try
            {
                // A unit still referenced by reservations can only be deactivated after
                // confirmation. An unreferenced unit is deleted outright.
                if (this._ctrl.EstaEnUso((cUnidad)this.dgrid_objetos.CurrentRow.DataBoundItem))
                {
                    frm_confirmacion frmConf = new frm_confirmacion("Referencias existentes", "La unidad que quiere eliminar esta relacionada con varias reservas. Quiere darle de baja?", false);
                    frmConf.ShowDialog();
                    if (frmConf.RespuestaSi)
                    {
                        MetodoDeActualizacion.Actualizar(_ctrl.DarBaja((cUnidad)this.dgrid_objetos.CurrentRow.DataBoundItem));
                        // CurrentRow is read before ActualizarGrilla replaces the grid's data, so
                        // the panel removes the same unit that was deactivated.
                        ctrlPanelContenedorOcupaciones.Activa().EliminarUnidad((cUnidad)dgrid_objetos.CurrentRow.DataBoundItem);
                        this.ActualizarGrilla(this._ctrl.DevolverListaHotel());
                    }
                }
                else
                {
                    MetodoDeActualizacion.Actualizar(_ctrl.Eliminar((cUnidad)this.dgrid_objetos.CurrentRow.DataBoundItem));
                    ctrlPanelContenedorOcupaciones.Activa().EliminarUnidad((cUnidad)dgrid_objetos.CurrentRow.DataBoundItem);
                    this.ActualizarGrilla(this._ctrl.DevolverListaHotel());
                }
            }
            catch (Exception ex) { frm_confirmacion frm = new frm_confirmacion("Mensaje de error o aviso", ex.Message, true); frm.ShowDialog(); }
        }
        #endregion
       
        /// <summary>
        /// Evento que verifica los Caracteres que se van ingresando en el Filtro, y Realiza la busqueda de coincidencias.
        /// </summary>
        private void txt_busqueda_TextChanged(object sender, EventArgs e)
        {
            // Runs on every keystroke, rebinding the grid to the units that _ctrl.DevolverLista
            // matches for the current search text.
            try
            { this.ActualizarGrilla( this._ctrl.DevolverLista( this.txt_buscar.Text )); }
            catch (Exception ex) { frm_confirmacion frm = new frm_confirmacion("Mensaje de error o aviso", ex.Message, true); frm.ShowDialog(); }
        }

        /// <summary>
        /// Rellena la grilla con las unidades del hotel, carga la combobox y oculta las sugerencias si no hay adicionales.
        /// </summary>       
        private void frm_abmUnidades_Shown(object sender, EventArgs e)
        {
            this.ActualizarGrilla(this._ctrl.DevolverListaHotel());
            this.ActualizarCB(this._ctrlTipos.ListaParaComboBox());

            // When no extras exist at all, the suggestions grid and its label are hidden, because
            // nothing could be offered in them.
            if (this._ctrlAdicionales.DevolverLista().Count == 0)
            {
                this.dgrid_adicionales.Visible = false;
                this.lbl_sugerencias.Visible = false;
            }
        }

        /// <summary>
        /// Rebinds the units grid to a new list. The overload used depends on the list's element
        /// type.
        /// </summary>
        private void ActualizarGrilla(List<cUnidad> _lista)
        {
            this.bs_objetos.ResetBindings(false);
            this.bs_objetos.DataSource = _lista;
            this.dgrid_objetos.DataSource = this.bs_objetos;
        }
        private void ActualizarGrilla(List<cAdicional> _lista)
        {
            this.bs_sugerencias.ResetBindings(false);
            this.bs_sugerencias.DataSource = _lista;
            this.dgrid_adicionales.DataSource = this.bs_sugerencias;
        }
        private void ActualizarCB(List<cTipoReserva> _lista)
        {
            // Passing true signals a schema change, so the combo picks up the new list's items.
            this.bs_tipo.ResetBindings(true);
            this.bs_tipo.DataSource = _lista;
            this.cb_tipo.DataSource = this.bs_tipo;
        }

        private void cb_playas_SelectedIndexChanged(object sender, EventArgs e)
        { }

        private void cb_cocheras_SelectedIndexChanged(object sender, EventArgs e)
        { }

        private void btn_verBajas_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens a dialog listing the deactivated units. When it closes, the units picked
                // in it are reactivated and drawn again.
                frm_deBajas frm = new frm_deBajas(_ctrl.DevolverListaBajas(), "unidades");
                frm.ShowDialog();

                foreach (object o in frm.ListaParaAltas)
                {
                    // Each object is cast to both cUnidad and cLugar, so both casts must succeed
                    // for it.
                    MetodoDeActualizacion.Actualizar(_ctrl.DarDeAlta((cUnidad)o));
                    ctrlPanelContenedorOcupaciones.Activa().DibujarNuevaUnidad((cLugar)o);
                }

                this.ActualizarGrilla(_ctrl.DevolverListaHotel());
            }
            catch (Exception ex) { frm_confirmacion frm = new frm_confirmacion("Mensaje de error o aviso", ex.Message, true); frm.ShowDialog(); }
        }
        #endregion

        /// <summary>
        /// The entry whose ID() is -1 opens the reservation-type editor in new mode instead of
        /// being used as a selection.
        /// </summary>
        private void cb_tipo_SelectedIndexChanged(object sender, EventArgs e)
        {
             cTipoReserva pl;
            pl=(cTipoReserva)cb_tipo.SelectedItem;
            if(pl!=null)
            if(pl.ID()==-1)
            {
                frm_abmTiposReservas adm=new frm_abmTiposReservas();
                adm.ClickNuevo=true;
                adm.ShowDialog();
                // The handler is detached while the combo is rebound, because rebinding changes
                // the selection and would re-enter this method, possibly opening the editor again.
                cb_tipo.SelectedIndexChanged -= cb_tipo_SelectedIndexChanged;
                cb_tipo.DataSource = null;
                ActualizarCB(this._ctrlTipos.ListaParaComboBox());
                cb_tipo.SelectedIndexChanged += cb_tipo_SelectedIndexChanged;
            }
        }

        private void cmsNueva_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                // Tag starts as the string "0" from the designer and becomes the integer 1 after
                // the first hover, so the submenu is built only once.
                if (Convert.ToInt32(this.cmsNueva.Tag) == 0)
                {
                    this.cmsNueva.Tag = 1;

                    ctrlTiposLugares ctrl = new ctrlTiposLugares();
                    
                    foreach (cTipoLugar tipo in ctrl.DevolverLista())
                    {
                        // Only place types whose Unidad flag is false get a submenu entry. Each
                        // entry carries its cTipoLugar in Tag for cmsNueva_Click.
                        if (!tipo.Unidad)
                        {
                            ToolStripMenuItem menu = new ToolStripMenuItem(tipo.Descripcion);
                            menu.Click += new EventHandler(cmsNueva_Click);
                            menu.Tag = tipo;
                            this.cmsNueva.DropDownItems.Add(menu);
                        }
                    }
                }
            }
            catch (Exception ex) { frm_confirmacion frm = new frm_confirmacion("Mensaje de error o aviso", ex.Message, true); frm.ShowDialog(); }
        }

        private void cmsNueva_Click(object sender, EventArgs e)
        {
            try
            {
                ctrlAdicionales ctrl = new ctrlAdicionales();
                cTipoLugar tipo = (cTipoLugar)((ToolStripMenuItem)sender).Tag;
                // The current working list is passed to SugerenciasDisponibles together with the
                // chosen type, so the offered extras depend on both.
                frm_seleccion frm = new frm_seleccion(ctrl.SugerenciasDisponibles(tipo, this._listaAdicionales), "Elija el nuevo adicional: " + tipo.Descripcion);
                frm.ShowDialog();

                // A null selection means the dialog closed without a choice, and the list stays
                // unchanged.
                if (frm.ObjetoSeleccionado != null)
                {
                    _listaAdicionales.Add((cAdicional)frm.ObjetoSeleccionado);
                    this.ActualizarGrilla(_listaAdicionales);
                }
            }
            catch (Exception ex) { frm_confirmacion frm = new frm_confirmacion("Mensaje de error o aviso", ex.Message, true); frm.ShowDialog(); }
        }

        private void cms_opciones_Opening(object sender, CancelEventArgs e)
        {
            try
            {
                // "Eliminar" is hidden when no row is selected in the extras grid.
                if (this.dgrid_adicionales.SelectedRows.Count > 0)
                    this.cmsEliminar.Visible = true;
                else
                    this.cmsEliminar.Visible = false;
            }
            catch (Exception ex) { frm_confirmacion frm = new frm_confirmacion("Mensaje de error o aviso", ex.Message, true); frm.ShowDialog(); }
        }

        private void cmsEliminar_Click(object sender, EventArgs e)
        {
            try
            {
                // Removes the extra in the current row from the working list. The grid is then
                // rebound so it shows the shorter list.
                _listaAdicionales.Remove((cAdicional)this.dgrid_adicionales.CurrentRow.DataBoundItem);
                this.ActualizarGrilla(_listaAdicionales);
            }
            catch (Exception ex) { frm_confirmacion frm = new frm_confirmacion("Mensaje de error o aviso", ex.Message, true); frm.ShowDialog(); }
        }
    }
}
