/*
 * Moves a bound value along a vertical track. Points gives the scale, and ScaleMap turns a value
 * into a track position 0..1 and back; CapOffset and PositionAt turn that position into the cap's
 * top pixel, and a pointer's y back into a position. A left press starts a drag that sets the
 * value under the pointer on each mouse move until release, and Step moves a hundredth of the
 * track. Every edit passes through SetValue, and painting uses the same mapping so ticks, mark and
 * cap line up.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Ixdenex.bas.NetData;
using Ixdenex.gui.Lib;

namespace Ixdenex.gui.UserControls
{
    /// <summary>
    /// A vertical fader. Its scale is DividedPoints (else the bound value's Min..Max, else MinValue..MaxValue), each
    /// point evenly spaced along the track. A drag, the wheel or the arrow keys change the bound
    /// value, which stops at the ends of the scale and of the value's own Min..Max.
    /// </summary>
    public class LevelTrackBar : SteppedControl
    {
        /// <summary>
        /// A step moves 1/Steps of the track, so 100 steps cover it end to end.
        /// </summary>
        private const int Steps = 100;
        private int[] _dividedPoints = new int[0];
        private int _currentValidValue;
        private bool _dragging;

        /// <summary>The effective value marked on the track when IsShowGroupPoint is set.</summary>
        public int CurrentValidValue
        {
            get { return _currentValidValue; }
            set { _currentValidValue = value; Invalidate(); }
        }

        public int[] DividedPoints
        {
            get { return _dividedPoints; }
            set { _dividedPoints = value ?? new int[0]; Invalidate(); }
        }

        public int MinValue { get; set; }
        public int MaxValue { get; set; } = 100;
        /// <summary>The groove (slot) the cap runs in; its width is used, centred on the track.</summary>
        public Rectangle BackImage { get; set; } = new Rectangle(0, 0, 6, 100);
        public Image ButtonImage { get; set; }
        /// <summary>The designers set these false and Vertical; the fader reads none of them.</summary>
        public bool IsButtonRec { get; set; }
        public bool IsOnButtonLocation { get; set; }
        public Orientation Orientation { get; set; } = Orientation.Vertical;
        public bool IsShowGroupPoint { get; set; }
        /// <summary>Accept edits while Win32.LockControl is set.</summary>
        public bool IgnoreLock { get; set; }
        public MarkAlign MarkAlign { get; set; }
        public int MarkWidth { get; set; }
        /// <summary>Scale labels show a point divided by 10^(ValueDecimalOffset + 1).</summary>
        public int ValueDecimalOffset { get; set; }
        public string MyText { get; set; } = "";
        public ushort ControlId { get; set; }
        public ushort LinkControlId { get; set; }
        public bool IsExternalPaint { get; set; }
        public bool IsSetp { get; set; }

        private double[] Points => _binder.Scale(Array.ConvertAll(_dividedPoints, p => (double)p), MinValue, MaxValue);

        /// <summary>
        /// Without a ButtonImage the cap is 10 pixels tall and 2 narrower than the control, at
        /// least 4 wide.
        /// </summary>
        private Size CapSize => ButtonImage != null ? ButtonImage.Size : new Size(Math.Max(4, Width - 2), 10);
        private int CapLength => CapSize.Height;

        /// <summary>Offset of the cap's top edge for a position 0..1.</summary>
        private int CapOffset(double p)
        {
            // Position 1 puts the cap at the top and 0 at the bottom; with Height 110 and a
            // 10-pixel cap, 0.5 gives 50.
            return (int)Math.Round((1 - p) * Math.Max(0, Height - CapLength));
        }

        private double PositionAt(Point pt)
        {
            // This is the inverse of CapOffset, measured from the cap's centre: with Height 110
            // and a 10-pixel cap, y 55 gives 1 − (55 − 5)/100 = 0.5. A pointer past either end
            // gives a position outside 0..1, whose value SetValue then clamps.
            return 1 - (pt.Y - CapLength / 2.0) / Math.Max(1, Height - CapLength);
        }

        private void SetValue(double v)
        {
            // There is nothing to write with no bound value, and the lock blocks edits unless
            // IgnoreLock is set.
            if (Value == null || (Win32.LockControl && !IgnoreLock)) return;
            double[] pts = Points;
            // The value is held first to the ends of the scale, then by _binder.Clamp to the
            // value's own limits.
            v = Math.Max(pts[0], Math.Min(pts[pts.Length - 1], v));
            _binder.Set(_binder.Clamp(v));
        }

        protected override void Step(int direction)
        {
            double v = ScaleMap.FromPosition(Points, ScaleMap.ToPosition(Points, CurrentValue) + direction / (double)Steps);
            // When a 1% move rounds back to the current value, the value moves one raw unit
            // instead, so a step still changes it away from the ends.
            if (Math.Round(v) == CurrentValue) v = CurrentValue + direction;
            SetValue(v);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Focus is taken so later key presses reach this fader.
                Focus();
                int off = CapOffset(ScaleMap.ToPosition(Points, CurrentValue));
                _dragging = true;
                // A press beside the cap moves it there.
                if (e.Y < off || e.Y > off + CapLength) SetValue(ScaleMap.FromPosition(Points, PositionAt(e.Location)));
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (_dragging)
                SetValue(ScaleMap.FromPosition(Points, PositionAt(e.Location)));
            base.OnMouseMove(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            _dragging = false;
            base.OnMouseUp(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            double[] pts = Points;
            int groove = Math.Min(Width, Math.Max(2, BackImage.Width));
            int grooveAt = (Width - groove) / 2;
            int half = CapLength / 2;
            // The slot runs between the cap's centre at the top and at the bottom, so each tick
            // meets the cap's middle.
            var slot = new Rectangle(grooveAt, half, groove, Math.Max(1, Height - CapLength));
            using (var b = new SolidBrush(ControlPaint.Dark(BackColor.A == 0 ? Color.Gray : BackColor)))
                g.FillRectangle(b, slot);

            using (var pen = new Pen(ForeColor))
            using (var brush = new SolidBrush(ForeColor))
            {
                foreach (double point in pts)
                {
                    int at = CapOffset(ScaleMap.ToPosition(pts, point)) + half;
                    // A tick is a quarter of MarkWidth long, at least 2 pixels, and no longer than
                    // the space left of the groove.
                    int tick = Math.Max(2, Math.Min(grooveAt, MarkWidth / 4));
                    // MarkAlign.Right puts ticks only on the right, Both on both sides, and any
                    // other value only on the left.
                    bool left = MarkAlign != MarkAlign.Right, right = MarkAlign == MarkAlign.Right || MarkAlign == MarkAlign.Both;
                    if (left) g.DrawLine(pen, grooveAt - tick, at, grooveAt - 1, at);
                    if (right) g.DrawLine(pen, grooveAt + groove, at, grooveAt + groove + tick, at);
                    // Labels are drawn at the left only when the space beside the groove holds
                    // MarkWidth.
                    if (grooveAt >= MarkWidth && MarkWidth > 0)
                        g.DrawString(ScaleMap.Label(point, ValueDecimalOffset + 1), Font, brush, 0, at - Font.Height / 2);
                }
                if (IsShowGroupPoint)
                {
                    int at = CapOffset(ScaleMap.ToPosition(pts, CurrentValidValue)) + half;
                    // The group point is a 3-pixel orange bar, 2 pixels wider than the groove on
                    // each side.
                    using (var mark = new SolidBrush(Color.Orange))
                        g.FillRectangle(mark, new Rectangle(grooveAt - 2, at - 1, groove + 4, 3));
                }
            }

            Size cap = CapSize;
            int off = CapOffset(ScaleMap.ToPosition(pts, CurrentValue));
            var capRect = new Rectangle((Width - cap.Width) / 2, off, cap.Width, cap.Height);
            g.FillRectangle(Brushes.Gainsboro, capRect);
            // The outline is one pixel smaller so it stays inside capRect; an image then covers
            // the fill.
            g.DrawRectangle(Pens.DimGray, capRect.X, capRect.Y, capRect.Width - 1, capRect.Height - 1);
            if (ButtonImage != null)
                g.DrawImage(ButtonImage, capRect);
            if (!string.IsNullOrEmpty(MyText))
                TextRenderer.DrawText(g, MyText, Font, ClientRectangle, ForeColor, TextFormatFlags.Bottom | TextFormatFlags.HorizontalCenter);
            base.OnPaint(e);
        }
    }
}
