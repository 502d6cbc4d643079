/*
 * Client lookup screen on the shared query form: Buscar loads clients matching the name-or-ID box
 * into the grid, Ver stores the chosen client and enables the view button, and that button lists
 * the client's bookings in a picker and opens the one picked. Exceptions from either button are
 * shown in a confirmation dialog.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CONTROLADORA;
using CLASES;

namespace BookerPlus
{
    public partial class frm_consultaClientes : frm_consultaBase
    {
        ctrlClientes ctrl = new ctrlClientes();
        ctrlConsultas ctrlConsul = new ctrlConsultas();
        /// <summary>
        /// Last non-null client passed to Ver; btn_ver_Click reads its bookings and Nombre from it.
        /// </summary>
        private CLASES.cCliente _obj;
        ctrlReservas _ctrlReserva = new ctrlReservas();
                    
        public frm_consultaClientes()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Points the grid at the shared bs_objetos source after loading it with the new list.
        /// </summary>
        private void ActualizarGrilla(List<cCliente> _lista)
        {
            bs_objetos.ResetBindings(true);
            bs_objetos.DataSource = _lista;
            dgrid_objetos.DataSource = bs_objetos;
        }

        private void frm_consultaClientes_Shown(object sender, EventArgs e)
        {
        }

        public override void Ver(object o)
        {
            // A null selection only disables btn_ver; _obj keeps the previous client.
            if (o != null)
            {
                _obj = (cCliente)o;
                btn_ver.Enabled = true;
            }
            else
                btn_ver.Enabled = false;
        }
        private void cb_concepto_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void btn_buscar_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the name-or-ID text is passed to the search.
                ActualizarGrilla(ctrl.DevolverLista(txt_nombreoDni.Text));
            }
            catch (Exception ex)
            {
                frm_confirmacion f = new frm_confirmacion("Mensaje", ex.Message, true);
                f.ShowDialog();

            }
        }

        private void tsm_reservas_Click(object sender, EventArgs e)
        {
        }

        private void tsm_operaciones_Click(object sender, EventArgs e)
        {
        }

        private void btn_ver_Click(object sender, EventArgs e)
        {
            try
            {
                frm_seleccion f = new frm_seleccion(_ctrlReserva.DevolverReservasDeCliente(_obj), "Reservas de "+_obj.Nombre);
                f.ShowDialog();
                // A null ObjetoSeleccionado after the dialog closes means nothing was chosen, so
                // no booking form opens.
                if (f.ObjetoSeleccionado != null)
                {
                    // Reloads the picked booking by its ID before opening it.
                    frm_reserva.AbrirFormulario(_ctrlReserva.DevolverReservaPorID(((cReserva)f.ObjetoSeleccionado).ID()));
                }
            }
            catch (Exception ex)
            {
                frm_confirmacion f = new frm_confirmacion("Mensaje", ex.Message, true);
                f.ShowDialog();
            }
        }
    }
}
