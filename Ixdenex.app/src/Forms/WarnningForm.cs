/*
 * Builds a small dark tool window that holds an orange warning text and an OK button.
 */
using System.Drawing;
using System.Windows.Forms;
using Ixdenex.app.Properties;

namespace Ixdenex.app.Forms
{
    /// <summary>The processor reports its DSP load is full: a warning that stays above the window until closed.</summary>
    public class WarnningForm : Form
    {
        public WarnningForm()
        {
            Text = Resources.WarnningForm_Title;
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            // The window is centred on the screen rather than on an owner.
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            BackColor = Color.FromArgb(33, 33, 33);
            ForeColor = Color.Orange;
            ClientSize = new Size(300, 100);
            var text = new Label { Name = "label_Warning", Text = Resources.WarnningForm_CpuFull, Location = new Point(16, 16), Size = new Size(268, 40) };
            var ok = new Button { Name = "button_OK", Text = "OK", Location = new Point(204, 64), Size = new Size(80, 26), ForeColor = Color.White, FlatStyle = FlatStyle.Flat };
            // OK has no DialogResult, so the click handler closes the form itself; because OK is
            // the AcceptButton, pressing Enter clicks it too.
            ok.Click += (s, e) => Close();
            Controls.Add(text);
            Controls.Add(ok);
            AcceptButton = ok;
        }
    }
}
