/*
 * Form for adding, editing and deleting concepts and their subconcepts, built on the shared base
 * ABM form, whose main grid lists concepts and whose right panel edits one of them. The field
 * _oConcepto decides the mode. When it is null, a new concept is being built and its subconcepts
 * live only in _subconceptos until Guardar attaches them. When it is set by Modificar, each
 * subconcept add, edit or delete goes to the controller at once and the grid reloads from that
 * concept. Errors from every action are caught and shown in a frm_confirmacion dialog instead of
 * propagating.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CONTROLADORA;
using CLASES;

namespace BookerPlus
{
    public partial class frm_abmConceptos : frm_abmBase
    {
        /// <summary>
        /// Single reused instance handed out by AbrirForm; it is replaced only once it is null or
        /// has been disposed by closing the form.
        /// </summary>
        private static frm_abmConceptos frm;

        /// <summary>
        /// Controller for every concept and subconcept read and write made by this form.
        /// </summary>
        private ctrlConceptos _ctrl = new ctrlConceptos();
        private ctrlServicios _ctrlServicios = new ctrlServicios();
        /// <summary>
        /// Concept being modified, taken from the main grid by Modificar; null while a new concept
        /// is being added or after Limpiar, and passed to Guardar as the original.
        /// </summary>
        private cConcepto _oConcepto;
        /// <summary>
        /// Subconcepts of a concept not yet saved; it stays null until Nuevo concepto or Cancelar
        /// first assigns a list.
        /// </summary>
        private List<cSubconcepto> _subconceptos;

        public frm_abmConceptos()
        {
            InitializeComponent();
        }

        //Abre el formulario como singelton
        public static frm_abmConceptos AbrirForm()
        {
            // After the user closes the form the old instance is disposed, so a fresh one is built
            // and the right panel flag is set on it once.
            if (frm == null || frm.IsDisposed)
            {
                frm = new frm_abmConceptos();
                frm.DejarPanelDerechoVisible = true;
            }

            // The instance is only focused and returned here; showing it is left to the caller.
            frm.Focus();

            return frm;
        }

        //Me actualiza la grilla
        private void ActualizarGrilla(List<cConcepto> _lista)
        {
            bs_objetos.ResetBindings(false);
            // Assigning the new list as the binding source's data source makes the grid rebuild
            // its rows from it.
            bs_objetos.DataSource = _lista;
            dgrid_objetos.DataSource = bs_objetos;
        }

        private void ActualizarGrilla(List<cSubconcepto> _lista)
        {
            // The subconcept grid is detached and the binding reset with metadata changed before
            // rebinding, so it never keeps rows from the previous list.
            dgrid_subconceptos.DataSource = null;
            bs_subconceptos.ResetBindings(true);
            bs_subconceptos.DataSource = _lista;
            dgrid_subconceptos.DataSource = bs_subconceptos;
        }

        //Limpio los campos
        private void Limpiar()
        {
            // Clears only the description and the edit target; the check boxes and subconcept grid
            // are reset by the callers.
            txt_descripcion.Clear();
            _oConcepto = null;
        }

        //Cargo la grilla al cargar el form
        private void frm_abmConceptos_Load(object sender, EventArgs e)
        {
            // The main grid starts with the controller's full unfiltered list of concepts.
            ActualizarGrilla(_ctrl.DevolverLista());
        }

        //Para AGREGAR
        private void btn_agregar_Click(object sender, EventArgs e)
        {
            // A null edit target puts the form in new-concept mode, so subconcepts added next go
            // only to the in-memory list.
            _oConcepto = null;
            
            btn_agregarSubconcepto.Enabled = true;
            txt_descripcion.Focus();
            // A fresh empty list keeps subconcepts from an earlier session off the new concept.
            _subconceptos = new List<cSubconcepto>();
            ActualizarGrilla(_subconceptos);
            p_btnSubconceptos.Visible = true;
        }

        /// <summary>
        /// Shows the concept's description, income and expense flags and subconcepts without
        /// touching _oConcepto, so viewing a row does not start an edit.
        /// </summary>
        public override void Ver(object o)
        {
            cConcepto oConcepto = (cConcepto)o;
            txt_descripcion.Text = oConcepto.Descripcion;
            cb_egreso.Checked = oConcepto.Egreso();
            cb_ingreso.Checked = oConcepto.Ingreso();
            ActualizarGrilla(oConcepto.Subconceptos());
        }

        //Para MODIFICAR
        private void btn_modificar_Click(object sender, EventArgs e)
        {
            btn_agregarSubconcepto.Enabled = true;
            // Setting the edit target switches subconcept add, edit and delete to go straight to
            // the controller for this concept.
            _oConcepto = (cConcepto)dgrid_objetos.CurrentRow.DataBoundItem;
            txt_descripcion.Focus();
            // If a row was selected, clearing it raises SelectionChanged, which disables modify,
            // delete and move until the user picks a subconcept.
            dgrid_subconceptos.ClearSelection();
            p_btnSubconceptos.Visible = true;
        }

        //Habilitador de abm
        public void btn_cancelar_Click(object sender, EventArgs e)
        {
            // Resets to new-concept state with an empty grid and hidden subconcept buttons;
            // Guardar also runs this through PerformClick after a successful save.
            _subconceptos = new List<cSubconcepto>();
            p_btnSubconceptos.Visible = false;

            ActualizarGrilla(_subconceptos);
            Limpiar();
        }

        //Manejo GUARDAR (en alta y modificación)
        private void btn_guardar_Click(object sender, EventArgs e)
        {
            // The concept is rebuilt from the fields and handed to the controller with _oConcepto,
            // null when adding. If anything throws, the cancel step is skipped, so the fields keep
            // their values for correction.
            try
            {
                //Crea el objeto con el contenido de los campos de texto
                cConcepto oConcepto = new cConcepto(txt_descripcion.Text, cb_ingreso.Checked, cb_egreso.Checked);

                //Setea los Subconceptos
                oConcepto.Subconceptos(_subconceptos);

                //Lo guarda
                _ctrl.Guardar(_oConcepto, oConcepto);

                //Actualiza los datos
                ActualizarGrilla(_ctrl.DevolverLista());

                //Limpia para futuros cambios
                btn_cancelar.PerformClick();
            }
            catch (Exception _e)
            {
                frm_confirmacion f = new frm_confirmacion("Mensaje de error o aviso", _e.Message, true);
                f.ShowDialog();
            }

        }

        //Manejo ELIMINAR
        private void btn_eliminar_Click(object sender, EventArgs e)
        {
            try
            {
                // Deletes the concept on the main grid's current row and reloads the full list.
                _ctrl.Eliminar((cConcepto)dgrid_objetos.CurrentRow.DataBoundItem);

                ActualizarGrilla(_ctrl.DevolverLista());
            }
            catch (Exception _e)
            {
                frm_confirmacion f = new frm_confirmacion("Mensaje de error o aviso", _e.Message, true);
                f.ShowDialog();
            }
        }

        //Filtra en la BD
        private void txt_busqueda_TextChanged(object sender, EventArgs e)
        {
            // Every change to the search text queries the controller again with that text.
            ActualizarGrilla(_ctrl.DevolverLista(txt_buscar.Text));
        }


        private void dgrid_subconceptos_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewCell _dg = dgrid_subconceptos.CurrentCell;
            if (_dg.RowIndex > 0)
                btn_eliminarSubconcepto.Enabled = true;
            else
                btn_eliminarSubconcepto.Enabled = false;
        }

        //////Subconceptos


        ///AGREGAR

        private void btn_agregarSubconcepto_Click(object sender, EventArgs e)
        {
            try
            {
                // Opened without a subconcept, the dialog creates a new one; its Guardar flag
                // tells whether the user confirmed.
                frm_abmSubconceptos f = new frm_abmSubconceptos();
                f.ShowDialog();

                if (f.Guardar)
                {
                    // With an edit target the subconcept is stored through the controller right
                    // away; otherwise it waits in the list until the concept is saved.
                    if (_oConcepto != null)
                    {
                        //Lo agrego en la BD
                        _ctrl.AgregarSubconcepto(f.Subconcepto, _oConcepto);

                        //Actualizo la grilla pidiendo los Subconceptos del Concepto
                        ActualizarGrilla(_oConcepto.Subconceptos());
                    }
                    else
                    {
                        _subconceptos.Add(f.Subconcepto);
                        ActualizarGrilla(_subconceptos);
                    }
                }
            }
            catch (Exception _e)
            {
                frm_confirmacion f = new frm_confirmacion("Mensaje de error o aviso", _e.Message, true);
                f.ShowDialog();
            }
        }

        ///ELIMINAR
        private void btn_eliminarSubconcepto_Click(object sender, EventArgs e)
        {
            try
            {
                // The current row's bound item is the subconcept to remove, from the controller or
                // from the in-memory list depending on the mode.
                cSubconcepto _subconcepto = (cSubconcepto)dgrid_subconceptos.CurrentRow.DataBoundItem;
                if (_oConcepto != null)
                {
                    //Lo elimino de la BD
                    _ctrl.EliminarSubconcepto(_subconcepto);

                    //Actualizo la grilla pidiendo los Subconceptos del Concepto
                    ActualizarGrilla(_oConcepto.Subconceptos());
                }
                else
                {
                    _subconceptos.Remove(_subconcepto);
                    ActualizarGrilla(_subconceptos);
                }
            }
            catch (Exception _e)
            {
                frm_confirmacion f = new frm_confirmacion("Mensaje de error o aviso", _e.Message, true);
                f.ShowDialog();
            }
        }

        private void dgrid_subconceptos_SelectionChanged(object sender, EventArgs e)
        {
            // The buttons are toggled only while adding is enabled, after Nuevo concepto or
            // Modificar. For example, with zero selected rows, modify, delete and move are all
            // disabled.
            if (btn_agregarSubconcepto.Enabled) //El Abm habilita o deshabilita la posibilidad de agregar subconceptos, es mas propiedad del mismo
            {
                if (dgrid_subconceptos.SelectedRows.Count == 0)
                {
                    btn_modificarSubconcepto.Enabled = false;
                    btn_eliminarSubconcepto.Enabled = false;
                    btn_mover.Enabled = false;
                }
                else
                {
                    btn_modificarSubconcepto.Enabled = true;
                    btn_eliminarSubconcepto.Enabled = true;
                    btn_mover.Enabled = true;
                }
            }
        }

        private void btn_modificarSubconcepto_Click(object sender, EventArgs e)
        {
            try
            {
                cSubconcepto _subconcepto = (cSubconcepto)dgrid_subconceptos.CurrentRow.DataBoundItem;
                // The dialog is opened on the selected subconcept, and f.Subconcepto returns the
                // edited result, so both old and new are passed on.
                frm_abmSubconceptos f = new frm_abmSubconceptos(_subconcepto);
                f.ShowDialog();

                if (f.Guardar)
                {
                    cSubconcepto _nuevoSubconcepto = f.Subconcepto;
                    if (_oConcepto != null)
                    {
                        //Lo modifico en la BD
                        _ctrl.ModificarSubconcepto(_subconcepto, _nuevoSubconcepto);

                        //Actualizo la grilla pidiendo los Subconceptos del Concepto
                        ActualizarGrilla(_oConcepto.Subconceptos());
                    }
                    else
                    {
                        // For a concept not yet saved, the old subconcept is replaced inside
                        // _subconceptos through the controller without storing anything.
                        _ctrl.ModificarSubconceptoSoloEnMemoria(_subconceptos, _subconcepto, _nuevoSubconcepto);
                        ActualizarGrilla(_subconceptos);
                    }
                }
            }
            catch (Exception _e)
            {
                frm_confirmacion f = new frm_confirmacion("Mensaje de error o aviso", _e.Message, true);
                f.ShowDialog();
            }
        }

        #region Mover
        /// <summary>
        /// Movera la seleccion a otro concepto
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_mover_Click(object sender, EventArgs e)
        {
            try
            {
                // A concept that is still being built has no stored subconcepts to move.
                if (_oConcepto == null)
                    return;

                // The subconcept to move is the one on the current row of the subconcept grid.
                cSubconcepto _subconceptoOrigen = (cSubconcepto)dgrid_subconceptos.CurrentRow.DataBoundItem;

                //1. Saco seleccion
                frm_seleccion seleccion = new frm_seleccion(_ctrl.DevolverLista());
                // The user picks a destination from the controller's full list of concepts; when
                // the dialog returns no selection, nothing is moved.
                seleccion.ShowDialog();

                //2. Muevo
                if (seleccion.ObjetoSeleccionado != null)
                {
                    // After the move the grid reloads from the concept being edited.
                    this._ctrl.MoverA((cConcepto)seleccion.ObjetoSeleccionado, _subconceptoOrigen);
                    ActualizarGrilla(_oConcepto.Subconceptos());
                }
            }
            catch (Exception _e)
            {
                frm_confirmacion frm = new frm_confirmacion("Mensaje de error o aviso", _e.Message, true);
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Pasara todas las operaciones de un subconcepto a otro subconcepto
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_pasarOperaciones_Click(object sender, EventArgs e)
        {
            try
            {
                // The source is the selected subconcept; the choices are the edited concept's own
                // subconcepts, the source among them.
                cSubconcepto _subconceptoOrigen = (cSubconcepto)dgrid_subconceptos.CurrentRow.DataBoundItem;

                //1. Saco seleccion
                frm_seleccion seleccion = new frm_seleccion(_oConcepto.Subconceptos());
                seleccion.ShowDialog();

                //2. Muevo
                if (seleccion.ObjetoSeleccionado != null)
                {
                    // Only operations are transferred, so the subconcept grid is not reloaded.
                    _ctrl.PasarOperaciones(_subconceptoOrigen, (cSubconcepto)seleccion.ObjetoSeleccionado);
                }
            }
            catch (Exception _e)
            {
                frm_confirmacion frm = new frm_confirmacion("Mensaje de error o aviso", _e.Message, true);
                frm.ShowDialog();
            }
        }
        #endregion
    }
}
