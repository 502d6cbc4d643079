using System;
using System.Windows.Forms;

namespace BookerPlus
{
    /// <summary>
    /// Small edit dialog: the subclasses put their fields in p_interiorIzquierdo and their own save
    /// handler on btn_guardar. The caller reads Guardar after ShowDialog.
    /// </summary>
    public partial class frm_abmBaseChico : Form
    {
        private bool _guardar = false;

        #region Propiedades

        /// <summary>
        /// True once Guardar was clicked, false after Cancelar (the subclass's save handler
        /// closes the form only when its object was built).
        /// </summary>
        public bool Guardar
        {
            get { return _guardar; }
            set { _guardar = value; }
        }

        #endregion Propiedades

        public frm_abmBaseChico()
        {
            InitializeComponent();
        }

        #region BUTTONS

        // Registered before the subclass's handler, so the flag is set when that one runs.
        private void btn_guardar_Guardar(object sender, EventArgs e)
        {
            _guardar = true;
        }

        public virtual void btn_cancelar_Click(object sender, EventArgs e)
        {
            _guardar = false;
            Close();
        }

        #endregion BUTTONS
    }
}
