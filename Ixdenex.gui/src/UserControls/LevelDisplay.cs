using System;
using System.Drawing;
using System.Windows.Forms;
using Ixdenex.gui.Lib;

namespace Ixdenex.gui.UserControls
{
    /// <summary>
    /// A read-only vertical meter. The bar shows the bound value on the DividedPoints scale
    /// (else the value's Min..Max, else MinValue..MaxValue) and repaints when the value changes;
    /// the scale is marked beside the bar.
    /// </summary>
    public class LevelDisplay : BoundControl
    {
        private float[] _dividedPoints = new float[0];
        private float _currentValue;

        /// <summary>The value shown: the bound value, or the set one when nothing is bound.</summary>
        public float CurrentValue
        {
            get { return (float)(_binder.Number ?? _currentValue); }
            set { _currentValue = value; Invalidate(); }
        }

        public float[] DividedPoints
        {
            get { return _dividedPoints; }
            set { _dividedPoints = value ?? new float[0]; Invalidate(); }
        }

        public float MinValue { get; set; }
        public float MaxValue { get; set; }
        /// <summary>The least bar length in pixels, shown even at the bottom of the scale.</summary>
        public float MinMeterValue { get; set; }
        /// <summary>The designers set it false; the meter does not read it.</summary>
        public bool IsLimitMeterValue { get; set; }
        /// <summary>The bar hangs from the top (gain reduction) rather than rising from the bottom.</summary>
        public bool IsUpToDown { get; set; }
        public Image DownToUpImage { get; set; }
        public Image UpToDownImage { get; set; }
        public Image MeterBackImage { get; set; }
        public MarkAlign MarkAlign { get; set; }
        /// <summary>Room for the scale labels beside the bar.</summary>
        public int MarkWidth { get; set; }
        /// <summary>Scale labels show a point divided by 10^ValueDecimalOffset.</summary>
        public int ValueDecimalOffset { get; set; }
        public string MyText { get; set; } = "";
        public ushort ControlId { get; set; }
        public ushort LinkControlId { get; set; }
        public bool IsExternalPaint { get; set; }
        public bool IsSetp { get; set; }

        private double[] Points => _binder.Scale(Array.ConvertAll(_dividedPoints, p => (double)p), MinValue, MaxValue);

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            double[] pts = Points;
            bool left = MarkAlign != MarkAlign.Right, right = MarkAlign == MarkAlign.Right || MarkAlign == MarkAlign.Both;
            int marks = Math.Max(0, Math.Min(MarkWidth, (Width - 4) / ((left ? 1 : 0) + (right ? 1 : 0))));
            int textTop = string.IsNullOrEmpty(MyText) ? 0 : Font.Height;
            var bar = new Rectangle(left ? marks : 0, textTop, Math.Max(4, Width - marks * ((left ? 1 : 0) + (right ? 1 : 0))), Math.Max(1, Height - textTop));

            if (MeterBackImage != null)
                g.DrawImage(MeterBackImage, bar);
            else
                using (var b = new SolidBrush(Color.FromArgb(40, 40, 40)))
                    g.FillRectangle(b, bar);

            int length = (int)Math.Round(ScaleMap.ToPosition(pts, CurrentValue) * bar.Height);
            if (IsUpToDown) length = bar.Height - length;
            length = Math.Min(bar.Height, Math.Max(length, (int)MinMeterValue));
            if (length > 0)
            {
                var fill = IsUpToDown
                    ? new Rectangle(bar.X, bar.Y, bar.Width, length)
                    : new Rectangle(bar.X, bar.Bottom - length, bar.Width, length);
                Image image = IsUpToDown ? UpToDownImage : DownToUpImage;
                if (image != null)
                {
                    // The image spans the whole bar; only the lit part of it is shown.
                    var state = g.Save();
                    g.SetClip(fill);
                    g.DrawImage(image, bar);
                    g.Restore(state);
                }
                else
                    using (var b = new SolidBrush(IsUpToDown ? Color.Orange : Color.LimeGreen))
                        g.FillRectangle(b, fill);
            }

            using (var pen = new Pen(ForeColor))
            using (var brush = new SolidBrush(ForeColor))
            using (var far = new StringFormat { Alignment = StringAlignment.Far })
            {
                foreach (double point in pts)
                {
                    int y = bar.Bottom - (int)Math.Round(ScaleMap.ToPosition(pts, point) * (bar.Height - 1)) - 1;
                    string label = ScaleMap.Label(point, ValueDecimalOffset);
                    if (left && marks > 0)
                    {
                        g.DrawLine(pen, bar.X - 3, y, bar.X - 1, y);
                        g.DrawString(label, Font, brush, new RectangleF(0, y - Font.Height / 2f, marks - 3, Font.Height), far);
                    }
                    if (right && marks > 0)
                    {
                        g.DrawLine(pen, bar.Right, y, bar.Right + 2, y);
                        g.DrawString(label, Font, brush, bar.Right + 3, y - Font.Height / 2f);
                    }
                }
                if (textTop > 0)
                    g.DrawString(MyText, Font, brush, 0, 0);
            }
            base.OnPaint(e);
        }
    }
}
