using System;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace CONTROLES
{
    /// <summary>
    /// TextBox that holds only a whole number (TextBox_Decimal: a number with CantDecimales
    /// decimals). Keys that would make another text are refused, and a text set or pasted that is
    /// not a number is undone, so Convert.ToInt32(Text) never sees letters. Left empty, the box
    /// falls back to TextDefault (when it has one).
    /// </summary>
    public class TextBox_Int : TextBox
    {
        private string _valido = "";
        public string TextDefault { get; set; }
        protected virtual int Decimales { get { return 0; } }
        private static string Separador { get { return CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator; } }

        private bool EsValido(string t)
        {
            return Regex.IsMatch(t, Decimales == 0 ? @"^\d*$" : @"^(\d+(" + Regex.Escape(Separador) + @"\d{0," + Decimales + "})?)?$");
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // Under Mono a click right of a right-aligned text can leave the caret past its end, where the key would throw.
            if (SelectionStart > Text.Length) SelectionStart = Text.Length;
            if (!char.IsControl(e.KeyChar))
            {
                // Either decimal point is typed as the one of the culture Convert.ToDecimal reads.
                if (Decimales > 0 && (e.KeyChar == '.' || e.KeyChar == ',')) e.KeyChar = Separador[0];
                e.Handled = !EsValido(Text.Remove(SelectionStart, SelectionLength).Insert(SelectionStart, e.KeyChar.ToString()));
            }
            base.OnKeyPress(e);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            if (!EsValido(Text)) { Text = _valido; SelectionStart = Text.Length; return; }
            _valido = Text;
            base.OnTextChanged(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            if (Text == "" && TextDefault != null) Text = TextDefault;
            base.OnLeave(e);
        }
    }
}
