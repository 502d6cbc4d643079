/*
 * Lists the bar sales of the day chosen in the date picker, with the day's total in the window
 * title. Actualizar reloads that day's list and rebinds the grid. It runs when the form is shown,
 * when the date changes and after a deletion. Deleting passes the controller's result to
 * ctrlRegistros.AgregarRegistro.
 */
using CLASES;
using CONTROLADORA;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BookerPlus
{
    /// <summary>The sales of the bar made on a day (Bar › Consumos), with their total; a sale may be deleted.</summary>
    public partial class frm_abmConsumos : frm_abmBase
    {
        private ctrlVentas _ctrl = new ctrlVentas();

        public frm_abmConsumos()
        {
            InitializeComponent();
        }

        private void Actualizar()
        {
            List<cVenta> lista = _ctrl.DevolverLista(dtp_fecha.Value);
            bs_objetos.ResetBindings(false);
            bs_objetos.DataSource = lista;
            dgrid_objetos.DataSource = bs_objetos;
            // The title sums Total over the loaded sales and formats it with two decimals. Sales
            // of 10, 20.5 and 5 give 35.50, and an empty day gives 0.00.
            Text = "Consumos del " + dtp_fecha.Value.ToShortDateString() + " - Total: $ " + lista.Sum(v => v.Total).ToString("N2");
        }

        #region Eventos
        private void frm_abmConsumos_Shown(object sender, EventArgs e) { Actualizar(); }

        private void dtp_fecha_ValueChanged(object sender, EventArgs e) { Actualizar(); }

        private void btn_eliminar_Click(object sender, EventArgs e)
        {
            try
            {
                // Eliminar's result is logged only when it returns. If it throws, nothing is
                // recorded and the grid is not reloaded.
                ctrlRegistros.AgregarRegistro(_ctrl.Eliminar((cVenta)dgrid_objetos.CurrentRow.DataBoundItem));
                Actualizar();
            }
            catch (Exception ex)
            {
                frm_confirmacion frm = new frm_confirmacion("Mensaje de error o aviso", ex.Message, true);
                frm.ShowDialog();
            }
        }
        #endregion
    }
}
