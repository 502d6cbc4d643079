using System;
using System.Windows.Forms;
using CLASES;
using CONTROLADORA;

namespace BookerPlus
{
    /// <summary>
    /// ABM of people (clients, maids, users): the grid and buttons of frm_abmBase plus the fields
    /// every person has. The province combo fills the locality combo.
    /// </summary>
    public partial class frm_abmPersonas : frm_abmBase
    {
        protected ctrlLocalidades _ctrlLocalidades = new ctrlLocalidades();

        public frm_abmPersonas()
        {
            InitializeComponent();
        }

        #region Eventos

        private void frm_abmPersonas_Load(object sender, EventArgs e)
        {
            try
            {
                // Binding selects the first province, which fills the localities.
                cb_provincias.DataSource = _ctrlLocalidades.DevolverListaProvincias();
            }
            catch (Exception ex)
            {
                frm_confirmacion frm = new frm_confirmacion("Mensaje de error o aviso", ex.Message, true);
                frm.ShowDialog();
            }
        }

        private void cb_provincias_SelectedIndexChanged(object sender, EventArgs e)
        {
            cProvincia provincia = (cProvincia)cb_provincias.SelectedItem;
            if (provincia != null)
                cb_localidades.DataSource = _ctrlLocalidades.ListaParaComboBox(provincia);
        }

        /// <summary>
        /// The entry with ID -1 asks for a new locality of the chosen province and selects it.
        /// </summary>
        private void cb_localidades_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                cLocalidad localidad = (cLocalidad)cb_localidades.SelectedItem;
                if (localidad == null || localidad.ID() != -1)
                    return;
                frm_texto frm = new frm_texto("Nueva localidad", "Nombre de la localidad", 100);
                frm.ShowDialog();
                cProvincia provincia = (cProvincia)cb_provincias.SelectedItem;
                if (frm.Texto != "")
                    _ctrlLocalidades.Agregar(new cLocalidad(frm.Texto), provincia);
                cb_localidades.DataSource = _ctrlLocalidades.ListaParaComboBox(provincia);
                cb_localidades.Text = frm.Texto;
            }
            catch (Exception ex)
            {
                frm_confirmacion frm = new frm_confirmacion("Mensaje de error o aviso", ex.Message, true);
                frm.ShowDialog();
            }
        }

        /// <summary>A new person starts with empty fields.</summary>
        private void btn_agregar_Limpiar(object sender, EventArgs e)
        {
            foreach (TextBox txt in new TextBox[] { txt_dni, txt_nombre, txt_tel, txt_cel, txt_direccion, txt_mail })
                txt.Text = "";
            txt_dni.Focus();
        }

        /// <summary>Enter (char 13) in a field saves, as F7 does.</summary>
        protected void txt_nombre_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
            {
                if (p_guardar.Visible && btn_guardar.Enabled)
                    btn_guardar.PerformClick();
                e.Handled = true;
            }
        }

        #endregion Eventos
    }
}
