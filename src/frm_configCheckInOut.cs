/*
 * Edits the check-in and check-out hours in cConfiguracion. Shown loads the current values into
 * pickers limited to 0–23, and Guardar writes them back, saves them through ctrlConfiguracion and
 * closes.
 */
using CLASES;
using CONTROLADORA;
using System;

namespace BookerPlus
{
    /// <summary>The check-in and check-out hours (cConfiguracion.HoraCheckIn, HoraCheckOut).</summary>
    public partial class frm_configCheckInOut : frm_abmBaseChico
    {
        public frm_configCheckInOut()
        {
            InitializeComponent();
        }

        private void frm_configCheckInOut_Shown(object sender, EventArgs e)
        {
            nud_checkIn.Value = cConfiguracion.HoraCheckIn;
            nud_checkOut.Value = cConfiguracion.HoraCheckOut;
        }

        private void btn_guardar_Click(object sender, EventArgs e)
        {
            cConfiguracion.HoraCheckIn = (int)nud_checkIn.Value;
            cConfiguracion.HoraCheckOut = (int)nud_checkOut.Value;
            new ctrlConfiguracion().ModificarCheckInOut();
            Close();
        }
    }
}
