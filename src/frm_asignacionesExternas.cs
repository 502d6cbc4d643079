using System;
using System.Collections;

namespace BookerPlus
{
    /// <summary>
    /// The external units' cleaning of a day (before the maids' sheet, Impresiones › Planilla mucama): the maids are
    /// assigned as in frm_asignacionesMucamas; "Imprimir" hands the list to the sheet.
    /// </summary>
    public partial class frm_asignacionesExternas : frm_asignacionesMucamas
    {
        /// <summary>True when the sheet is to be printed with Lista.</summary>
        public bool Imprimir { get; private set; }
        /// <summary>The external units of the day with their maids, as shown.</summary>
        public IList Lista { get { return _lista; } }

        public frm_asignacionesExternas(DateTime fecha) : base(fecha, true)
        {
            InitializeComponent();
        }

        private void btn_imprimir_Click(object sender, EventArgs e)
        {
            Imprimir = true;
            Close();
        }
    }
}
