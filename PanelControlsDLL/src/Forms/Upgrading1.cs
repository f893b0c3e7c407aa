/*
 * Shows one device's progress row for either an upgrade or a settings save, keyed by devIP. init
 * sizes the progress bar to the number of chunks and picks the captions, and DevManager2 events
 * then drive the row. Each IsRespResEvent for this IP moves the bar one step and may finish a
 * save, while UpgradingResEvent settles an upgrade as success or failure, or reports a timeout
 * when called with null args and the IP as sender. During the wait a 200 ms timer animates
 * trailing dots in label1, and State records waiting, success or failure so that a language change
 * redraws the right caption. The form unhooks its static handlers when disposed and raises the
 * static EventHandler_CloseForm after closing.
 */
using PanelControlsDLL.CustomClass;
using PanelControlsDLL.Properties;
using PanelControlsDLL.UserControls;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace PanelControlsDLL.Forms
{
    public partial class Upgrading1 : Form
    {
        /// <summary>
        /// Selects which captions and which end-of-operation handling apply.
        /// </summary>
        public enum RateType
        {
            upgradeConfig,
            saveConfig
        }
        /// <summary>
        /// Drives the dot animation every 200 ms; it is stopped once a result or timeout arrives.
        /// </summary>
        private readonly Timer _disTimer = new Timer();
        /// <summary>
        /// Tick counter for the animation: multiples of 6 reset the caption and every other tick
        /// appends a dot.
        /// </summary>
        private int _mDisCount = 1;
        /// <summary>
        /// Number of chunks to transfer, set by init and used as the progress bar maximum.
        /// </summary>
        public int MaxValue = 100;                       //进度条的最大值
        /// <summary>
        /// Responses received so far, clamped to MaxValue.
        /// </summary>
        public int currindex = 0;                       //进度条的当前值
        /// <summary>
        /// Only events whose IP string equals this value are handled.
        /// </summary>
        public string devIP = "192.168.2.200";
        public new static System.EventHandler EventHandler_CloseForm;
        public RateType rateType;
        /// <summary>
        /// The timer starts here, before init runs, so the caption animation begins as soon as the
        /// form exists.
        /// </summary>
        public Upgrading1()
        {
            this.InitializeComponent();
            _disTimer.Interval = 200;
            _disTimer.Start();
            _disTimer.Tick += new EventHandler(disTimer_Tick);
            RegistEvent();
            ChangeLanguage(InterfaceFunc.type);
        }
        /// <summary>
        /// MaxValue is the chunk count rounded up: 1000 bytes with maxLen 256 leaves remainder 232,
        /// giving 1000 / 256 + 1 = 4 steps, and 1024 bytes gives exactly 4. A maxLen of zero throws
        /// DivideByZeroException.
        /// </summary>
        public void init(byte[] UpGradeByte,string _devIP,RateType _rateType,int maxLen)
        {
            //进度条初始化
            int remainder = UpGradeByte.Length % maxLen;
            if (remainder > 0)
                this.MaxValue = UpGradeByte.Length / maxLen + 1;
            else
                this.MaxValue = UpGradeByte.Length / maxLen;
            this.pro_rate.Maximum = this.MaxValue;

            devIP = _devIP;
            this.label_IP.Text = devIP;
            rateType = _rateType;
            State = 0;
            // An upgrade shows the state picture, while a save shows the title bar that holds the
            // close box.
            if(rateType == RateType.upgradeConfig)
            {
                this.label1.Text = LanguageConfig.panel_upgrading[InterfaceFunc.type];
                this.pic_state.Visible = true;
            }
            else if (rateType == RateType.saveConfig)
            {
                this.label1.Text = LanguageConfig.panel_saving[InterfaceFunc.type];
                this.panel1.Visible = true;
            }
        }
        private void RegistEvent()
        {
            this.pictureBox_Close.Click += PictureBox_Close_Click;
            this.pictureBox_Close.MouseEnter += PictureBox_Close_MouseEnter;
            this.pictureBox_Close.MouseLeave += PictureBox_Close_MouseLeave;
            DevManager2.UpgradingResEvent += DevManager_UpgradingResEvent;
            DevManager2.IsRespResEvent += DevManager_IsRespResEvent;
            InterfaceFunc.EventHandler_ChangeLanguage += EventHandler_ChangeLanguage;
            // The static event subscriptions made above are undone in Upgrading1_Disposed.
            this.Disposed += Upgrading1_Disposed;
            this.btn_upgrade.Click += Btn_upgrade_Click;
            this.btn_upgrade.MouseEnter += Btn_upgrade_MouseEnter;
            this.btn_upgrade.MouseLeave += Btn_upgrade_MouseLeave;
        }

        private void Upgrading1_Disposed(object sender, EventArgs e)
        {
            DevManager2.UpgradingResEvent -= DevManager_UpgradingResEvent;
            DevManager2.IsRespResEvent -= DevManager_IsRespResEvent;
            InterfaceFunc.EventHandler_ChangeLanguage -= EventHandler_ChangeLanguage;
        }

        private void Btn_upgrade_MouseLeave(object sender, EventArgs e)
        {
            btn_upgrade.Image = Resources.btn2;
        }

        private void Btn_upgrade_MouseEnter(object sender, EventArgs e)
        {
            btn_upgrade.Image = Resources.btn3;
        }

        /// <summary>
        /// Resets progress and state for another upgrade attempt. Setting isUpgradeAgain keeps
        /// UpgradeForm from adding a second row, and PanelModel.EventHandler_UpgradeAgin is then
        /// raised with this device's IP.
        /// </summary>
        private void Btn_upgrade_Click(object sender, EventArgs e)
        {
            currindex = 0;
            UpgradeForm.isUpgradeAgain = true;
            pro_rate.Value = 0;
            lbl_rate.Text = "0%";
            State = 0;
            label1.Text = label1.Text = LanguageConfig.panel_upgrading[InterfaceFunc.type];
            PanelModel.EventHandler_UpgradeAgin.Invoke(devIP, null);
        }

        private void EventHandler_ChangeLanguage(object sender, EventArgs e)
        {
            int index = (int)sender;
            ChangeLanguage(index);
        }
        /// <summary>
        /// Rebuilds label1 from State, so switching language during or after an operation shows the
        /// matching text, and any animation dots are dropped.
        /// </summary>
        private void ChangeLanguage (int index)
        {
            this.lbl_title.Text = LanguageConfig.MenuConfig[index];
            this.btn_upgrade.Text = LanguageConfig.UpGrade[index];
            if (rateType == RateType.upgradeConfig)
            {
                switch(State)//当前进度
                {
                    case 0:
                        this.label1.Text = LanguageConfig.panel_upgrading[index];
                        break;
                    case 1:
                        this.label1.Text = LanguageConfig.UpGrade[index] + LanguageConfig.successfully[index];
                        break;
                    case 2:
                        this.label1.Text = LanguageConfig.UpGrade[index] + LanguageConfig.failed[index];
                        break;
                }
                this.pic_state.Visible = true;
            }
            else if (rateType == RateType.saveConfig)
            {
                switch (State)
                {
                    case 0:
                        this.label1.Text = LanguageConfig.panel_saving[index];
                        break;
                    case 1:
                        this.label1.Text = LanguageConfig.SaveConfig[index] + LanguageConfig.successfully[index];
                        break;
                    case 2:
                        this.label1.Text = LanguageConfig.SaveConfig[index] + LanguageConfig.failed[index];
                        break;
                }
            }
        }

        //升级、配置保存超时或异常
        private void EventHandler_Upgrade_TimeOut(object sender,EventArgs e)
        {
            // The sender must be the IP string, because null args select the timeout branch of
            // DevManager_UpgradingResEvent.
            DevManager_UpgradingResEvent(sender,null);
        }

        private void PictureBox_Close_MouseLeave(object sender, EventArgs e)
        {
            this.pictureBox_Close.BackgroundImage = Resources.close1;
        }

        private void PictureBox_Close_MouseEnter(object sender, EventArgs e)
        {
            this.pictureBox_Close.BackgroundImage = Resources.close2;
        }

        private void PictureBox_Close_Click(object sender, EventArgs e)
        {
            CloseWinform();
        }
        /// <summary>
        /// The response handlers set 1 or 2; ChangeLanguage reads the value.
        /// </summary>
        private int State = 0;//0:收到正在进行中 1:成功 2：失败
        /// <summary>
        /// The sender must be an IsRespCmdData. With MaxValue 4, the third response gives currindex
        /// 3 and 3 * 100.0 / 4 = 75%. A flagged UpgradeReatedFile reply stops the animation, and
        /// when its ViewCount is 0, a state of 0 means the save failed, any other state means
        /// success, and the close box appears.
        /// </summary>
        private void DevManager_IsRespResEvent(object sender, DevManager2.USBEventArgs e)
        {
            if (e.ip.ToString().Equals(devIP))
            {
                currindex++;
                // Clamping keeps the value within pro_rate.Maximum; a larger value would make
                // ProgressBar throw ArgumentOutOfRangeException.
                if (currindex >= MaxValue)
                    currindex = MaxValue;
                this.pro_rate.Value = currindex;
                lbl_rate.Text = ((int)((currindex * 100.0) / MaxValue)).ToString() + "%";
                //接收到特性返回
                DevManager2.IsRespCmdData cmdData = (DevManager2.IsRespCmdData)sender;
                if (cmdData.flag == 1 && cmdData.msgtype == (byte)DevManager2.MsgType.UpgradeReatedFile)
                {
                    _disTimer.Enabled = false;
                    _disTimer.Stop();
                    if (cmdData.ViewCount == 0)
                    {
                        if (cmdData.state == 0)
                        {
                            this.label1.Text = LanguageConfig.SaveConfig[InterfaceFunc.type] + LanguageConfig.failed[InterfaceFunc.type];
                            State = 2;
                        }
                        else
                        {
                            this.label1.Text = LanguageConfig.SaveConfig[InterfaceFunc.type] + LanguageConfig.successfully[InterfaceFunc.type];
                            State = 1;
                        }
                        pictureBox_Close.Visible = true;
                    }
                }
                else
                if (cmdData.flag == 1 && cmdData.msgtype == (byte)DevManager2.MsgType.UpgradeFile)
                {
                    // A flagged UpgradeFile reply only reveals the close box, and only when its
                    // ViewCount is non-zero.
                    if (cmdData.ViewCount != 0)
                        pictureBox_Close.Visible = true;
                }
            }
        }
        /// <param name="sender">升级的结果或者升级超时</param>
        private void DevManager_UpgradingResEvent(object sender, DevManager2.USBEventArgs e)
        {
            // With args, the sender is an IsRespCmdData and a flagged state of 0 means failure,
            // anything else success; only upgrades change the caption, and a failure also shows
            // the retry button. With null args, the sender is the IP string and the caption turns
            // to failure.
            if (e != null)
            {
                if (!e.ip.ToString().Equals(devIP)) return;
                _disTimer.Enabled = false;
                _disTimer.Stop();
                DevManager2.IsRespCmdData cmdData = (DevManager2.IsRespCmdData)sender;
                if (cmdData.flag == 1)
                {
                    if (cmdData.state == 0)
                    {
                        if (rateType == RateType.upgradeConfig)
                        {
                            this.label1.Text = LanguageConfig.UpGrade[InterfaceFunc.type] + LanguageConfig.failed[InterfaceFunc.type];
                            State = 2;
                            this.btn_upgrade.Visible = true;
                        }
                    }
                    else
                    {
                        if (rateType == RateType.upgradeConfig)
                        {
                            this.label1.Text = LanguageConfig.UpGrade[InterfaceFunc.type] + LanguageConfig.successfully[InterfaceFunc.type];
                            State = 1;
                        }
                    }
                    
                }
            }
            else
            {
                string ip = (string)sender;
                if (!ip.Equals(devIP)) return;
                _disTimer.Enabled = false;
                _disTimer.Stop();
                if (rateType == RateType.upgradeConfig)
                {
                    this.label1.Text = LanguageConfig.UpGrade[InterfaceFunc.type] + LanguageConfig.failed[InterfaceFunc.type];
                    this.pic_state.Image = Resources.gpPic2;  //升级失败显示
                }
                else
                if (rateType == RateType.saveConfig)
                {
                    this.label1.Text = LanguageConfig.SaveConfig[InterfaceFunc.type] + LanguageConfig.failed[InterfaceFunc.type];
                    this.pictureBox_Close.Visible = true;
                }
                    
                
            }
        }
        /// <summary>
        /// With 200 ms ticks, the caption returns to its base text whenever the counter reaches a
        /// multiple of 6, about every 1.2 s, and up to five dots build between resets.
        /// </summary>
        private void disTimer_Tick(object sender, EventArgs e)
        {
            _mDisCount++;
            if (_mDisCount % 6 == 0)
            {
                if (rateType == RateType.upgradeConfig)
                    this.label1.Text = LanguageConfig.panel_upgrading[InterfaceFunc.type];
                else if (rateType == RateType.saveConfig)
                    this.label1.Text = LanguageConfig.panel_saving[InterfaceFunc.type];
            }
            else
                this.label1.Text += " .";
        }
        /// <summary>
        /// Stops the timer, closes and disposes the form, and only then raises
        /// EventHandler_CloseForm with this form as sender. Any exception is written to the console
        /// instead of propagating.
        /// </summary>
        void CloseWinform()
        {
            try
            {
                currindex = 0;
                _disTimer.Enabled = false;
                _disTimer.Stop();
                Close();
                base.Dispose();
                if (EventHandler_CloseForm != null)
                    EventHandler_CloseForm.Invoke(this, null);
            }
            catch (Exception ex)
            {
                Console.WriteLine("Position:CloseWinform "+ ex.ToString());
            }
        }

        //拖动软件逻辑
        private int topA(Control cc)
        {
            // Adds up Top offsets along the parent chain until reaching this form, which gives the
            // control's position in form coordinates.
            if (cc == null || cc == this) return 0;
            if (cc.Parent == null || cc.Parent == this) return cc.Top;
            return topA(cc.Parent) + cc.Top;
        }
        private int leftA(Control cc)
        {
            // For example, lbl_title at Left 11 inside panel1 at Left 0 gives 11.
            if (cc == null || cc == this) return 0;
            if (cc.Parent == null || cc.Parent == this) return cc.Left;

            return leftA(cc.Parent) + cc.Left;
        }
        Point _mousePoint;
        private void labTitle_MouseDown(object sender, MouseEventArgs e)
        {
            var ctrl = (Control)sender;
            if (e.Button == MouseButtons.Left)
            {
                // Stores the press point relative to the form's top-left corner, so that MouseMove
                // can keep that point under the cursor.
                this._mousePoint.X = e.X + leftA(ctrl);
                this._mousePoint.Y = e.Y + topA(ctrl);
            }
        }

        private void labTitle_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // While the left button is held, the form is placed so that the stored point
                // follows the screen cursor.
                this.Top = Control.MousePosition.Y - _mousePoint.Y;
                this.Left = Control.MousePosition.X - _mousePoint.X;
            }
        }
    }
}
