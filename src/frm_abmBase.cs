using System;
using System.Drawing;
using System.Windows.Forms;
using CLASES;

namespace BookerPlus
{
    public partial class frm_abmBase : Form
    {
        private CLASES.cInterfaz _interface;
        private bool _ClickNuevo = false;
        private bool _DejarVisible = false;

        #region Propiedades

        /// <summary>
        /// Establezco si queda el panel derecho desplegado o no
        /// </summary>
        public bool DejarPanelDerechoVisible
        {
            set { _DejarVisible = value; }
        }

        public bool ClickNuevo
        {
            get
            {
                return _ClickNuevo;
            }
            set
            {
                _ClickNuevo = value;
            }
        }

        /// <summary>
        /// Esta clase es que me permitira acceder a los datos de la interaz
        /// </summary>
        public CLASES.cInterfaz Interface { set { _interface = value; } }

        #endregion Propiedades

        public frm_abmBase()
        {
            InitializeComponent();
            // Under Mono a grid rebound to a shorter list moves to the old position and throws
            // (deleting the last row). The subclasses reset the bindings before they set the new
            // list, so the position goes back to the first row then.
            bs_objetos.ListChanged += (s, e) =>
            {
                if (e.ListChangedType == System.ComponentModel.ListChangedType.Reset && bs_objetos.Position > 0)
                    bs_objetos.Position = 0;
            };
        }

        // ARRANQUE DEL FORM

        #region FORM

        private void frm_abmBase_Load(object sender, EventArgs e)
        {
            // The starting size becomes the minimum, so the window can grow but never shrink below
            // it.
            this.MinimumSize = this.Size;

            // Seteo la fuente de la galleta con el mismo tamaño de la busqueda
            var fuenteObjetos = new Font(dgrid_objetos.Font.FontFamily, lbl_busqueda.Font.Size);
            dgrid_objetos.Font = fuenteObjetos;

            // Under Mono a 12pt cell shows blank unless its row is tall enough: every grid of the
            // form (the subclasses' too) gets rows that fit the text.
            foreach (DataGridView grilla in Grillas(this))
                grilla.RowTemplate.Height = Math.Max(grilla.RowTemplate.Height, 30);
        }

        private static System.Collections.Generic.IEnumerable<DataGridView> Grillas(Control padre)
        {
            foreach (Control c in padre.Controls)
            {
                if (c is DataGridView) yield return (DataGridView)c;
                foreach (DataGridView g in Grillas(c)) yield return g;
            }
        }

        /// <summary>
        /// Clearing the selection fires SelectionChanged, which disables modify and delete again.
        /// </summary>
        private void frm_abmBase_Activated(object sender, EventArgs e)
        {
            // Deselecciono todas las filas de la galleta
            dgrid_objetos.ClearSelection();
        }

        /// <summary>
        /// The reset must run before the add click; in the other order the cancel would close the
        /// detail panel again. btn_cancelar_Click is virtual, so a subclass override also runs
        /// here.
        /// </summary>
        private void frm_abmBase_Shown(object sender, EventArgs e)
        {
            //Hago reset del panel de abajo
            this.btn_cancelar_Click(sender, e);

            //Si venis de agregar, hago click en Alta
            if (_ClickNuevo)
            {
                btn_agregar.PerformClick();
            }
        }

