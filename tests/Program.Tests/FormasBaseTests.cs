using System.Windows.Forms;
using Xunit;

namespace BookerPlus.Tests
{
    public class FormasBaseTests
    {
        private class Chico : frm_abmBaseChico
        {
            public Button Guardar_ { get { return btn_guardar; } }
            public Button Cancelar_ { get { return btn_cancelar; } }
        }

        [Fact]
        public void GuardarSeMarcaAlGuardarYSeBorraAlCancelar()
        {
            // frm_abmDeberes and frm_abmNotas never set Guardar: their callers read the flag the
            // base sets on Guardar and clears on Cancelar, which also closes the dialog.
            var frm = new Chico();
            frm.Show();
            Assert.False(frm.Guardar);
            frm.Guardar_.PerformClick();
            Assert.True(frm.Guardar);
            frm.Cancelar_.PerformClick();
            Assert.False(frm.Guardar);
            Assert.False(frm.Visible);
        }
    }
}
