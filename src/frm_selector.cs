using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BookerPlus
{
    /// <summary>
    /// Lets the user tick several objects of a list (each shown by its ToString()). Aceptar gives
    /// Guardar true and the ticked objects in Lista; Cancelar or closing the window gives Guardar
    /// false and an empty Lista.
    /// </summary>
    public partial class frm_selector : Form
    {
        public bool Guardar { get; private set; }
        public List<object> Lista { get; } = new List<object>();

        public frm_selector(IEnumerable lista)
        {
            InitializeComponent();
            foreach (object obj in lista ?? new object[0])
                clb_lista.Items.Add(obj);
        }

        #region Eventos
        private void btn_guardar_Click(object sender, EventArgs e)
        {
            Lista.Clear();
            foreach (object obj in clb_lista.CheckedItems)
                Lista.Add(obj);
            Guardar = true;
            Close();
        }

        private void btn_cancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion
    }
}
