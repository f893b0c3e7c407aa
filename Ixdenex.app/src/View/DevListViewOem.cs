using System.Drawing;
using System.Windows.Forms;
using Ixdenex.bas.Manager;

namespace Ixdenex.app.View
{
    /// <summary>
    /// The OEM window's device list, docked at the side: the list, and below it the login and the
    /// scenes, which the OEM window has no buttons for.
    /// </summary>
    public class DevListViewOem : DevListView
    {
        private readonly LoginView _loginView = new LoginView { Dock = DockStyle.Bottom };
        private readonly SceneView _sceneView = new SceneView { Dock = DockStyle.Bottom };

        public DevListViewOem()
        {
            BackColor = Color.FromArgb(15, 24, 39);
            Controls.Add(_loginView);
            Controls.Add(_sceneView);
            _list.BringToFront();
            _loginView.ShowIp(null);
        }

        public override void ChangeLanuage()
        {
            base.ChangeLanuage();
            _loginView?.ChangeLanguage();
            _sceneView?.ChangeLanguage();
        }

        /// <summary>Gives the list and its parts the global font family.</summary>
        public void ChangeFontSize()
        {
            ChangeFontSize(this);
        }

        private static void ChangeFontSize(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                control.Font = new Font(DevManager.GlobalFont.FontFamily, control.Font.Size);
                ChangeFontSize(control);
            }
        }

        protected override void OnLoginRequest(LogicDevice device)
        {
            _loginView.ClearText();
            _loginView.Show(device);
        }
    }
}
