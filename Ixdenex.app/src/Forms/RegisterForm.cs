/*
 * Asks the processor for its licence state as soon as the form is built and shows the answer in
 * the status label. Send trims the typed key and passes it to DevManager.RegisterLicence, and the
 * answer comes back through the same GetLicenced event.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Ixdenex.app.Properties;
using Ixdenex.bas.Core;
using Ixdenex.bas.Manager;

namespace Ixdenex.app.Forms
{
    /// <summary>
    /// Sends a licence key to the current processor and shows the licence state it answers with
    /// (Status 0: registered; anything else: key-locked).
    /// </summary>
    public class RegisterForm : Form
    {
        private readonly TextBox _key;
        private readonly Label _status;
        private readonly Button _send;

        public RegisterForm()
        {
            Text = Resources.RegisterForm_Title;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(380, 130);
            var keyLabel = new Label { Text = Resources.RegisterForm_Key, Location = new Point(12, 18), Size = new Size(80, 20) };
            _key = new TextBox { Name = "textBox_Key", Location = new Point(96, 15), Size = new Size(270, 22) };
            _status = new Label { Name = "label_Status", Location = new Point(12, 52), Size = new Size(354, 36) };
            _send = new Button { Name = "button_Register", Text = Resources.RegisterForm_Send, Location = new Point(176, 94), Size = new Size(92, 26) };
            var close = new Button { Name = "button_Close", Text = Resources.RegisterForm_Close, Location = new Point(274, 94), Size = new Size(92, 26), DialogResult = DialogResult.Cancel };
            _send.Click += Send_Click;
            Controls.AddRange(new Control[] { keyLabel, _key, _status, _send, close });
            AcceptButton = _send;
            CancelButton = close;
            // The send button stays disabled when there is no current device.
            _send.Enabled = DevManager.CurrentDevice != null;
            // Attached before GetLicenceInfo so the reply to that request is handled, and detached
            // again when the form closes.
            DevManager.GetLicenced += DevManager_GetLicenced;
            DevManager.GetLicenceInfo();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            DevManager.GetLicenced -= DevManager_GetLicenced;
            base.OnFormClosed(e);
        }

        private void Send_Click(object sender, EventArgs e)
        {
            string key = _key.Text.Trim();
            // A blank or whitespace-only key sends nothing and leaves the status text unchanged.
            if (key.Length == 0)
                return;
            // This text stays until a licence answer replaces it.
            _status.Text = Resources.RegisterForm_Sending;
            DevManager.RegisterLicence(key);
        }

        private void DevManager_GetLicenced(object sender, NetEventArgs e)
        {
            var info = e.Obj as Protocal.LicenceInfo;
            // Events whose Obj is not a LicenceInfo, or that arrive after the form is disposed,
            // are ignored.
            if (info == null || IsDisposed)
                return;
            _status.Text = info.Status == 0 ? Resources.RegisterForm_Registered : Resources.RegisterForm_KeyLock;
        }
    }
}
