/*
 * Shows notes in a grid, loaded from the notes controller for the logged-in user, and lets the
 * user add, edit, delete, view, answer and toggle them between resolved and pending. The list
 * returned by the controller goes through ActualizarGrilla, which keeps it in _listaEnVista and
 * binds it to the grid. A right-click selects a row and opens the context menu. The menu's Opening
 * handler stores that row's note in the menu's Tag, and the resolve and answer actions read it
 * from there. After each change the controller's result is passed to
 * MetodoDeActualizacion.Actualizar and the grid is rebound.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using CLASES;

namespace BookerPlus
{
    public partial class frm_notas : frm_consultaBase
    {

        #region Atributos
        /// <summary>
        /// The list currently bound to the grid. Edit, delete, resolve and answer rebind from it
        /// without reloading, and the report is built from it.
        /// </summary>
        List<cNota> _listaEnVista;
        CONTROLADORA.ctrlNotas _ctrl = new CONTROLADORA.ctrlNotas();
        /// <summary>
        /// Set once in the constructor. It chooses which list the controller returns, sets the
        /// title, hides grid columns 0 and 1, and moves right-click focus to column 2.
        /// </summary>
        bool _mantenimiento;
        #endregion Atributos
       
        #region metodos 
        public frm_notas(bool mantenimiento)
        {
            InitializeComponent();
            _mantenimiento = mantenimiento;
        }
        /// <summary>
        /// Reloads from the controller with the same arguments as the first load in Shown.
        /// </summary>
        public void Actualizar()
        {
            ActualizarGrilla(_ctrl.DevolverLista(_mantenimiento,CLASES.cConfiguracion.UsuarioLogueado));
        }
        /// <summary>
        /// Clears the grid selection and disables edit and delete, so those buttons stay off until
        /// Ver receives a non-null object. Hiding columns 0 and 1 assumes the bound type exposes at
        /// least two columns.
        /// </summary>
        private void ActualizarGrilla(List<CLASES.cNota> lista)
        {
            _listaEnVista = lista;
            bs_objetos.ResetBindings(false);
            bs_objetos.DataSource = lista;
            dgrid_objetos.DataSource = bs_objetos;
            dgrid_objetos.ClearSelection();//Desmarca todas las filas que estan marcadas por defecto

            btn_eliminar.Enabled = false;
            btn_modificar.Enabled = false;
            if (_mantenimiento)
            {
                dgrid_objetos.Columns[0].Visible = false;
                dgrid_objetos.Columns[1].Visible = false;
            }
        }
        #endregion

        #region eventos


        private void frm_notas_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The grid mouse handlers are attached here instead of in the designer. Shown is raised
        /// only the first time the form is displayed, so each handler is attached once.
        /// </summary>
        private void frm_notas_Shown(object sender, EventArgs e)
        {
            if (_mantenimiento)
                this.Text = "ADM Notas mantenimiento";
            else
                this.Text = "Notas y avisos entre usuarios";

            ActualizarGrilla(_ctrl.DevolverLista(_mantenimiento, CLASES.cConfiguracion.UsuarioLogueado));
            dgrid_objetos.CellMouseClick += new DataGridViewCellMouseEventHandler(dgrid_objetos_CellMouseClick);
            dgrid_objetos.MouseClick += new MouseEventHandler(dgrid_objetos_MouseClick);
        }

        /// <summary>
        /// A non-null object enables both edit and delete; null disables both.
        /// </summary>
        public override void Ver(object obj)
        {
            if (obj != null)
            {
                btn_eliminar.Enabled = true;
                btn_modificar.Enabled = true;
            }
            else
            {
                btn_eliminar.Enabled = false;
                btn_modificar.Enabled = false;
            }
        }
        #region Clicks
        /// <summary>
        /// A right-click on empty grid space also opens the menu. Opening then disables the row
        /// actions when there is no current bound row.
        /// </summary>
        private void dgrid_objetos_MouseClick(object sender, MouseEventArgs e)
        {
            // evento cuando se clickea la grilla afuera de las filas
            DataGridView dataG = (DataGridView)sender;

            if (e.Button == MouseButtons.Right)
            {
                cms_opciones.Show(Control.MousePosition);
            }
        }
        #endregion Clicks
        /// <summary>
        /// The menu item label shows the opposite state: a resolved note offers "Pendiente", and an
        /// unresolved note offers "Resuelto".
        /// </summary>
        private void cms_opciones_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                if (dgrid_objetos.CurrentRow != null)
                {
                    if (dgrid_objetos.CurrentRow.DataBoundItem != null)
                    {
                        cNota nota = (cNota)dgrid_objetos.CurrentRow.DataBoundItem;
                        cms_opciones.Tag = nota;
                        tsm_resuelto.Enabled = true;
                        tsm_respuesta.Enabled = true;
                        if (nota.Resuelto)
                            tsm_resuelto.Text = "Pendiente";
                        else
                            tsm_resuelto.Text = "Resuelto";
                    }
                    else
                    {
                        tsm_resuelto.Enabled = false;
                        tsm_respuesta.Enabled = false;
                    }
                }
                else
                {
                    tsm_resuelto.Enabled = false;
                    tsm_respuesta.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                frm_confirmacion cons = new frm_confirmacion("Mensaje de error o aviso", ex.Message, true);
                cons.ShowDialog();
            }
        }

        /// <summary>
        /// The report receives the list as currently displayed, not a fresh reload.
        /// </summary>
        public override void btn_reporte_Click(object sender, EventArgs e)
        {
            try
            {
                REPORTES.NotasFrm nota = new REPORTES.NotasFrm(_listaEnVista);
                nota.Show();
            }
            catch (Exception ex)
            {
                frm_confirmacion cons = new frm_confirmacion("Mensaje de error o aviso", ex.Message, true);
                cons.ShowDialog();
            }
        }


        /// <summary>
        /// After a save, the whole list is reloaded from the controller so the new note appears.
        /// Cancelling the dialog also reloads it.
        /// </summary>
        private void tsm_nuevo_Click(object sender, EventArgs e)
        {
            try
            {
                frm_abmNotas abm = new frm_abmNotas(_mantenimiento);
                MetodoDeActualizacion.Actualizar(null);
                abm.ShowDialog();
                if (abm.Guardar)
                    MetodoDeActualizacion.Actualizar(_ctrl.Agregar(abm.Nota));
                ActualizarGrilla(_ctrl.DevolverLista(_mantenimiento,CLASES.cConfiguracion.UsuarioLogueado));
            }
            catch (Exception ex)
            {
                frm_confirmacion cons = new frm_confirmacion("Mensaje de error o aviso", ex.Message, true);
                cons.ShowDialog();
            }
        }

        /// <summary>
        /// Modificar receives the original bound note and the edited copy from the dialog. The grid
        /// is then rebound from the in-memory list. A null CurrentRow throws, and the catch shows
        /// that error.
        /// </summary>
        private void tsm_modificar_Click(object sender, EventArgs e)
        {
            try
            {
                frm_abmNotas abm = new frm_abmNotas((cNota)dgrid_objetos.CurrentRow.DataBoundItem);
                abm.ShowDialog();
                if (abm.Guardar)
                    MetodoDeActualizacion.Actualizar(_ctrl.Modificar((cNota)dgrid_objetos.CurrentRow.DataBoundItem, abm.Nota));
                ActualizarGrilla(_listaEnVista);
            }
            catch (Exception ex)
            {
                frm_confirmacion cons = new frm_confirmacion("Mensaje de error o aviso", ex.Message, true);
                cons.ShowDialog();
            }
        }

        /// <summary>
        /// The controller deletes the note before it is removed from _listaEnVista. If Eliminar
        /// throws, the in-memory list stays unchanged.
        /// </summary>
        private void tsm_eliminar_Click(object sender, EventArgs e)
        {
            try
            {
                MetodoDeActualizacion.Actualizar(_ctrl.Eliminar((cNota)dgrid_objetos.CurrentRow.DataBoundItem));
                _listaEnVista.Remove((cNota)dgrid_objetos.CurrentRow.DataBoundItem);
                ActualizarGrilla(_listaEnVista);
            }
            catch (Exception ex)
            {
                frm_confirmacion cons = new frm_confirmacion("Mensaje de error o aviso", ex.Message, true);
                cons.ShowDialog();
            }
        }

        /// <summary>
        /// A RowIndex of -1 means the header was clicked. In that case no row is selected, but the
        /// menu still opens.
        /// </summary>
        private void dgrid_objetos_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            //cuando clickea en la fila para que aparezcan las opciones de agregar, modificar etc...
            if (e.Button == MouseButtons.Right)
            {
                //previene de clickear el encabezado, y lo selecciona de mostrar el menu de clic derecho
                if (e.RowIndex > -1)
                {
                    // Clears every selected row so only the right-clicked row is left selected,
                    // and moves the current cell so CurrentRow points at it before the menu opens.
                    foreach (DataGridViewRow row in dgrid_objetos.SelectedRows)
                        row.Selected = false;

                    dgrid_objetos.Rows[e.RowIndex].Selected = true;
                    // Column 2 is used in maintenance mode because columns 0 and 1 are hidden
                    // there, and WinForms throws if CurrentCell is set to an invisible cell.
                    if (_mantenimiento) dgrid_objetos.CurrentCell = dgrid_objetos.Rows[e.RowIndex].Cells[2];
                    else dgrid_objetos.CurrentCell = dgrid_objetos.Rows[e.RowIndex].Cells[0];
                }
                cms_opciones.Show(Control.MousePosition);
            }
        }
        #endregion eventos

        /// <summary>
        /// Works on the note stored in Tag by the Opening handler, not on the grid's current row.
        /// </summary>
        private void tsm_resuelto_Click(object sender, EventArgs e)
        {
            try
            {
                MetodoDeActualizacion.Actualizar(_ctrl.PendienteResuelto((cNota)cms_opciones.Tag));
                ActualizarGrilla(_listaEnVista);
            }
            catch (Exception ex)
            {
                frm_confirmacion cons = new frm_confirmacion("Mensaje de error o aviso", ex.Message, true);
                cons.ShowDialog();
            }
        }

        /// <summary>
        /// Opens a text editor that starts with the note's existing answer. The change is only
        /// saved and the grid refreshed when the editor reports Guardar.
        /// </summary>
        private void tsm_respuesta_Click(object sender, EventArgs e)
        {
            try
            {
                cNota nota = (cNota)cms_opciones.Tag;
                frm_modTexto mod = new frm_modTexto(nota.Respuesta, "Respuesta a la nota", "Respuesta", 500);
                mod.ShowDialog();
                if (mod.Guardar)
                {
                    MetodoDeActualizacion.Actualizar(_ctrl.ModificarRespuesta(nota, mod.Texto));
                    ActualizarGrilla(_listaEnVista);
                }
            }
            catch (Exception ex)
            {
                frm_confirmacion cons = new frm_confirmacion("Mensaje de error o aviso", ex.Message, true);
                cons.ShowDialog();
            }
        }

        /// <summary>
        /// Removes this form from the shared ctrlFormsNotas instance as it closes.
        /// </summary>
        private void frm_notas_FormClosing(object sender, FormClosingEventArgs e)
        {
            CONTROLES.ctrlFormsNotas ctrlFormsNotas = CONTROLES.ctrlFormsNotas.Activa();
            ctrlFormsNotas.EliminarForm(this);
        }

        /// <summary>
        /// Shows the current row's note text in a plain message box. A null CurrentRow throws, and
        /// the catch reports it.
        /// </summary>
        private void tsm_ver_Click(object sender, EventArgs e)
        {
            try
            {
                MessageBox.Show(((cNota)dgrid_objetos.CurrentRow.DataBoundItem).Nota, "Nota o mensaje");
            }
            catch (Exception ex)
            {
                frm_confirmacion cons = new frm_confirmacion("Mensaje de error o aviso", ex.Message, true);
                cons.ShowDialog();
            }
        }
    }
}
