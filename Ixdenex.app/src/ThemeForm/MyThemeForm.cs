/*
 * Paints a strip CaptionHeight pixels tall across the top of the client area in MyBackColor, and
 * draws the window text on it. The strip is repainted when the colour, the text or the size
 * changes.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Ixdenex.app
{
    /// <summary>
    /// The themed window of the app: the band above the menu (CaptionHeight) is painted in
    /// MyBackColor with the window text on it.
    /// </summary>
    public class MyThemeForm : Form
    {
        public const int CaptionHeight = 30;

        private Color _myBackColor = Color.FromArgb(33, 33, 33);

        public MyThemeForm()
        {
            // ResizeRedraw repaints the whole form on a resize, so the band always spans the full
            // width.
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        [Category("Appearance")]
        public Color MyBackColor
        {
            get { return _myBackColor; }
            set
            {
                _myBackColor = value;
                Invalidate();
            }
        }

        protected override void OnTextChanged(System.EventArgs e)
        {
            base.OnTextChanged(e);
            // Only the band shows the text, so only the band is redrawn.
            Invalidate(new Rectangle(0, 0, ClientSize.Width, CaptionHeight));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var band = new Rectangle(0, 0, ClientSize.Width, CaptionHeight);
            using (var brush = new SolidBrush(_myBackColor))
                e.Graphics.FillRectangle(brush, band);
            // The text is inset 8 px on each side and cut with an ellipsis when it does not fit.
            TextRenderer.DrawText(e.Graphics, Text, Font, new Rectangle(8, 0, band.Width - 16, band.Height), Color.Gainsboro,
                TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
        }
    }
}
