/*
 * Main window of the Ixdenex desktop application, a themed WinForms form that hosts device list,
 * login, scene and search popups, scrolling input and output strip panels, GPIO indicators and a
 * mixer panel. The constructor builds the designer controls, then subscribes resize, slide, font
 * and display-settings handlers, and loads the P1Plus configuration when its file exists.
 * Scrolling the strip panels, through the arrow buttons or a slide, always ends in
 * IsQuickScrollEnable, which recomputes which arrow buttons are enabled. Device events arrive as
 * NetEventArgs whose Obj carries licence records, GPIO level lists or CPU-load bytes, and the
 * handlers turn them into colours and status text.
 */
using System;
using System.IO;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Xml;
using System.Drawing;
using System.Collections.Generic;
using System.Reflection;
using System.Diagnostics;
using System.Drawing.Drawing2D;

using Ixdenex.gui;
using Ixdenex.gui.Controls;
using Ixdenex.gui.Controls.Popup;
using Ixdenex.gui.Lib;
using Ixdenex.gui.UserControls;

using Ixdenex.bas;
using Ixdenex.bas.Manager;
using Ixdenex.bas.Configuration;
using Ixdenex.app.Configuration;
using Ixdenex.bas.Core;
using Ixdenex.app.Service;
using Ixdenex.app.Containers;
using Ixdenex.app.View;
using Ixdenex.app.SettingForm;
using Ixdenex.app.View.SimpleView;
using Ixdenex.app.View.SimpleView.CollectionView;
using Ixdenex.app.Properties;
using Ixdenex.bas.NetData;
using Ixdenex.app.Forms;
using Microsoft.Win32;
using D1_User;
using System.ComponentModel;

namespace Ixdenex.app
{
    public partial class MainForm : MyThemeForm
    {

        private const int ShowPadding = 4;

        #region 界面控件
        /// <summary>
        /// Width in pixels given to one channel strip; all scroll-limit math multiplies a strip
        /// count by this value, so it must match the real strip width or the arrow buttons stop at
        /// the wrong place.
        /// </summary>
        private readonly int _inputViewWidth = 66;

        private readonly bool _isHaveBorder = false;
        /// <summary>
        /// True until MainForm_Shown has run its first layout pass, then cleared there.
        /// </summary>
        private bool _firstInit = true;

        private DevListView _devListView;
        private DevListViewOem _devListViewOem;

        private Popup _loginPopup;
        private LoginView _myLoginView;

        private SceneView _sceneView;
        private Popup _sceneViewPopup;

        private Popup _searchPopup;
        private DanteRouteForm danteRouteForm;
        #endregion

        /// <summary>
        /// Capacity of the _rData receive buffer, allocated once in the constructor.
        /// </summary>
        private readonly int _rsize = 3072;

        private ViewContainer _inputContainer;
        private ViewContainer _outputContainer;
        /// <summary>
        /// GPIO indicator buttons, indexed 0 to 15 by UpdateGpioLevelData, so the list needs at
        /// least sixteen entries before that handler runs.
        /// </summary>
        private List<CheckedButton> _btnGpioStatus = new List<CheckedButton>();
        private readonly NotifyValue<bool> _isSysMute = new NotifyValue<bool>();
        private List<byte> _localBuf = new List<byte>();
        private MainView _panelDetail;
        private byte[] _rData;
        private ReConnectForm _rForm;
        /// <summary>
        /// Window state seen at the previous display-settings change, so the next change can tell
        /// whether the form was just restored from minimized.
        /// </summary>
        private FormWindowState _oldWinState = FormWindowState.Normal;

