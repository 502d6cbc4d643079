/*
 * Runs the application's startup checks behind a splash form, all inside the Shown handler. It
 * first looks for a connection file. If none is found, it picks a local SQL Server instance from
 * the registry, makes sure the HOTEL database and its tables exist, and writes a default JSON
 * connection file. It then builds the configuration controller from that file and creates the
 * unit, reservation, cash and occupancy controllers in turn, updating the progress bar and status
 * label between stages. Callers read ConeccionCorrecta and the controller properties after the
 * form closes. _instanciaDesignada and _fichero are set by early stages and read by later ones.
 */
using CLASES;
using CONTROLADORA;
using CONTROLES;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using REPORTES;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Net;

namespace BookerPlus
{
    public partial class frm_splashScreem : Form
    {
        /// <summary>
        /// Built from the connection file during Shown; it stays null if startup fails before that
        /// stage.
        /// </summary>
        private ctrlConfiguracion _ctrlConf;
        public ctrlConfiguracion CtrlConf { get { return _ctrlConf; } }
        /// <summary>
        /// Set to true only just before Close on a completed run; the error path and the
        /// missing-instance path leave it false.
        /// </summary>
        private bool _coneccionCorrecta = false;
        public bool ConeccionCorrecta { get { return _coneccionCorrecta; } set { _coneccionCorrecta = value; } }
        /// <summary>
        /// Connection settings, either built by CrearFicheroDeConeccionJSON or read by
        /// LeerFicheroDeConeccionJSON; the chooser loop in the latter exits as soon as this is
        /// non-null.
        /// </summary>
        private cConeccionBD _coneccion = null;
        private ctrlUnidades _ctrlUnidades;
        private ctrlReservas _ctrlReservas;
        private ctrlCajas _ctrlCaja;
        private ctrlOcupaciones _Ocupaciones;
        /// <summary>
        /// Tried first, and the Shown handler may replace it with SQLEXPRESS or the first registry
        /// instance; every connection string here is the host name, a backslash, then this value,
        /// so host PC1 gives PC1\EVDENIX.
        /// </summary>
        private string _instanciaDesignada = "EVDENIX";
        /// <summary>
        /// Path of the connection file found or written; whether it contains "JSON" decides how the
        /// configuration is read.
        /// </summary>
        private string _fichero;

        /// <summary>
        /// Each stays null until its stage in the Shown handler has run.
        /// </summary>
        public ctrlUnidades CtrlUnidades { get { return _ctrlUnidades; } }
        public ctrlReservas CtrlReservas { get { return _ctrlReservas; } }
        public ctrlCajas CtrlCaja { get { return _ctrlCaja; } }
        public ctrlOcupaciones Ocupaciones { get { return _Ocupaciones; } }

        public frm_splashScreem()
        {
            InitializeComponent();
        }

        #region Comprobacion de integridad instancias y tablas
        /// <summary>
        /// Reads the InstalledInstances value under the SQL Server key in HKLM; a missing key, or a
        /// value that is not a string array, yields an empty array, so callers never get null.
        /// </summary>
        private string[] instanciasInstaladas()
        {
            Microsoft.Win32.RegistryKey RegKeypath = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Microsoft SQL Server");
            if (RegKeypath == null)
                return new string[0];
            string[] instancias = RegKeypath.GetValue("InstalledInstances") as string[];
            return instancias ?? new string[0];
        }

