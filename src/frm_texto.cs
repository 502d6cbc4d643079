/*
 * Modal text-entry dialog: the caption and prompt are applied on Load and the length limit on
 * Shown. Texto receives the typed text only when the user accepts with the Aceptar button or
 * Enter; closing the dialog any other way leaves it empty.
 */
using CONTROLES;
using System;
using System.Windows.Forms;

namespace BookerPlus
{
    public partial class frm_texto : Form
    {

        public string Texto { get { return _texto; } }
        private string _texto = "";
        private string _caption;
        private string _argumento;
        /// <summary>
        /// The default limit of 100 characters; the constructor replaces it for any nonzero count,
        /// so passing 0 keeps 100.
        /// </summary>
        private int _lengTexto = 100;
        public frm_texto(string caption, string argumento, int cantidadDeTextO)
        {
            InitializeComponent();
            _caption = caption;
            _argumento = argumento;
            if (cantidadDeTextO != 0)
                _lengTexto = cantidadDeTextO;
        }

        private void frm_texto_Load(object sender, EventArgs e)
        {
            this.Text = _caption;
            lbl_argumento.Text = _argumento;
        }

        private void btn_si_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btn_aceptar_Click(object sender, EventArgs e)
        {
            _texto = txt_descripcion.Text;
            Close();
        }

        private void frm_texto_Shown(object sender, EventArgs e)
        {
            // Applied when the form is shown, overriding the designer's MaxLength with the limit
            // from the constructor.
            txt_descripcion.MaxLength = _lengTexto;
            txt_descripcion.Focus();
        }

        /// <summary>
        /// Enter, char 13, accepts just like the Aceptar button, btn_aceptar.
        /// </summary>
        private void txt_descripcion_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
            {
                _texto = txt_descripcion.Text;
                Close();
            }
        }
    }
}