        private readonly bool _isShowQuickControl = true;
        private List<CheckedButton> _mBtnQuickInput = new List<CheckedButton>();
        private List<CheckedButton> _mBtnQuickOutput = new List<CheckedButton>();
        private BaseView _mixerView;
        private DanteUi.UserControl1 danteControl;

        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// 构造函数
        /// </summary>
        public MainForm()
        {
            // Together these three styles make WinForms paint the form itself into an off-screen
            // buffer in one pass, which cuts flicker on the many custom-drawn controls.
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            _rData = new byte[_rsize];
            // The handler subscriptions below refer to controls such as panelInput and mainMenu
            // that InitializeComponent creates, so they must stay after this call.
            this.InitializeComponent();
            this.DevViewInit();
            this.MenuUiInit();
            this.Resize += Form_Resize;
            // SystemEvents is static, so this handler stays attached for the life of the process
            // unless it is removed.
            Microsoft.Win32.SystemEvents.DisplaySettingsChanged += SystemEvents_DisplaySettingsChanged;
            progressBarInfo.DoubleClick += ConStatusLable_DClick;
            mainMenu.Paint += Menu_paint;
            panelInput.SlideEvent += PanelSlideHandle;
            panelOutput.SlideEvent += PanelSlideHandle;
            panelOutput.Resize += PanelOutput_Resize;
            panelInput.Resize += PanelInput_Resize;
            panelTel.Resize += PanelTel_Resize;
            // The GPIO view is requested with the inverse of the power-module flag.
            SetGpioView(!BasicConfig.ModuleInfo.IsHavePower);
            ToolStripMenuItem_FR.Visible = false;
            
            quickOutputPanel.Resize += QuickOutputPanel_Resize;
            quickInputPanel.Resize += QuickInputPanel_Resize;
            toolStrip_PanelPlus.Visible = DeviceConfig.SysConfig.IsShowPanelSettingPlus;
            toolStrip_PanelPlus.Click += ToolStrip_PanelPlus_Click;
            DevManager.GlobalFontChanged += DevManager_GlobalFontChanged;
            // The P1Plus configuration is optional: when the file is absent, xmlDocPlus stays
            // empty and SavePlusLangugage is not called.
            p1pluspath = Path.Combine(Application.StartupPath, "P1Plus", "Config", "Config.xml");
            if (File.Exists(p1pluspath))
            {
                xmlDocPlus.Load(p1pluspath);
                SavePlusLangugage();
            }

        }

        /// <summary>
        /// Runs once when the form first appears: drops TopMost, forces a full layout with null
        /// arguments, then marks first initialisation as finished before activating the window.
        /// </summary>
        private void MainForm_Shown(object sender, EventArgs e)
        {
            this.TopMost = false;

            this.MainForm_Resize(null, null);

            _firstInit = false;
            this.Activate();
        }

        /// <summary>
        /// The form keeps its own size divided by the DPI ratio, for example 12 pt at a ratio of
        /// 1.5 becomes 8 pt, while the child controls, the detail view, both collection views and
        /// the OEM list only switch font family.
        /// </summary>
        private void DevManager_GlobalFontChanged(object sender, EventArgs e)
        {
            this.Font = new Font(DevManager.GlobalFont.FontFamily, this.Font.Size / DevManager.DpixRatio);
            ChangeFontSize(this.Controls);
            if (_panelDetail != null)
                _panelDetail.ChangeViewsFontSize();
            ViewCollection.GetView<OutputCollectionView>().ChangeFontSize();
            ViewCollection.GetView<InputCollectionView>().ChangeFontSize();
            if (_devListViewOem != null)
                _devListViewOem.ChangeFontSize();
        }
        private void MainForm_LocationChanged(object sender, EventArgs e)
        {

        }

        private void MainForm_SizeChanged(object sender, EventArgs e)
        {

        }

        private void ToolStrip_PanelPlus_Click(object sender, EventArgs e)
        {
            // Starts PanelControl.exe from the P1Plus folder through the shell;
            // EnableRaisingEvents lets the returned Process raise its Exited event.
            string exePath = Path.Combine(Application.StartupPath, "P1Plus", "PanelControl.exe");
            var startInfo = new ProcessStartInfo(exePath)
            {
                UseShellExecute = true,
                CreateNoWindow = true
            };
            Process process = Process.Start(startInfo);
            process.EnableRaisingEvents = true;
        }

        private void SystemEvents_DisplaySettingsChanged(object sender, EventArgs e)
        {
            // Relayout is skipped only when the window is or was minimized and is not now Normal;
            // a maximized window always relayouts. Example: minimized to Normal relayouts, while
            // staying minimized does not.
            if (!((WindowState == FormWindowState.Minimized || _oldWinState == FormWindowState.Minimized) && WindowState != FormWindowState.Normal)
                || WindowState == FormWindowState.Maximized)
                MainForm_Resize(sender, e);
            _oldWinState = WindowState;
        }

