/*
 * Adds a painted strip with two triangles, docked at the right of the text box. A press on the
 * strip's upper half, the Up key or a wheel turn with positive delta steps up by StepVlue. The
 * lower half, the Down key or a negative delta steps down. Each of these goes through the base's
 * StepValue.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Ixdenex.gui.UserControls
{
    /// <summary>
    /// A MyTextBox with up/down arrows: the arrows, the Up/Down keys and the wheel change the bound
    /// number by StepVlue raw units, held within its Min..Max.
    /// </summary>
    public class MyUpdownControl : MyTextBox
    {
        private readonly Control _arrows = new Control { Dock = DockStyle.Right, Width = 12, Cursor = Cursors.Default };

        public MyUpdownControl()
        {
            // A count (a priority), not hundredths.
            IsFloat = false;
            _arrows.Paint += Arrows_Paint;
            // The strip is split at half its current height, so with a 20-pixel strip, presses at
            // y 0..9 step up and 10..19 step down.
            _arrows.MouseDown += (s, e) => StepValue(e.Y < _arrows.Height / 2 ? 1 : -1, StepVlue);
            Controls.Add(_arrows);
        }

        public int StepVlue { get; set; } = 1;

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {
                StepValue(e.KeyCode == Keys.Up ? 1 : -1, StepVlue);
                e.Handled = true;
            }
            base.OnKeyDown(e);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            StepValue(System.Math.Sign(e.Delta), StepVlue);
            base.OnMouseWheel(e);
        }

        private void Arrows_Paint(object sender, PaintEventArgs e)
        {
            int w = _arrows.Width, h = _arrows.Height;
            e.Graphics.Clear(BackColor);
            using (var b = new SolidBrush(ForeColor))
            {
                // The upper triangle's base sits 2 pixels above the middle, with its tip 2 pixels
                // from the top; the lower one mirrors it.
                e.Graphics.FillPolygon(b, new[] { new Point(2, h / 2 - 2), new Point(w - 2, h / 2 - 2), new Point(w / 2, 2) });
                e.Graphics.FillPolygon(b, new[] { new Point(2, h / 2 + 2), new Point(w - 2, h / 2 + 2), new Point(w / 2, h - 2) });
            }
        }
    }
}
