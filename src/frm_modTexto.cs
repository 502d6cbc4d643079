using System;
using System.Windows.Forms;

namespace BookerPlus
{
    /// <summary>
    /// Edits a text of at most maxLength characters. Guardar (Aceptar, or Enter) gives Guardar true
    /// and the edited Texto; Cancelar or closing the window gives Guardar false and the text as given.
    /// </summary>
    public partial class frm_modTexto : Form
    {
        public bool Guardar { get; private set; }
        public string Texto { get; private set; }

        public frm_modTexto(string texto, string titulo, string argumento, int maxLength)
        {
            InitializeComponent();
            Texto = texto ?? "";
            Text = titulo;
            lbl_argumento.Text = argumento + " :";
            txt_texto.MaxLength = maxLength;
            txt_texto.Text = Texto;
        }

        #region Eventos
        private void btn_guardar_Click(object sender, EventArgs e)
        {
            Guardar = true;
            Texto = txt_texto.Text;
            Close();
        }

        private void btn_cancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion
    }
}