        private void QuickInputPanel_Resize(object sender, EventArgs e)
        {
            // Positions are scaled from a 233 px design height; at 466 px the ratio is 2, so the
            // two buttons move to Top 62 and 124.
            float ratio = quickInputPanel.Height / 233f;
            radioCheckButton_M.Top = (int)(31f * ratio);
            radioCheckButton_disTip.Top = (int)(62f * ratio);
        }

        private void QuickOutputPanel_Resize(object sender, EventArgs e)
        {
            float ratio = quickOutputPanel.Height / 233f;
            radioCheckButton11.Top = (int)(31f * ratio);
            radioCheckButton_showTipOut.Top = (int)(62f * ratio);
        }

        private void PanelTel_Resize(object sender, EventArgs e)
        {
            if (panelTel.Controls.Count > 0)
            {
                // Keeps the first child 2 px shorter than the TEL panel; an empty panel is left
                // alone.
                panelTel.Controls[0].Height = panelTel.Height - 2;
            }
        }

        private void PanelInput_Resize(object sender, EventArgs e)
        {
        }

        private void PanelOutput_Resize(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Fills pnlMixer with the shared mixer view, built for 39 inputs and 34 outputs with input
        /// and output 1 selected. The view-data type is found by name through reflection; with
        /// throwOnError false, GetType returns null if that name is missing.
        /// </summary>
        private void MixerViewInit()
        {
            pnlMixer.SizeChanged += PnlMixer_SizeChanged;
            _mixerView = ViewCollection.GetView<MixerViewControl>();
            var parm = new MatrixParm
            {
                CurInIndex = 1,
                CurOutIndex = 1,
                TotalOutnum = 34,
                TotalInNum = 39
            };
            var list = new List<int>();
            Type viewDataType = Assembly.GetExecutingAssembly().GetType("Ixdenex.app.View.SimpleView.MatrixMixerViewData", false);
            _mixerView.ViewData = ViewDataService.GetViewData(viewDataType, parm, list);
            pnlMixer.Controls.Add(_mixerView);
        }

        private void PnlMixer_SizeChanged(object sender, EventArgs e)
        {
            // Keeps the mixer view the same size as its host panel.
            if (pnlMixer.Controls.Count > 0)
                pnlMixer.Controls[0].Size = pnlMixer.Size;
        }

        #region 界面控件
        public gui.UserControls.SmartPanel panelInput;
        public gui.UserControls.SmartPanel panelOutput;
        public gui.UserControls.UPanel panel_USB;

        public gui.UserControls.SmartPanel quickInputPanel;
        private CheckedButton radioCheckButton_M;
        private CheckedButton radioCheckButton1;
        private CheckedButton radioCheckButton2;
        private CheckedButton radioCheckButton3;
        private CheckedButton radioCheckButton4;
        private CheckedButton radioCheckButton5;
        public gui.UserControls.SmartPanel quickOutputPanel;
        private CheckedButton radioCheckButton11;
        private CheckedButton radioCheckButton8;
        private CheckedButton radioCheckButton7;
        private CheckedButton radioCheckButton9;
        private CheckedButton radioCheckButton6;
        private CheckedButton radioCheckButton10;
        private CheckedButton checkedButton8;
        private CheckedButton checkedButton5;
        private CheckedButton checkedButton7;
        private CheckedButton checkedButton1;
        private CheckedButton checkedButton6;
        private CheckedButton checkedButton2;
        private CheckedButton checkedButton3;
        private CheckedButton checkedButton4;
        private CheckedButton radioCheckButton_disTip;
        private CheckedButton radioCheckButton_showTipOut;
        private Panel pnlGpio;
        private Label label1;
        public UPanel panelPlay;
        public UPanel panelTel;
        /// <summary>The eight DCA faders (ViewCollection.DcaViewList), beside the USB, play and TEL panels.</summary>
        private readonly Panel panelDca = new Panel { Size = new Size(8 * 62 + 4, 235) };
        private CheckedButton inUp;
        private CheckedButton inDown;
        private CheckedButton outUp;
        private CheckedButton outDown;
        private Panel panelMenu;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem dsafToolStripMenuItem;
        private ToolStrip mainMenu;
        private UToolStripMenuItem ToolStripMenuItem_File;
        private UToolStripMenuItem ToolStripMenuItem_language;
        public UToolStripMenuItem ToolStripMenuItem_New;
        public UToolStripMenuItem ToolStripMenuItem_Open;
        private UToolStripMenuItem ToolStripMenuItem_Save;
        private ToolStripSeparator toolStripSeparator8;
        private UToolStripMenuItem ToolStripMenuItem_CN;
        private UToolStripMenuItem ToolStripMenuItem_EN;
        private ToolStripMenuItem ToolStripMenuItem_CHT;
        private UToolStripMenuItem ToolStripMenuItem_Exit;
        private UToolStripMenuItem toolStrip_Set;
        private ToolStripMenuItem toolStrip_CCGen;
        public ToolStripMenuItem toolStrip_Panel;
        public ToolStripMenuItem toolStrip_DevSet;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem toolStrip_Link;
        private ToolStripMenuItem ToolStripMenuItem;
        private ToolStripMenuItem toolStrip_Windows;
        private ToolStripMenuItem toolStrip_OpenAll;
        private ToolStripMenuItem toolStrip_OpenInput;
        private ToolStripMenuItem toolStrip_OpenOutput;
        private ToolStripMenuItem toolStrip_OpenSearchList;
        private ToolStripMenuItem toolStrip_Help;
        private ToolStripMenuItem toolStrip_HelpFile;
        private ToolStripMenuItem toolStrip_Register;
        public ToolStripMenuItem toolStrip_Upgrade;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripMenuItem toolStrip_About;
        private MyToolStripLabel progressBarInfo;
        public ToolStripButton lockBtn;
        public ToolStripButton SceneBtn;
        public ToolStripButton ConnectBtn;
        public ToolStripButton SearchBtn;
        public ToolStripButton Button_SaveSence;
        private UToolStripProgressBar progressBarInfoOem;
        private ToolStripMenuItem ToolStripMenuItem_FR;
        private Panel pnlMixer;
        private ToolStripMenuItem toolStrip_full;
        private ToolStripMenuItem danteToolStripMenuItem;
        #endregion

        private StatusStrip statusStrip;
        private ToolStripStatusLabel labelUserStatus;
        private ToolStripStatusLabel labelDevStatus;
        private ToolStripStatusLabel toolStripStatusLabel_Progress;
        private UToolStripProgressBar progressBarInfo2;
        private ToolStripStatusLabel toolStripLicenceStatus;
        private ToolStripStatusLabel label_DSPStatus;
        private ToolStripStatusLabel label_DSPStatus2;
        private CheckedButton checkedButton9;
        private CheckedButton checkedButton10;
        private CheckedButton checkedButton11;
        private CheckedButton checkedButton12;
        private CheckedButton checkedButton13;
        private CheckedButton checkedButton14;
        private CheckedButton checkedButton15;
        private CheckedButton checkedButton16;
        private ToolStripButton danteViewTool;
        private System.Windows.Forms.Integration.ElementHost elementHost1;
        private Panel panelDante;
        private ToolStripButton mainViewTool;
        private ToolStripMenuItem toolStrip_PanelPlus;
        /// <summary>
        /// Loaded in the constructor only when the P1Plus Config.xml exists.
        /// </summary>
        XmlDocument xmlDocPlus = new XmlDocument();
        string p1pluspath = string.Empty;

        /// <summary>
        /// Logs off from the device before reporting the upgrade result; only StrCode.Yes counts as
        /// success.
        /// </summary>
        private void DevManager_UpdateDev(object sender, NetEventArgs e)
        {
            DevManager.LoginOff();
            if (e.Result == Protocal.StrCode.Yes)
                MessageBoxEx2.Show(Resources.MainForm_UpgradeComplete);
            else
                MessageBoxEx2.Show(Resources.MainForm_UpgradeDevfail);
        }

        private void DevManager_GetLicenced(object sender, NetEventArgs e)
        {
            // e.Obj must be a LicenceInfo or the cast throws. Status 0 clears the label, and any
            // other status shows the key-lock text.
            if (((Protocal.LicenceInfo)e.Obj).Status == 0)
                toolStripLicenceStatus.Text = "";
            else
                toolStripLicenceStatus.Text = Ixdenex.app.Properties.Resources.RegisterForm_KeyLock;
        }

        /// <summary>
        /// Expects e.Obj to be a List&lt;byte&gt; of at least sixteen level codes, one per GPIO
        /// indicator. Code 3 is red, 4 pink, 2 green, 1 light green, and any other value grey; each
        /// button is invalidated so the new colour is painted.
        /// </summary>
        public void UpdateGpioLevelData(object obj, NetEventArgs e)
        {
            if (e?.Obj == null) return;
            var txBuf = e.Obj as List<byte>;
            for (int i = 0; i < 16; i++)
            {
                #region 设置指示灯颜色
                switch (txBuf[i])
                {
                    case 3:
                        _btnGpioStatus[i].UnEnabledColor = Color.Red;
                        break;
                    case 4:
                        _btnGpioStatus[i].UnEnabledColor = Color.Pink;
                        break;
                    case 2:
                        _btnGpioStatus[i].UnEnabledColor = Color.Green;
                        break;
                    case 1:
                        _btnGpioStatus[i].UnEnabledColor = Color.LightGreen;
                        break;
                    default:
                        _btnGpioStatus[i].UnEnabledColor = Color.Gray;
                        break;
                }
                #endregion
                _btnGpioStatus[i].Invalidate();
            }
        }





        /// <summary>
        /// Recurses through the whole control tree, giving each control the global font family
        /// while keeping its own point size.
        /// </summary>
        private void ChangeFontSize(System.Windows.Forms.Control.ControlCollection parent)
        {
            foreach (System.Windows.Forms.Control control in parent)
            {

                control.Font = new Font(DevManager.GlobalFont.FontFamily, control.Font.Size);  //默认微软雅黑字体

                if (control.HasChildren)
                {
                    ChangeFontSize(control.Controls);
                }

            }
        }

        /// <summary>
        /// true shows the lock-off image with the Unlock caption, false the lock-on image with the
        /// Lock caption.
        /// </summary>
        public void SetLockImg(bool isLockImg)
        {
            if (lockBtn != null) lockBtn.Image = isLockImg ? Resources.new_lock_off : Resources.new_lock_on;
            lockBtn.Text = isLockImg ? Resources.MENU_UnLock : Resources.MENU_Lock;
        }

        /// <summary>
        /// 输入路由标尺 下键点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void InDown_Click(object sender, EventArgs e)
        {
            if (panelInput != null)
            {
                int panelMinWidth = 0;
                // Content width counts every strip under the panel's nested container, visible or
                // not, at 66 px each.
                panelMinWidth = panelInput.Controls[0]
                    .Controls[0]
                    .Controls.Count * _inputViewWidth;
                // GetScrollPosition is negated here to give a positive offset.
                int oldPosition = -panelInput.GetScrollPosition();
                // Moves one panel width forward but never past the last page. Example: 30 strips
                // give 1980 px, and with a 660 px panel, offset 0 moves to 660, while offset 1320
                // clamps to 1320.
                int dis = (panelInput.Width + oldPosition < panelMinWidth - panelInput.Width) ? (panelInput.Width + oldPosition) : (panelMinWidth - panelInput.Width);
				panelInput.SlideMoveDistance(dis, 0);
			}
			IsQuickScrollEnable();
        }
        /// <summary>
        /// 输入路由标尺，上键点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void InUp_Click(object sender, EventArgs e)
        {
            if (panelInput != null)
            {
                int oldPosition = -panelInput.GetScrollPosition();
                // Moves one panel width back, clamped at 0; with offset 400 and width 660 the
                // target is 0.
                int dis = (oldPosition - panelInput.Width < 0) ? 0 : (oldPosition - panelInput.Width);
                panelInput.SlideMoveDistance(dis, 0);
            }
            IsQuickScrollEnable();
        }

        /// <summary>
        /// Recomputes the enabled state of the four scroll arrows from the current offset and the
        /// width of the visible strips only. Called after every arrow click and every panel slide.
        /// </summary>
        private void IsQuickScrollEnable()
        {
            int visibleCol = 0;
            if (panelInput != null)
            {
                int visible = 0;
                // The analog strips come first and the digital strips follow them. Each count must
                // not be larger than the number of child controls, or the indexer throws.
                for (int i = 0; i < BasicConfig.ModuleConfig.ModuleInfo.InChnnNum; i++)
                {
                    if (panelInput.Controls[0].Controls[0].Controls[i].Visible) visible++;
                }
                for (int i = (int)BasicConfig.ModuleConfig.ModuleInfo.InChnnNum; i < BasicConfig.ModuleConfig.ModuleInfo.InChnnNum + BasicConfig.ModuleConfig.ModuleInfo.InDigitChnNum; i++)
                {
                    if (panelInput.Controls[0].Controls[0].Controls[i].Visible) visible++;
                }
                // Only visible strips count toward the scrollable width here.
                int panelMinWidth = visible * _inputViewWidth; //最小的滚动条距离

                visibleCol = -panelInput.GetScrollPosition();
                // At offset 0 there is nothing further back, so the up arrow is disabled.
                if (visibleCol == 0) inUp.Enabled = false;
                else inUp.Enabled = true;
                // The down arrow turns off one pixel before the last page: with 20 visible strips
                // (1320 px) and a 660 px panel, offset 659 already disables it.
                if (visibleCol + 1 >= panelMinWidth - panelInput.Width) inDown.Enabled = false;
                else inDown.Enabled = true;
            }
            // Reset so the output check does not start from the input offset.
            visibleCol = 0;
            if (panelOutput != null)
            {
                int visible = 0;
                // Output strips follow the same layout as inputs: analog first, then digital, each
                // count bounded by the child controls present.
                for (int i = 0; i < BasicConfig.ModuleConfig.ModuleInfo.OutChnnNum; i++)
                {
                    if (panelOutput.Controls[0].Controls[0].Controls[i].Visible) visible++;
                }
                for (int i = (int)BasicConfig.ModuleConfig.ModuleInfo.OutChnnNum; i < BasicConfig.ModuleConfig.ModuleInfo.OutChnnNum + BasicConfig.ModuleConfig.ModuleInfo.OutDigitChnNum; i++)
                {
                    if (panelOutput.Controls[0].Controls[0].Controls[i].Visible) visible++;
                }
                int panelMinWidth = 0; //最小的滚动条距离
                panelMinWidth = visible * _inputViewWidth;

                visibleCol = -panelOutput.GetScrollPosition();
                if (visibleCol == 0) 
                    outUp.Enabled = false;
                else 
                    outUp.Enabled = true;

                if (visibleCol + 1 >= panelMinWidth - panelOutput.Width)
                    outDown.Enabled = false;
                else 
                    outDown.Enabled = true;
            }
        }


        private void PresetManager_CpuLoadChanged(object sender, NetEventArgs e)
        {
            if (e.Obj != null)
            {

                var obj = (byte[])e.Obj;
                if (obj.Length >= 4)
                {
                    // The first four bytes form a little-endian integer, read as hundredths of a
                    // percent. Example: 0x34, 0x12, 0, 0 gives 4660, shown as 46.6 %. Shorter
                    // arrays are ignored.
                    int temp =
                     ((obj[0] & 0xff))
                         + ((obj[1] & 0xff) << 8)
                         + ((obj[2] & 0xff) << 16)
                         + ((obj[3] & 0xff) << 24);
                    float cpuLoad = temp / 100f;
                    // The label is shown and widened on first use so the load text fits.
                    label_DSPStatus.Visible = true;
                    label_DSPStatus.Width = 160;
                    label_DSPStatus.Text = "CPU占用率:" + cpuLoad+"  %";
                }
            }
        }

        private void LockBtn_Click(object sender, EventArgs e)
        {
            // Locking is handled entirely by the device list view's lock button.
            _devListView.Button_lock_Click(sender, e);
        }
        /// <summary>
        /// 设备搜索框弹出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MMenuMouseDown(object sender, MouseEventArgs e)
        {
            // Any mouse press on the main menu closes an open search popup.
            if (_searchPopup != null)
                if (_searchPopup.Visible)
                    _searchPopup.Visible = false;
        }

        private void OutDown_Click(object sender, EventArgs e)
        {
            if (panelOutput != null)
            {
                int panelMaxWidth;
                panelMaxWidth = panelOutput.Controls[0]
                    .Controls[0]
                    .Controls.Count * _inputViewWidth;

                int oldPosition = -panelOutput.GetScrollPosition();

                int dis = (panelOutput.Width + oldPosition < panelMaxWidth - panelOutput.Width) ? (panelOutput.Width + oldPosition) : (panelMaxWidth - panelOutput.Width);
                panelOutput.SlideMoveDistance(dis, 0);
            }
			IsQuickScrollEnable();
		}

        private void OutUp_Click(object sender, EventArgs e)
        {
            if (panelOutput != null)
            {
                int oldPosition = -panelOutput.GetScrollPosition();
                int dis = (oldPosition - panelOutput.Width < 0) ? 0 : (oldPosition - panelOutput.Width);
                panelOutput.SlideMoveDistance(dis,0);
            }
			IsQuickScrollEnable();
		}

		private void PanelSlideHandle()
		{
			IsQuickScrollEnable();
		}
		/// <summary>
		/// 场景弹出
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void SceneBtn_Click(object sender, EventArgs e)
        {
            // Without a current device the scene popup does not open.
            if (DevManager.CurrentDevice != null)
            {
                ToolStripButton btnSend = sender as ToolStripButton;
                if (btnSend == null)
                    return;
                // The popup is centred on the button, shifted 12 px right, and placed 4 px below
                // it in panelMenu coordinates; a popup that is already visible is not reopened.
                Point locationPoint = new Point(btnSend.Bounds.Left
                                                - _sceneViewPopup.Width /
                                                2 + 12, btnSend.Bounds.Bottom + 4);
                if (!_sceneViewPopup.Visible)
                    _sceneViewPopup.Show(panelMenu, locationPoint);
            }
        }


        /// <summary>
        /// 设备搜索弹出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SearchBtn_Click(object sender, EventArgs e)
        {
            // Same placement as the scene popup. The clicking button is stored on the popup as
            // ClickSender before it is shown.
            Point locationPoint = new Point((sender as ToolStripButton).Bounds.Left
                                                - _searchPopup.Width /
                                                2 + 12, (sender as ToolStripButton).Bounds.Bottom + 4);
            _searchPopup.ClickSender = sender;
            if (!_searchPopup.Visible)
                _searchPopup.Show(panelMenu, locationPoint);
        }
        /// <summary>
        /// 设备登陆弹出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolStripButton1_Click(object sender, EventArgs e)
        {
            var btnSend = sender as ToolStripButton;
            if (btnSend != null)
            {
                Point locationPoint = new Point(btnSend.Bounds.Left - _loginPopup.Width / 2 + 12, btnSend.Bounds.Bottom + 4);
                if (!_loginPopup.Visible)
                {
                    _loginPopup.Show(panelMenu, locationPoint);
                    // The login fields are cleared only when the popup opens, then prefilled with
                    // the last device's IP.
                    _myLoginView.ClearText();
                    _myLoginView.ShowIp(DevManager.LastDevice);
                }
            }
        }




        /// <summary>
        /// 保存场景
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolStripButton1_Click_1(object sender, EventArgs e)
        {

            if (DevManager.CurrentPresetInfo != null)
            {
                // The selected row index is first mapped to a preset id, and the current preset is
                // saved under that id.
                int id = _sceneView.GetId(_sceneView.CurrSelectIndex);
                DevManager.CurrentPresetInfo.SaveAsTopo(id);
            }
        }



        private void ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Closes the detail view's open forms before the system configuration is written.
            _panelDetail.CloseAllForm();
            DeviceConfig.SaveSysConfig();
        }

        private void ToolStrip_full_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem ctrlMenu = sender as ToolStripMenuItem;
            // Flips the sender's check mark, then reads toolStrip_full, so the sender is expected
            // to be that same menu item.
            ctrlMenu.Checked = !ctrlMenu.Checked ;
            if (toolStrip_full.Checked)
            {
                // In full mode the mixer covers the form from y = 24 down, 4 px narrower than the
                // form, with the GPIO panel sent behind it. Leaving full mode brings the GPIO
                // panel back to the front and hides the mixer.
                pnlGpio.SendToBack();

                pnlMixer.Size =new Size( Width - 4,Height-24);
                pnlMixer.Location = new Point(0, 24);
                pnlMixer.Visible = true;
            }
            else
            {
                pnlGpio.BringToFront();
                pnlMixer.Visible = false;
            }
        }
    }
}
