/*
 * Edits the establishment's contact data in the shared cConfiguracion.Hotel. Shown copies the
 * stored values into the text boxes, and the save button writes them back and calls
 * ctrlConfiguracion.ModificarHotel before closing.
 */
using CLASES;
using CONTROLADORA;
using System;

namespace BookerPlus
{
    /// <summary>
    /// The hotel's data (cConfiguracion.Hotel) that the mails and reports print. The first-run wizard opens it
    /// with PrimeraVez, without a cancel button, until name and address are filled.
    /// </summary>
    public partial class frm_configHotel : frm_abmBaseChico
    {
        /// <summary>
        /// Set this before showing the form, because Shown reads it to hide the cancel button and
        /// replace the prompt.
        /// </summary>
        public bool PrimeraVez { get; set; }

        public frm_configHotel()
        {
            InitializeComponent();
        }

        private void frm_configHotel_Shown(object sender, EventArgs e)
        {
            if (!cConfiguracion.Establecimiento.Hotel) Text = "Información del balneario";
            btn_cancelar.Visible = !PrimeraVez;
            if (PrimeraVez) lbl_argumento.Text = "Ingrese el nombre y la dirección del establecimiento.";
            txt_nombre.Text = cConfiguracion.Hotel.Nombre;
            txt_direccion.Text = cConfiguracion.Hotel.Direccion;
            txt_telefono.Text = cConfiguracion.Hotel.Telefono;
            txt_celular.Text = cConfiguracion.Hotel.Celular;
            txt_pagina.Text = cConfiguracion.Hotel.Pagina;
            txt_urlLogo.Text = cConfiguracion.Hotel.URLimg;
        }

        private void btn_guardar_Click(object sender, EventArgs e)
        {
            // Only name and address are trimmed; the other fields are stored exactly as typed.
            cConfiguracion.Hotel.Nombre = txt_nombre.Text.Trim();
            cConfiguracion.Hotel.Direccion = txt_direccion.Text.Trim();
            cConfiguracion.Hotel.Telefono = txt_telefono.Text;
            cConfiguracion.Hotel.Celular = txt_celular.Text;
            cConfiguracion.Hotel.Pagina = txt_pagina.Text;
            cConfiguracion.Hotel.URLimg = txt_urlLogo.Text;
            // ModificarHotel takes no arguments, so cConfiguracion.Hotel must be filled in first.
            new ctrlConfiguracion().ModificarHotel();
            Close();
        }
    }
}
