/*
 * Picks, edits or only shows a booking's client, depending on the constructor used. With no
 * client, leaving the DNI box fills the read-only fields from ctrlClientes.Buscar, and Guardar
 * keeps the found client in Nuevocliente. With a client, Load fills the fields, and Guardar stores
 * an edited copy through ctrlClientes.Guardar, then copies it back into the caller's object.
 */
using System;
using CLASES;
using CONTROLADORA;

namespace BookerPlus
{
    /// <summary>
    /// A booking's client. () picks another client by DNI (Nuevocliente, null after Cancelar);
    /// (cliente, true) edits the client's data, saved and taken into the same object;
    /// (cliente, false) only shows it.
    /// </summary>
    public partial class frm_modCliente : frm_abmBaseChico
    {
        private ctrlClientes _clientes = new ctrlClientes();
        /// <summary>
        /// _cliente stays null only in pick mode; each handler checks it to choose between picking
        /// and editing.
        /// </summary>
        private cCliente _cliente, _nuevocliente;

        public cCliente Nuevocliente { get { return _nuevocliente; } }

        public frm_modCliente()
        {
            InitializeComponent();
            lbl_argumento.Text = "DNI del nuevo cliente de la reserva:";
            txt_nombre.ReadOnly = txt_tel.ReadOnly = txt_cel.ReadOnly = txt_direccion.ReadOnly = txt_mail.ReadOnly = true;
        }

        public frm_modCliente(cCliente cliente, bool modificar)
        {
            InitializeComponent();
            _cliente = cliente;
            txt_dni.Text = cliente.DNI.ToString();
            txt_dni.ReadOnly = true;
            txt_nombre.ReadOnly = txt_tel.ReadOnly = txt_cel.ReadOnly = txt_direccion.ReadOnly = txt_mail.ReadOnly = !modificar;
            btn_guardar.Visible = modificar;
        }

        #region Eventos
        private void frm_modCliente_Load(object sender, EventArgs e)
        {
            // In pick mode the fields start empty until a DNI is looked up.
            if (_cliente != null) Mostrar(_cliente);
        }

        private void Mostrar(cCliente c)
        {
            // A null client, as when no client has the typed DNI, blanks every field so data from
            // an earlier lookup does not stay shown.
            txt_nombre.Text = c == null ? "" : c.Nombre;
            txt_tel.Text = c == null ? "" : c.Telefono();
            txt_cel.Text = c == null ? "" : c.Celular();
            txt_direccion.Text = c == null ? "" : c.Direccion();
            txt_mail.Text = c == null ? "" : c.Mail();
        }

        /// <summary>Shows the client whose DNI was typed (blank when there is none).</summary>
        private void txt_dni_Leave(object sender, EventArgs e)
        {
            if (_cliente == null) Mostrar(_clientes.Buscar(Convert.ToInt32(txt_dni.Text)));
        }

        private void btn_guardar_Click(object sender, EventArgs e)
        {
            try
            {
                if (_cliente == null)
                {
                    _nuevocliente = _clientes.Buscar(Convert.ToInt32(txt_dni.Text));
                    if (_nuevocliente == null) throw new Exception("No hay ningún cliente con el DNI " + txt_dni.Text + ".");
                }
                else
                {
                    // Only the name and four contact fields come from the form; DNI, locality,
                    // profession, birth date and plate are carried over unchanged.
                    cCliente nuevo = new cCliente(_cliente.DNI, txt_nombre.Text, txt_tel.Text, txt_cel.Text, txt_direccion.Text, txt_mail.Text,
                        _cliente.oLocalidad(), _cliente.Profesion(), _cliente.FechaNac(), _cliente.Patente());
                    _clientes.Guardar(_cliente, nuevo);
                    // Runs only after Guardar returns without throwing, so the caller's object
                    // changes only on a successful save.
                    _cliente.Nombre = nuevo.Nombre;
                    _cliente.Datos(nuevo.Telefono(), nuevo.Celular(), nuevo.Direccion(), nuevo.Mail());
                }
                Close();
            }
            catch (Exception ex)
            {
                // Clears the inherited Guardar flag and leaves the form open, so the user can
                // correct the input and retry.
                Guardar = false;
                new frm_confirmacion("Mensaje de error o aviso", ex.Message, true).ShowDialog();
            }
        }
        #endregion
    }
}
