/*
 * Lists the open bookings whose deposit fell due unpaid, and opens one on request. Shown loads the
 * query result into the base grid and puts the row count in the heading. The base's
 * SelectionChanged calls Ver, which keeps the selected row in _fila. btn_ver, or a double click,
 * turns that row's "Reserva" column into an id and opens the booking.
 */
using System;
using System.Data;
using CONTROLADORA;

namespace BookerPlus
{
    /// <summary>
    /// The open bookings whose deposit fell due unpaid (the expired state's query): one row a deposit;
    /// "Ver" or a double click opens the booking.
    /// </summary>
    public partial class frm_consultaVencidas : frm_consultaBase
    {
        private ctrlConsultas _ctrlConsultas = new ctrlConsultas();
        private ctrlReservas _ctrlReservas = new ctrlReservas();
        private DataRowView _fila;

        public frm_consultaVencidas()
        {
            InitializeComponent();
        }

        #region Metodos
        public override void Ver(object o)
        {
            // A cleared selection passes null, so _fila becomes null and btn_ver stays disabled
            // until a row is selected again.
            _fila = o as DataRowView;
            btn_ver.Enabled = _fila != null;
        }
        #endregion

        #region Eventos
        private void frm_consultaVencidas_Shown(object sender, EventArgs e)
        {
            try
            {
                bs_objetos.DataSource = _ctrlConsultas.ReservasVencidas();
                dgrid_objetos.DataSource = bs_objetos;
                lbl_busqueda.Text = "Señas vencidas: " + bs_objetos.Count;
            }
            catch (Exception ex)
            {
                new frm_confirmacion("Mensaje", ex.Message, true).ShowDialog();
            }
        }

        private void btn_ver_Click(object sender, EventArgs e)
        {
            try
            {
                if (_fila != null)
                    frm_reserva.AbrirFormulario(_ctrlReservas.DevolverReservaPorID(Convert.ToInt32(_fila["Reserva"])));
            }
            catch (Exception ex)
            {
                new frm_confirmacion("Mensaje", ex.Message, true).ShowDialog();
            }
        }

        private void dgrid_objetos_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 on the column header, so a double click there opens nothing.
            if (e.RowIndex >= 0) btn_ver.PerformClick();
        }
        #endregion
    }
}
