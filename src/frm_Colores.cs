/*
 * Fills a flow panel with one clickable swatch per palette colour. The window closes as soon as a
 * swatch is clicked, and the caller reads the choice from COLORSELECCIONADO after it shuts.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CLASES;

namespace BookerPlus
{
    /// <summary>
    /// Colour palette: a click on a swatch gives that colour in COLORSELECCIONADO and closes;
    /// Cancelar or closing the window leaves it null.
    /// </summary>
    public partial class frm_Colores : Form
    {
        /// <summary>
        /// The first three entries are the same purple shades this window's own button uses for its
        /// normal, hover and pressed states.
        /// </summary>
        private static readonly Color[] _paleta =
        {
            Color.FromArgb(166, 70, 134), Color.FromArgb(192, 102, 242), Color.FromArgb(125, 53, 101), Color.Crimson,
            Color.Red, Color.OrangeRed, Color.DarkOrange, Color.Gold,
            Color.Yellow, Color.YellowGreen, Color.LimeGreen, Color.ForestGreen,
            Color.MediumSeaGreen, Color.Teal, Color.MediumTurquoise, Color.DeepSkyBlue,
            Color.DodgerBlue, Color.RoyalBlue, Color.Navy, Color.SlateBlue,
            Color.SaddleBrown, Color.Peru, Color.Gray, Color.WhiteSmoke
        };

        public cColor COLORSELECCIONADO { get; private set; }

        public frm_Colores()
        {
            InitializeComponent();
            foreach (Color c in _paleta)
            {
                // Each swatch keeps its colour in Tag, so one shared click handler can tell which
                // swatch was picked.
                Panel muestra = new Panel { BackColor = c, Size = new Size(48, 48), Margin = new Padding(5), Cursor = Cursors.Hand, Tag = c };
                muestra.Click += muestra_Click;
                flp_colores.Controls.Add(muestra);
            }
        }

        #region Eventos
        private void muestra_Click(object sender, EventArgs e)
        {
            // The Tag is read back as a Color and wrapped in a new cColor before the window
            // closes.
            COLORSELECCIONADO = new cColor((Color)((Control)sender).Tag);
            Close();
        }

        private void btn_cancelar_Click(object sender, EventArgs e)
        {
            // Set to null explicitly, matching the state left when the window is closed without a
            // choice.
            COLORSELECCIONADO = null;
            Close();
        }
        #endregion
    }
}
