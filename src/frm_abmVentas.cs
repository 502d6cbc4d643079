/*
 * Shows the bar sales charged to one cReserva, given at construction, and lets the user add a sale
 * through frm_venta or delete one. Both changes are refused while the booking is closed.
 * Actualizar reloads the booking's sales, rebinds the grid from ctrlVentas and writes the booking
 * number and total into the title; it runs on Shown and after each change. A new sale is tied to
 * the stay returned by EstadiaParaPago, and a deletion's result is passed to
 * ctrlRegistros.AgregarRegistro.
 */
using CLASES;
using CONTROLADORA;
using System;

namespace BookerPlus
{
    /// <summary>The sales of the bar charged to one booking (from the booking's window): new sale, delete.</summary>
    public partial class frm_abmVentas : frm_abmBase
    {
        #region Atributos
        private cReserva _reserva;
        private ctrlVentas _ctrl = new ctrlVentas();
        #endregion

        public frm_abmVentas(cReserva reserva)
        {
            InitializeComponent();
            _reserva = reserva;
        }

        /// <summary>Reads the booking's sales again: the grid and the booking's total of sales.</summary>
        private void Actualizar()
        {
            // The booking's sales are reloaded first, so the total written into the title below
            // follows the change just made.
            new ctrlReservas().CargarVentas(_reserva);
            bs_objetos.ResetBindings(false);
            bs_objetos.DataSource = _ctrl.DevolverLista(_reserva);
            dgrid_objetos.DataSource = bs_objetos;
            // N2 prints two decimals with the current culture's separators; 1234.5 shows as
            // 1,234.50 under an English culture.
            Text = "Ventas de la reserva Nro " + _reserva.ID() + " - Total: $ " + _reserva.TotalVentas().ToString("N2");
        }

        private void Cerrada()
        {
            // Throwing here sends control to the calling handler's catch, which shows this
            // message, so nothing is opened or deleted.
            if (_reserva.Cerrada()) throw new Exception("La reserva está cerrada: no admite cambios en sus ventas.");
        }

        #region Eventos
        private void frm_abmVentas_Shown(object sender, EventArgs e) { Actualizar(); }

        private void btn_agregar_Click(object sender, EventArgs e)
        {
            try
            {
                Cerrada();
                cEstadia estadia = new ctrlReservas().EstadiaParaPago(_reserva);
                // Without a stay there is nothing to charge, so the check happens before frm_venta
                // opens.
                if (estadia == null) throw new Exception("La reserva no tiene estadías a las que cargar la venta.");
                // The dialog is modal, and the grid is reloaded when it closes whether or not a
                // sale was saved.
                new frm_venta(estadia).ShowDialog();
                Actualizar();
            }
            catch (Exception ex)
            {
                frm_confirmacion frm = new frm_confirmacion("Mensaje de error o aviso", ex.Message, true);
                frm.ShowDialog();
            }
            // Outside the try, so it runs after both success and error.
            btn_cancelar.PerformClick();
        }

        private void btn_eliminar_Click(object sender, EventArgs e)
        {
            try
            {
                Cerrada();
                // Actualizar runs only if the delete and the record both succeed.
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
