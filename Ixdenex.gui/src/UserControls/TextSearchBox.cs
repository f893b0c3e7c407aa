/*
 * A text box with an image button docked at its right edge; a one-shot timer tells a short press
 * on the button from a long one. MouseDown clears _longDone and starts the timer. If the timer
 * ticks first, after 800 ms, it stops, sets the flag and raises OnMouseLongDown. MouseUp stops the
 * timer and raises ButtonSelectClick only while the flag is clear, so each press raises exactly
 * one of the two events. Text and SelectionStart read and write the inner box directly.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Ixdenex.gui.UserControls
{
    /// <summary>
    /// A text box with a button at its right end.
    /// A short press on the button raises ButtonSelectClick, a press held for LongDownTime
    /// raises OnMouseLongDown instead; every text change raises TbTextChanged.
    /// </summary>
    public class TextSearchBox : UserControl
    {
        private const int LongDownTime = 800;
        /// <summary>
        /// Without a border and filling the space beside the button, the inner box looks like the
        /// control's own surface.
        /// </summary>
        private readonly TextBox _box = new TextBox { BorderStyle = BorderStyle.None, Dock = DockStyle.Fill };
        private readonly Control _button = new Control { Dock = DockStyle.Right, Width = 24, Cursor = Cursors.Hand };
        /// <summary>
        /// A Windows Forms timer, so Tick runs on the UI thread alongside the mouse handlers and
        /// needs no locking.
        /// </summary>
        private readonly Timer _longDown = new Timer { Interval = LongDownTime };
        private bool _hot;
        /// <summary>
        /// Set by the tick so that the MouseUp ending a long press does not also raise
        /// ButtonSelectClick.
        /// </summary>
        private bool _longDone;

        public TextSearchBox()
        {
            Controls.Add(_box);
            Controls.Add(_button);
            _box.TextChanged += (s, e) => TbTextChanged?.Invoke(this, e);
            _button.Paint += Button_Paint;
            _button.MouseEnter += (s, e) => { _hot = true; _button.Invalidate(); };
            _button.MouseLeave += (s, e) => { _hot = false; _button.Invalidate(); };
            _button.MouseDown += (s, e) =>
            {
                // The flag is cleared before the timer starts, so every press is judged only by
                // its own timing.
                _longDone = false;
                _longDown.Start();
            };
            _button.MouseUp += (s, e) =>
            {
                // The timer is stopped first, so no tick can arrive after the button has been
                // released.
                _longDown.Stop();
                if (!_longDone) ButtonSelectClick?.Invoke();
            };
            _longDown.Tick += (s, e) =>
            {
                // The timer is stopped inside the tick, so a long press fires once however long
                // the button stays down.
                _longDown.Stop();
                _longDone = true;
                OnMouseLongDown?.Invoke();
            };
        }

        public event Action ButtonSelectClick;
        public event Action OnMouseLongDown;
        public event EventHandler TbTextChanged;

        public Image BtnImg { get; set; }
        public Image BtnHotImg { get; set; }

        /// <summary>The designer sets it empty; the box shows no placeholder.</summary>
        public string WaterText { get; set; }

        /// <summary>
        /// Browsable and serialized, so the designer shows the text and stores it even though it
        /// lives in the inner box.
        /// </summary>
        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get { return _box.Text; }
            set { _box.Text = value; }
        }

        public int SelectionStart
        {
            get { return _box.SelectionStart; }
            set { _box.SelectionStart = value; }
        }

        protected override void OnBackColorChanged(EventArgs e)
        {
            // The inner box takes the control's back colour so the two look like one field.
            _box.BackColor = BackColor;
            base.OnBackColorChanged(e);
        }

        private void Button_Paint(object sender, PaintEventArgs e)
        {
            // The hot image is used only while the pointer is over the button and one is set; if
            // BtnImg is also null, nothing is drawn.
            Image img = _hot && BtnHotImg != null ? BtnHotImg : BtnImg;
            if (img != null)
                e.Graphics.DrawImage(img, _button.ClientRectangle);
        }

        protected override void Dispose(bool disposing)
        {
            // The timer is not in Controls, so it is disposed here; base.Dispose handles the child
            // controls.
            if (disposing) _longDown.Dispose();
            base.Dispose(disposing);
        }
    }
}
