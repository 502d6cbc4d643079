/*
 * A dialog built on frm_abmBaseChico that either records a new blocking cause or shows an existing
 * one read-only. The Load event and any change in either date picker refill the place list through
 * CargarLugares. Saving checks the dates, the place and the text, stores the cause through
 * ctrlCausas and redraws the occupancy grid.
 */
using System;
using System.Collections.Generic;
using CLASES;
using CONTROLADORA;
using CONTROLES;

namespace BookerPlus
{
    /// <summary>
    /// A cause that blocks a place for some dates (repairs, the owner's use…). () makes a new one on
    /// a place free on the dates, saves it and draws it on the grid; (causa) only shows one.
    /// </summary>
    public partial class frm_causa : frm_abmBaseChico
    {
        private cCausa _causa;

        public frm_causa()
        {
            InitializeComponent();
            dtp_desde.Value = DateTime.Today;
            dtp_hasta.Value = DateTime.Today.AddDays(1);
        }

        public frm_causa(cCausa causa)
        {
            InitializeComponent();
            // Set before the dates because each date assignment can raise ValueChanged and so call
            // CargarLugares, which then lists only this cause's place instead of querying free
            // places.
            _causa = causa;
            dtp_desde.Value = causa.Desde;
            dtp_hasta.Value = causa.Hasta;
            txt_descripcion.Text = causa.Descripcion;
            dtp_desde.Enabled = dtp_hasta.Enabled = cb_lugares.Enabled = false;
            txt_descripcion.ReadOnly = true;
            btn_guardar.Visible = false;
        }

        #region Eventos
        private void frm_causa_Load(object sender, EventArgs e)
        {
            CargarLugares(sender, e);
        }

        private void CargarLugares(object sender, EventArgs e)
        {
            if (_causa != null) { cb_lugares.DataSource = new List<cLugar> { _causa.Lugar }; return; }
            // Only the date part of each picker is used.
            cb_lugares.DataSource = new ctrlLugares().Disponibles(dtp_desde.Value.Date, dtp_hasta.Value.Date, (cTipoLugar)null);
        }

        private void btn_guardar_Click(object sender, EventArgs e)
        {
            try
            {
                // Hasta must be at least one day after desde: 10 to 10 fails, 10 to 11 passes.
                if (dtp_desde.Value.Date >= dtp_hasta.Value.Date) throw new Exception("La fecha hasta debe ser posterior a la fecha desde.");
                if (cb_lugares.SelectedItem == null) throw new Exception("Elija un lugar libre en esas fechas.");
                if (txt_descripcion.Text.Trim() == "") throw new Exception("Escriba la causa.");
                cCausa causa = new cCausa((cLugar)cb_lugares.SelectedItem, dtp_desde.Value.Date, dtp_hasta.Value.Date, txt_descripcion.Text, 0);
                MetodoDeActualizacion.Actualizar(null);
                MetodoDeActualizacion.Actualizar(new ctrlCausas().Agregar(causa));
                ctrlPanelContenedorOcupaciones.Activa().CambiarOcupaciones();
                Close();
            }
            catch (Exception ex)
            {
                // Any failed check or save lands here, and the form stays open because Close is
                // never reached.
                Guardar = false;
                new frm_confirmacion("Mensaje de error o aviso", ex.Message, true).ShowDialog();
            }
        }
        #endregion
    }
}
