/*
 * A rotary knob that maps values to a position 0..1 and back through ScaleMap. It uses the marks
 * from InitTurnKnob if there are at least two, and otherwise the two-point scale Min..Max. The
 * position times 270 gives the painted angle. Dragging, the wheel and the arrow keys all end in
 * SetValue, which clamps the value to Min..Max and writes it through the binder; the value shown
 * is read back from CurrentValue. A drag keeps its starting Y and position and recomputes from
 * them on each move, so rounding does not build up.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Ixdenex.bas.NetData;
using Ixdenex.gui.Lib;

namespace Ixdenex.gui.UserControls
{
    /// <summary>
    /// A rotary knob over 270 degrees. Its range is the bound value's Min..Max. A vertical drag
    /// moves one of StepCount steps per pixel, the wheel and the arrow keys one step (MyStepValue
    /// with IsCustChangeValue); the value stops at the ends.
    /// </summary>
    public class TurnKnob : SteppedControl
    {
        /// <summary>
        /// GDI+ measures angles clockwise from the positive x axis: the arc starts at lower left
        /// (135°) and ends at lower right (135 + 270 = 405, that is 45°).
        /// </summary>
        private const float StartAngle = 135f;
        private const float SweepAngle = 270f;
        private double[] _marks;
        private bool _dragging;
        private int _dragY;
        private double _dragPos;
        private ToolTip _tip;

        public ushort ControlId { get; set; }
        public ushort LinkControlId { get; set; }
        public bool IsExternalPaint { get; set; }
        public bool IsSetp { get; set; }
        public string MyText { get; set; } = "";
        /// <summary>Decimals of the shown value: the tip shows CurrentValue / 10^DecimalOffset.</summary>
        public int DecimalOffset { get; set; }
        public float ArcWidth { get; set; } = 1f;
        public bool IsDrawRing { get; set; }
        public int RingPadding { get; set; }
        public int RingPaddingV { get; set; }
        public int StepCount { get; set; } = 100;
        /// <summary>The designers set IsStepChangeVale false; the knob reads neither.</summary>
        public int StepValue { get; set; } = 1;
        public bool IsStepChangeVale { get; set; }
        public int MyStepValue { get; set; } = 1;
        public bool IsCustChangeValue { get; set; }
        public Image TurnKnobImage { get; set; }
        public Image TurnKnobBackGroundImage { get; set; }

        /// <summary>
        /// Spreads the given values evenly around the arc (e.g. 20, 50, 100 … 20000 Hz), the value
        /// running linearly between two neighbours.
        /// </summary>
        public void InitTurnKnob(int[] marks)
        {
            // A null array or one with fewer than two marks clears the table, which puts the knob
            // back on the linear Min..Max scale.
            _marks = marks != null && marks.Length > 1 ? Array.ConvertAll(marks, m => (double)m) : null;
            Invalidate();
        }

        /// <summary>
        /// A bound range wins, then the ends of the marks. With neither, the knob runs
        /// 0..StepCount, for example 0..100.
        /// </summary>
        private double Min => _binder.HasRange ? _binder.Min.Value : _marks != null ? _marks[0] : 0;
        private double Max => _binder.HasRange ? _binder.Max.Value : _marks != null ? _marks[_marks.Length - 1] : StepCount;

        /// <summary>Position 0..1 on the arc of a value.</summary>
        private double ToPosition(double v)
        {
            // Example with marks 20, 50, 100 and v = 75: segment 1, (1 + 25/50) / 2 = 0.75 of the
            // arc.
            return ScaleMap.ToPosition(_marks ?? new[] { Min, Max }, v);
        }

        private double FromPosition(double p)
        {
            return ScaleMap.FromPosition(_marks ?? new[] { Min, Max }, p);
        }

        private void SetValue(double v)
        {
            // Nothing is written while Value is null or Win32.LockControl is set. Otherwise the
            // value is clamped; with Min 0 and Max 100, 130 becomes 100.
            if (Value == null || Win32.LockControl) return;
            _binder.Set(Math.Max(Min, Math.Min(Max, v)));
            // The tip needs the knob on a shown form (Mono's ToolTip throws otherwise).
            if (_dragging && IsHandleCreated && FindForm() != null)
            {
                if (_tip == null) _tip = new ToolTip();
                // A single tip is created on first use and reused. It is shown at the knob's
                // top-right corner for 1000 ms with the value scaled by DecimalOffset.
                _tip.Show(ValueBinder.Format(CurrentValue, DecimalOffset), this, Width, 0, 1000);
            }
        }

        protected override void Step(int direction)
        {
            if (IsCustChangeValue)
                SetValue(CurrentValue + direction * MyStepValue);
            else
            {
                // The step moves 1/StepCount of the arc. Example: range 0..1000, StepCount 100,
                // value 500 gives position 0.51, which is 510. With range 0..20 and value 10, the
                // result 10.2 rounds back to 10, so the next line forces it to 11.
                double v = FromPosition(ToPosition(CurrentValue) + direction / (double)Math.Max(1, StepCount));
                // A step always moves an integer value by at least one.
                if (Math.Round(v) == CurrentValue) v = CurrentValue + direction;
                SetValue(v);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Taking focus lets the arrow keys and wheel reach this knob after it has been
                // clicked.
                Focus();
                _dragging = true;
                _dragY = e.Y;
                // The drag's reference point: every later move is measured from this Y and this
                // position.
                _dragPos = ToPosition(CurrentValue);
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            // Moving up raises the value by 1/StepCount of the arc per pixel. Example: StepCount
            // 100, 25 px up from position 0.5 gives 0.75; ScaleMap clamps positions past the ends
            // to 0..1.
            if (_dragging)
                SetValue(FromPosition(_dragPos + (_dragY - e.Y) / (double)Math.Max(1, StepCount)));
            base.OnMouseMove(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            // Ends the drag and hides any tip it showed, even if the press started elsewhere.
            _dragging = false;
            _tip?.Hide(this);
            base.OnMouseUp(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            if (TurnKnobBackGroundImage != null)
                g.DrawImage(TurnKnobBackGroundImage, ClientRectangle);
            // Example: position 0.75 gives 202.5°, the filled length of the arc and the knob's
            // turn.
            float angle = (float)(ToPosition(CurrentValue) * SweepAngle);
            if (IsDrawRing)
            {
                // Half of each padding is left on every side, so the ring shrinks by the full
                // padding in each direction.
                var ring = new RectangleF(RingPadding / 2f, RingPaddingV / 2f, Width - RingPadding - 1, Height - RingPaddingV - 1);
                if (ring.Width > 0 && ring.Height > 0)
                {
                    using (var track = new Pen(Color.FromArgb(80, ForeColor), ArcWidth))
                        g.DrawArc(track, ring, StartAngle, SweepAngle);
                    // At the minimum no value arc is drawn, only the dim track.
                    if (angle > 0)
                        using (var pen = new Pen(ForeColor, ArcWidth))
                            g.DrawArc(pen, ring, StartAngle, angle);
                }
            }
            var knob = new Rectangle(Padding.Left, Padding.Top, Width - Padding.Horizontal - 1, Height - Padding.Vertical - 1);
            if (knob.Width > 0 && knob.Height > 0)
            {
                var state = g.Save();
                g.TranslateTransform(knob.X + knob.Width / 2f, knob.Y + knob.Height / 2f);
                // The knob image points straight up at the middle of the range.
                g.RotateTransform(angle - SweepAngle / 2);
                var r = new RectangleF(-knob.Width / 2f, -knob.Height / 2f, knob.Width, knob.Height);
                if (TurnKnobImage != null)
                    g.DrawImage(TurnKnobImage, r);
                else
                    using (var pen = new Pen(ForeColor))
                    {
                        g.DrawEllipse(pen, r);
                        // Without an image, a line from the centre to just inside the top of the
                        // circle serves as the pointer, upright before rotation.
                        g.DrawLine(pen, 0, 0, 0, r.Top + 2);
                    }
                g.Restore(state);
            }
            if (!string.IsNullOrEmpty(MyText))
                TextRenderer.DrawText(g, MyText, Font, ClientRectangle, ForeColor, TextFormatFlags.Bottom | TextFormatFlags.HorizontalCenter);
            base.OnPaint(e);
        }

        protected override void Dispose(bool disposing)
        {
            // The tip exists only if a drag has shown one, hence the null check before disposing
            // it.
            if (disposing)
            {
                _binder.Value = null;
                _tip?.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
