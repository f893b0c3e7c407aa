using System;
using System.Drawing;
using System.Windows.Forms;

namespace Ixdenex.gui.UserControls
{
    /// <summary>
    /// A progress bar in a tool strip: BackImage fills the item and the ProcessBrush fill, with
    /// the part of ProcessImage over it, up to Value on the MinValue..MaxValue range is drawn over it.
    /// </summary>
    public class UToolStripProgressBar : ToolStripItem
    {
        private float _value;

        public Image BackImage { get; set; }
        public Image ProcessImage { get; set; }
        public float MinValue { get; set; }
        public float MaxValue { get; set; } = 100;

        public float Value
        {
            get { return _value; }
            set { _value = value; Invalidate(); }
        }

        /// <summary>Fill of the done part, under ProcessImage.</summary>
        protected virtual Brush ProcessBrush(Rectangle done)
        {
            return new SolidBrush(SystemColors.Highlight);
        }

        protected virtual Color? BackFill => null;

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            var rect = new Rectangle(Point.Empty, Size);
            if (BackFill.HasValue)
                using (var b = new SolidBrush(BackFill.Value))
                    g.FillRectangle(b, rect);
            if (BackImage != null)
                g.DrawImage(BackImage, rect);
            float span = MaxValue - MinValue;
            float part = span > 0 ? Math.Max(0, Math.Min(1, (_value - MinValue) / span)) : 0;
            var done = new Rectangle(0, 0, (int)Math.Round(rect.Width * part), rect.Height);
            if (done.Width > 0)
            {
                using (Brush b = ProcessBrush(done))
                    g.FillRectangle(b, done);
                if (ProcessImage != null)
                {
                    var state = g.Save();
                    g.SetClip(done);
                    g.DrawImage(ProcessImage, rect);
                    g.Restore(state);
                }
            }
            base.OnPaint(e);
        }
    }
}
