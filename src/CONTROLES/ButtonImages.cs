/*
 * Chooses the button's background image and colour from four state pairs. The mouse and enabled
 * overrides keep hover and left-press flags, and each of them, like every property setter, calls
 * Pintar at once, so a value set in the designer or a state change shows right away.
 */
using System.Drawing;
using System.Windows.Forms;

namespace CONTROLES
{
    /// <summary>
    /// Flat button that shows the image and back colour of its state: nothing, mouse over, mouse down
    /// or disabled. A state without its own image shows ImageOnNothing; one without a colour keeps
    /// the current BackColor.
    /// </summary>
    public class ButtonImages : Button
    {
        #region Propiedades
        private Image _imgNada, _imgEnter, _imgDown, _imgDeshabilitado;
        private Color _colNada, _colEnter, _colDown, _colDeshabilitado;
        /// <summary>
        /// Hover and left-press flags; leaving the button or changing Enabled clears both, so the
        /// button starts again from the nothing state.
        /// </summary>
        private bool _encima, _presionado;

        public Image ImageOnNothing { get { return _imgNada; } set { _imgNada = value; Pintar(); } }
        public Image ImageOnMouseEnter { get { return _imgEnter; } set { _imgEnter = value; Pintar(); } }
        public Image ImageOnMouseDown { get { return _imgDown; } set { _imgDown = value; Pintar(); } }
        public Image ImageEnableFalse { get { return _imgDeshabilitado; } set { _imgDeshabilitado = value; Pintar(); } }
        public Color BackcolorOnNothing { get { return _colNada; } set { _colNada = value; Pintar(); } }
        public Color BackcolorOnEnter { get { return _colEnter; } set { _colEnter = value; Pintar(); } }
        public Color BackcolorMouseDown { get { return _colDown; } set { _colDown = value; Pintar(); } }
        public Color BackcolorEnableFalse { get { return _colDeshabilitado; } set { _colDeshabilitado = value; Pintar(); } }
        /// <summary>Alignment of the text (TextAlign).</summary>
        public ContentAlignment Alineacion { get { return TextAlign; } set { TextAlign = value; } }
        #endregion

        #region Estados
        protected override void OnMouseEnter(System.EventArgs e) { _encima = true; Pintar(); base.OnMouseEnter(e); }
        protected override void OnMouseLeave(System.EventArgs e) { _encima = _presionado = false; Pintar(); base.OnMouseLeave(e); }
        /// <summary>
        /// Only the left button counts as a press; a right-click clears the flag.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e) { _presionado = e.Button == MouseButtons.Left; Pintar(); base.OnMouseDown(e); }
        protected override void OnMouseUp(MouseEventArgs e) { _presionado = false; Pintar(); base.OnMouseUp(e); }
        protected override void OnEnabledChanged(System.EventArgs e) { _encima = _presionado = false; Pintar(); base.OnEnabledChanged(e); }

        private void Pintar()
        {
            Image img; Color col;
            // Priority is disabled, then pressed, then hover, then nothing; for example, pressing
            // while hovered uses the down pair.
            if (!Enabled) { img = _imgDeshabilitado; col = _colDeshabilitado; }
            else if (_presionado) { img = _imgDown; col = _colDown; }
            else if (_encima) { img = _imgEnter; col = _colEnter; }
            else { img = _imgNada; col = _colNada; }
            // A state without its own image falls back to ImageOnNothing; when that is null too,
            // the current BackgroundImage stays.
            if ((img ?? _imgNada) != null) BackgroundImage = img ?? _imgNada;
            // An unset colour is Color.Empty, so the back colour is left as it is.
            if (col.IsEmpty) return;
            BackColor = col;
            // The flat style's own hover and press colours get the same value so they don't paint
            // over the chosen one.
            FlatAppearance.MouseOverBackColor = FlatAppearance.MouseDownBackColor = col;
        }
        #endregion
    }
}
