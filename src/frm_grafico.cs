using System;
using System.Windows.Forms;
using CLASES;

namespace BookerPlus
{
    /// <summary>
    /// Window that shows a cGrafico on a chart, drawn as the type chosen in cb_graficos.
    /// </summary>
    public partial class frm_grafico : Form
    {
        private readonly cGrafico _grafico;

        public frm_grafico(cGrafico grafico)
        {
            InitializeComponent();
            _grafico = grafico;
            this.Text = grafico.Titulo;
        }

        private void frm_grafico_Shown(object sender, EventArgs e)
        {
            // In a DropDownList combo, setting Text selects the matching item and draws it.
            this.cb_graficos.Text = "Columnas";
        }

        private void cb_graficos_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The items' order is cGrafico.Graficar's type: 0 Torta, 1 Columnas, 2 Columnas
                // Superpuestas, 3 Barras, 4 Líneas.
                _grafico.Graficar(c_grafico, cb_graficos.SelectedIndex);
            }
            catch (Exception ex)
            {
                frm_confirmacion f = new frm_confirmacion("Mensaje", ex.Message, true);
                f.ShowDialog();
            }
        }
    }
}
