using System.Collections;
using System.Collections.Generic;

namespace BookerPlus
{
    /// <summary>
    /// The removed (dado de baja) objects of a kind: the ones the user ticks and accepts come back
    /// in ListaParaAltas, to be restored; cancelling leaves it empty.
    /// </summary>
    public partial class frm_deBajas : frm_selector
    {
        public List<object> ListaParaAltas { get { return Lista; } }

        public frm_deBajas(IEnumerable lista, string titulo) : base(lista)
        {
            InitializeComponent();
            Text = "Bajas de " + titulo;
        }
    }
}
