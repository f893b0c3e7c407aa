using System;
using System.Drawing;
using System.Windows.Forms;

namespace Ixdenex.gui.Controls.Popup
{
    /// <summary>
    /// Shows a control in a drop-down at a point and closes it when the user clicks elsewhere.
    /// ShowingAnimation with Slide makes it slide open from the given sides. When the
    /// click that closes it lands on ClickSender (the button that opens it), that same click does
    /// not open it again, so the button toggles the popup.
    /// </summary>
    public class Popup : ToolStripDropDown
    {
        private const int Frames = 8;
        private readonly Control _content;
        private readonly Timer _timer = new Timer { Interval = 15 };
        private Rectangle _target;
        private int _frame;
        private int _closedBySenderAt = int.MinValue;

        public Popup(Control content)
        {
            _content = content ?? throw new ArgumentNullException(nameof(content));
            AutoSize = false;
            DoubleBuffered = true;
            ResizeRedraw = true;
            Padding = Padding.Empty;
            Margin = Padding.Empty;
            var host = new ToolStripControlHost(content) { AutoSize = false, Margin = Padding.Empty, Padding = Padding.Empty };
            Items.Add(host);
            Size = content.Size;
            host.Size = content.Size;
            _timer.Tick += Timer_Tick;
        }

        public PopupAnimations ShowingAnimation { get; set; } = PopupAnimations.SystemDefault;

        /// <summary>The control or tool-strip item that opens this popup.</summary>
        public object ClickSender { get; set; }

        public new void Show(Control control, Point position)
        {
            if (ClickSender != null && _closedBySenderAt != int.MinValue && unchecked(Environment.TickCount - _closedBySenderAt) < SystemInformation.DoubleClickTime)
            {
                _closedBySenderAt = int.MinValue;
                return;
            }
            Size = _content.Size;
            base.Show(control, position);
            _target = Bounds;
            if ((ShowingAnimation & PopupAnimations.Slide) != 0)
            {
                _frame = 0;
                Bounds = FrameBounds(0);
                _timer.Start();
            }
        }

        /// <summary>The bounds after frame/Frames of the opening, growing from the animation's side.</summary>
        private Rectangle FrameBounds(int frame)
        {
            Rectangle t = _target;
            double k = (double)Math.Max(1, frame) / Frames;
            var a = ShowingAnimation;
            int w = t.Width, h = t.Height, x = t.X, y = t.Y;
            if ((a & (PopupAnimations.TopToBottom | PopupAnimations.BottomToTop)) != 0)
            {
                h = (int)(t.Height * k);
                if ((a & PopupAnimations.BottomToTop) != 0) y = t.Bottom - h;
            }
            if ((a & (PopupAnimations.LeftToRight | PopupAnimations.RightToLeft)) != 0)
            {
                w = (int)(t.Width * k);
                if ((a & PopupAnimations.RightToLeft) != 0) x = t.Right - w;
            }
            return new Rectangle(x, y, Math.Max(1, w), Math.Max(1, h));
        }

        private void Timer_Tick(object sender, EventArgs e)
        {
            _frame++;
            Bounds = FrameBounds(_frame);
            if (_frame >= Frames)
                _timer.Stop();
        }

        protected override void OnClosing(ToolStripDropDownClosingEventArgs e)
        {
            _timer.Stop();
            if (e.CloseReason == ToolStripDropDownCloseReason.AppClicked && SenderUnderMouse())
                _closedBySenderAt = Environment.TickCount;
            base.OnClosing(e);
        }

        /// <summary>
        /// Enter goes to the shown control (as on Windows, where the control's host does not take
        /// it); Mono's host would take it as a click on itself and close the popup.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            return keyData != Keys.Enter && base.ProcessDialogKey(keyData);
        }

        private bool SenderUnderMouse()
        {
            Point mouse = Cursor.Position;
            if (ClickSender is ToolStripItem item && item.Owner != null && item.Owner.IsHandleCreated)
                return item.Owner.RectangleToScreen(item.Bounds).Contains(mouse);
            if (ClickSender is Control c && c.IsHandleCreated)
                return c.RectangleToScreen(c.ClientRectangle).Contains(mouse);
            return false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) _timer.Dispose();
            base.Dispose(disposing);
        }
    }
}