        /// <summary>
        /// Shows and returns the first registry instance, since the loop returns on its first
        /// element; returns null when none are installed.
        /// </summary>
        private string CualquierInstanciaExistente()
        {
            string[] instancias = instanciasInstaladas();
            if (instancias.Count() > 0)
            {
                foreach (String element in instancias)
                {
                    ActualizarLbl(element);
                    return element;
                }
            }
            return null;
        }
        /// <summary>
        /// The match is exact and case-sensitive; the label also lists every installed name, each
        /// prefixed with "(local)\" and followed by ",,".
        /// </summary>
        private bool ExisteInstanciaBookerplus(string instancia)
        {
            string[] instancias = instanciasInstaladas();
            String instanciasI = "";
            bool existe = false;
            if (instancias.Count() > 0)
            {
                foreach (String element in instancias)
                {
                    instanciasI += "(local)\\" + element + ",,";
                    if (element == instancia)
                        existe = true;
                }
                ActualizarLbl(instanciasI);
            }
            else
                ActualizarLbl("No hay instancias locales de sql.");
            return existe;
        }
        /// <summary>
        /// Lists sysdatabases on master with Windows authentication and returns true if any row's
        /// first column is exactly "HOTEL"; connection errors are not caught here and reach the
        /// Shown handler's catch.
        /// </summary>
        private bool ComprobarBaseDeDatos()
        {
            SqlConnection myConnection = new SqlConnection("data source=" + System.Net.Dns.GetHostName() + "\\" + _instanciaDesignada + ";" + "database=master;" + "integrated security=yes");
            SqlCommand myCommand = new SqlCommand("SELECT * FROM master.dbo.sysdatabases", myConnection);
            myConnection.Open();
            DataTable myTable = new DataTable();
            myTable.Load(myCommand.ExecuteReader());
            myConnection.Close();
            String nombresBases = "";
            bool existe = false;
            if (myTable.Rows.Count > 0)
            {
                foreach (DataRow dr in myTable.Rows)
                {
                    nombresBases += "//" + dr[0].ToString();
                    if (dr[0].ToString() == "HOTEL")
                        existe = true;
                }
                ActualizarLbl(nombresBases);
            }
            else
                ActualizarLbl("No hay base de datos");

            return existe;
        }
        /// <summary>
        /// Returns true for any nonzero number of tables in HOTEL; the label reports the count, but
        /// the result never depends on it beyond being above zero.
        /// </summary>
        private bool ComprobarTablasExistentes()
        {
            SqlConnection myConnection = new SqlConnection("data source=" + System.Net.Dns.GetHostName() + "\\" + _instanciaDesignada + ";" + "database=HOTEL;" + "integrated security=yes");
            SqlCommand myCommand = new SqlCommand("SELECT CAST(table_name as varchar)  FROM INFORMATION_SCHEMA.TABLES", myConnection);
            myConnection.Open();
            DataTable myTable = new DataTable();
            myTable.Load(myCommand.ExecuteReader());
            myConnection.Close();

            if (myTable.Rows.Count > 0)
            {
                ActualizarLbl("Se han encontrado " + myTable.Rows.Count + "/65 tablas");
                return true;
            }
            else
            {
                ActualizarLbl("No se han encontrado tablas en la base de datos");
                return false;
            }
        }

        private bool ComprobarConeccion()
        {
            SqlConnection myConnection = new SqlConnection("Driver=clientes};Server=203.0.113.10\\localhost;Trusted_Connection=Yes;Database=clientes_db;");
            SqlCommand myCommand = new SqlCommand("SELECT CAST(table_name as varchar)  FROM INFORMATION_SCHEMA.TABLES", myConnection);
            myConnection.Open();
            DataTable myTable = new DataTable();
            myTable.Load(myCommand.ExecuteReader());
            myConnection.Close();

            if (myTable.Rows.Count > 0)
            {
                ActualizarLbl("Se han encontrado " + myTable.Rows.Count + "/65 tablas");
                return true;
            }
            else
            {
                ActualizarLbl("No se han encontrado tablas en la base de datos");
                return false;
            }
        }

        /// <summary>
        /// Runs Hotel.sql and then Predefinido.sql from the startup folder against HOTEL, each as
        /// one batch. Each "\ngo\r" sequence is replaced by a space because GO is a client-side
        /// separator that SQL Server does not accept, so a "go" without exactly those surrounding
        /// characters stays in the text. Missing files or SQL errors throw to the caller.
        /// </summary>
        private void CrearTablas()
        {
            StreamReader sr = File.OpenText(Application.StartupPath + "\\Hotel.sql");
            String strSQL = sr.ReadToEnd();
            sr.Close();
            //CARGAMOS EL ARCHIVO CON LAS TABLAS
            SqlConnection myConnection = new SqlConnection("data source=" + System.Net.Dns.GetHostName() + "\\" + _instanciaDesignada + ";" + "database=HOTEL;" + "integrated security=yes");
            strSQL = strSQL.Replace("\ngo\r", " ");
            ActualizarLbl("Creando tablas");
            SqlCommand myCommand = new SqlCommand(strSQL, myConnection);
            myConnection.Open();
            myCommand.ExecuteReader();
            myConnection.Close();
            ActualizarLbl("Se crearon las tablas correctamente.");
            //CARGAMOS EL ARCHIVO DE PREDEFINIDOS
            sr = File.OpenText(Application.StartupPath + "\\Predefinido.sql");
            strSQL = sr.ReadToEnd();
            sr.Close();
            myConnection = new SqlConnection("data source=" + System.Net.Dns.GetHostName() + "\\" + _instanciaDesignada + ";" + "database=HOTEL;" + "integrated security=yes");
            strSQL = strSQL.Replace("\ngo\r", " ");
            ActualizarLbl("Cargando predefinidos");
            myCommand = new SqlCommand(strSQL, myConnection);
            myConnection.Open();
            myCommand.ExecuteReader();
            myConnection.Close();
        }

