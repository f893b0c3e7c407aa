using System;
using System.Drawing;
using System.Windows.Forms;

namespace Ixdenex.gui.UserControls
{
    /// <summary>
    /// A panel whose children slide under it: SlideMoveDistance(x, y) shifts them so that the
    /// point (x, y) of the content sits at the panel's top-left corner, and GetScrollPosition
    /// reports the horizontal offset as a negative value, as AutoScrollPosition does.
    /// </summary>
    public class SmartPanel : Panel
    {
        private Point _offset;
        private bool _showBorder;
        private float _borderWidth = 1f;

        public SmartPanel()
        {
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        /// <summary>Raised after each slide that moves the content.</summary>
        public event Action SlideEvent;

        /// <summary>Paints through an off-screen buffer.</summary>
        public bool IsGetMemoryPaint
        {
            get { return DoubleBuffered; }
            set { DoubleBuffered = value; }
        }

        public bool ShowBorder
        {
            get { return _showBorder; }
            set { _showBorder = value; Invalidate(); }
        }

        public float BorderWidth
        {
            get { return _borderWidth; }
            set { _borderWidth = value; Invalidate(); }
        }

        /// <summary>The horizontal slide offset, 0 or negative.</summary>
        public int GetScrollPosition()
        {
            return -_offset.X;
        }

        /// <summary>Slides the content to (x, y) from its start (negative values count as 0).</summary>
        public void SlideMoveDistance(int x, int y)
        {
            var target = new Point(Math.Max(0, x), Math.Max(0, y));
            int dx = _offset.X - target.X, dy = _offset.Y - target.Y;
            _offset = target;
            if (dx != 0 || dy != 0)
            {
                SuspendLayout();
                foreach (Control c in Controls)
                    c.Location = new Point(c.Left + dx, c.Top + dy);
                ResumeLayout();
                SlideEvent?.Invoke();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (ShowBorder && BorderWidth > 0)
                using (var pen = new Pen(ForeColor, BorderWidth))
                    e.Graphics.DrawRectangle(pen, BorderWidth / 2, BorderWidth / 2, Width - BorderWidth, Height - BorderWidth);
        }
    }
}