        /// <summary>
        /// KeyValue 112 to 120 are F1 to F9, so the range test filters non-shortcut keys; F5 and F6
        /// (116, 117) do nothing. KeyPreview is on, so these keys reach the form even while a child
        /// control has focus.
        /// </summary>
        private void frm_abmBase_KeyDown(object sender, KeyEventArgs e)
        {
            //Atajos de teclado
            if (e.KeyValue > 111 && e.KeyValue <= 120)
            {
                // Alta - F1
                if (e.KeyValue == 112)
                {
                    // Each shortcut checks the same panel and button state as the mouse, so a key
                    // cannot run an action whose button is hidden or disabled.
                    if (p_abm.Visible && btn_agregar.Enabled && btn_agregar.Visible)
                        btn_agregar.PerformClick();

                    return;
                }

                // Modificar - F2
                if (e.KeyValue == 113)
                {
                    if (p_abm.Visible && btn_modificar.Enabled && btn_modificar.Visible)
                        btn_modificar.PerformClick();

                    return;
                }

                // Eliminar - F3
                if (e.KeyValue == 114)
                {
                    if (p_abm.Visible && btn_eliminar.Enabled && btn_eliminar.Visible)
                        btn_eliminar.PerformClick();

                    return;
                }

                // Salir - F4
                if (e.KeyValue == 115)
                {
                    if (p_abm.Visible && btn_salir.Enabled && btn_salir.Visible)
                        btn_salir.PerformClick();

                    return;
                }

                // Guardar - F7
                if (e.KeyValue == 118)
                {
                    if (p_guardar.Visible && btn_guardar.Enabled && btn_guardar.Visible)
                        btn_guardar.PerformClick();

                    return;
                }

                // Cancelar - F8
                if (e.KeyValue == 119)
                {
                    if (p_guardar.Visible && btn_cancelar.Enabled && btn_cancelar.Visible)
                        btn_cancelar.PerformClick();

                    return;
                }

                // Buscar - F9
                if (e.KeyValue == 120)
                {
                    // The left panel is disabled while adding or editing, so F9 does nothing then.
                    if (p_izquierdo.Enabled)
                        txt_buscar.Focus();
                    return;
                }
            }
        }

        #endregion FORM

        #region BUTTONS

        /// <summary>
        /// Add mode disables the grid and search box and swaps the bottom bar, so only F7 and F8
        /// stay reachable until save or cancel.
        /// </summary>
        private void btn_agregar_Click(object sender, EventArgs e)
        {
            p_izquierdo.Enabled = false;
            p_derecho.Visible = true;

            p_guardar.Visible = true;
            p_abm.Visible = false;
        }

        private void btn_modificar_Click(object sender, EventArgs e)
        {
            p_izquierdo.Enabled = false;
            p_derecho.Visible = true;

            p_guardar.Visible = true;
            p_abm.Visible = false;
        }

        public virtual void btn_cancelar_Click(object sender, EventArgs e)
        {
            //Muestro los paneles correspondientes
            p_izquierdo.Enabled = true;
            // False by default, so cancelling hides the detail panel unless
            // DejarPanelDerechoVisible was set first.
            p_derecho.Visible = _DejarVisible;

            p_guardar.Visible = false;
            p_abm.Visible = true;

            btn_agregar.Enabled = true;

            // Deselecciono todas las filas de la galleta
            dgrid_objetos.ClearSelection();
        }

        private void btn_salir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btn_eliminar_Click(object sender, EventArgs e)
        {
            // Deselecciono todas las filas de la galleta
            dgrid_objetos.ClearSelection();
            btn_eliminar.Enabled = false;
            btn_modificar.Enabled = false;
        }

        #endregion BUTTONS

        #region DataGridView

        /// <summary>
        /// MultiSelect is off and whole rows are selected, so at most one row counts here. The base
        /// Ver does nothing.
        /// </summary>
        private void dgrid_objetos_SelectionChanged(object sender, EventArgs e)
        {
            //Esto es para que se pueda eliminar o modificar segun halla un objeto seleccionado o no
            if (dgrid_objetos.SelectedRows.Count == 0)
            {
                btn_eliminar.Enabled = false;
                btn_modificar.Enabled = false;
            }
            else
            {
                btn_eliminar.Enabled = true;
                btn_modificar.Enabled = true;
                Ver(dgrid_objetos.CurrentRow.DataBoundItem);
            }
        }

        #endregion DataGridView

        // EVENTOS

        public virtual void Ver(Object o)
        {
        }
    }
}
