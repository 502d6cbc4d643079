using System.Drawing;
using System.Windows.Forms;
using CLASES;

namespace CONTROLES
{
    /// <summary>A row of the booking grid: the place's name on the left, painted in its unit's condition, and its occupations.</summary>
    public class PanelLugar : Panel
    {
        private readonly Label _nombre = new Label();

        public PanelLugar(cLugar lugar, int alto, ContextMenuStrip cmsUnidad)
        {
            oLugar = lugar;
            Height = alto;
            _nombre.Text = lugar.Nombre;
            _nombre.TextAlign = ContentAlignment.MiddleLeft;
            _nombre.BorderStyle = BorderStyle.FixedSingle;
            _nombre.Font = new Font("Segoe UI Light", (float)(alto / 2 + 0.25));
            _nombre.Bounds = new Rectangle(0, 0, 135, alto);
            _nombre.ContextMenuStrip = cmsUnidad;
            Controls.Add(_nombre);
        }

        public cLugar oLugar { get; private set; }

        /// <summary>Width of the name column.</summary>
        public int AnchoNombre { get { return _nombre.Width; } set { _nombre.Width = value; } }

        /// <summary>Paints the name in the colour of the unit's condition and tells the condition and setup in the tooltip.</summary>
        public void ActualizarCondicion(ToolTip tt)
        {
            cUnidad unidad = oLugar as cUnidad;
            string texto = oLugar.Nombre;
            _nombre.BackColor = Color.FromArgb(64, 64, 64);
            _nombre.ForeColor = Color.WhiteSmoke;
            if (unidad != null && unidad.Condicion != null)
            {
                if (unidad.Condicion.TipoCondicion != null && unidad.Condicion.TipoCondicion.oColor() != null)
                {
                    _nombre.BackColor = unidad.Condicion.TipoCondicion.Color;
                    _nombre.ForeColor = _nombre.BackColor.GetBrightness() < 0.5 ? Color.WhiteSmoke : Color.Black;
                }
                texto += "\n" + unidad.Condicion;
            }
            tt?.SetToolTip(_nombre, texto);
        }
    }
}
