/*
 * Starts the WinForms application in two stages. The splash form runs in its own message loop and,
 * only when it reports a correct connection, the main index form runs with the controllers and
 * occupations the splash form prepared.
 */
using System;
using System.Windows.Forms;

using CLASES;
using CONTROLADORA;
using CONTROLES;
using BookerPlus.Properties;
namespace BookerPlus
{
    #region Variables
    static class Program
    {
        [STAThread]
        static void Main()
        {          
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            frm_splashScreem inicio = new frm_splashScreem();
            Application.Run(inicio);
            if (inicio.ConeccionCorrecta)
            {
                Application.Run(new Frm_index(inicio.CtrlConf,inicio.CtrlUnidades,inicio.CtrlReservas,inicio.CtrlCaja,inicio.Ocupaciones));
            }
        }
    }
    #endregion
}
