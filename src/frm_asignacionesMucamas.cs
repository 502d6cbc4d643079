/*
 * Shows the assignments that ctrlAsignaciones returns for the day in dtp_fecha, either hotel units
 * or, when _externas is set, external units. The maid chosen in cb_mucamas is assigned to every
 * selected row. The list sits in protected _lista so a subclass such as frm_asignacionesExternas
 * can read what was shown. On Load the combo is filled with the maids plus a "Ninguna" entry, the
 * grid is loaded, and only then is the date change hooked up.
 */
using CLASES;
using CONTROLADORA;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BookerPlus
{
    /// <summary>
    /// Which maid cleans which unit on a day (Unidades › Mucamas): the units with what their stay does and the
    /// duties due; the maid chosen is assigned to the units selected.
    /// </summary>
    public partial class frm_asignacionesMucamas : Form
    {
        #region Atributos
        private ctrlAsignaciones _ctrl = new ctrlAsignaciones();
        private bool _externas;
        /// <summary>
        /// Replaced on each Actualizar, so it always matches the rows in the grid.
        /// </summary>
        protected List<cAsignacion> _lista = new List<cAsignacion>();
        #endregion

        /// <summary>
        /// The public form opens on today with the hotel's units.
        /// </summary>
        public frm_asignacionesMucamas() : this(DateTime.Today, false) { }

        /// <summary>The units of the hotel, or the external units, of that day.</summary>
        protected frm_asignacionesMucamas(DateTime fecha, bool externas)
        {
            InitializeComponent();
            _externas = externas;
            // Time of day is dropped, so the controller receives the bare day.
            dtp_fecha.Value = fecha.Date;
        }

        private void Actualizar()
        {
            _lista = _ctrl.DevolverLista(dtp_fecha.Value, _externas);
            bs_asignaciones.ResetBindings(false);
            bs_asignaciones.DataSource = _lista;
            dgrid_asignaciones.DataSource = bs_asignaciones;
        }

        #region Eventos
        private void frm_asignacionesMucamas_Load(object sender, EventArgs e)
        {
            List<cMucama> mucamas = new ctrlMucamas().DevolverLista();
            // DNI 0 marks this extra last entry as no maid; btn_asignar turns it into null.
            mucamas.Add(new cMucama(0, "Ninguna", "", "", "", "", null));
            cb_mucamas.DataSource = mucamas;
            cb_mucamas.DisplayMember = "Nombre";
            Actualizar();
            // Hooked after the first load, so the date set in the constructor does not trigger a
            // reload; each later change does.
            dtp_fecha.ValueChanged += dtp_fecha_ValueChanged;
        }

        private void dtp_fecha_ValueChanged(object sender, EventArgs e) { Actualizar(); }

        private void btn_asignar_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgrid_asignaciones.SelectedRows.Count == 0) throw new Exception("Elija las unidades a asignar.");
                cMucama mucama = (cMucama)cb_mucamas.SelectedItem;
                foreach (DataGridViewRow fila in dgrid_asignaciones.SelectedRows)
                    _ctrl.Asignar(dtp_fecha.Value, (cAsignacion)fila.DataBoundItem, mucama == null || mucama.DNI == 0 ? null : mucama);
                // Only repaints; the list is not read again, so the grid shows the same
                // cAsignacion objects that were passed to Asignar.
                dgrid_asignaciones.Refresh();
            }
            catch (Exception ex)
            {
                frm_confirmacion frm = new frm_confirmacion("Mensaje de error o aviso", ex.Message, true);
                frm.ShowDialog();
            }
        }

        private void btn_salir_Click(object sender, EventArgs e) { Close(); }
        #endregion
    }
}
