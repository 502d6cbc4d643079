/*
 * Draws one label per unit from DevolverListaHotel for the given day, as free or with the client
 * and state of the stay from OcupacionesDelDia whose Lugar has the same ID. The booking state's
 * colour fills the label, the text colour is chosen from its brightness, and the bottom line
 * counts occupied places against all.
 */
using CLASES;
using CONTROLADORA;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace BookerPlus
{
    /// <summary>The state of the beach places on a day: each place free, or with its booking's client in its state's colour.</summary>
    public partial class frm_balneario : Form
    {
        private DateTime _fecha;

        public frm_balneario(DateTime fecha)
        {
            InitializeComponent();
            _fecha = fecha.Date;
        }

        private void frm_balneario_Load(object sender, EventArgs e)
        {
            Text = "Balneario - " + _fecha.ToLongDateString();
            List<cEstadiaCompleja> estadias = new ctrlReservas().OcupacionesDelDia(_fecha);
            int ocupados = 0;
            foreach (cUnidad lugar in new ctrlUnidades().DevolverListaHotel())
            {
                // Only the first matching stay is used; stays with no Lugar never match.
                cEstadiaCompleja est = estadias.FirstOrDefault(x => x.Lugar != null && x.Lugar.ID() == lugar.ID());
                if (est != null) ocupados++;
                Label l = new Label();
                l.Size = new Size(150, 80);
                l.Margin = new Padding(6);
                l.Font = new Font("Segoe UI", 11F);
                l.TextAlign = ContentAlignment.MiddleCenter;
                l.Text = lugar.Nombre + "\n" + (est == null ? "Libre" : est.Reserva().Cliente + "\n" + est.Reserva().Estado);
                l.BackColor = est == null ? Color.FromArgb(90, 90, 90) : est.Reserva().Estado.Color;
                // An average channel value under 140 gets light text: free grey (90,90,90)
                // averages 90, giving WhiteSmoke, while (200,200,100) averages 166, giving black.
                l.ForeColor = (l.BackColor.R + l.BackColor.G + l.BackColor.B) / 3 < 140 ? Color.WhiteSmoke : Color.Black;
                flp_lugares.Controls.Add(l);
            }
            // The designer adds no controls to flp_lugares, so Count equals the number of places
            // drawn.
            lbl_resumen.Text = "Ocupados: " + ocupados + " de " + flp_lugares.Controls.Count;
        }
    }
}
