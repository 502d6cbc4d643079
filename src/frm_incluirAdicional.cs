using System;
using System.Collections.Generic;
using CLASES;
using CONTROLADORA;

namespace BookerPlus
{
    /// <summary>
    /// An additional place of a booking (a parking space, an umbrella…): a place of the type free on
    /// the dates, its amount and a description. (tipo, reserva, unidad) makes a new one described by
    /// the unit it goes with; (estadia, reserva) edits one into a new object. The caller reads
    /// oItemAdicional (null after Cancelar).
    /// </summary>
    public partial class frm_incluirAdicional : frm_abmBaseChico
    {
        private cReserva _reserva;
        private cTipoLugar _tipo;
        private cEstadia _original, _item;

        public cEstadia oItemAdicional { get { return _item; } }

        public frm_incluirAdicional(cTipoLugar tipo, cReserva reserva, string unidad)
        {
            InitializeComponent();
            _tipo = tipo;
            _reserva = reserva;
            txt_descripcion.Text = unidad;
        }

        public frm_incluirAdicional(cEstadia estadia, cReserva reserva)
        {
            InitializeComponent();
            _original = estadia;
            _tipo = estadia.Lugar.Tipo;
            _reserva = reserva;
            txt_descripcion.Text = estadia.Descripcion;
            txt_importe.Text = estadia.Importe.ToString();
        }

        #region Eventos
        private void frm_incluirAdicional_Load(object sender, EventArgs e)
        {
            Text = "Adicional: " + _tipo;
            dtp_desde.Value = _original == null ? _reserva.Desde : _original.Desde;
            dtp_hasta.Value = _original == null ? _reserva.Hasta : _original.Hasta;
            CargarLugares(sender, e);
        }

        /// <summary>
        /// The places of the type free on the dates, in the database and among the booking's other
        /// stays; an edited item offers its own place first (a clash there is refused on saving).
        /// </summary>
        private void CargarLugares(object sender, EventArgs e)
        {
            ctrlLugares ctrl = new ctrlLugares();
            DateTime desde = dtp_desde.Value.Date, hasta = dtp_hasta.Value.Date;
            List<cLugar> libres = _original == null ? ctrl.Disponibles(desde, hasta, _tipo) : ctrl.Disponibles(desde, hasta, (cOcupacion)_original);
            libres = ctrl.Disponibles(desde, hasta, libres, _reserva.Estadias().FindAll(x => x != _original));
            cLugar elegido = (cLugar)cb_lugares.SelectedItem ?? (_original == null ? null : _original.Lugar);
            if (_original != null) libres.Insert(0, _original.Lugar);
            cb_lugares.DataSource = libres;
            if (elegido != null) cb_lugares.SelectedItem = libres.Find(l => l.ID() == elegido.ID());
        }

        private void btn_guardar_Click(object sender, EventArgs e)
        {
            try
            {
                if (dtp_desde.Value.Date >= dtp_hasta.Value.Date) throw new Exception("La salida debe ser posterior a la entrada.");
                if (cb_lugares.SelectedItem == null) throw new Exception("Elija un lugar libre en esas fechas.");
                _item = new cEstadia((cLugar)cb_lugares.SelectedItem, dtp_desde.Value.Date, dtp_hasta.Value.Date, txt_descripcion.Text, Convert.ToDecimal(txt_importe.Text));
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
