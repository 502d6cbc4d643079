using System;
using System.Drawing;
using System.Windows.Forms;

namespace BookerPlus
{
    /// <summary>
    /// Message box of the program: a message with Sí / No, or only Aceptar (SoloAceptar). The same
    /// window may be shown again with another Argumento; each showing starts with RespuestaSi false.
    /// </summary>
    public partial class frm_confirmacion : Form
    {
        #region Propiedades
        private bool _soloAceptar;

        /// <summary>True when the user answered Sí (or Aceptar); false for No or closing the window.</summary>
        public bool RespuestaSi { get; private set; }

        public string Argumento
        {
            get { return lbl_argumento.Text; }
            set { lbl_argumento.Text = value; Ajustar(); }
        }

        public bool SoloAceptar
        {
            get { return _soloAceptar; }
            set
            {
                _soloAceptar = value;
                btn_no.Visible = p_separador.Visible = !value;
                btn_si.Text = value ? "       Aceptar" : "       Sí";
            }
        }
        #endregion

        public frm_confirmacion(string titulo, string argumento, bool soloAceptar)
        {
            InitializeComponent();
            Text = titulo;
            Argumento = argumento;
            SoloAceptar = soloAceptar;
        }

        /// <summary>Sizes the window to the message.</summary>
        private void Ajustar()
        {
            Size s = TextRenderer.MeasureText(lbl_argumento.Text, lbl_argumento.Font, new Size(700, 0), TextFormatFlags.WordBreak);
            ClientSize = new Size(Math.Max(s.Width + 50, 380), Math.Max(s.Height + 50, 90) + p_abajo.Height);
        }

        #region Eventos
        private void frm_confirmacion_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible) RespuestaSi = false;
        }

        private void btn_si_Click(object sender, EventArgs e)
        {
            RespuestaSi = true;
            Close();
        }

        private void btn_no_Click(object sender, EventArgs e)
        {
            RespuestaSi = false;
            Close();
        }
        #endregion
    }
}
