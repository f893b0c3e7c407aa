using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Ixdenex.app.Properties;

namespace Ixdenex.app.Forms
{
    /// <summary>
    /// The start screen: runs on its own thread (ShowWaitForm) while the main window is built, shows
    /// the progress the main window reports (ShowMessageImp) and closes when told (CloseWaitForm).
    /// </summary>
    public class WaitForm : Form
    {
        private static WaitForm _instance;
        private static volatile bool _started;
        private static readonly ManualResetEvent _shown = new ManualResetEvent(false);

        private readonly ProgressBar _progress;
        private readonly Label _label;

        public WaitForm()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            TopMost = true;
            BackColor = Color.FromArgb(33, 33, 33);
            ForeColor = Color.White;
            ClientSize = new Size(360, 90);
            _label = new Label { Name = "label_Message", Text = Resources.WaitForm_Loading, Location = new Point(20, 18), Size = new Size(320, 24) };
            _progress = new ProgressBar { Name = "progressBar", Location = new Point(20, 50), Size = new Size(320, 18), Minimum = 0, Maximum = 100 };
            Controls.Add(_label);
            Controls.Add(_progress);
        }

        /// <summary>Thread start: shows the screen and runs its message loop until CloseWaitForm.</summary>
        public static void ShowWaitForm()
        {
            _started = true;
            var form = new WaitForm();
            form.Shown += (s, e) => _shown.Set();
            _instance = form;
            try
            {
                Application.Run(form);
            }
            finally
            {
                _instance = null;
                _shown.Set();
            }
        }

        /// <summary>Shows percent (0-100) and, when not empty, the message.</summary>
        public static void ShowMessageImp(int percent, string message)
        {
            WaitForm form = Current();
            if (form == null)
                return;
            Post(form, () =>
            {
                form._progress.Value = Math.Max(0, Math.Min(100, percent));
                if (!string.IsNullOrEmpty(message))
                    form._label.Text = message;
            });
        }

        public static void CloseWaitForm()
        {
            WaitForm form = Current();
            if (form != null)
                Post(form, form.Close);
        }

        /// <summary>The screen once it shows; null when ShowWaitForm was never started.</summary>
        private static WaitForm Current()
        {
            if (!_started)
                return null;
            _shown.WaitOne(5000);
            WaitForm form = _instance;
            return form == null || form.IsDisposed || !form.IsHandleCreated ? null : form;
        }

        private static void Post(WaitForm form, Action action)
        {
            try
            {
                form.BeginInvoke(action);
            }
            catch (InvalidOperationException)
            {
                // The screen closed in the meantime.
            }
        }
    }
}
