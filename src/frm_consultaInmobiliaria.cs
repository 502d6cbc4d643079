using System;
using System.Data;
using CONTROLADORA;

namespace BookerPlus
{
    /// <summary>
    /// Estado Inmobiliario: the letting business from one day to another, one row an external unit (its
    /// owner and the owner's accounts, what it billed, what its bookings paid, the incomes and expenses
    /// under its subconcepts and the balance), and the totals.
    /// </summary>
    public partial class frm_consultaInmobiliaria : frm_consultaBase
    {
        private ctrlConsultas _ctrlConsultas = new ctrlConsultas();

        public frm_consultaInmobiliaria()
        {
            InitializeComponent();
            dtp_desde.Value = new DateTime(DateTime.Today.Year, 1, 1);
        }

        #region Eventos
        private void btn_buscar_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable t = _ctrlConsultas.EstadoInmobiliario(dtp_desde.Value, dtp_hasta.Value);
                bs_objetos.DataSource = t;
                dgrid_objetos.DataSource = bs_objetos;
                string totales = "";
                foreach (string c in new[] { "Facturado", "Cobrado", "Ingresos", "Egresos", "Saldo" })
                    totales += " " + c + " $ " + t.Compute("SUM(" + c + ")", "").ToString();
                lbl_total.Text = "Total:" + (t.Rows.Count == 0 ? " $ 0" : totales);
            }
            catch (Exception ex)
            {
                new frm_confirmacion("Mensaje", ex.Message, true).ShowDialog();
            }
        }

        private void frm_consultaInmobiliaria_Shown(object sender, EventArgs e) { btn_buscar.PerformClick(); }
        #endregion
    }
}