        /// <summary>
        /// Unlike the other steps, this catches its own errors, shows them in a message box and
        /// returns normally, so startup goes on to the table check, whose connection to HOTEL fails
        /// if the database was not created.
        /// </summary>
        private void CrearBaseDeDatos()
        {
            ActualizarLbl("Creando la base de datos...");
            SqlConnection myConnection = new SqlConnection("data source=" + System.Net.Dns.GetHostName() + "\\" + _instanciaDesignada + "; database=master; integrated security=yes");
            String cadenaConnection = "CREATE DATABASE HOTEL";
            SqlCommand myCommand = new SqlCommand(cadenaConnection, myConnection);

            try
            {
                myConnection.Open();
                myCommand.ExecuteNonQuery();
                ActualizarLbl("Base de datos creada correctamente");
            }
            catch (Exception ex)
            {
                ActualizarLbl("Error al crear la base de datos");
                MessageBox.Show(ex.Message, "Error al crear la base", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Closes only when the connection is open, since Open itself may have been the
                // call that threw.
                if (myConnection.State == ConnectionState.Open) myConnection.Close();
            }
        }

        /// <summary>
        /// Checks two paths at the drive root and then two in the startup folder, the JSON name
        /// before the plain one in each pair; the first existing path is stored in _fichero.
        /// </summary>
        private bool ExisteFicheroDeConeccion()
        {
            List<string> tiposDeArchivo = new List<string>();
            tiposDeArchivo.Add(@"C:\\coneccionJSON.txt");
            tiposDeArchivo.Add(@"C:\\coneccion.txt");
            tiposDeArchivo.Add(Application.StartupPath + @"\coneccionJSON.txt");
            tiposDeArchivo.Add(Application.StartupPath + @"\coneccion.txt");

            foreach (String file in tiposDeArchivo)
                if (File.Exists(file))
                {
                    _fichero = file;
                    ActualizarLbl("Archivo de conección comprobado");
                    return true;
                }

            ActualizarLbl("No existe el archivo de conecciÓn");
            return false;
        }

        /// <summary>
        /// Writes a one-element list of default settings (mode Local, database HOTEL, the
        /// designated instance) to the startup folder, replacing any file there, and leaves
        /// _coneccion and _fichero pointing at it. The serializer's default formatting puts the
        /// array on a single line, which is the form the first ReadLine in
        /// LeerFicheroDeConeccionJSON expects.
        /// </summary>
        public void CrearFicheroDeConeccionJSON()
        {
            //CREO UN OBJETO CON LOS DATOS CORRESPONDIENTES
            _coneccion = new cConeccionBD();
            _coneccion.Modo = "Local";
            _coneccion.Descripcion = "NombreUsuario\\" + _instanciaDesignada;
            _coneccion.Usuario = "";
            _coneccion.BaseDeDatos = "HOTEL";
            //TOMO LA RUTA DONDE CREAR EL FICHERO
            _fichero = Application.StartupPath + @"\coneccionJSON.txt";
            //CREO UNA LISTA Y CAPTURO MI OBJETO EN ESA LISTA
            List<cConeccionBD> listaConeccions = new List<cConeccionBD>();
            listaConeccions.Add(_coneccion);

            JsonSerializer serializer = new JsonSerializer();
            StreamWriter strw = new StreamWriter(_fichero);

            using (JsonWriter writer = new JsonTextWriter(strw))
            {
                serializer.Serialize(writer, listaConeccions);
            }
            strw.Close();
        }

        /// <summary>
        /// The first line must be a JSON array of connection entries; the rest of the file, if
        /// present, is an establishment object. An empty remainder deserializes to null and leaves
        /// cConfiguracion.Establecimiento unchanged.
        /// </summary>
        public void LeerFicheroDeConeccionJSON()
        {
            StreamReader sr = new StreamReader(_fichero);
            List<cConeccionBD> listaConeccions = JsonConvert.DeserializeObject<List<cConeccionBD>>(sr.ReadLine());
            cEstablecimiento establecimiento = JsonConvert.DeserializeObject<cEstablecimiento>(sr.ReadToEnd());
            sr.Close();

            if (establecimiento != null)
            {
                cConfiguracion.Establecimiento = establecimiento;
            }

            // A single entry is used as is; an empty list throws, and the Shown handler's catch
            // shows the message and closes the form.
            if (listaConeccions.Count == 1)
                _coneccion = listaConeccions[0];
            else if (listaConeccions.Count == 0)
                throw new Exception("El fichero de conección no contiene ninguna conección.");
            else
            {
                // Any count above one opens the chooser. It is shown again until something is
                // selected, so it cannot be left without a choice.
                frm_seleccion frm = new frm_seleccion(listaConeccions, "Elija el modo de coneccion que desee");
                // If _coneccion was already set by an earlier stage, the dialog never opens and
                // the earlier value is kept.
                while (_coneccion == null)
                {
                    frm.ShowDialog();
                    if (frm.ObjetoSeleccionado != null)
                        _coneccion = (cConeccionBD)frm.ObjetoSeleccionado;
                }
            }
        }
        #endregion

        #region Actualizacion Barra de progreso

        /// <summary>
        /// Refresh repaints at once because the whole startup runs synchronously on the UI thread
        /// inside Shown; without it, the label would update only after the handler returned.
        /// </summary>
        private void ActualizarLbl(String texto)
        {
            lbl_unidades.Text = texto;
            lbl_unidades.Refresh();
        }

        /// <summary>
        /// Pixels per percent, taken in Shown as the container width divided by 100 with integer
        /// division: the designed width of 876 gives 8, so 100 percent reaches 800 pixels.
        /// </summary>
        private decimal cienxCiento = 0;


        /// <summary>
        /// Grows the bar one pixel at a time and repaints after each pixel, blocking the UI thread
        /// meanwhile. It never shrinks, so a percentage below the current width does nothing. For
        /// example, 30 percent at 8 pixels per percent targets 240 pixels.
        /// </summary>
        private void ActualizarBarra(decimal porcentaje)
        {
            decimal widthW = porcentaje * cienxCiento;
            int tamañoW = Convert.ToInt32(Math.Round(widthW));
            while (p_barraDeProgreso.Width < tamañoW)
            {
                p_barraDeProgreso.Width++;
                p_barraDeProgreso.Refresh();
            }
        }
        #endregion

        /// <summary>
        /// Any exception from any stage reaches the catch at the end, which shows it in
        /// frm_confirmacion and closes the form without setting ConeccionCorrecta.
        /// </summary>
        private void Frm_Splash_screen_Shown(object sender, EventArgs e)
        {
            try
            {
                cienxCiento = p_barraContenedora.Width / 100;
                ActualizarBarra(0);
                lbl_unidades.Refresh();
                bool proseguir = false;

                // When a connection file already exists, the instance, database and table checks
                // are skipped and startup goes straight to reading it.
                if (ExisteFicheroDeConeccion())
                {
                    proseguir = true;
                }
                else
                {
                    ActualizarBarra(10);
                    Thread.Sleep(1000);
                    //SE DEBE COMPROBAR QUE EXISTA LA INSTANCIA DEL PROGRAMA PARA CONTINUAR.
                    bool instancia = ExisteInstanciaBookerplus(_instanciaDesignada);
                    // The fallback order is the designated name, then SQLEXPRESS, then the first
                    // registry instance; startup stops only when the registry lists none.
                    if (!instancia)
                    {
                        instancia = ExisteInstanciaBookerplus("SQLEXPRESS");
                        if (instancia)
                            _instanciaDesignada = "SQLEXPRESS";
                        else
                        {
                            _instanciaDesignada = CualquierInstanciaExistente();
                            if (_instanciaDesignada!=null)
                                instancia = true;
                        }
                    }

                    if (instancia)
                    {
                        ActualizarBarra(20);
                        //SE DEBE COMPROBAR QUE EXISTA LA BASE DE DATOS DEL PROGRAMA PARA CONTINUAR.
                        if (ComprobarBaseDeDatos())
                            ActualizarLbl("Se a encontrado la base de datos");
                        else
                            CrearBaseDeDatos();

                        ActualizarBarra(30);
                        //SE DEBEN CREAR LAS TABLAS DEL PROGRAMA PARA CONTINUAR.
                        if (!ComprobarTablasExistentes())
                            CrearTablas();

                        // Reached only when no connection file was found, so writing the default
                        // JSON file replaces nothing the search had found.
                        ActualizarBarra(40);
                        //SE DEBE CREAR EL ARCHIVO .TXT CON LAS NFORMACION DE CONECCION POR DEFECTO PARA CONTINUAR.
                        CrearFicheroDeConeccionJSON();
                        ActualizarLbl("Se a creado el fichero.");

                        ActualizarBarra(50);
                        //CUALQUIERA SEA EL METODO QUE SE USE PARA CONTINUAR
                        proseguir = true;
                    }
                    else
                    {
                        // After Application.Exit, proseguir is still false, so the handler skips
                        // the connection stage and returns without calling Close.
                        ActualizarBarra(100);
                        ActualizarLbl("No existe la instancia requerida para el sistema.");
                        MessageBox.Show("Por favor comuniquece con el soporte del programa para resolver este error comun");
                        Application.Exit();
                    }
                }

                if (proseguir)
                {
                    ActualizarLbl("Estableciendo conección");
                    ActualizarBarra(60);
                    //CON ESTO ME ASEGURO DE QUE EL PROGRAMA ESTABLEZCA SIEMPRE LA CONECCION MANEJANDO LOS OBJETOS.
                    //EN CASO DE QUE NO EXISTA EL ARCHIVO TAMPOCO SE GENRERA UN ERROR SINO QUE SERA AUTOMATICA SI EXISTE LA BASE DE DATOS.
                    if (_fichero.Contains("JSON"))
                    {
                        // A path containing "JSON" is parsed into _coneccion and the configuration
                        // is built from that object; any other file is passed to ctrlConfiguracion
                        // by its path.
                        LeerFicheroDeConeccionJSON();
                        _ctrlConf = new ctrlConfiguracion(_coneccion);
                    }
                    else
                        _ctrlConf = new ctrlConfiguracion(_fichero);

                    ActualizarLbl("Cargando unidades");
                    ActualizarBarra(70);
                    // Created only after _ctrlConf exists; the mail step below reads the
                    // reservation, unit and cash controllers, so all of them must be built first.
                    _ctrlUnidades = new ctrlUnidades();

                    ActualizarLbl("Cargando reservas");
                    ActualizarBarra(80);
                    _ctrlReservas = new ctrlReservas();
                    ActualizarLbl("Cargando operaciones");
                    ActualizarBarra(90);
                    _ctrlCaja = new ctrlCajas();

                    ActualizarLbl("Cargando ocupaciones");
                    ActualizarBarra(100);
                    _Ocupaciones = new ctrlOcupaciones();

                    //Aqui EVALUO SI DEBO ENVIAR UN MAIL
                    if (ctrlRegistros.EnviarReporteDeInforme())
                    {
                        // Runs only when EnviarReporteDeInforme returns true. The report uses the
                        // last reservation ID, the unit count and the last cash operation, and a
                        // record is added afterwards. Any exception here reaches the catch, so the
                        // form closes without ConeccionCorrecta even though the controllers were
                        // built.
                        cMail mailer = new cMail();

                        //INFORME de reservas.
                        mailer.EnviarMail("instalaciones@hotel-mail.example", "<MAIL_PASSWORD>", "info@hotel-mail.example", "Informe de " + cConfiguracion.Hotel.Nombre, mailer.FormularInforme(_ctrlReservas.UltimoID(), _ctrlUnidades.DevolverLista().Count, _ctrlCaja.UltimaOpe()));
                        ctrlRegistros.AgregarRegistro(new cRegistro(1, 1, 1, 1, 1, true, true, true));
                    }
                    // Set only after every stage has finished, right before the form closes.
                    ConeccionCorrecta = true;
                    Close();
                }

            }
            catch (Exception ex)
            {
                frm_confirmacion frm;
                frm = new frm_confirmacion("Error o aviso", ex.Message, true);
                frm.ShowDialog();
                Close();
            }
        }
    }
}
