/*
 * The constructor sets up the dark dialog, then picks the button set from the MessageBoxButtons
 * value. AddButtons builds the buttons, adds them to a right-to-left panel, and picks the Enter
 * and Escape buttons.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Ixdenex.app.ThemeForm
{
    /// <summary>
    /// The app's message box: the text and a row of buttons; ShowDialog returns the button's result.
    /// </summary>
    public class MsgForm : Form
    {
        private readonly Label _label;
        private readonly FlowLayoutPanel _buttons;

        /// <summary>A question answered with OK or Cancel.</summary>
        public MsgForm(string text, Font font) : this(text, "", MessageBoxButtons.OKCancel, font)
        {
        }

        public MsgForm(string text, string caption, MessageBoxButtons buttons, Font font)
        {
            Text = caption;
            // A null font leaves the inherited default font in place.
            if (font != null)
                Font = font;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            BackColor = Color.FromArgb(33, 33, 33);
            ForeColor = Color.White;
            ClientSize = new Size(320, 130);
            _label = new Label { Name = "label_Text", Text = text, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, Padding = new Padding(10) };
            _buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, FlowDirection = FlowDirection.RightToLeft, Padding = new Padding(6) };
            // The label is added before the panel. Docking then gives the panel the bottom strip
            // first and the label fills what is left.
            Controls.Add(_label);
            Controls.Add(_buttons);
            switch (buttons)
            {
                case MessageBoxButtons.OKCancel:
                    AddButtons(DialogResult.OK, DialogResult.Cancel);
                    break;
                case MessageBoxButtons.YesNo:
                    AddButtons(DialogResult.Yes, DialogResult.No);
                    break;
                case MessageBoxButtons.YesNoCancel:
                    AddButtons(DialogResult.Yes, DialogResult.No, DialogResult.Cancel);
                    break;
                case MessageBoxButtons.RetryCancel:
                    AddButtons(DialogResult.Retry, DialogResult.Cancel);
                    break;
                case MessageBoxButtons.AbortRetryIgnore:
                    AddButtons(DialogResult.Abort, DialogResult.Retry, DialogResult.Ignore);
                    break;
                // MessageBoxButtons.OK, and any value not listed above, gives a single OK button.
                default:
                    AddButtons(DialogResult.OK);
                    break;
            }
        }

        private void AddButtons(params DialogResult[] results)
        {
            // The flow runs right to left, so the last result is added first to keep the usual order.
            for (int i = results.Length - 1; i >= 0; i--)
            {
                // The button's text is the enum name, such as "OK" or "Retry", and clicking it
                // closes the dialog with that result.
                var button = new Button
                {
                    Name = "button_" + results[i],
                    Text = results[i].ToString(),
                    DialogResult = results[i],
                    FlatStyle = FlatStyle.Flat,
                    ForeColor = Color.White,
                    Width = 80
                };
                _buttons.Controls.Add(button);
                // The first result, OK, Yes or Abort, becomes the Enter button.
                if (i == 0)
                    AcceptButton = button;
                // The loop runs backwards, so in YesNoCancel the Cancel button is set first and No
                // then overwrites it; Escape gives No. A single OK serves as both Enter and
                // Escape, and AbortRetryIgnore gets no Escape button.
                if (results[i] == DialogResult.Cancel || results[i] == DialogResult.No || results.Length == 1)
                    CancelButton = button;
            }
        }
    }
}
