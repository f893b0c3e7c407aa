using System;
using System.Drawing;
using System.Windows.Forms;
using Ixdenex.app.Properties;
using Ixdenex.bas.Manager;

namespace Ixdenex.app.View
{
    /// <summary>
    /// The processor's scenes: the list with the current one marked. Calling a scene makes it the
    /// processor's topology (downloaded again); the main window saves the current topology as the
    /// selected scene.
    /// </summary>
    public class SceneView : PopupView
    {
        public const int SceneCount = 16;

        /// <summary>The scene last called on the processor, 255 for none.</summary>
        public static int CurrentScene { get; private set; } = 255;

        private readonly ListBox _list;
        private readonly Button _call;

        public SceneView()
        {
            Size = new Size(180, 260);
            BackColor = Color.FromArgb(51, 51, 51);
            ForeColor = Color.White;
            _list = new ListBox { Name = "listBox_Scenes", Location = new Point(4, 4), Size = new Size(172, 218), BackColor = BackColor, ForeColor = ForeColor };
            _call = new Button { Name = "button_Call", Location = new Point(96, 228), Size = new Size(80, 26), FlatStyle = FlatStyle.Flat };
            _call.Click += (s, e) => CallScene(GetId(CurrSelectIndex));
            _list.DoubleClick += (s, e) => _call.PerformClick();
            Controls.Add(_list);
            Controls.Add(_call);
            ApplyDarkTheme(this);
            DevManager.DeviceLogoff += (s, e) => { CurrentScene = 255; ShowScenes(); };
            ChangeLanguage();
            _list.SelectedIndex = 0;
        }

        /// <summary>The selected row (0 for the first scene).</summary>
        public int CurrSelectIndex
        {
            get { return Math.Max(0, _list.SelectedIndex); }
        }

        /// <summary>The scene number of a row.</summary>
        public int GetId(int index)
        {
            return index + 1;
        }

        public void ChangeLanguage()
        {
            _call.Text = Resources.SceneView_Call;
            ShowScenes();
        }

        public void CallScene(int id)
        {
            if (DevManager.CurrentDevice == null)
                return;
            DevManager.CurrentPresetInfo.CallTopo(id);
            CurrentScene = id;
            ShowScenes();
        }

        private void ShowScenes()
        {
            int selected = _list.SelectedIndex;
            _list.BeginUpdate();
            _list.Items.Clear();
            for (int i = 0; i < SceneCount; i++)
                _list.Items.Add(string.Format(Resources.SceneView_Scene, GetId(i)) + (GetId(i) == CurrentScene ? "  ●" : ""));
            _list.EndUpdate();
            if (selected >= 0)
                _list.SelectedIndex = selected;
        }
    }
}
