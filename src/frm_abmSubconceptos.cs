using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CLASES;
using CONTROLADORA;

namespace BookerPlus
{
    /// <summary>
    /// Dialog of a subconcept: its description, whether its operations ask for a counter-entry and
    /// the unit they belong to. The caller reads Guardar and Subconcepto after ShowDialog.
    /// </summary>
    public partial class frm_abmSubconceptos : frm_abmBaseChico
    {
        private cSubconcepto _subconcepto;

        /// <summary>The subconcept built from the fields (a new object, also when editing).</summary>
        public cSubconcepto Subconcepto { get { return _subconcepto; } }

        public frm_abmSubconceptos() : this(null) { }

        /// <param name="subconcepto">The subconcept to edit; null for a new one.</param>
        public frm_abmSubconceptos(cSubconcepto subconcepto)
        {
            InitializeComponent();
            _subconcepto = subconcepto;
        }

        private void frm_abmSubconceptos_Shown(object sender, EventArgs e)
        {
            // "Ninguna" first: a subconcept whose operations belong to no unit.
            List<object> unidades = new List<object> { "Ninguna" };
            try { unidades.AddRange(new ctrlConceptos().Unidades()); }
            catch (Exception ex) { new frm_confirmacion("Mensaje de error o aviso", ex.Message, true).ShowDialog(); }
            cb_unidades.DataSource = unidades;
            if (_subconcepto != null)
            {
                txt_descripcion.Text = _subconcepto.Descripcion;
                chk_ca.Checked = _subconcepto.CA;
                if (_subconcepto.DerivacionAUnidad != null)
                    cb_unidades.SelectedItem = unidades.Find(u => u is cUnidad && ((cUnidad)u).ID() == _subconcepto.DerivacionAUnidad.ID());
            }
        }

        private void btn_guardar_Click(object sender, EventArgs e)
        {
            if (txt_descripcion.Text.Trim() == "")
            {
                Guardar = false;
                new frm_confirmacion("Mensaje de error o aviso", "Ingrese la descripción del subconcepto.", true).ShowDialog();
                return;
            }
            _subconcepto = new cSubconcepto(txt_descripcion.Text.Trim(), chk_ca.Checked, cb_unidades.SelectedItem as cUnidad);
            Close();
        }

        private void txt_descripcion_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
            {
                btn_guardar.PerformClick();
                e.Handled = true;
            }
        }
    }
}
