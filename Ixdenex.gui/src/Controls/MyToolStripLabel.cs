using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Ixdenex.gui.UserControls;

namespace Ixdenex.gui.Controls
{
    /// <summary>
    /// A status label that doubles as a progress bar: MyText is written over the progress. The
    /// done part is ProBackColor to ProBackColor1, under any ProcessImage; a disabled label
    /// is filled with DisBackColor and its text drawn in FdisColor.
    /// </summary>
    public class MyToolStripLabel : UToolStripProgressBar
    {
        private string _myText = "";

        public string MyText
        {
            get { return _myText; }
            set { _myText = value ?? ""; Invalidate(); }
        }

        public Color ProBackColor { get; set; } = Color.Green;
        public Color ProBackColor1 { get; set; } = Color.Green;
        public Color DisBackColor { get; set; } = Color.Gray;
        public Color FdisColor { get; set; } = Color.DarkGray;

        protected override Color? BackFill => Enabled ? (Color?)null : DisBackColor;

        protected override Brush ProcessBrush(Rectangle done)
        {
            return new LinearGradientBrush(new Rectangle(0, 0, System.Math.Max(1, done.Width), System.Math.Max(1, done.Height)), ProBackColor, ProBackColor1, LinearGradientMode.Horizontal);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            TextRenderer.DrawText(e.Graphics, MyText, Font, new Rectangle(Point.Empty, Size), Enabled ? ForeColor : FdisColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
        }
    }
}
