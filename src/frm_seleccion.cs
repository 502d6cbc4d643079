using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace BookerPlus
{
    /// <summary>
    /// Lets the user pick one object of a list. A table (DataTable, DataView) shows its columns and
    /// gives the picked DataRowView; any other list shows each object's ToString() and gives the
    /// object. ObjetoSeleccionado is null when the window is closed without Aceptar.
    /// </summary>
    public partial class frm_seleccion : Form
    {
        private readonly bool _tabla;
        public object ObjetoSeleccionado { get; private set; }

        public frm_seleccion(object lista, object titulo = null)
        {
            InitializeComponent();
            Text = titulo == null ? "Selección" : titulo.ToString();
            _tabla = lista is IListSource || lista is ITypedList;
            if (_tabla)
                dgrid_objetos.DataSource = lista;
            else
            {
                dgrid_objetos.Columns.Add("Descripcion", "Descripción");
                foreach (object obj in (IEnumerable)lista ?? new object[0])
                    dgrid_objetos.Rows[dgrid_objetos.Rows.Add(obj.ToString())].Tag = obj;
            }
        }

        #region Eventos
        private void frm_seleccion_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible) ObjetoSeleccionado = null;
        }

        private void btn_aceptar_Click(object sender, EventArgs e)
        {
            DataGridViewRow fila = dgrid_objetos.CurrentRow;
            if (fila == null) return;
            ObjetoSeleccionado = _tabla ? fila.DataBoundItem : fila.Tag;
            Close();
        }

        private void btn_cancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void dgrid_objetos_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0) btn_aceptar.PerformClick();
        }

        private void dgrid_objetos_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter) return;
            e.Handled = true;
            btn_aceptar.PerformClick();
        }
        #endregion
    }
}
