/*
 * Shows a marquee bar and a label with the last device's address and the whole seconds since the
 * form was built, refreshed once a second by a WinForms timer. The stop button calls
 * DevManager.LoginOff, and its DialogResult closes the dialog.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Ixdenex.app.Properties;
using Ixdenex.bas.Manager;

namespace Ixdenex.app.Forms
{
    /// <summary>
    /// Shown while the link to the processor is lost and the login is tried again. The main window
    /// closes it when the login succeeds; its stop button ends the retries and returns Ignore.
    /// </summary>
    public class ReConnectForm : Form
    {
        private readonly Label _label;
        private readonly Timer _timer;
        private readonly DateTime _start = DateTime.Now;

        public ReConnectForm()
        {
            Text = Resources.ReConnectForm_Title;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            BackColor = Color.FromArgb(33, 33, 33);
            ForeColor = Color.White;
            ClientSize = new Size(320, 120);
            _label = new Label { Name = "label_Message", Location = new Point(16, 16), Size = new Size(290, 40) };
            var progress = new ProgressBar { Location = new Point(16, 58), Size = new Size(290, 14), Style = ProgressBarStyle.Marquee };
            var stop = new Button
            {
                Name = "button_Stop", Text = Resources.ReConnectForm_Stop, Location = new Point(206, 84), Size = new Size(100, 26),
                FlatStyle = FlatStyle.Flat, DialogResult = DialogResult.Ignore
            };
            stop.Click += (s, e) => DevManager.LoginOff();
            Controls.AddRange(new Control[] { _label, progress, stop });
            // Esc clicks the stop button as well, so it also logs off and returns Ignore.
            CancelButton = stop;
            _timer = new Timer { Interval = 1000 };
            _timer.Tick += (s, e) => ShowElapsed();
            // Filling the label here keeps it from staying empty until the first tick, one second
            // after the form shows.
            ShowElapsed();
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            _timer.Start();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // The timer is started in OnShown and disposed here, so the ticks stop once the form
            // closes.
            _timer.Dispose();
            base.OnFormClosed(e);
        }

        private void ShowElapsed()
        {
            var ip = DevManager.LastDevice != null ? DevManager.LastDevice.Ip.ToString() : "";
            // The address is empty when no last device is known; the elapsed time is truncated, so
            // 75.9 seconds shows as 75.
            _label.Text = string.Format(Resources.ReConnectForm_Text, ip, (int)(DateTime.Now - _start).TotalSeconds);
        }
    }
}
