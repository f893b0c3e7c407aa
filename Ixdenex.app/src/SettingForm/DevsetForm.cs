/*
 * Shows the current processor's address, name, serial number and alias, and lets the user edit the
 * alias. Apply hands the trimmed text to DevManager.SetAlias. When DevManager raises SetAliased,
 * the info label is redrawn from DevManager.CurrentDevice. The form subscribes to that static
 * event in its constructor and unsubscribes when it closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Ixdenex.app.Properties;
using Ixdenex.bas.Manager;

namespace Ixdenex.app.SettingForm
{
    /// <summary>
    /// Device settings: what the current processor reported (address, model, serial number) and its
    /// alias, which Apply sends to it.
    /// </summary>
    public class DevsetForm : Form
    {
        private readonly Label _info;
        private readonly TextBox _alias;

        public DevsetForm()
        {
            Text = Resources.DevsetForm_Title;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(360, 160);
            _info = new Label { Name = "label_Info", Location = new Point(12, 12), Size = new Size(336, 60) };
            var aliasLabel = new Label { Text = Resources.DevsetForm_Alias, Location = new Point(12, 84), Size = new Size(80, 20) };
            _alias = new TextBox { Name = "textBox_Alias", Location = new Point(96, 81), Size = new Size(252, 22), MaxLength = 32 };
            // The Apply button's text comes from the DanteRouteForm_Apply resource.
            var apply = new Button { Name = "button_Apply", Text = Resources.DanteRouteForm_Apply, Location = new Point(172, 122), Size = new Size(84, 26) };
            // With DialogResult Cancel, a click closes the form when it is shown modally, with no
            // handler needed.
            var close = new Button { Name = "button_Close", Text = Resources.RegisterForm_Close, Location = new Point(264, 122), Size = new Size(84, 26), DialogResult = DialogResult.Cancel };
            apply.Click += Apply_Click;
            Controls.AddRange(new Control[] { _info, aliasLabel, _alias, apply, close });
            // Enter triggers Apply and Escape triggers Close.
            AcceptButton = apply;
            CancelButton = close;
            ShowDevice();
            // With no current device the alias box starts empty.
            _alias.Text = DevManager.CurrentDevice != null ? DevManager.CurrentDevice.DevInfo.MainCtrlInfo.MainCtrlAlias : "";
            DevManager.SetAliased += DevManager_SetAliased;
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // A static event keeps a reference to every handler, so without this a closed form
            // would stay reachable and keep getting SetAliased calls.
            DevManager.SetAliased -= DevManager_SetAliased;
            base.OnFormClosed(e);
        }

        private void ShowDevice()
        {
            LogicDevice dev = DevManager.CurrentDevice;
            _info.Text = dev == null ? Resources.MainForm_StatusUnlink
                : "IP: " + dev.Ip + "\n" + dev.Name + "\nS/N: " + dev.DeviceSerialNo + "\n" + dev.DevInfo.MainCtrlInfo.MainCtrlAlias;
        }

        private void Apply_Click(object sender, EventArgs e)
        {
            // With no device connected, Apply does nothing; surrounding spaces are trimmed from
            // the alias before it is sent.
            if (DevManager.CurrentDevice != null)
                DevManager.SetAlias(_alias.Text.Trim());
        }

        private void DevManager_SetAliased(object sender, NetEventArgs e)
        {
            // A handler that runs after disposal must not touch the label.
            if (!IsDisposed)
                ShowDevice();
        }
    }
}
