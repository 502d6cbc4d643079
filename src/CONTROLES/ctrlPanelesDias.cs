using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace CONTROLES
{
    /// <summary>The day headers of the booking grid: one label a day, like the designer's lbl_dia, and the month in lbl_mes.</summary>
    public class ctrlPanelesDias
    {
        private readonly Panel _panel;
        private readonly Label _modelo, _mes;
        private readonly cEstadoGrillaOcupaciones _estado;
        private readonly List<Label> _dias = new List<Label>();

        public ctrlPanelesDias(Panel panel, Label modelo, Label mes, cEstadoGrillaOcupaciones estado)
        {
            _panel = panel; _modelo = modelo; _mes = mes; _estado = estado;
        }

        /// <summary>Makes one label a day for CantDias days, as wide as the panel allows (at least 8 pixels).</summary>
        public void DibujarDias()
        {
            foreach (Label l in _dias) { _panel.Controls.Remove(l); l.Dispose(); }
            _dias.Clear();
            _modelo.Visible = false;
            _estado.AnchoDia = Math.Max(8, _panel.ClientSize.Width / _estado.CantDias);
            for (int i = 0; i < _estado.CantDias; i++)
            {
                Label l = new Label
                {
                    BorderStyle = _modelo.BorderStyle, Font = _modelo.Font, ForeColor = _modelo.ForeColor, TextAlign = _modelo.TextAlign,
                    Bounds = new Rectangle(i * _estado.AnchoDia, 0, _estado.AnchoDia, _panel.Height), Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left
                };
                _dias.Add(l);
                _panel.Controls.Add(l);
            }
            CambiarDias();
        }

        /// <summary>Writes each day (initial of the weekday over the day of the month), marks today and the weekends, and the months in lbl_mes.</summary>
        public void CambiarDias()
        {
            CultureInfo es = new CultureInfo("es-AR");
            for (int i = 0; i < _dias.Count; i++)
            {
                DateTime dia = _estado.Desde.AddDays(i);
                _dias[i].Text = es.DateTimeFormat.GetDayName(dia.DayOfWeek).Substring(0, 1).ToUpper() + "\n" + dia.Day;
                _dias[i].BackColor = dia == DateTime.Today ? Color.FromArgb(166, 70, 134)
                    : dia.DayOfWeek == DayOfWeek.Saturday || dia.DayOfWeek == DayOfWeek.Sunday ? Color.FromArgb(90, 90, 90) : _panel.BackColor;
            }
            DateTime ultimo = _estado.Hasta.AddDays(-1);
            string mes = es.TextInfo.ToTitleCase(_estado.Desde.ToString("MMMM yyyy", es));
            if (ultimo.Month != _estado.Desde.Month || ultimo.Year != _estado.Desde.Year)
                mes += " - " + es.TextInfo.ToTitleCase(ultimo.ToString("MMMM yyyy", es));
            _mes.Text = mes;
        }
    }
}
