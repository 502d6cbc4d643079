using System;
using System.Windows.Forms;

namespace BookerPlus
{
    /// <summary>
    /// Asks for a branch number (the argument is the number shown first; 0 for none). The caller
    /// reads Guardar and Sucursal after ShowDialog.
    /// </summary>
    public partial class frm_abmSucursales : frm_abmBaseChico
    {
        private int _sucursal;
        public int Sucursal { get { return _sucursal; } }

        public frm_abmSucursales(int sucursal)
        {
            InitializeComponent();
            _sucursal = sucursal;
            if (sucursal > 0) txt_numero.Text = sucursal.ToString();
        }

        #region Eventos
        /// <summary>A number above 0 is required; otherwise the dialog stays open with the message.</summary>
        private void btn_guardar_Click(object sender, EventArgs e)
        {
            int numero;
            if (!int.TryParse(txt_numero.Text, out numero) || numero <= 0)
            {
                Guardar = false;
                new frm_confirmacion("Mensaje de error o aviso", "Ingrese el número de la sucursal.", true).ShowDialog();
                return;
            }
            _sucursal = numero;
            Close();
        }

        /// <summary>Enter saves.</summary>
        private void txt_numero_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
            {
                btn_guardar.PerformClick();
                e.Handled = true;
            }
        }
        #endregion
    }
}
