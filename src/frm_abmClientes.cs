/*
 * Shows and edits the client list on top of the inherited person form, with a controller
 * (ctrlClientes) supplying and saving the clients. Each list refresh goes through
 * ActualizarGrilla, which rebinds the grid to a fresh list from the controller. Choosing modify
 * keeps the selected grid row in _oCliente until save or cancel clears it, and typing in the
 * search box sets _busqueda, which changes how a save copies data. Two export buttons read
 * reservations over a date range and write each client email once: one to a text file, one to a
 * new Excel sheet.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CONTROLADORA;
using CLASES;
using Excel = Microsoft.Office.Interop.Excel;

namespace BookerPlus
{
    public partial class frm_abmClientes : frm_abmPersonas
    {
        /// <summary>
        /// Single shared instance handed out by AbrirForm.
        /// </summary>
        private static frm_abmClientes frm;
        private ctrlClientes _ctrl = new ctrlClientes();
        /// <summary>
        /// Client picked for modification; null means no client is selected.
        /// </summary>
        private cCliente _oCliente; public cCliente OCliente { get { return _oCliente; } }
        private bool _busqueda = false;

        public frm_abmClientes(bool busqueda)
        {
            InitializeComponent();
           
        }
        /// <summary>
        /// Reuses the open form or creates a new one if none exists yet or the old one was closed
        /// and disposed, so at most one live instance is kept through this method.
        /// </summary>
        public static frm_abmClientes AbrirForm()
        {
            if (frm == null || frm.IsDisposed)
            {
                frm = new frm_abmClientes(false);
            }
            frm.Focus();
            return frm;
        }

        ////// Mostrar
        private void ActualizarGrilla(List<cCliente> _lista)
        {
            // Resets the current bindings before swapping the data source, so the grid reloads
            // from the new list.
            bs_objetos.ResetBindings(false);
            bs_objetos.DataSource = _lista;
            dgrid_objetos.DataSource = bs_objetos;
        }
        public override void Ver(object o)
        {
            // Fills every input from the client; the province is looked up from the client's
            // locality through the inherited localities controller.
            cCliente c = (cCliente)o;
            txt_dni.Text = c.DNI.ToString();
            txt_nombre.Text = c.Nombre;
            txt_mail.Text = c.Mail();
            txt_tel.Text = c.Telefono();
            txt_cel.Text = c.Celular();
            txt_direccion.Text = c.Direccion();
            cb_provincias.Text = _ctrlLocalidades.BuscarProvinciaDe(c.oLocalidad()).Nombre;
            cb_localidades.Text = c.oLocalidad().Nombre;
            txt_profesion.Text = c.Profesion();
            dtp_nacimiento.Value = c.FechaNac();
        }
        // Eventos
        private void btn_modificar_Click(object sender, EventArgs e)
        {         
          // Keeps the grid row's client so the next save passes it to the controller as the client
          // being replaced.
          _oCliente = (cCliente)dgrid_objetos.CurrentRow.DataBoundItem;
          txt_nombre.Focus(); 
        }
        public void btn_cancelar_Click(object sender, EventArgs e)
        {
            _oCliente = null;
        }
        private void txt_buscar_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter reloads the filtered list; setting Handled keeps the key from reaching the
            // text box.
            if (e.KeyChar == (char)Keys.Return)
            {
                ActualizarGrilla(_ctrl.DevolverLista(txt_buscar.Text));
                e.Handled = true;
            }
        }
        private void btn_guardar_Click(object sender, EventArgs e)
        {
            try
            {
                cLocalidad _oLocalidad = (cLocalidad)cb_localidades.SelectedItem;
                // Builds the client from the current inputs; a DNI that is not a number makes
                // Convert.ToInt32 throw, which the catch below shows in a dialog.
                cCliente _cliente = new cCliente(System.Convert.ToInt32(txt_dni.Text), txt_nombre.Text, txt_tel.Text, txt_cel.Text, txt_direccion.Text, txt_mail.Text,
                                                _oLocalidad, txt_profesion.Text, dtp_nacimiento.Value, "");
                // While a search filter is active, the selected client is reloaded by DNI and its
                // Patente value is copied onto the new object before saving.
                if (_oCliente != null && _busqueda)
                {
                    _oCliente = _ctrl.Buscar(_oCliente.DNI);
                    _cliente.Patente(_oCliente.Patente());
                }
                // Passes both the selected client (null when none) and the new one, then reloads
                // the full list, leaves search mode and triggers cancel, which clears the
                // selection.
                _ctrl.Guardar(_oCliente, _cliente);
                ActualizarGrilla(_ctrl.DevolverLista());
                _busqueda = false;
                btn_cancelar.PerformClick();
            }
            catch (Exception ex)
            {
                frm_confirmacion f = new frm_confirmacion("Mensaje de error o aviso", ex.Message, true);
                f.ShowDialog();
            }
        }    
        private void btn_eliminar_Click(object sender, EventArgs e)
        {
            try
            {
                _ctrl.Eliminar((cCliente)dgrid_objetos.CurrentRow.DataBoundItem);
                ActualizarGrilla(_ctrl.DevolverLista());
            }
            catch (Exception ex)
            {
                frm_confirmacion f = new frm_confirmacion("Mensaje de error o aviso", ex.Message, true);
                f.ShowDialog();
            }
        }
        private void txt_busqueda_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Filters on every keystroke; an empty box turns search mode off, any other text
                // turns it on.
                ActualizarGrilla(_ctrl.DevolverLista(txt_buscar.Text));
                if (txt_buscar.Text == "")
                    _busqueda = false;
                else
                    _busqueda = true;
            }
            catch (Exception ex)
            {
                frm_confirmacion f = new frm_confirmacion("Mensaje de error o aviso", ex.Message, true);
                f.ShowDialog();
            }
        }
        private void frm_abmClientes_Load(object sender, EventArgs e)
        {
        
        }
        private void frm_abmClientes_Shown(object sender, EventArgs e)
        {
            // Loads the full list once the form is first displayed.
            ActualizarGrilla(_ctrl.DevolverLista());
        }

        private void btn_importar_Click(object sender, EventArgs e)
        {
            try
            {
                frm_eleccionFechas frm_ef = new frm_eleccionFechas("Clientes desde:");
                frm_ef.ShowDialog();
                if (frm_ef.Eligio == true)
                {
                    ctrlReservas cr = new ctrlReservas();
                    string mails = "";
                    // Writes to a text file in the current user's Desktop folder, named after the
                    // chosen date's day, month and year.
                    System.IO.StreamWriter file = new System.IO.StreamWriter("C:\\\\Users\\\\" + System.Environment.UserName + "\\Desktop\\Mails-" + frm_ef.Fecha.Day + "-" + frm_ef.Fecha.Month + "-" + frm_ef.Fecha.Year + ".txt");
                    // Covers reservations from the chosen date up to two years after today.
                    foreach (cReserva res in cr.DevolverLista(frm_ef.Fecha, DateTime.Today.AddYears(2)))
                    {
                        // Skips empty emails and repeats; each email is stored as ";mail;" so, for
                        // example, after a@x and b@y the log is ";a@x;;b@y;" and a second a@x is
                        // found, while ba@x does not match a@x.
                        if (res.Cliente.Mail() != "" && !mails.Contains(";" + res.Cliente.Mail() + ";"))
                        {
                            mails += ";" + res.Cliente.Mail() + ";";
                            file.WriteLine(res.Cliente.Mail());
                        }
                    }
                    file.Close();
                    MessageBox.Show("Termino de escribir");
                }
            }
            catch (Exception ex)
            {
                frm_confirmacion f = new frm_confirmacion("Mensaje de error o aviso", ex.Message, true);
                f.ShowDialog();
            }
        }

        private void btn_exportar_Click(object sender, EventArgs e)
        {
            try
            {
                frm_eleccionFechas frm_ef = new frm_eleccionFechas("Clientes desde:");
                frm_ef.ShowDialog();
                if (frm_ef.Eligio == true)
                {
                    // The second date picker starts one year after the first chosen date.
                    frm_eleccionFechas frm_ef2 = new frm_eleccionFechas("Clientes hasta:", frm_ef.Fecha.AddYears(1));
                    frm_ef2.ShowDialog();
                    if (frm_ef2.Eligio == true)
                    {
                        Excel.Application appExcel;
                        // Variable para acceder al libro de trabajo
                        Excel._Workbook _Workbook;
                        // Variable para acceder a la hoja de trabajo
                        Excel._Worksheet _Worksheet;
                        ctrlReservas cr = new ctrlReservas();
                        string mails = "";
                        appExcel = new Excel.Application();
                        appExcel.Visible = true;
                        _Workbook = appExcel.Workbooks.Add(System.Reflection.Missing.Value);
                        // Row 1 holds the headers, so the first unique client lands on row 2.
                        int indiceFila = 1;
                        _Worksheet = (Excel._Worksheet)_Workbook.ActiveSheet;
                        _Worksheet.Cells[indiceFila, 1] = "Nombre";
                        _Worksheet.Cells[indiceFila, 2] = "Mail";
                        // Uses the same ";mail;" log as the text export so each email gets one
                        // row, with the client's name beside it.
                        foreach (cReserva res in cr.DevolverLista(frm_ef.Fecha, frm_ef2.Fecha))
                        {
                            if (res.Cliente.Mail() != "" && !mails.Contains(";" + res.Cliente.Mail() + ";"))
                            {
                                indiceFila += 1;
                                mails += ";" + res.Cliente.Mail() + ";";
                                _Worksheet.Cells[indiceFila, 1] = res.Cliente.Nombre;
                                _Worksheet.Cells[indiceFila, 2] = res.Cliente.Mail();
                            }
                        }
                        appExcel.Visible = true;
                        // Hands the workbook to the user, leaving Excel open after the method
                        // ends.
                        appExcel.UserControl = true;
                    }
                }
            }
            catch (Exception ex)
            {
                string msg = "Error: ";
                msg += ex.Message;
                msg += " Line: ";
                msg += ex.Source;
                MessageBox.Show(msg, "Error");
            }
        }
    }
}
