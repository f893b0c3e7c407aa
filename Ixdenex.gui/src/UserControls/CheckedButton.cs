/*
 * Draws the button entirely in OnPaint from its state flags and appearance properties. Checked
 * reads a bound bool, else a local flag. A click flips a bound bool, while a left press on an
 * unbound button sets _pressed until release or leave. OnPaint fills the background first (for a
 * disabled button a picture, stripes or one colour; for an enabled one the hover or state colour,
 * then an optional picture and tint), then the pressed outline, then the text.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Ixdenex.gui.Lib;

namespace Ixdenex.gui.UserControls
{
    /// <summary>
    /// A self-drawn toggle. Bound to a bool NotifyValue, a click flips it (unless the panel is
    /// locked) and a change of the value repaints the button. Unbound it is a push button that
    /// shows its checked look while the mouse is held down.
    /// </summary>
    public class CheckedButton : BoundControl
    {
        private bool _checked;
        private bool _hover;
        private bool _pressed;
        private string _myText = "";

        /// <summary>The state shown: the bound value, or Checked when nothing is bound.</summary>
        public bool Checked
        {
            // A bound value that is not a bool is ignored, and the local flag is shown instead.
            get { return Value?.Value is bool b ? b : _checked; }
            set
            {
                if (Value?.Value is bool)
                    Value.Value = value;
                // The local flag is kept too, so the state survives if the value is unbound later.
                _checked = value;
                Invalidate();
            }
        }

        public ushort ControlId { get; set; }
        public ushort LinkControlId { get; set; }
        public bool IsExternalPaint { get; set; }
        public bool IsSetp { get; set; }
        /// <summary>An indicator only: no toggling, no pressed or hover look.</summary>
        public bool LabelStyle { get; set; }

        public Image CheckedBackPic { get; set; }
        public Image UnCheckedBackPic { get; set; }
        public Image UnEnablePic { get; set; }
        public Color CheckedColor { get; set; } = Color.DarkGray;
        public Color UnCheckedColor { get; set; } = Color.DimGray;
        public Color CheckFontColor { get; set; } = Color.Black;
        public Color UnCheckFontColor { get; set; } = Color.Black;
        /// <summary>Outline drawn while the button is held down.</summary>
        public Color DefalutColor { get; set; } = Color.Red;
        /// <summary>Fill shown under the mouse when IsChangeMvColor is set.</summary>
        public Color EnterColor { get; set; } = Color.Gray;
        public bool IsChangeMvColor { get; set; }

        /// <summary>Fill of a disabled button; setting it repaints only on Invalidate.</summary>
        public Color UnEnabledColor { get; set; } = Color.DimGray;

        /// <summary>Stripes drawn across a disabled button, one per colour (null: UnEnabledColor).</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<Color> UnEnabledColors { get; set; }

        public string CheckText { get; set; }
        public string UnCheckText { get; set; }
        public string UnEnableText { get; set; }

        public string MyText
        {
            get { return _myText; }
            set { _myText = value; Invalidate(); }
        }

        public bool ShowPic { get; set; }
        public bool ShowCheckedPic { get; set; }
        /// <summary>Draw MyText rather than CheckText/UnCheckText.</summary>
        public bool ShowMytext { get; set; }
        public bool ShowRound { get; set; }
        public bool ShowText { get; set; } = true;
        public StringAlignment TextHAlign { get; set; } = StringAlignment.Center;
        public StringAlignment TextVAlign { get; set; } = StringAlignment.Center;

        /// <summary>Sets TextHAlign and TextVAlign together.</summary>
        public ContentAlignment TextAlign
        {
            get { return ToContent(TextHAlign, TextVAlign); }
            set
            {
                int v = (int)value;
                // ContentAlignment keeps one bit per cell, with rows Top 0x1–0x4, Middle 0x10–0x40
                // and Bottom 0x100–0x400. The masks pick the column and the thresholds pick the
                // row. Example: MiddleRight 0x40 gives Far horizontally and Center vertically.
                TextHAlign = (v & 0x111) != 0 ? StringAlignment.Near : (v & 0x222) != 0 ? StringAlignment.Center : StringAlignment.Far;
                TextVAlign = v <= 4 ? StringAlignment.Near : v <= 0x40 ? StringAlignment.Center : StringAlignment.Far;
            }
        }

        private static ContentAlignment ToContent(StringAlignment h, StringAlignment v)
        {
            // Near, Center and Far are 0, 1 and 2. The column bit is then shifted 4 bits per row.
            // Example: Far with Center gives 4<<4 = 0x40, which is MiddleRight.
            return (ContentAlignment)((1 << (int)h) << (4 * (int)v));
        }

        protected override void OnClick(System.EventArgs e)
        {
            // Base OnClick still raises Click when the button is locked, label-styled or unbound.
            if (!LabelStyle && !Win32.LockControl && Value?.Value is bool b)
                Value.Value = !b;
            base.OnClick(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            // Only an unbound, non-label button shows the held look.
            if (e.Button == MouseButtons.Left && !LabelStyle && Value == null)
            {
                _pressed = true;
                Invalidate();
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            // Release always clears the held look, whichever button went up.
            _pressed = false;
            Invalidate();
            base.OnMouseUp(e);
        }

        protected override void OnMouseEnter(System.EventArgs e)
        {
            _hover = true;
            // Hover changes the drawing only when IsChangeMvColor is set, so other buttons skip
            // the repaint.
            if (IsChangeMvColor) Invalidate();
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(System.EventArgs e)
        {
            _hover = false;
            // Clearing _pressed here keeps the held look from sticking when the mouse is released
            // outside.
            _pressed = false;
            Invalidate();
            base.OnMouseLeave(e);
        }

        protected override void OnEnabledChanged(System.EventArgs e)
        {
            Invalidate();
            base.OnEnabledChanged(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            // One pixel is taken off each size so the pressed outline stays inside the client
            // area.
            var rect = new Rectangle(0, 0, Width - 1, Height - 1);
            bool on = Checked || _pressed;
            // CheckText or UnCheckText falls back to MyText when it is null.
            string text = ShowMytext ? MyText : ((on ? CheckText : UnCheckText) ?? MyText);
            Color fontColor = on ? CheckFontColor : UnCheckFontColor;
            if (!Enabled)
            {
                if (ShowPic && UnEnablePic != null)
                    g.DrawImage(UnEnablePic, rect);
                else if (UnEnabledColors != null && UnEnabledColors.Count > 0)
                {
                    // Example: 60 px wide with 3 colours gives three 20 px stripes. These are
                    // always rectangles, even with ShowRound set.
                    float w = (float)Width / UnEnabledColors.Count;
                    for (int i = 0; i < UnEnabledColors.Count; i++)
                        using (var b = new SolidBrush(UnEnabledColors[i]))
                            g.FillRectangle(b, i * w, 0, w, Height);
                }
                else
                    Fill(g, rect, UnEnabledColor);
                // UnEnableText overrides the text only when it is set.
                text = UnEnableText ?? text;
                fontColor = UnCheckFontColor;
            }
            else
            {
                // A checked picture is used only with ShowCheckedPic set, while the unchecked
                // picture needs only ShowPic.
                Image pic = on ? (ShowCheckedPic ? CheckedBackPic : null) : UnCheckedBackPic;
                Fill(g, rect, IsChangeMvColor && _hover && !LabelStyle ? EnterColor : on ? CheckedColor : UnCheckedColor);
                if (ShowPic && pic != null)
                    g.DrawImage(pic, rect);
                // The picture covers the hover fill, so a translucent layer (alpha 60) of
                // EnterColor shows the hover on top of it.
                if (ShowPic && pic != null && IsChangeMvColor && _hover && !LabelStyle)
                    using (var b = new SolidBrush(Color.FromArgb(60, EnterColor)))
                        g.FillRectangle(b, rect);
                if (_pressed)
                    using (var p = new Pen(DefalutColor))
                        g.DrawRectangle(p, rect);
            }
            // ShowMytext draws text even when ShowText is false.
            if ((ShowText || ShowMytext) && !string.IsNullOrEmpty(text))
            {
                using (var f = new StringFormat { Alignment = TextHAlign, LineAlignment = TextVAlign })
                using (var b = new SolidBrush(fontColor))
                    g.DrawString(text, Font, b, ClientRectangle, f);
            }
            // Called last, so Paint handlers draw over the button.
            base.OnPaint(e);
        }

        private void Fill(Graphics g, Rectangle rect, Color color)
        {
            using (var b = new SolidBrush(color))
            {
                if (ShowRound)
                    g.FillEllipse(b, rect);
                else
                    g.FillRectangle(b, rect);
            }
        }
    }
}
