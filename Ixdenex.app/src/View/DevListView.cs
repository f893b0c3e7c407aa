using System;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using Ixdenex.app.Properties;
using Ixdenex.bas.Configuration;
using Ixdenex.bas.Core;
using Ixdenex.bas.Manager;
using Ixdenex.gui.Lib;

namespace Ixdenex.app.View
{
    /// <summary>
    /// The processors found on the network: search, add one by address, ask to log in to the selected
    /// one (DLoginEvent) and lock the controls.
    /// </summary>
    public class DevListView : PopupView
    {
        protected readonly Panel _top;
        protected readonly ListView _list;
        protected readonly Button _search;
        protected readonly Button _add;
        protected readonly Button _login;
        private readonly TextBox _addIp;

        public DevListView()
        {
            _top = new Panel { Dock = DockStyle.Top, Height = 58 };
            _search = new Button { Name = "button_Search", Location = new Point(2, 2), Size = new Size(84, 24), FlatStyle = FlatStyle.Flat };
            _login = new Button { Name = "button_Login", Location = new Point(90, 2), Size = new Size(84, 24), FlatStyle = FlatStyle.Flat };
            _addIp = new TextBox { Name = "textBox_AddIp", Location = new Point(2, 31), Size = new Size(118, 22) };
            _add = new Button { Name = "button_Add", Location = new Point(124, 30), Size = new Size(50, 24), FlatStyle = FlatStyle.Flat };
            _top.Controls.AddRange(new Control[] { _search, _login, _addIp, _add });
            _list = new ListView
            {
                Name = "listView_Devices", Dock = DockStyle.Fill, View = System.Windows.Forms.View.Details, FullRowSelect = true,
                HideSelection = false, MultiSelect = false, HeaderStyle = ColumnHeaderStyle.None
            };
            _list.Columns.Add("", 170);
            Controls.Add(_list);
            Controls.Add(_top);
            ApplyDarkTheme(this);
            _search.Click += BtSearch_Click;
            _add.Click += BtAddDev_Click;
            _login.Click += (s, e) => RequestLogin();
            _list.DoubleClick += (s, e) => RequestLogin();
            _list.SelectedIndexChanged += (s, e) => PaintSelection();
            DevManager.GetDeviceListed += (s, e) => ShowDevices();
            DevManager.DeviceLogined += (s, e) => ShowDevices();
            DevManager.DeviceLogoff += DevManager_DeviceLogoff;
            ChangeLanuage();
        }

        /// <summary>Asks the main window to log in to a device.</summary>
        public event Action<LogicDevice> DLoginEvent;

        /// <summary>The scene last called on the processor (255: none).</summary>
        public int _currentScene { get { return SceneView.CurrentScene; } }

        public Color ItemSelColor { get; set; } = Color.SteelBlue;

        /// <summary>Set when the user logs off himself, so the next log-off is not taken for a lost link.</summary>
        public bool LogoutSelf { get; set; }

        public bool ShowList
        {
            get { return _list.Visible; }
            set { _list.Visible = value; }
        }

        public LogicDevice SelectedDevice
        {
            get { return _list.SelectedItems.Count > 0 ? (LogicDevice)_list.SelectedItems[0].Tag : null; }
        }

        public virtual void ChangeLanuage()
        {
            _search.Text = Resources.DevList_Search;
            _login.Text = Resources.LoginView_Login;
            _add.Text = Resources.DevList_Add;
        }

        /// <summary>Searches the processors of this module type again.</summary>
        public void BtSearch_Click(object sender, EventArgs e)
        {
            DevManager.Refresh(BasicConfig.ModuleInfo.TopoKey);
            ShowDevices();
        }

        /// <summary>Asks the processor at the typed address; it joins the list when it answers.</summary>
        public void BtAddDev_Click(object sender, EventArgs e)
        {
            IPAddress ip;
            if (!IPAddress.TryParse(_addIp.Text.Trim(), out ip))
            {
                _addIp.Focus();
                return;
            }
            DevManager.Send(ip, Protocal.NetCmd.Search, 0, Protocal.StrBytes(BasicConfig.ModuleInfo.TopoKey, 32));
        }

        /// <summary>
        /// Locks or unlocks every control of the window against edits. The window's lock button (a
        /// check-on-click button) says which, and shows the state as MainForm.SetLockImg does.
        /// </summary>
        public void Button_lock_Click(object sender, EventArgs e)
        {
            var button = sender as ToolStripButton;
            Win32.LockControl = button != null && button.CheckOnClick ? button.Checked : !Win32.LockControl;
            if (button == null)
                return;
            button.Image = Win32.LockControl ? Resources.new_lock_off : Resources.new_lock_on;
            button.Text = Win32.LockControl ? Resources.MENU_UnLock : Resources.MENU_Lock;
        }

        protected virtual void OnLoginRequest(LogicDevice device)
        {
            DLoginEvent?.Invoke(device);
        }

        private void RequestLogin()
        {
            LogicDevice device = SelectedDevice;
            if (device != null)
                OnLoginRequest(device);
        }

        private void DevManager_DeviceLogoff(object sender, NetEventArgs e)
        {
            // A log-off the user did not ask for: look again for what is on the network.
            if (!LogoutSelf)
                DevManager.Refresh(BasicConfig.ModuleInfo.TopoKey);
            LogoutSelf = false;
            ShowDevices();
        }

        protected void ShowDevices()
        {
            if (IsDisposed)
                return;
            LogicDevice selected = SelectedDevice;
            _list.BeginUpdate();
            _list.Items.Clear();
            foreach (LogicDevice device in DevManager.AvableDevices)
            {
                bool current = DevManager.ConnState && device.Equals(DevManager.CurrentDevice);
                var item = new ListViewItem((current ? "● " : "") + device) { Tag = device, ForeColor = device.IsConnect ? ForeColor : Color.Gray };
                _list.Items.Add(item);
                if (device.Equals(selected))
                    item.Selected = true;
            }
            _list.EndUpdate();
            PaintSelection();
        }

        private void PaintSelection()
        {
            foreach (ListViewItem item in _list.Items)
                item.BackColor = item.Selected ? ItemSelColor : _list.BackColor;
        }
    }
}
