using System;
using System.Windows.Forms;
using CLASES;

namespace BookerPlus
{
    /// <summary>
    /// Query window: the subclasses put their search fields in p_buscador, fill the grid, and
    /// override Ver and btn_reporte_Click. _titulo names what the grid shows (report and chart
    /// headings).
    /// </summary>
    public partial class frm_consultaBase : Form
    {
        protected string _titulo = "";

        public frm_consultaBase()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows a summary (the money paid on account): its operations in the grid and its total
        /// beside the title. Nothing backs a report or a chart here.
        /// </summary>
        public frm_consultaBase(cResumen resumen, string titulo)
            : this()
        {
            _titulo = titulo;
            this.Text = titulo;
            lbl_busqueda.Text = titulo + "   " + resumen.ToString();
            btn_reporte.Visible = false;
            btn_grafico.Visible = false;
            bs_objetos.DataSource = resumen.Operaciones().ToArray(); // an array: Mono takes a list's columns from its first item
            dgrid_objetos.DataSource = bs_objetos;
        }

        #region Eventos

        /// <summary>
        /// Ver gets the selected row's object, or null when the selection clears.
        /// </summary>
        private void dgrid_objetos_SelectionChanged(object sender, EventArgs e)
        {
            Ver(dgrid_objetos.SelectedRows.Count == 0 ? null : dgrid_objetos.SelectedRows[0].DataBoundItem);
        }

        private void btn_salir_Click(object sender, EventArgs e)
        {
            Close();
        }

        public virtual void btn_reporte_Click(object sender, EventArgs e)
        {
        }

        public virtual void Ver(object o)
        {
        }

        #endregion Eventos
    }
}
