/*
 * Lets the user pick a start and end caja from the list returned by DevolverListaCerradas, then
 * fills the inherited grid with either billing data or caja operation results for that range. When
 * the form is shown it loads that list into two separate binding sources, one per combo, and only
 * then wires the shared selection handler. "Mostrar datos" picks Facturaciones or Resultados by
 * the constructor flag, and the chart and Excel export both read whatever the grid last showed.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CONTROLADORA;
using CLASES;

namespace BookerPlus
{
    public partial class frm_estadisticasCajas : frm_consultaBase
    {
        private ctrlCajas _cajas= new ctrlCajas();
        /// <summary>
        /// Set once in the constructor, it picks the data query, the window title and the chart
        /// title prefix.
        /// </summary>
        private bool _facturacion;
        public frm_estadisticasCajas(bool facturacion)
        {
            InitializeComponent();
            _facturacion = facturacion;
        }
        private void ActualizarGrilla(DataTable dt)
        {
            // The same BindingSource is reused on every refresh, so it is reset before the new
            // table replaces the old one.
            bs_objetos.ResetBindings(true);
            dgrid_objetos.DataSource = null; // Mono keeps the columns of a grid rebound to the same source
            bs_objetos.DataSource = dt;
            dgrid_objetos.DataSource = bs_objetos;
        }

        private void btn_mostrar_Click(object sender, EventArgs e)
        {
            try
            {
               
                // SelectedItem is cast straight to cCaja, so the chosen combo items must be cCaja
                // objects, as loaded in the Shown handler.
                if (_facturacion)
                    ActualizarGrilla(_cajas.Facturaciones((cCaja)cb_cajasDesde.SelectedItem, (cCaja)cb_cajasHasta.SelectedItem, cb_detallado.Checked));
                else
                {
                    ActualizarGrilla(_cajas.Resultados((cCaja)cb_cajasDesde.SelectedItem, (cCaja)cb_cajasHasta.SelectedItem,cb_detallado.Checked));
                }
            }
            catch (Exception ex)
            {
                // Any failure from the query is shown in a modal dialog, and the grid keeps its
                // previous data.
                frm_confirmacion confirmacion = new frm_confirmacion("Mensaje", ex.Message, true);
                confirmacion.ShowDialog();
            }
        }

        private void cb_cajasDesde_SelectedIndexChanged(object sender, EventArgs e)
        {
            cCaja desde = (cCaja)cb_cajasDesde.SelectedItem;
            cCaja hasta = (cCaja)cb_cajasHasta.SelectedItem;
            // Both combos share this handler, so a backwards range is corrected from either side.
            // Setting Text on a DropDownList combo selects the matching item and raises this
            // handler again, but the dates are then equal, so it stops there.
            if (desde.Fecha > hasta.Fecha) cb_cajasHasta.Text = desde.ToString();
        }

        private void frm_estadisticasCajas_Shown(object sender, EventArgs e)
        {
            if (_facturacion)
                this.Text = "Estadísticas de las facturaciones";
            else
                this.Text = " Estadísticas de las operaciones de la caja";

            // Each combo gets its own list and binding source, so moving one combo does not move
            // the other's current item.
            bs_cajasDesde.ResetBindings(true);
            bs_cajasDesde.DataSource = _cajas.DevolverListaCerradas();
            cb_cajasDesde.DataSource = bs_cajasDesde;
            bs_cajasHasta.ResetBindings(true);
            bs_cajasHasta.DataSource = _cajas.DevolverListaCerradas();
            cb_cajasHasta.DataSource = bs_cajasHasta;
            // The handlers are wired only after both combos are bound, because binding the first
            // combo can change its index while the second has no item yet.
            cb_cajasDesde.SelectedIndexChanged += new EventHandler(cb_cajasDesde_SelectedIndexChanged);
            cb_cajasHasta.SelectedIndexChanged += new EventHandler(cb_cajasDesde_SelectedIndexChanged);            
        }

        private void btn_grafico_Click(object sender, EventArgs e)
        {
            try
            {
                String titulo = "";
                if (_facturacion)
                    titulo = "Facturación de ";
                else
                    titulo = "Operaciones de ";

                // For example, the same caja in both combos gives "Facturación de X", while
                // different ones give "Facturación de X a Y".
                if (cb_cajasDesde.Text == cb_cajasHasta.Text)
                    titulo += cb_cajasHasta.Text;
                else
                    titulo = titulo + cb_cajasDesde.Text + " a " + cb_cajasHasta.Text;

                cGrafico grafico = new cGrafico(titulo, false);
                foreach (DataRow dr in ((DataTable)bs_objetos.DataSource).Rows)
                {
                    // The grid's table must hold a date in column 0, a series label in column 1
                    // and an amount in column 2.
                    grafico.AgregarDato(dr[1].ToString(), Convert.ToDateTime(dr[0]), Convert.ToDecimal(dr[2]));
                }
                frm_grafico fmg = new frm_grafico(grafico);
                fmg.Show();
            }
            catch (Exception ex)
            {
                frm_confirmacion confirmacion = new frm_confirmacion("Mensaje", ex.Message, true);
                confirmacion.ShowDialog();
            }
        }
        public override void btn_reporte_Click(object sender, EventArgs e)
        {
            ExportarDataGridViewExcel();
        }

        private void ExportarDataGridViewExcel()
        {
            try
            {
                Microsoft.Office.Interop.Excel.Application aplicacion;
                Microsoft.Office.Interop.Excel._Workbook libros_trabajo;
                Microsoft.Office.Interop.Excel._Worksheet hoja_trabajo;
                aplicacion = new Microsoft.Office.Interop.Excel.Application();
                aplicacion.Visible = true;
                libros_trabajo = aplicacion.Workbooks.Add();
                hoja_trabajo = (Microsoft.Office.Interop.Excel._Worksheet)libros_trabajo.ActiveSheet;
                foreach (DataGridViewColumn lblTituloColumna in dgrid_objetos.Columns)
                {
                    // Excel cells are 1-based, and row 1 holds the column names, so grid row 0
                    // lands in sheet row 2.
                    hoja_trabajo.Cells[1, lblTituloColumna.Index + 1] = lblTituloColumna.Name;
                }
                foreach (DataGridViewRow Fila in dgrid_objetos.Rows)
                {
                    for (int i = 0; i < dgrid_objetos.Columns.Count; i++)
                    {
                        hoja_trabajo.Cells[Fila.Index + 2, i + 1] = Fila.Cells[i].Value;
                    }
                }
                hoja_trabajo.Cells.ColumnWidth = 30;

                aplicacion.Visible = true;
                // Excel stays open under the user's control after this method returns.
                aplicacion.UserControl = true;
            }
            catch (Exception ex)
            {
                string error = "Error: ";
                error = error + ex.Message;
                error = error + " Line: ";
                error = error + ex.Source;
                MessageBox.Show(error, "Error");
            }
        }
    }
}
