using System;
using System.Windows.Forms;

namespace BookerPlus
{
    /// <summary>
    /// Asks for a PIN. Aceptar gives Aceptado true and the typed Password; Cancelar or closing the
    /// window gives Aceptado false and an empty Password.
    /// </summary>
    public partial class frm_clave : Form
    {
        public bool Aceptado { get; private set; }
        public string Password { get; private set; } = "";

        public frm_clave(string titulo)
        {
            InitializeComponent();
            Text = titulo;
        }

        #region Eventos
        private void btn_aceptar_Click(object sender, EventArgs e)
        {
            Aceptado = true;
            Password = txt_clave.Text;
            Close();
        }

        private void btn_cancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion
    }
}
