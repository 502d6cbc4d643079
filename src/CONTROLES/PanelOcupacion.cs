using System;
using System.Drawing;
using System.Windows.Forms;
using CLASES;

namespace CONTROLES
{
    /// <summary>
    /// An occupation on the booking grid: a stay painted in its booking's state and named by its client,
    /// or a cause (repairs…) in grey with its description. The label inside takes the double-click.
    /// </summary>
    public class PanelOcupacion : Panel
    {
        private readonly Label _texto = new Label();

        public PanelOcupacion(cOcupacion ocupacion, EventHandler dobleClick, ContextMenuStrip cms)
        {
            Ocupacion = ocupacion;
            Padding = new Padding(1);
            BackColor = Color.FromArgb(64, 64, 64);
            ContextMenuStrip = cms;
            _texto.Dock = DockStyle.Fill;
            _texto.TextAlign = ContentAlignment.MiddleLeft;
            _texto.AutoEllipsis = true;
            if (dobleClick != null) _texto.DoubleClick += dobleClick;
            Controls.Add(_texto);
            Repintar(true);
        }

        public cOcupacion Ocupacion { get; private set; }

        /// <summary>The label inside (its tooltip is the occupation's).</summary>
        public Label Etiqueta { get { return _texto; } }

        /// <summary>A stay of a cancelled booking (drawn only when cancelled ones are shown).</summary>
        public bool Cancelada { get { return (Ocupacion as cEstadia)?.Reserva()?.Estado?.Cancelada == true; } }

        /// <summary>A stay of a closed booking.</summary>
        public bool Cerrada { get { return (Ocupacion as cEstadia)?.Reserva()?.Cerrada() == true; } }

        /// <summary>Paints it again from its occupation; a cancelled stay shows only when verCanceladas.</summary>
        public void Repintar(bool verCanceladas)
        {
            cReserva reserva = (Ocupacion as cEstadia)?.Reserva();
            if (reserva != null)
            {
                _texto.BackColor = reserva.Estado == null || reserva.Estado.Color.IsEmpty ? Color.LightSteelBlue : reserva.Estado.Color;
                _texto.Text = reserva.ID() + " " + reserva.Cliente;
            }
            else
            {
                _texto.BackColor = Color.Silver;
                _texto.Text = Ocupacion.Descripcion;
            }
            _texto.ForeColor = _texto.BackColor.GetBrightness() < 0.5 ? Color.WhiteSmoke : Color.Black;
            if (!verCanceladas && Cancelada) Visible = false;
        }
    }
}
