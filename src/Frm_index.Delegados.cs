/*
 * Adds two private delegate types to the form: one takes a ButtonImages control, the other takes
 * no arguments.
 */
using CLASES;
using CONTROLES;
using CONTROLADORA;
using System.Windows.Forms;
using REPORTES;

namespace BookerPlus
{
    public partial class Frm_index : Form
    {
        private delegate void Actuaizar(CONTROLES.ButtonImages boton);

        private delegate void dele();
    }
}
