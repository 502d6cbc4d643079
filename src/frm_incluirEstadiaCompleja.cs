using System;
using System.Collections.Generic;
using CLASES;
using CONTROLADORA;

namespace BookerPlus
{
    /// <summary>
    /// A booking's stay in a unit: dates, a unit free on them, bed setup, guests, package, cot and
    /// amount. (reserva) makes a new one; (estadia, reserva) edits one into a new object. The caller
    /// reads Guardar and oEstadia (null after Cancelar).
    /// </summary>
    public partial class frm_incluirEstadiaCompleja : frm_abmBaseChico
    {
        private cReserva _reserva;
        private cEstadiaCompleja _original, _estadia;

        public cEstadiaCompleja oEstadia { get { return _estadia; } }

        public frm_incluirEstadiaCompleja(cReserva reserva) : this(null, reserva) { }

        public frm_incluirEstadiaCompleja(cEstadiaCompleja estadia, cReserva reserva)
        {
            InitializeComponent();
            _original = estadia;
            _reserva = reserva;
        }

        #region Eventos
        private void frm_incluirEstadiaCompleja_Load(object sender, EventArgs e)
        {
            cb_tipos.DataSource = new ctrlTiposReservas().DevolverLista();
            cb_paquetes.DataSource = new ctrlPaquetes().DevolverLista();
            dtp_desde.Value = _original == null ? _reserva.Desde : _original.Desde;
            dtp_hasta.Value = _original == null ? _reserva.Hasta : _original.Hasta;
            if (_original != null)
            {
                cb_tipos.Text = Convert.ToString(_original.TipoReserva());
                cb_paquetes.Text = Convert.ToString(_original.Paquete());
                txt_pax.Text = _original.Pax.ToString();
                txt_importe.Text = _original.Importe.ToString();
                chk_cuna.Checked = _original.Cuna();
            }
            CargarUnidades(sender, e);
        }

        /// <summary>
        /// The hotel's units free on the dates, in the database and among the booking's other stays;
        /// an edited stay offers its own unit first (a clash there is refused on saving).
        /// </summary>
        private void CargarUnidades(object sender, EventArgs e)
        {
            ctrlLugares ctrl = new ctrlLugares();
            DateTime desde = dtp_desde.Value.Date, hasta = dtp_hasta.Value.Date;
            List<cLugar> libres = _original == null ? ctrl.Disponibles(desde, hasta, (cTipoLugar)null) : ctrl.Disponibles(desde, hasta, (cOcupacion)_original);
            libres = ctrl.Disponibles(desde, hasta, libres, _reserva.Estadias().FindAll(x => x != _original));
            cLugar elegido = (cLugar)cb_unidades.SelectedItem ?? (_original == null ? null : _original.Lugar);
            if (_original != null) libres.Insert(0, _original.Lugar);
            cb_unidades.DataSource = libres;
            if (elegido != null) cb_unidades.SelectedItem = libres.Find(l => l.ID() == elegido.ID());
        }

        /// <summary>A bed setup brings its number of guests.</summary>
        private void cb_tipos_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cb_tipos.SelectedItem != null) txt_pax.Text = ((cTipoReserva)cb_tipos.SelectedItem).Cant_Personas.ToString();
        }

        private void btn_guardar_Click(object sender, EventArgs e)
        {
            try
            {
                if (dtp_desde.Value.Date >= dtp_hasta.Value.Date) throw new Exception("La salida debe ser posterior a la entrada.");
                if (cb_unidades.SelectedItem == null) throw new Exception("Elija una unidad libre en esas fechas.");
                _estadia = new cEstadiaCompleja((cLugar)cb_unidades.SelectedItem, dtp_desde.Value.Date, dtp_hasta.Value.Date, _original == null ? "" : _original.Descripcion,
                    Convert.ToDecimal(txt_importe.Text), Convert.ToInt32(txt_pax.Text), (cTipoReserva)cb_tipos.SelectedItem, (cPaquete)cb_paquetes.SelectedItem, chk_cuna.Checked);
                Close();
            }
            catch (Exception ex)
            {
                Guardar = false;
                new frm_confirmacion("Mensaje de error o aviso", ex.Message, true).ShowDialog();
            }
        }
        #endregion
    }
}
