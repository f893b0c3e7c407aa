using System;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using Ixdenex.app.Properties;
using Ixdenex.bas.Manager;

namespace Ixdenex.app.View
{
    /// <summary>
    /// Log in to a processor: its address (filled from the device list), the user and the password.
    /// The answer comes as DeviceLogining / DeviceLogined, which the main window shows.
    /// </summary>
    public class LoginView : PopupView
    {
        private readonly Label _ipLabel;
        private readonly Label _userLabel;
        private readonly Label _passwordLabel;
        private readonly TextBox _ip;
        private readonly TextBox _user;
        private readonly TextBox _password;
        private readonly Button _login;
        private LogicDevice _device;

        public LoginView()
        {
            Size = new Size(220, 130);
            BackColor = Color.FromArgb(51, 51, 51);
            ForeColor = Color.White;
            _ipLabel = new Label { Location = new Point(8, 11), Size = new Size(64, 20) };
            _userLabel = new Label { Location = new Point(8, 39), Size = new Size(64, 20) };
            _passwordLabel = new Label { Location = new Point(8, 67), Size = new Size(64, 20) };
            _ip = new TextBox { Name = "textBox_Ip", Location = new Point(76, 8), Size = new Size(136, 22) };
            _user = new TextBox { Name = "textBox_User", Location = new Point(76, 36), Size = new Size(136, 22) };
            _password = new TextBox { Name = "textBox_Password", Location = new Point(76, 64), Size = new Size(136, 22), UseSystemPasswordChar = true };
            _login = new Button { Name = "button_Login", Location = new Point(132, 96), Size = new Size(80, 26), FlatStyle = FlatStyle.Flat };
            _login.Click += Login_Click;
            _password.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) _login.PerformClick(); };
            Controls.AddRange(new Control[] { _ipLabel, _userLabel, _passwordLabel, _ip, _user, _password, _login });
            ApplyDarkTheme(this);
            ChangeLanguage();
        }

        public void ChangeLanguage()
        {
            _ipLabel.Text = Resources.LoginView_Device;
            _userLabel.Text = Resources.LoginView_User;
            _passwordLabel.Text = Resources.LoginView_Password;
            _login.Text = Resources.LoginView_Login;
        }

        public void ClearText()
        {
            _user.Text = "";
            _password.Text = "";
        }

        /// <summary>Fills in the device's address (none for null).</summary>
        public void ShowIp(LogicDevice device)
        {
            _device = device;
            _ip.Text = device != null && device.Ip != null ? device.Ip.ToString() : "";
        }

        /// <summary>The device list asks to log in to this device.</summary>
        public void Show(LogicDevice device)
        {
            ShowIp(device);
            Show();
            _user.Focus();
        }

        /// <summary>The device to log in to: the one shown, a listed one at the typed address, or a new one there.</summary>
        private LogicDevice Target()
        {
            IPAddress ip;
            if (!IPAddress.TryParse(_ip.Text.Trim(), out ip))
                return null;
            if (_device != null && ip.Equals(_device.Ip))
                return _device;
            return DevManager.AvableDevices.Find(d => ip.Equals(d.Ip)) ?? new LogicDevice { Ip = ip };
        }

        private void Login_Click(object sender, EventArgs e)
        {
            LogicDevice device = Target();
            if (device == null)
            {
                _ip.Focus();
                return;
            }
            DevManager.Login(device, _user.Text.Trim(), _password.Text);
            // The popup holding this view closes; the result arrives as device events.
            for (Control c = Parent; c != null; c = c.Parent)
                if (c is ToolStripDropDown dropDown)
                {
                    dropDown.Close();
                    break;
                }
        }
    }
}
