/*
 * Drives a narrow USB playback panel with previous, next, play/pause and stop buttons, a gain knob
 * with a matching number box, and a blinking link light. The constructor hooks logoff and USB
 * play-status events from DevManager and sets up a 500 ms blink timer, but does not start it.
 * Assigning PlayViewData, usually through UpdatePlayData, binds the controls to that shared data,
 * subscribes the change handlers and runs each once. Which buttons are enabled depends on three
 * inputs: mount state, whether the play list is empty, and play-status replies. A play/pause or
 * stop change sends a cmd 226 status request, and the reply decides whether Stop is enabled.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Timers;
using System.Windows.Forms;
using Ixdenex.app.Configuration;
using Ixdenex.app.Properties;
using Ixdenex.app.Service;
using Ixdenex.bas.Configuration;
using Ixdenex.bas.Core;
using Ixdenex.bas.Manager;
using Ixdenex.bas.NetData;
using Ixdenex.gui.UserControls;
using Timer = System.Windows.Forms.Timer;


namespace Ixdenex.app.View.SimpleView
{
    /// <summary>
    /// Narrow USB playback panel that follows logoff, mount state and play status for the current
    /// device.
    /// </summary>
    [ToolboxItem(false)]
    public class PlayView : BaseView
    {
        #region 定义变量
        /// <summary>
        /// The color parsed from InViewColor; this literal is used only when the setting has fewer
        /// than three parts.
        /// </summary>
        private readonly Color _iBackColor = Color.FromArgb(9, 23, 38);

        /// <summary>
        /// Blink timer for checkedButtonR. It is started on login, on mount and on first mount, and
        /// stopped only on logoff.
        /// </summary>
        private readonly System.Timers.Timer _recButtonTim = new System.Timers.Timer();
        /// <summary>
        /// Blink phase, flipped by every UpdateUi call so that successive ticks alternate the
        /// light's picture.
        /// </summary>
        private bool _playButtonSw;
        private PlayViewData _playViewData;

        public NotifyValue<bool> Playnotify = new NotifyValue<bool>();
        private Font _ft = new Font("宋体", 10f);
        #endregion

        #region 初始化
        public PlayView()
        {
            // Must run first, because the lines below read and set the designer-created controls.
            InitializeComponent();

            MouseEnter += PlayMouseEnter;
            MouseLeave += PlayViewMouseLeave;

            radioCheckButton6.Visible = DeviceConfig.SysConfig.IsShowInputMixer;
            myLabel1.MyText = Resources.PLAYTitle;
            CurrentIoView.InOrOutChannelChange += UpdateAllMixerData;
            DevManager.DeviceLogoff += DevManager_DeviceLogoff;
            DevManager.UsbPlayStatusGetted += DevManager_USBPlayStatusGetted;
            _recButtonTim.Elapsed += OnTimedEvent;
            // The timer is only configured here; it stays idle until a login, a mount or
            // UpdatePlayData starts it.
            _recButtonTim.Interval = 500;
            checkedButtonR.LabelStyle = true;
            // InViewColor is read as "r,g,b". With fewer than three parts, the default color is
            // kept. Non-numeric parts throw FormatException, and values outside 0–255 throw from
            // Color.FromArgb.
            var iBackColor = DeviceConfig.SysConfig.InViewColor.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            if (iBackColor.Length >= 3)
                _iBackColor = Color.FromArgb(Convert.ToInt32(iBackColor[0]), Convert.ToInt32(iBackColor[1]), Convert.ToInt32(iBackColor[2]));
            Resize += PlayView_Resize;
            // In sound-adapter mode, the transport buttons and the blink light are hidden.
            checkedButton1.Visible = !DeviceConfig.SysConfig.IsSoundAdapter;
            checkedButton2.Visible = !DeviceConfig.SysConfig.IsSoundAdapter;
            checkedButton3.Visible = !DeviceConfig.SysConfig.IsSoundAdapter;
            checkedButton4.Visible = !DeviceConfig.SysConfig.IsSoundAdapter;
            checkedButtonR.Visible = !DeviceConfig.SysConfig.IsSoundAdapter;
        }

        /// <summary>
        /// Keeps the knob and the gain box at the same share of the height when the panel is
        /// stretched.
        /// </summary>
        private void PlayView_Resize(object sender, EventArgs e)
        {
            // Scales the knob and gain box tops from the designer height of 233. For example, a
            // height of 466 gives h = 2, putting the knob at 130 and the box at 260.
            float h = Height / (float)233;
            turnKnob1.Top = (int)(h * 65);
            myTextBox_Gain.Top = (int)(h * 130);
            // Parent is null until the view sits in a container, so the repaint request is skipped
            // before then.
            if (Parent != null)
                Parent.Invalidate();
        }

        #endregion

        /// <summary>
        /// Re-reads the title from resources so it follows the current UI language, then lets the
        /// base class update its part.
        /// </summary>
        public override void ChangeLanguage()
        {
            SuspendLayout();
            myLabel1.MyText = Resources.PLAYTitle;
            base.ChangeLanguage();
        }

        #region override

        /// <summary>
        /// Runs the base setup, then forces an immediate repaint of the panel and its children.
        /// </summary>
        public override void Init()
        {
            base.Init();
            Refresh();
        }

        /// <summary>
        /// Also called with null arguments from UpdateParam, so it reads only PlayViewData, which
        /// must be set by then.
        /// </summary>
        private void PlayListChanged(object sender, PropertyChangedEventArgs e)
        {
            // Stop (checkedButton4) is only disabled here, never enabled. Its enabling comes from
            // the USB play-status handler.
            if (PlayViewData.IsPlayListEmpty.Value)
            {
                checkedButton1.Enabled = false;
                checkedButton2.Enabled = false;
                checkedButton3.Enabled = false;
                checkedButton4.Enabled = false;
            }
            else
            {
                checkedButton1.Enabled = true;
                checkedButton2.Enabled = true;
                checkedButton3.Enabled = true;
            }
        }
        #endregion

        #region 事件
        private void PlayMouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }
        private void PlayViewMouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        public void UpdateAllMixerData(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// On logoff, the blink stops and the light is left showing the unlinked picture.
        /// </summary>
        private void DevManager_DeviceLogoff(object sender, NetEventArgs e)
        {
            // Stopping first keeps later ticks from replacing the unlinked picture set at the end.
            _recButtonTim.Stop();
            checkedButton1.Enabled = false;
            checkedButton2.Enabled = false;
            checkedButton3.Enabled = false;
            checkedButton4.Enabled = false;

            PlayViewData.RecordEnabled[0].Value = false;

            checkedButtonR.CheckedBackPic = Resources.Rec_UnLink;
        }
        /// <summary>
        /// System.Timers.Timer raises Elapsed on a thread-pool thread, so the blink update is
        /// marshalled onto the UI thread with Invoke before any control is touched.
        /// </summary>
        private void OnTimedEvent(Object source, ElapsedEventArgs e)
        {
            // When UpdateParam calls this directly on the UI thread, Invoke runs UpdateUi at once.
            // Invoke needs the control's window handle to exist.
            Invoke(new UpdateUiCallBack(UpdateUi));
        }
        private void UpdateUi()
        {
            if (PlayViewData != null)
            {
                // Shows the unlinked picture whenever Stop is disabled, and otherwise on every
                // other tick while Playpau is false. With a 500 ms interval, that gives a
                // one-second blink cycle.
                checkedButtonR.CheckedBackPic = (_playButtonSw & !PlayViewData.Playpau.Value) || !checkedButton4.Enabled ? Resources.Rec_UnLink : Resources.Playlink;
                // Example with Stop enabled and Playpau false: a tick at sw=false shows Playlink
                // and sets sw to true, and the next tick shows Rec_UnLink.
                _playButtonSw = !_playButtonSw;
            }
        }
        private delegate void UpdateUiCallBack();
        private void DevManager_USBPlayStatusGetted(object sender, NetEventArgs e)
        {
            // Keeps the IP comparison from dereferencing a missing current device.
            if(DevManager.CurrentDevice == null) return;
            // Status from any device other than the current one is ignored.
            if (e.Ip.Equals(DevManager.CurrentDevice.Ip))
            {
                // The event payload must be a UsbPlayItem2; any other object type throws
                // InvalidCastException here.
                Protocal.UsbPlayItem2 usbPlayInfo = (Protocal.UsbPlayItem2)e.Obj;

                // Only cmd 1 and 2 enable Stop and cmd 3 disables it. Every other cmd leaves the
                // panel unchanged.
                switch (usbPlayInfo.cmd)
                {
                    case 1:
                        checkedButton4.Enabled = true;
                        break;
                    case 2:
                        checkedButton4.Enabled = true;
                        break;
                    case 3:
                        checkedButton4.Enabled = false;
                        break;
                    case 4:
                        break;
                    case 5:
                        break;
                    case 6:
                        break;
                    case 64:
                        break;
                    case 65:
                        break;
                }
            }
        }
        /// <summary>
        /// Starts blinking and asks for the USB status, but only when a device is current.
        /// </summary>
        private void DevManager_DeviceLogined(object sender, NetEventArgs e)
        {
            if (DevManager.CurrentDevice != null)
            {
                // The blink starts before the status request, so the light reacts even before any
                // reply arrives.
                _recButtonTim.Start();
                GetUsbStatus();
            }
        }
    
        public void GetUsbStatus()
        {
            // Does nothing without a current device. Otherwise it sends a cmd 226 request for the
            // USB playback status.
            if(DevManager.CurrentDevice == null) return;
            // Only cmd is set; every other field of the request keeps its default value.
            Protocal.UsbPlayItem item = new Protocal.UsbPlayItem();
            item.cmd = 226;
            Protocal.PlayUsbPlayList(DevManager.CurrentDevice.Ip, item);
        }
        #endregion

        public override void OnControlAndChild_MouseDown(object sender, MouseEventArgs e)
        {
            // Returns unless the MIX button was hit or the right button was pressed, and always
            // returns in sound-adapter mode.
            if (!(sender != radioCheckButton6 && e.Button != MouseButtons.Right) || DeviceConfig.SysConfig.IsSoundAdapter) return;
            int currentInNumber = CurrentIoView.CurrentInNumber;
            // Switches the shared channel index to 16 before the main view hides the "All" button
            // panel and opens the "play" page.
            CurrentIoView.CurrentInNumber = 16;
            var mainView = ViewCollection.GetView<MainView>();
            mainView.SetBtnPanel("All", false);
            mainView.OpenView("play");
            // Marks this panel as selected before the base handler processes the press.
            IsSelected = true;

            base.OnControlAndChild_MouseDown(sender, e);
        }


        #region 属性
        /// <summary>
        /// Every assignment, including the same object again, rebinds through UpdateParam.
        /// Assigning null changes nothing and leaves the earlier bindings in place.
        /// </summary>
        public PlayViewData PlayViewData
        {
            get => _playViewData;
            set
            {
                _playViewData = value;
                UpdateParam();
            }
        }
        #endregion

        #region 成员函数
        /// <summary>
        /// 解除绑定
        /// </summary>
        private void UnBindValue()
        {
        }

        public void UpdateParam()
        {
            if (_playViewData != null)
            {
                // The knob and the text box share the same ChanGain value, so editing either one
                // updates the other.
                turnKnob1.Value = _playViewData.ChanGain;
                myTextBox_Gain.Value = _playViewData.ChanGain;
                checkedButton3.Value = _playViewData.Playpau;
                checkedButton1.Value = _playViewData.Nextbtn;
                checkedButton2.Value = _playViewData.Prebtn;
                checkedButton4.Value = _playViewData.Stopbtn;

                // Handlers are removed before they are added, so assigning PlayViewData repeatedly
                // never leaves duplicate subscriptions on the same values.
                _playViewData.ChanGain.PropertyChanged -= ChanGain_PropertyChanged;
                _playViewData.Stopbtn.PropertyChanged -= stopbtn_click;
                // Play/pause and stop share one handler, so a change to either asks the device for
                // fresh status.
                _playViewData.Playpau.PropertyChanged -= stopbtn_click;
                // Only the first entry of RecordEnabled and of UsbMountstatus is watched.
                _playViewData.RecordEnabled[0].PropertyChanged -= IsUsbMount;
                _playViewData.UsbMountstatus[0].PropertyChanged -= IsUsbMount2;
                _playViewData.IsPlayListEmpty.PropertyChanged -= PlayListChanged;
                _playViewData.ChanGain.PropertyChanged += ChanGain_PropertyChanged;
                _playViewData.Stopbtn.PropertyChanged += stopbtn_click;
                _playViewData.Playpau.PropertyChanged += stopbtn_click;
                _playViewData.RecordEnabled[0].PropertyChanged += IsUsbMount;
                _playViewData.UsbMountstatus[0].PropertyChanged += IsUsbMount2;
                _playViewData.IsPlayListEmpty.PropertyChanged += PlayListChanged;
                // Runs each handler once with null arguments so the controls match the current
                // values without waiting for the next change.
                IsUsbMount(null, null);
                IsUsbMount2(null, null);
                PlayListChanged(null, null);
                // Sets the light picture right away and flips the blink phase once.
                OnTimedEvent(null, null);
                // Copies ChanGain into Chan2Gain once so both start out equal.
                ChanGain_PropertyChanged(null, null);
            }
        }

        private void ChanGain_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Keeps Chan2Gain equal to ChanGain on every change.
            _playViewData.Chan2Gain.Value = _playViewData.ChanGain.Value;

        }

        /// <summary>
        /// When no device is current, nothing changes. Enabling covers previous, next and play
        /// only; Stop is left to the play-status handler.
        /// </summary>
        private void IsUsbMount(object sender, PropertyChangedEventArgs e)
        {
            // Enabling here ignores IsPlayListEmpty, so whichever of this handler and
            // PlayListChanged runs last decides the three buttons.
            if (DevManager.CurrentDevice != null)
                if (_playViewData.RecordEnabled[0].Value)
                {
                    _recButtonTim.Start();
                    checkedButton1.Enabled = true;
                    checkedButton2.Enabled = true;
                    checkedButton3.Enabled = true;
                }
                else
                {
                    checkedButton1.Enabled = false;
                    checkedButton2.Enabled = false;
                    checkedButton3.Enabled = false;
                    checkedButton4.Enabled = false;
                }
        }

        /// <summary>
        /// A mount only restarts the blink and enables no buttons. An unmount disables all four.
        /// </summary>
        private void IsUsbMount2(object sender, PropertyChangedEventArgs e)
        {
            // Only a false mount status changes the buttons; a true one just restarts the timer.
            if (DevManager.CurrentDevice != null)
                if (_playViewData.UsbMountstatus[0].Value)
                {
                    _recButtonTim.Start();
                }
                else
                {
                    checkedButton1.Enabled = false;
                    checkedButton2.Enabled = false;
                    checkedButton3.Enabled = false;
                    checkedButton4.Enabled = false;
                }

        }

        /// <summary>
        /// A play/pause or stop press has gone to the device (a compiled value): its play status is
        /// asked again, and Stop follows the answer.
        /// </summary>
        private void stopbtn_click(object sender, PropertyChangedEventArgs e)
        {
            GetUsbStatus();
        }
        /// <summary>
        /// Hides the parent panel when the module reports no USB, then rebinds to the shared
        /// PlayViewData and refreshes the device state.
        /// </summary>
        public void UpdatePlayData()
        {
            // Parent must be set before this is called. The whole container is shown or hidden
            // according to the module's USB flag.
            Parent.Visible = BasicConfig.ModuleConfig.ModuleInfo.IsHaveUSB;
            // Binds to the instance held by ViewDataService, so other views using the same service
            // see the same values.
            PlayViewData = ((PlayViewData)ViewDataService.GetViewData(typeof(PlayViewData)));
            // Calls the login handler directly with null arguments, which does nothing unless a
            // device is current.
            DevManager_DeviceLogined(null, null);
        }
        #endregion

        #region 组件设计器生成的代码
        /// <summary>
        /// checkedButton1 (next) and checkedButton3 (play/pause) are public; the other controls are
        /// private.
        /// </summary>
        public CheckedButton checkedButton1;
        private CheckedButton checkedButton2;
        public CheckedButton checkedButton3;
        private CheckedButton checkedButton4;
        private MyLabel myLabel1;
        private MyTextBox myTextBox_Gain;
        private Timer timer1;
        private CheckedButton radioCheckButton6;
        private TurnKnob turnKnob1;
        private CheckedButton checkedButtonR;
        /// <summary>
        /// Holds timer1, so disposing components also disposes that timer.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Disposes the designer container only when called with disposing true, then hands off to
        /// the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// All four transport buttons start disabled, so they stay inactive until the mount or
        /// play-list handlers enable them. The 62×233 panel size set here is the base that
        /// PlayView_Resize scales from.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            timer1 = new Timer(components);
            checkedButtonR = new CheckedButton();
            turnKnob1 = new TurnKnob();
            radioCheckButton6 = new CheckedButton();
            myTextBox_Gain = new MyTextBox();
            myLabel1 = new MyLabel();
            checkedButton3 = new CheckedButton();
            checkedButton2 = new CheckedButton();
            checkedButton4 = new CheckedButton();
            checkedButton1 = new CheckedButton();
            SuspendLayout();
            // 
            // timer1
            // 
            timer1.Enabled = true;
            timer1.Interval = 300;
            // 
            // checkedButtonR
            // 
            checkedButtonR.BackColor = Color.Transparent;
            checkedButtonR.Checked = true;
            checkedButtonR.CheckedBackPic = Resources.Playlink;
            checkedButtonR.CheckedColor = Color.Red;
            checkedButtonR.CheckFontColor = Color.Black;
            checkedButtonR.CheckText = null;
            checkedButtonR.ControlId = 0;
            checkedButtonR.Cursor = Cursors.Default;
            checkedButtonR.DefalutColor = Color.Red;
            checkedButtonR.EnterColor = Color.Gray;
            checkedButtonR.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            checkedButtonR.ForeColor = Color.Black;
            checkedButtonR.IsChangeMvColor = false;
            checkedButtonR.IsExternalPaint = false;
            checkedButtonR.IsSetp = false;
            checkedButtonR.LinkControlId = 0;
            checkedButtonR.Location = new Point(20, 38);
            checkedButtonR.MyText = "";
            checkedButtonR.Name = "checkedButtonR";
            checkedButtonR.ShowCheckedPic = true;
            checkedButtonR.ShowMytext = true;
            checkedButtonR.ShowPic = true;
            checkedButtonR.ShowRound = false;
            checkedButtonR.ShowText = true;
            checkedButtonR.Size = new Size(21, 21);
            checkedButtonR.TabIndex = 21;
            checkedButtonR.TabStop = false;
            checkedButtonR.TextAlign = ContentAlignment.MiddleCenter;
            checkedButtonR.TextHAlign = StringAlignment.Center;
            checkedButtonR.TextVAlign = StringAlignment.Center;
            checkedButtonR.UnCheckedBackPic = Resources.Rec_UnLink;
            checkedButtonR.UnCheckedColor = Color.Green;
            checkedButtonR.UnCheckFontColor = Color.Black;
            checkedButtonR.UnCheckText = null;
            checkedButtonR.UnEnabledColor = Color.DimGray;
            checkedButtonR.UnEnabledColors = null;
            checkedButtonR.UnEnablePic = null;
            checkedButtonR.UnEnableText = null;
            // 
            // turnKnob1
            // 
            turnKnob1.ArcWidth = 3F;
            turnKnob1.BackColor = Color.Transparent;
            turnKnob1.BackgroundImage = Resources.Rec_Gain_bg;
            turnKnob1.BackgroundImageLayout = ImageLayout.Stretch;
            turnKnob1.ControlId = 0;
            turnKnob1.CurrentValue = -100;
            turnKnob1.Cursor = Cursors.Default;
            turnKnob1.DecimalOffset = 1;
            turnKnob1.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            turnKnob1.ForeColor = Color.FromArgb(204, 204, 204);
            turnKnob1.IsCustChangeValue = false;
            turnKnob1.IsDrawRing = false;
            turnKnob1.IsExternalPaint = false;
            turnKnob1.IsSetp = true;
            turnKnob1.IsStepChangeVale = false;
            turnKnob1.LinkControlId = 0;
            turnKnob1.Location = new Point(3, 65);
            turnKnob1.MyStepValue = 1;
            turnKnob1.MyText = "";
            turnKnob1.Name = "turnKnob1";
            turnKnob1.RingPadding = 6;
            turnKnob1.RingPaddingV = 6;
            turnKnob1.Size = new Size(55, 55);
            turnKnob1.StepCount = 200;
            turnKnob1.StepValue = 100;
            turnKnob1.TabIndex = 20;
            turnKnob1.TabStop = false;
            turnKnob1.TurnKnobBackGroundImage = Resources.Rec_Gain_bg;
            turnKnob1.TurnKnobImage = Resources.椭圆_3_拷贝33_2;
            // 
            // radioCheckButton6
            // 
            radioCheckButton6.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            radioCheckButton6.BackColor = Color.Transparent;
            radioCheckButton6.Checked = false;
            radioCheckButton6.CheckedBackPic = null;
            radioCheckButton6.CheckedColor = Color.Red;
            radioCheckButton6.CheckFontColor = Color.Black;
            radioCheckButton6.CheckText = null;
            radioCheckButton6.ControlId = 0;
            radioCheckButton6.Cursor = Cursors.Default;
            radioCheckButton6.DefalutColor = Color.Red;
            radioCheckButton6.EnterColor = Color.Gray;
            radioCheckButton6.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            radioCheckButton6.ForeColor = Color.Black;
            radioCheckButton6.IsChangeMvColor = false;
            radioCheckButton6.IsExternalPaint = false;
            radioCheckButton6.IsSetp = false;
            radioCheckButton6.LinkControlId = 0;
            radioCheckButton6.Location = new Point(14, 217);
            radioCheckButton6.MyText = "MIX";
            radioCheckButton6.Name = "radioCheckButton6";
            radioCheckButton6.ShowCheckedPic = true;
            radioCheckButton6.ShowMytext = true;
            radioCheckButton6.ShowPic = false;
            radioCheckButton6.ShowRound = false;
            radioCheckButton6.ShowText = true;
            radioCheckButton6.Size = new Size(34, 15);
            radioCheckButton6.TabIndex = 16;
            radioCheckButton6.TabStop = false;
            radioCheckButton6.TextAlign = ContentAlignment.MiddleCenter;
            radioCheckButton6.TextHAlign = StringAlignment.Center;
            radioCheckButton6.TextVAlign = StringAlignment.Center;
            radioCheckButton6.UnCheckedBackPic = null;
            radioCheckButton6.UnCheckedColor = Color.DarkGray;
            radioCheckButton6.UnCheckFontColor = Color.Black;
            radioCheckButton6.UnCheckText = null;
            radioCheckButton6.UnEnabledColor = Color.DimGray;
            radioCheckButton6.UnEnabledColors = null;
            radioCheckButton6.UnEnablePic = null;
            radioCheckButton6.UnEnableText = null;
            // 
            // myTextBox_Gain
            // 
            myTextBox_Gain.BackColor = Color.Black;
            myTextBox_Gain.BackgroundImage = Resources.电平值底色;
            myTextBox_Gain.BackgroundImageLayout = ImageLayout.Stretch;
            myTextBox_Gain.ControlId = 0;
            myTextBox_Gain.CurrentValue = null;
            myTextBox_Gain.DecimalOffset = 1;
            myTextBox_Gain.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            myTextBox_Gain.ForeColor = Color.FromArgb(204, 204, 204);
            myTextBox_Gain.IsDisRealValue = true;
            myTextBox_Gain.IsExternalPaint = false;
            myTextBox_Gain.IsFloat = true;
            myTextBox_Gain.IsLimiter = false;
            myTextBox_Gain.IsNegative = true;
            myTextBox_Gain.IsNumberText = true;
            myTextBox_Gain.IsRestricted = false;
            myTextBox_Gain.IsSetp = false;
            myTextBox_Gain.LinkControlId = 0;
            myTextBox_Gain.Location = new Point(8, 130);
            myTextBox_Gain.MaxLength = 0;
            myTextBox_Gain.MaxVal = 0F;
            myTextBox_Gain.MinVal = 0F;
            myTextBox_Gain.MyPattern = "[1-9]";
            myTextBox_Gain.MyText = "";
            myTextBox_Gain.Name = "myTextBox_Gain";
            myTextBox_Gain.ReadOnly = false;
            myTextBox_Gain.RegexString = "";
            myTextBox_Gain.SelectionLength = 0;
            myTextBox_Gain.SelectionStart = 0;
            myTextBox_Gain.ShowInvert = false;
            myTextBox_Gain.Size = new Size(46, 18);
            myTextBox_Gain.TabIndex = 4;
            myTextBox_Gain.TextAlign = HorizontalAlignment.Center;
            // 
            // myLabel1
            // 
            myLabel1.BackColor = Color.Transparent;
            myLabel1.ControlId = 0;
            myLabel1.CurrentValue = null;
            myLabel1.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            myLabel1.ForeColor = Color.FromArgb(204, 204, 204);
            myLabel1.IsExternalPaint = false;
            myLabel1.IsSetp = false;
            myLabel1.LinkControlId = 0;
            myLabel1.Location = new Point(3, 6);
            myLabel1.Margin = new Padding(4);
            myLabel1.MyCursor = Cursors.Default;
            myLabel1.MyText = "PLAY/USB";
            myLabel1.Name = "myLabel1";
            myLabel1.Size = new Size(56, 19);
            myLabel1.TabIndex = 3;
            myLabel1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // checkedButton3
            // 
            checkedButton3.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            checkedButton3.BackColor = Color.Transparent;
            checkedButton3.Checked = true;
            checkedButton3.CheckedBackPic = Resources.矩形_11_拷贝_22;
            checkedButton3.CheckedColor = Color.FromArgb(231, 217, 144);
            checkedButton3.CheckFontColor = Color.Black;
            checkedButton3.CheckText = null;
            checkedButton3.ControlId = 0;
            checkedButton3.DefalutColor = Color.Red;
            checkedButton3.Enabled = false;
            checkedButton3.EnterColor = Color.Gray;
            checkedButton3.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            checkedButton3.ForeColor = Color.FromArgb(204, 204, 204);
            checkedButton3.IsChangeMvColor = false;
            checkedButton3.IsExternalPaint = false;
            checkedButton3.IsSetp = false;
            checkedButton3.LinkControlId = 0;
            checkedButton3.Location = new Point(10, 187);
            checkedButton3.MyText = "";
            checkedButton3.Name = "checkedButton3";
            checkedButton3.ShowCheckedPic = true;
            checkedButton3.ShowMytext = true;
            checkedButton3.ShowPic = true;
            checkedButton3.ShowRound = false;
            checkedButton3.ShowText = true;
            checkedButton3.Size = new Size(18, 19);
            checkedButton3.TabIndex = 1;
            checkedButton3.TextAlign = ContentAlignment.MiddleCenter;
            checkedButton3.TextHAlign = StringAlignment.Center;
            checkedButton3.TextVAlign = StringAlignment.Center;
            checkedButton3.UnCheckedBackPic = Resources.矩形_11_拷贝_10;
            checkedButton3.UnCheckedColor = Color.FromArgb(131, 186, 253);
            checkedButton3.UnCheckFontColor = Color.Black;
            checkedButton3.UnCheckText = null;
            checkedButton3.UnEnabledColor = Color.Silver;
            checkedButton3.UnEnabledColors = null;
            checkedButton3.UnEnablePic = null;
            checkedButton3.UnEnableText = null;
            // 
            // checkedButton2
            // 
            checkedButton2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            checkedButton2.BackColor = Color.Transparent;
            checkedButton2.Checked = false;
            checkedButton2.CheckedBackPic = Resources.矩形_11_拷贝30;
            checkedButton2.CheckedColor = Color.FromArgb(231, 217, 144);
            checkedButton2.CheckFontColor = Color.Black;
            checkedButton2.CheckText = null;
            checkedButton2.ControlId = 0;
            checkedButton2.DefalutColor = Color.Red;
            checkedButton2.Enabled = false;
            checkedButton2.EnterColor = Color.Gray;
            checkedButton2.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            checkedButton2.ForeColor = Color.FromArgb(204, 204, 204);
            checkedButton2.IsChangeMvColor = false;
            checkedButton2.IsExternalPaint = false;
            checkedButton2.IsSetp = false;
            checkedButton2.LinkControlId = 0;
            checkedButton2.Location = new Point(10, 163);
            checkedButton2.MyText = "";
            checkedButton2.Name = "checkedButton2";
            checkedButton2.ShowCheckedPic = false;
            checkedButton2.ShowMytext = true;
            checkedButton2.ShowPic = true;
            checkedButton2.ShowRound = false;
            checkedButton2.ShowText = true;
            checkedButton2.Size = new Size(18, 19);
            checkedButton2.TabIndex = 1;
            checkedButton2.TextAlign = ContentAlignment.MiddleCenter;
            checkedButton2.TextHAlign = StringAlignment.Center;
            checkedButton2.TextVAlign = StringAlignment.Center;
            checkedButton2.UnCheckedBackPic = Resources.矩形_11_拷贝30;
            checkedButton2.UnCheckedColor = Color.FromArgb(131, 186, 253);
            checkedButton2.UnCheckFontColor = Color.Black;
            checkedButton2.UnCheckText = null;
            checkedButton2.UnEnabledColor = Color.WhiteSmoke;
            checkedButton2.UnEnabledColors = null;
            checkedButton2.UnEnablePic = null;
            checkedButton2.UnEnableText = null;
            // 
            // checkedButton4
            // 
            checkedButton4.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            checkedButton4.BackColor = Color.Transparent;
            checkedButton4.Checked = true;
            checkedButton4.CheckedBackPic = Resources.矩形_11_拷贝_25_1;
            checkedButton4.CheckedColor = Color.FromArgb(231, 217, 144);
            checkedButton4.CheckFontColor = Color.Black;
            checkedButton4.CheckText = null;
            checkedButton4.ControlId = 0;
            checkedButton4.DefalutColor = Color.Red;
            checkedButton4.Enabled = false;
            checkedButton4.EnterColor = Color.Gray;
            checkedButton4.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            checkedButton4.ForeColor = Color.FromArgb(204, 204, 204);
            checkedButton4.IsChangeMvColor = false;
            checkedButton4.IsExternalPaint = false;
            checkedButton4.IsSetp = false;
            checkedButton4.LinkControlId = 0;
            checkedButton4.Location = new Point(32, 187);
            checkedButton4.MyText = "";
            checkedButton4.Name = "checkedButton4";
            checkedButton4.ShowCheckedPic = true;
            checkedButton4.ShowMytext = true;
            checkedButton4.ShowPic = true;
            checkedButton4.ShowRound = false;
            checkedButton4.ShowText = true;
            checkedButton4.Size = new Size(18, 19);
            checkedButton4.TabIndex = 1;
            checkedButton4.TextAlign = ContentAlignment.MiddleCenter;
            checkedButton4.TextHAlign = StringAlignment.Center;
            checkedButton4.TextVAlign = StringAlignment.Center;
            checkedButton4.UnCheckedBackPic = Resources.矩形_11_拷贝_25_1;
            checkedButton4.UnCheckedColor = Color.FromArgb(131, 186, 253);
            checkedButton4.UnCheckFontColor = Color.Black;
            checkedButton4.UnCheckText = null;
            checkedButton4.UnEnabledColor = Color.Silver;
            checkedButton4.UnEnabledColors = null;
            checkedButton4.UnEnablePic = null;
            checkedButton4.UnEnableText = null;
            // 
            // checkedButton1
            // 
            checkedButton1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            checkedButton1.BackColor = Color.Transparent;
            checkedButton1.Checked = false;
            checkedButton1.CheckedBackPic = Resources.矩形_11_拷贝_26;
            checkedButton1.CheckedColor = Color.FromArgb(231, 217, 144);
            checkedButton1.CheckFontColor = Color.Black;
            checkedButton1.CheckText = null;
            checkedButton1.ControlId = 0;
            checkedButton1.DefalutColor = Color.Red;
            checkedButton1.Enabled = false;
            checkedButton1.EnterColor = Color.Gray;
            checkedButton1.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            checkedButton1.ForeColor = Color.FromArgb(204, 204, 204);
            checkedButton1.IsChangeMvColor = false;
            checkedButton1.IsExternalPaint = false;
            checkedButton1.IsSetp = false;
            checkedButton1.LinkControlId = 0;
            checkedButton1.Location = new Point(32, 163);
            checkedButton1.MyText = "";
            checkedButton1.Name = "checkedButton1";
            checkedButton1.ShowCheckedPic = false;
            checkedButton1.ShowMytext = true;
            checkedButton1.ShowPic = true;
            checkedButton1.ShowRound = false;
            checkedButton1.ShowText = true;
            checkedButton1.Size = new Size(18, 19);
            checkedButton1.TabIndex = 1;
            checkedButton1.TextAlign = ContentAlignment.MiddleCenter;
            checkedButton1.TextHAlign = StringAlignment.Center;
            checkedButton1.TextVAlign = StringAlignment.Center;
            checkedButton1.UnCheckedBackPic = Resources.矩形_11_拷贝_26;
            checkedButton1.UnCheckedColor = Color.FromArgb(131, 186, 253);
            checkedButton1.UnCheckFontColor = Color.Black;
            checkedButton1.UnCheckText = null;
            checkedButton1.UnEnabledColor = Color.White;
            checkedButton1.UnEnabledColors = null;
            checkedButton1.UnEnablePic = null;
            checkedButton1.UnEnableText = null;
            // 
            // PlayView
            // 
            BackColor = Color.FromArgb(43, 43, 43);
            BackgroundImage = Resources.矩形_5_拷贝_5;
            BackgroundImageLayout = ImageLayout.Stretch;
            BorderColor = Color.Transparent;
            Controls.Add(checkedButtonR);
            Controls.Add(turnKnob1);
            Controls.Add(radioCheckButton6);
            Controls.Add(myTextBox_Gain);
            Controls.Add(myLabel1);
            Controls.Add(checkedButton3);
            Controls.Add(checkedButton2);
            Controls.Add(checkedButton4);
            Controls.Add(checkedButton1);
            Name = "PlayView";
            Size = new Size(62, 233);
            ResumeLayout(false);
        }
        #endregion
    }
}
