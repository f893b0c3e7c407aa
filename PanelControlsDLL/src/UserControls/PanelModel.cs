/*
 * A WinForms card that stands for one network panel device and carries all traffic to and from it.
 * Device replies arrive through static DevManager2 events, and each handler drops messages whose
 * IP differs from panel_ip. Outgoing work (connect-time menu reads, configuration saves and
 * firmware upgrades) is put on queueSendMsg. A worker thread drains that queue one message at a
 * time: senddata clears SendFlag, and only a matching acknowledgement or record sets it again. A
 * one-second UI timer resends the last message up to three times and watches heartbeat replies,
 * and when it gives up the card is marked offline through ChangeState.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using PanelControlsDLL.CustomClass;
using PanelControlsDLL.Forms;
using PanelControlsDLL.Properties;
using PanelControlsDLL.UserControls;
using static PanelControlsDLL.CustomClass.DevManager2;

namespace PanelControlsDLL.UserControls
{
    /// <summary>
    /// 控制模式用户控件类
    /// </summary>
    public class PanelModel : CtrlBase
    {
        /// <summary>
        /// 发送数据线程
        /// </summary>
        Thread Thread_SendMsg;

        /// <summary>
        /// 发送消息队列
        /// </summary>
        Queue<SendDataMsg> queueSendMsg = new Queue<SendDataMsg>();

        /// <summary>
        /// 发送消息队列同步对象
        /// </summary>
        readonly object queueLock = new object();

        /// <summary>
        /// 重发发送数据对象
        /// </summary>
        SendDataMsg Repeatsendmsg;

        /// <summary>
        /// 选中标志
        /// </summary>
        public volatile bool isChecked = false;

        /// <summary>
        /// 面板配置信息
        /// </summary>
        public PanelSettingInfo _panelSettingInfo = new PanelSettingInfo();

        /// <summary>
        /// 心跳计数
        /// </summary>
        int HeartCount = 0;

        /// <summary>
        /// 定时器
        /// </summary>
        System.Windows.Forms.Timer Timer_Heart = new System.Windows.Forms.Timer();

        /// <summary>
        /// 发送标志
        /// </summary>
        volatile bool SendFlag = false;

        /// <summary>
        /// 更新窗口
        /// </summary>
        Upgrading1 upgrading;

        /// <summary>
        /// 定义委托事件（添加升级接的控件窗口）
        /// </summary>
        public static EventHandler EventHandler_AddUpgradeForm;

        /// <summary>
        /// 定义委托事件（重新升级）
        /// </summary>
        public static EventHandler EventHandler_UpgradeAgin;

        /// <summary>
        /// 销毁所有
        /// </summary>
        public volatile bool isKillAll = false;

        /// <summary>
        /// 重复发送计数
        /// </summary>
        int RepeatSendCount = 0;

        /// <summary>
        /// 请求消息
        /// </summary>
        volatile bool isrequestMsg = false;

        /// <summary>
        /// 是否升级成功
        /// </summary>
        bool isSuccessfully = false;

        /// <summary>
        /// 是否是最后包消息数据
        /// </summary>
        volatile bool isLastData = false;

        /// <summary>
        /// 消息总数
        /// </summary>
        int viewCount = 0;

        /// <summary>
        /// 是否升级界面
        /// </summary>
        bool isUpgraded = false;

        /// <summary>
        /// 多路模式下混音数据
        /// </summary>
        Dictionary<byte, byte[]> MultCommandData = new Dictionary<byte, byte[]>();

        /// <summary>
        /// 当前菜单列表MD5
        /// </summary>
        string currMenuListMd5 = string.Empty;

        /// <summary>
        /// The designer controls must exist before InitEventHandle wires their events, and init
        /// starts the sender thread last, so every handler is attached before any queued traffic
        /// can flow.
        /// </summary>
        public PanelModel()
        {
            InitializeComponent();
            InitEventHandle();
            init();
        }

        private void init()
        {
            // The timer ticks every 1000 ms on the UI thread and stays stopped until a connect
            // reply with flag 0 calls IsStartHeartTimer(true).
            Timer_Heart.Interval = 1000;
            Timer_Heart.Enabled = false;
            Timer_Heart.Tick += Timer_Heart_Tick;
            Timer_Heart.Stop();

            // A new Thread is a foreground thread by default, so this loop keeps running until
            // isKillAll is set or KillThreadAndTimer aborts it.
            Thread_SendMsg = new Thread(() => { SendQueueMsg(); });
            Thread_SendMsg.Start();
        }

        /// <summary>
        /// 处理发送消息队列
        /// </summary>
        private void SendQueueMsg()
        {
            // Polls until KillThreadAndTimer sets isKillAll. A message leaves the queue only while
            // SendFlag is true, so the loop keeps polling until the previous message is
            // acknowledged. It sleeps 5 ms only when the queue is empty.
            while (!isKillAll)
            {
                if (queueSendMsg.Count > 0)
                {
                    if (SendFlag)
                    {
                        // Normal traffic such as saves and upgrades goes only to a selected,
                        // online panel. After the connect button sets isrequestMsg, the
                        // connect-time requests go out whether or not the card is selected, until
                        // initQueueAndFlag clears the flag again.
                        if (isrequestMsg == false)
                        {
                            if (isChecked && _panelSettingInfo.isConnectPC)//判断还是否在线
                            {
                                senddata(false);
                            }
                        }
                        else
                        {
                            if (_panelSettingInfo.isConnectPC)
                            {
                                senddata(true);
                            }
                        }
                    }
                }
                else
                {
                    Thread.Sleep(5);
                }
            }
        }

        /// <summary>
        /// Sends exactly one queued message and arms the stop-and-wait. SendFlag is cleared so the
        /// loop waits for an acknowledgement, and the retry count restarts at zero. The message is
        /// kept in Repeatsendmsg so the timer can resend it and the acknowledgement handlers can
        /// match its msg_index.
        /// </summary>
        private void senddata(bool isrepeat)
        {
            try
            {
                SendFlag = false;
                RepeatSendCount = 0;
                SendDataMsg senddata;
                // Every Enqueue, Dequeue and Clear in this class takes queueLock.
                lock (queueLock) senddata = queueSendMsg.Dequeue();
                Repeatsendmsg = senddata;
                if (isrepeat)
                    Console.WriteLine(string.Format("view request: msgtype={0},sendmsg index={1},ip={2}", senddata.MsgType, senddata.msg_index, _panelSettingInfo.panel_ip));
                else Console.WriteLine(string.Format("view save:msgtype={0},sendmsg index={1},ip={2}", senddata.MsgType, senddata.msg_index, _panelSettingInfo.panel_ip));

                DevManager2.SendByteData(IPAddress.Parse(_panelSettingInfo.panel_ip), senddata.MsgType, senddata.SendData, senddata.msg_index);

                // When the queue has just been emptied, isLastData keeps the timer retrying this
                // final message until a reply clears the flag: AddRecord at index viewCount, or
                // the final result in the response handlers.
                if (queueSendMsg.Count == 0)
                    isLastData = true;
            }
            catch
            {
                // A failure here, such as an unparsable panel_ip, drops the retry-of-last-message
                // state, and the dequeued message is not put back.
                isLastData = false;
            }
        }

        /// <summary>
        /// 心跳定时器到时触发函数
        /// </summary>
        private void Timer_Heart_Tick(object sender, EventArgs e)
        {
            // Retry phase: while traffic is outstanding, each tick resends Repeatsendmsg. Every
            // new send and every accepted record resets RepeatSendCount, so each message gets at
            // most three resends, one per second. On the fourth tick without progress the queue is
            // dropped, the progress window is closed and a timeout message is shown.
            if (queueSendMsg.Count > 0 || isLastData)
            {
                if (RepeatSendCount < 3)
                {
                    RepeatSendCount++;
                    Console.WriteLine(string.Format("Repeatsendmsg:msgtype={0},sendmsg index={1},ip={2}", Repeatsendmsg.MsgType, Repeatsendmsg.msg_index, _panelSettingInfo.panel_ip));
                    DevManager2.SendByteData(IPAddress.Parse(_panelSettingInfo.panel_ip), Repeatsendmsg.MsgType, Repeatsendmsg.SendData, Repeatsendmsg.msg_index);
                }
                else
                {
                    lock (queueLock) queueSendMsg.Clear();
                    SendFlag = false;
                    RepeatSendCount = 0;
                    isLastData = false;
                    DisposeUpgradeForm();
                    MsgBoxShow(LanguageConfig.tip[InterfaceFunc.type], LanguageConfig.timeout[InterfaceFunc.type], LanguageConfig.OK[InterfaceFunc.type], LanguageConfig.Cancel[InterfaceFunc.type], true);
                }
            }
            // Heartbeat watchdog: HeartCount rises by one per tick and is reset to zero by each
            // heartbeat reply and each accepted record. Starting from zero it reaches 11 on the
            // eleventh silent tick, and the twelfth tick takes this branch, so about twelve
            // seconds of silence ends the session. The branch also runs at once if the panel is
            // already offline.
            if (HeartCount > 10 || !_panelSettingInfo.isConnectPC)
            {
                isLastData = false;
                Console.WriteLine("End heart pack time:" + DateTime.Now.ToString());
                DisposeUpgradeForm();
                IsStartHeartTimer(false);
                MsgBoxShow(LanguageConfig.tip[InterfaceFunc.type], LanguageConfig.timeout2[InterfaceFunc.type], LanguageConfig.OK[InterfaceFunc.type], LanguageConfig.Cancel[InterfaceFunc.type], true);
            }
            else
            {
                HeartCount++;
            }
        }

        /// <summary>
        /// 开启或关闭心跳计时器
        /// </summary>
        /// <param name="isStart">是否启动</param>
        private void IsStartHeartTimer(bool isStart)
        {
            // Starting only enables the timer and leaves the counters as they are.
            if (isStart)
            {
                Timer_Heart.Enabled = true;
                Timer_Heart.Start();
            }
            else
            {
                // Stopping is also the card's disconnect path. The counters and SendFlag are
                // reset, pending messages are dropped, and ChangeState(1, ...) shows the panel as
                // offline with isConnectPC false while keeping the stored processor IP, mask and
                // gateway.
                Timer_Heart.Enabled = false;
                Timer_Heart.Stop();
                HeartCount = 0;
                RepeatSendCount = 0;
                SendFlag = false;
                lock (queueLock) queueSendMsg.Clear();
                ChangeState(1, _panelSettingInfo.processor_ip, _panelSettingInfo.panel_mask, _panelSettingInfo.panel_gateway, _panelSettingInfo.panel_ip);

            }
        }

        /// <summary>
        /// 销毁升级窗口
        /// </summary>
        private void DisposeUpgradeForm()
        {
            // Closes the progress window with a Cancel result and clears the field, so the next
            // ShowUpgradeForm creates a new window. It does nothing when no window is open.
            if (upgrading != null)
            {
                upgrading.DialogResult = DialogResult.Cancel;
                upgrading.Close();
                upgrading = null;
            }
        }

        /// <summary>
        /// 设置控件状态
        /// </summary>
        /// <param name="flag">在线0或离线1</param>
        /// <param name="ProIp">处理器IP</param>
        /// <param name="mask">子网掩码</param>
        /// <param name="gateway">网关</param>
        /// <param name="panelIp">显示面板IP</param>
        /// <param name="IsModifyIP">是否是修改面板ip</param>
        private void ChangeState(byte flag, string ProIp, string mask, string gateway, string panelIp, bool IsModifyIP = false)
        {
            // A fresh connection (flag 0) empties the stored menu list, because the connect
            // sequence reads it back from the device. A processor-info update passes IsModifyIP,
            // so the stored list survives it. Every state change drops the mixer halves held in
            // MultCommandData.
            if (!IsModifyIP)//防止修改ip时丢失配置信息
                if (flag == 0)
                    _panelSettingInfo.keyValuePairs_MenuList.Clear();
            MultCommandData.Clear();

            // Flag 0 paints the card as online (aqua text and the connected images). Any other
            // flag, including 2 from a connect reply, paints it as offline.
            label_IP.ForeColor = flag == 0 ? Color.Aqua : Color.White;
            label_PanelName.ForeColor = flag == 0 ? Color.Aqua : Color.White;
            label_proname.ForeColor = flag == 0 ? Color.Aqua : Color.White;
            label_proIp.ForeColor = flag == 0 ? Color.Aqua : Color.White;
            label_proIp.Text = ProIp;

            btn_modifyIP.Image = flag == 0 ? Resources.edit2 : Resources.edit;
            btn_modifyIP.BackgroundImage = flag == 0 ? Resources.btn3 : Resources.btn2;

            pic_conn.Image = flag == 0 ? Resources.disconn : Resources.disconn2;
            pBox_Connflag.BackgroundImage = flag == 0 ? Resources.conn : Resources.unconn;

            // isConnectPC is the online flag read by most handlers, and only flag 0 sets it true.
            _panelSettingInfo.isConnectPC = flag == 0 ? true : false;
            _panelSettingInfo.panel_mask = mask;
            _panelSettingInfo.panel_gateway = gateway;
            _panelSettingInfo.processor_ip = ProIp;
        }

        /// <summary>
        /// Wires the card's UI events, the static events of the other forms and the static
        /// DevManager2 device events. Because these events are static, the card stays subscribed,
        /// and so stays referenced, until its handlers are removed.
        /// </summary>
        private void InitEventHandle()
        {
            panel1.MouseDown += Panel1_MouseDown;
            panel1.MouseDoubleClick += Panel1_MouseDoubleClick;
            //处理鼠标单机与双击事件
            foreach (var item in panel1.Controls)
            {
                // Non-button children forward mouse presses and double clicks to the card's
                // handlers, so clicking a label or picture selects the card. Buttons are skipped
                // so their own Click stays separate. pic_conn is a PictureBox, so a click on it
                // both toggles selection and runs Button_connect_Click.
                if (!(item is System.Windows.Forms.Button))
                {
                    Control c = item as Control;
                    c.MouseDown += Panel1_MouseDown;
                    c.MouseDoubleClick += Panel1_MouseDoubleClick;
                }
            }
            panel1.Paint += Panel1_Paint;
            pic_conn.Click += Button_connect_Click;
            btn_modifyIP.Click += Btn_modifyIP_Click;

            //订阅委托事件
            EventHandler_UpgradeAgin += UpgradeAgin;
            MainForm.EventHandler_CloseForm += EventHandler_CloseForm;
            PanelSetting.EventHandler_SaveConfig += EventHandler_SaveConfig;
            PanelSetting.EventHandler_StandbyDisplay += EventHandler_StandbyDisplay;
            PanelSetting.EventHandler_ClearMenu += EventHandler_ClearMenu;
            UpgradeForm.EventHandler_Upgrading += EventHandler_Upgrading;
            MainForm.EventHandler_DownLoadPanelConfig += EventHandler_DownLoadPanelConfig;
            MainForm.EventHandler_ImpoartPanelConfig += EventHandler_ImpoartPanelConfig;
            Upgrading1.EventHandler_CloseForm += Upgrading_FormClosed;

            #region 设备接收消息事件
            DevManager2.ConnectPanelResEvent += DevManager_ConnectPanelResEvent;
            DevManager2.PorcessorResEvent += DevManager_PorcessorResEvent;

            DevManager2.MutePanelResEvent += DevManager_MutePanelResEvent;
            DevManager2.GainPanelResEvent += DevManager_GainPanelResEvent;
            DevManager2.PresetPanelResEvent += DevManager_PresetPanelResEvent;
            DevManager2.CommandResEvent += DevManager_CommandResEvent;
            DevManager2.MixerResEvent += DevManager_MixerResEvent;

            DevManager2.MultMutePanelResEvent += DevManager_MultMutePanelResEvent;
            DevManager2.MultGainPanelResEvent += DevManager_MultGainPanelResEvent;
            DevManager2.MultCommandResEvent += DevManager_MultCommandResEvent;

            DevManager2.HeartResEvent += DevManager_HeartResEvent;
            DevManager2.IsRespResEvent += DevManager_IsRespResEvent;
            DevManager2.UpgradingResEvent += DevManager_UpgradingResEvent;

            DevManager2.ClearMenuResEvent += DevManager_ClearMenuResEvent;
            #endregion

            InterfaceFunc.EventHandler_ChangeLanguage += EventHandler_ChangeLanguage;
        }

        /// <summary>
        /// 处理清除菜单配置事件
        /// </summary>
        private void EventHandler_ClearMenu(object sender, EventArgs e)
        {
            // Only a selected, online card reacts, because the event is raised for every card. The
            // local list is emptied, CurrIP_Changed is raised with CurrPanelMode, and ClearMenu
            // asks the device to clear its own copy.
            if (_panelSettingInfo.isConnectPC && isChecked)
            {
                _panelSettingInfo.keyValuePairs_MenuList.Clear();
                if (CurrIP_Changed != null)
                    CurrIP_Changed(CurrPanelMode, null);
                ClearMenu();
            }
        }

        /// <summary>
        /// 响应程序语言改变
        /// </summary>
        private void EventHandler_ChangeLanguage(object sender, EventArgs e)
        {
            if (_panelSettingInfo.isConnectPC && isChecked)
                SetDevLang();
        }

        /// <summary>
        /// 设置设备语言
        /// </summary>
        private void SetDevLang()
        {
            // LangType is three zero bytes, and CurrLang carries the current interface language
            // index, the same index used for the LanguageConfig tables. The message goes straight
            // to the transport, outside the queue and the acknowledgement flow.
            byte[] data = ToBytes(new LangaueData
            {
                LangType = new byte[3],
                CurrLang = (byte)InterfaceFunc.type,
            });
            DevManager2.SendByteData(IPAddress.Parse(_panelSettingInfo.panel_ip), (byte)DevManager2.MsgType.SetLang, data);
        }

        /// <summary>
        /// 升级
        /// </summary>
        private void UpgradeAgin(object sender, EventArgs e)
        {
            // The sender is the target panel IP as a string. Only the card with that IP queues the
            // stored UpgradeForm.UpGradeByte image again through upgradeinfo.
            string ip = sender as string;
            if (ip.Equals(_panelSettingInfo.panel_ip))
            {
                // The panel is selected again, since only selected panels are sent to.
                isChecked = true;
                panel1.Refresh();
                upgradeinfo(UpgradeForm.UpGradeByte);
            }
        }

        /// <summary>
        /// 设备消息-----开启/关闭清除菜单配置信息响应
        /// </summary>
        private void DevManager_ClearMenuResEvent(object sender, USBEventArgs e)
        {
            if (e.ip.ToString().Equals(_panelSettingInfo.panel_ip))
            {
                if (_panelSettingInfo.isConnectPC)
                {
                    // isUpgraded is set when an upgrade clears the menu first. The reply to that
                    // clear request is consumed once without a message box, and the flag is reset
                    // so later replies are reported. Otherwise the reply's state picks which
                    // result text is shown.
                    if (!isUpgraded)
                    {
                        if (((IsRespCmdData)sender).state == 0)
                            MsgBoxShow(LanguageConfig.MainTitle[InterfaceFunc.type], LanguageConfig.SaveConfig[InterfaceFunc.type] + LanguageConfig.SaveConfig[InterfaceFunc.type], LanguageConfig.OK[InterfaceFunc.type], LanguageConfig.Cancel[InterfaceFunc.type], true);
                        else MsgBoxShow(LanguageConfig.MainTitle[InterfaceFunc.type], LanguageConfig.SaveConfig[InterfaceFunc.type] + LanguageConfig.successfully[InterfaceFunc.type], LanguageConfig.OK[InterfaceFunc.type], LanguageConfig.Cancel[InterfaceFunc.type], true);
                    }
                    else
                    {
                        isUpgraded = false;
                    }
                }
            }
        }

        /// <summary>
        /// 设备消息-----获取处理器信息响应
        /// </summary>
        private void DevManager_PorcessorResEvent(object sender, USBEventArgs e)
        {
            if (!e.ip.ToString().Equals(_panelSettingInfo.panel_ip))
                return;
            // Processor info updates the addresses and shows the card as online, passing
            // IsModifyIP so the stored menu list is kept.
            ConnectCmdData processor = (ConnectCmdData)sender;
            ChangeState(0, GetIP(processor.ProIP), GetIP(processor.mask), GetIP(processor.gateway), GetIP(processor.ip), true);
        }

        /// <summary>
        /// 设备消息-----获取升级配置是否成功响应
        /// </summary>
        private void DevManager_UpgradingResEvent(object sender, USBEventArgs e)
        {
            if (!e.ip.ToString().Equals(_panelSettingInfo.panel_ip))
                return;
            IsRespCmdData isResp = (IsRespCmdData)sender;
            // flag 1 carries the final result of an upgrade, and state 0 means failure. On success
            // the heartbeat timer is stopped, which also marks the card offline through
            // ChangeState. In either case the remaining queue and the send gate are reset, so no
            // more packets go out.
            if (isResp.flag == 1)
            {
                if (isResp.state == 0)
                    isSuccessfully = false;
                else
                {
                    isSuccessfully = true;
                    IsStartHeartTimer(false);//是文件连接成功则关闭心跳，成功后重启心跳
                }
                lock (queueLock) queueSendMsg.Clear();
                SendFlag = false;
                isLastData = false;
            }
        }

        /// <summary>
        /// Resets everything a new save or upgrade relies on: no result yet, no pending messages,
        /// the send gate closed, and the connect-time bypass of the selection check turned off.
        /// Callers enqueue their messages and set SendFlag last.
        /// </summary>
        private void initQueueAndFlag()
        {
            isSuccessfully = false;
            isrequestMsg = false;
            SendFlag = false;
            isLastData = false;
            lock (queueLock) queueSendMsg.Clear();
        }

        /// <summary>
        /// 相应待机画面事件
        /// </summary>
        private void EventHandler_StandbyDisplay(object sender, EventArgs e)
        {
            // The sender is the LogoData built by the settings form. It is serialized and sent
            // directly, outside the queue and without retries.
            if (_panelSettingInfo.isConnectPC && isChecked)
            {
                LogoData logo = (LogoData)sender;
                byte[] data = ToBytes(logo);
                DevManager2.SendByteData(IPAddress.Parse(_panelSettingInfo.panel_ip), (byte)DevManager2.MsgType.BackgroundPic, data);
            }
        }

        /// <summary>
        /// 响应相应的升级事件
        /// </summary>
        private void EventHandler_Upgrading(object sender, EventArgs e)
        {
            // The device language is sent first. When UpgradeForm.isUpgradeClearMenu is set, a
            // clear-menu request follows. Each is followed by a 20 ms pause on the raising thread
            // before the upgrade packets are queued, and isUpgraded keeps the clear-menu reply
            // silent.
            if (_panelSettingInfo.isConnectPC && isChecked)
            {
                SetDevLang();
                Thread.Sleep(20);
                if (UpgradeForm.isUpgradeClearMenu)
                {
                    isUpgraded = true;
                    _panelSettingInfo.keyValuePairs_MenuList.Clear();
                    if (CurrIP_Changed != null)
                        CurrIP_Changed(CurrPanelMode, null);
                    ClearMenu();
                    Thread.Sleep(20);
                }
                upgradeinfo(sender as byte[]);
            }
        }

        /// <summary>
        /// 升级传数据
        /// </summary>
        /// <param name="UpGradeByte">升级数据</param>
        private void upgradeinfo(byte[] UpGradeByte)
        {
            // Any earlier queue is discarded first, and a null image does nothing beyond that
            // reset.
            initQueueAndFlag();
            if (UpGradeByte != null)
            {
                int pos = 0;
                int updatapos = 0;
                int remainlen = 0;

                // The image is cut into packets of SendMaxLen bytes. With 2500 bytes and a packet
                // length of 1024, remainlen is 452 and pos is 3. With exactly 2048 bytes,
                // remainlen is 0 and pos is 2.
                updatapos = SendMaxLen;
                remainlen = UpGradeByte.Length % updatapos;
                if (remainlen > 0)
                    pos = UpGradeByte.Length / updatapos + 1;
                else pos = UpGradeByte.Length / updatapos;

                // The start marker is sent as type UpgradeReatedFile with flag 0, count 0 and
                // reply type UpgradeFile, under message index 0.
                AddSendStartAndEndFlag((ushort)MsgType.UpgradeReatedFile, 0, 0, (byte)MsgType.UpgradeFile);

                UpGradeCmdData upgrade = new UpGradeCmdData();
                for (int i = 0; i < pos; i++)
                {
                    byte[] packbag = GetVaildUpgradeData(updatapos, i, UpGradeByte, remainlen);
                    upgrade.flag = (ushort)(i + 1);

                    // Each packet carries a 1-based flag and a full-size packbag, and
                    // CurrDataLenth holds the real payload length. In the 2500-byte example,
                    // packets 1 and 2 report 1024, and packet 3 reports 452 with the tail
                    // zero-filled. When the length divides evenly, (i + 1) * updatapos never
                    // exceeds it, so every packet reports the full length.
                    if ((i + 1) * updatapos > UpGradeByte.Length)
                        upgrade.CurrDataLenth = (ushort)remainlen;
                    else upgrade.CurrDataLenth = (ushort)packbag.Length;


                    upgrade.FileLength = UpGradeByte.Length;
                    upgrade.packbag = new byte[updatapos];
                    Array.ConstrainedCopy(packbag, 0, upgrade.packbag, 0, packbag.Length);
                    byte[] upbyte = ToBytes(upgrade);

                    SendDataMsg model_upgrade = new SendDataMsg();
                    // The message index is the packet flag cast to byte, so it wraps after 255
                    // packets, and acknowledgements are matched on this byte.
                    model_upgrade.init((byte)MsgType.UpgradeFile, upbyte, (byte)upgrade.flag);
                    lock (queueLock) queueSendMsg.Enqueue(model_upgrade);
                }

                // The end marker has flag 1, and its count is the queue length at this point: the
                // start marker plus every packet, so 4 for the 3-packet example, cast to byte.
                // Nothing has been dequeued yet because SendFlag is still false.
                AddSendStartAndEndFlag((ushort)MsgType.UpgradeReatedFile, 1, (byte)queueSendMsg.Count, (byte)MsgType.UpgradeFile);

                // The progress window is set up from the image and the packet length. SendFlag is
                // set only afterwards, which releases the sender thread on the first message.
                ShowUpgradeForm(UpGradeByte, _panelSettingInfo.panel_ip, Upgrading1.RateType.upgradeConfig, SendMaxLen);

                SendFlag = true;
            }

        }

        /// <summary>
        /// 获取可用升级数据
        /// </summary>
        /// <param name="maxDataLen">一包的最大长度</param>
        /// <param name="_pos">当前位置</param>
        /// <param name="sourceData">原始数据</param>
        /// <param name="_remining">余数长度</param>
        /// <returns></returns>
        private byte[] GetVaildUpgradeData(int maxDataLen, int _pos, byte[] sourceData, int _remining)
        {
            // Returns a buffer that is always maxDataLen long. It holds a full slice when the
            // packet fits inside the source; otherwise it holds only the last _remining bytes and
            // the rest stays zero. For 2500 bytes at 1024, index 2 copies bytes 2048 to 2499 into
            // the first 452 slots.
            byte[] buffer = new byte[maxDataLen];
            if (_pos * maxDataLen + maxDataLen <= sourceData.Length)
                Array.ConstrainedCopy(sourceData, _pos * maxDataLen, buffer, 0, maxDataLen);
            else Array.ConstrainedCopy(sourceData, _pos * maxDataLen, buffer, 0, _remining);
            return buffer;
        }

        /// <summary>
        /// 响应导入配置
        /// </summary>
        private void EventHandler_ImpoartPanelConfig(object sender, EventArgs e)
        {
            // Only selected cards take the imported configuration. It replaces the stored menu
            // list, and nothing is sent to the device.
            if (isChecked)
            {
                UpMenuList((PanelSettingInfo)sender);
            }
        }

        /// <summary>
        /// 更新菜单列表
        /// </summary>
        /// <param name="panelSettingInfo">配置信息</param>
        private void UpMenuList(PanelSettingInfo panelSettingInfo)
        {
            // Entries are copied one by one into the card's existing dictionary, so the card keeps
            // its own instance instead of the source's. The source keys are unique, so Add meets
            // no duplicates.
            _panelSettingInfo.keyValuePairs_MenuList.Clear();
            foreach (var key in panelSettingInfo.keyValuePairs_MenuList.Keys)
                _panelSettingInfo.keyValuePairs_MenuList.Add(key, panelSettingInfo.keyValuePairs_MenuList[key]);
        }

        /// <summary>
        /// 响应进度窗口关闭事件
        /// </summary>
        private void Upgrading_FormClosed(object sender, EventArgs e)
        {
            // Reacts only to a closed save-configuration window for this card's IP and ignores
            // upgrade windows. Sending stops. After a successful save the user is asked a
            // question, and a No answer sends a disconnect request to the panel. isSuccessfully is
            // then cleared, so the next save starts from false.
            if (sender != null)
            {
                Upgrading1 upgrade = (Upgrading1)sender;
                if (upgrade.rateType == Upgrading1.RateType.saveConfig && upgrade.devIP == _panelSettingInfo.panel_ip)
                {
                    SendFlag = false;
                    lock (queueLock) queueSendMsg.Clear();
                    DisposeUpgradeForm();
                    if (isSuccessfully)
                        if (MsgBoxShow(LanguageConfig.SaveConfig[InterfaceFunc.type], LanguageConfig.saveConfig_tip[InterfaceFunc.type], LanguageConfig.OK[InterfaceFunc.type], LanguageConfig.Cancel[InterfaceFunc.type], false, true) == DialogResult.No)
                        {
                            IsConnectPanel(false);
                        }
                    isSuccessfully = false;
                }
            }

        }

        /// <summary>
        /// 发送连接设备通知
        /// </summary>
        /// <param name="isconn">是否是连接</param>
        private void IsConnectPanel(bool isconn)
        {
            // Builds an 18-byte connect request. Byte 0 is 0 to connect or 1 to disconnect, bytes
            // 1 to 4 are the panel IP from GetIP, and the rest stay zero. It goes straight to the
            // transport, and the reply arrives through ConnectPanelResEvent.
            ConnectCmdData model_connect = new ConnectCmdData();
            if (isconn)
                model_connect.flag = 0;
            else model_connect.flag = 1;

            byte[] data = new byte[18];
            model_connect.ViewCount = 0;
            byte[] IP = GetIP(_panelSettingInfo.panel_ip);
            data[0] = model_connect.flag;

            Array.ConstrainedCopy(IP, 0, data, 1, 4);
            DevManager2.SendByteData(IPAddress.Parse(_panelSettingInfo.panel_ip), (byte)DevManager2.MsgType.Connect, data);
        }

        /// <summary>
        /// 响应下载配置
        /// </summary>
        private void EventHandler_DownLoadPanelConfig(object sender, EventArgs e)
        {
            // Reuses the save path with the supplied configuration, so the selection, online and
            // heartbeat checks there still apply.
            if (isChecked)
            {
                PanelSettingInfo psi = (PanelSettingInfo)sender;
                EventHandler_SaveConfig(psi, null);
            }
        }

        /// <summary>
        /// 修改IP按钮单机响应
        /// </summary>
        private void Btn_modifyIP_Click(object sender, EventArgs e)
        {
            ShowPanelIPSetting();
        }

        /// <summary>
        /// 设备消息 ---- 应答消息
        /// </summary>
        private void DevManager_IsRespResEvent(object sender, USBEventArgs e)
        {
            // An acknowledgement releases the send gate only when its state is 1 and its flag
            // equals the msg_index of the last message sent, so a stale or repeated
            // acknowledgement does not skip ahead. Markers are sent with index 0, so after a
            // marker only an acknowledgement with flag 0 releases the gate.
            if (e.ip.ToString().Equals(_panelSettingInfo.panel_ip))
            {
                if (_panelSettingInfo.isConnectPC)
                {
                    IsRespCmdData isResp = (IsRespCmdData)sender;
                    if (isResp.msgtype == (byte)DevManager2.MsgType.UpgradeFile)
                    {
                        if (isResp.state == 1 && Repeatsendmsg.msg_index == isResp.flag)//对应操作的应答
                            SendFlag = true;
                    }
                    else if (isResp.msgtype == (byte)DevManager2.MsgType.UpgradeReatedFile)//对应保存配置的应答
                    {
                        if (isResp.state == 1 && Repeatsendmsg.msg_index == isResp.flag)
                            SendFlag = true;
                        // While messages remain, the reply is only an acknowledgement. Once the
                        // queue is empty, flag 1 is read as the final save result. It is recorded
                        // in isSuccessfully for the window-close handler, and the sending state is
                        // reset.
                        if (queueSendMsg.Count > 0)
                            return;
                        if (isResp.flag == 1)//操作成功或失败的应答
                        {
                            if (isResp.state == 0)
                                isSuccessfully = false;
                            else isSuccessfully = true;
                            lock (queueLock) queueSendMsg.Clear();
                            SendFlag = false;
                            isLastData = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 设备消息 ---- 心跳包应答消息
        /// </summary>
        private void DevManager_HeartResEvent(object sender, USBEventArgs e)
        {
            // Each heartbeat from the device resets the watchdog and is answered by echoing its
            // payload back as HeartPack.
            if (e.ip.ToString().Equals(_panelSettingInfo.panel_ip))//根据IP判断是不是对应的设备
            {
                if (_panelSettingInfo.isConnectPC)
                {
                    HeartCount = 0;
                    DevManager2.SendByteData(e.ip, (byte)DevManager2.MsgType.HeartPack, e.USBMsg.Payload);
                }
            }
        }

        /// <summary>
        /// 设备消息 ---- 接收面板插入事件
        /// </summary>
        private void DevManager_ConnectPanelResEvent(object sender, USBEventArgs e)
        {
            // Handles the reply to a connect request, and any earlier queue is dropped. Flag 0
            // means connected: one Encryption request per view is queued, with flags and message
            // indexes 1 to ViewCount, so that the device sends back each menu record. For example,
            // ViewCount 3 queues indexes 1, 2 and 3, and the record with index 3 ends the
            // last-message retries in AddRecord. Flag 2 shows a message, and any non-zero flag
            // leaves the card offline with its timer stopped.
            if (e.ip.ToString().Equals(_panelSettingInfo.panel_ip))//与新分配IP的面板通信
            {
                lock (queueLock) queueSendMsg.Clear();
                ConnectCmdData cd = (ConnectCmdData)sender;
                viewCount = cd.ViewCount;
                if (cd.flag == 0)
                {
                    for (int i = 0; i < cd.ViewCount; i++)
                    {
                        IsRespCmdData Encry = new IsRespCmdData();
                        Encry.flag = (byte)(i + 1);
                        Encry.ViewCount = cd.ViewCount;
                        Encry.state = 1;
                        byte[] data = ToBytes(Encry);
                        SendDataMsg model = new SendDataMsg();
                        model.init((byte)MsgType.Encryption, data, Encry.flag);
                        lock (queueLock) queueSendMsg.Enqueue(model);
                    }
                }
                else if (cd.flag == 2)
                    MsgBoxShow(LanguageConfig.login[InterfaceFunc.type], LanguageConfig.dev_exitOnline[InterfaceFunc.type], LanguageConfig.OK[InterfaceFunc.type], LanguageConfig.Cancel[InterfaceFunc.type], true);
                // ChangeState runs before SendFlag is set, so the menu list is already cleared
                // when the records begin to arrive.
                ChangeState(cd.flag, GetIP(cd.ProIP), GetIP(cd.mask), GetIP(cd.gateway), GetIP(cd.ip));
                if (cd.flag == 0)
                    SendFlag = true;
                IsStartHeartTimer(cd.flag == 0 ? true : false);
            }
        }

        /// <summary>
        /// 添加记录
        /// </summary>
        /// <param name="type">类型</param>
        /// <param name="senddata">数据</param>
        /// <param name="msgindex">消息索引</param>
        private void AddRecord(ushort type, byte[] senddata, byte msgindex)
        {
            // Called for every record the device returns, and any record counts as a sign of life
            // that resets the watchdog and the retry count. Only a record whose index equals the
            // last sent message releases the next send and is stored. It is keyed by the MD5 of
            // its payload, so an identical payload is kept once. The record whose index equals
            // viewCount ends the last-message retries.
            HeartCount = 0;
            RepeatSendCount = 0;
            if (msgindex == Repeatsendmsg.msg_index)
            {
                SendFlag = true;
                SendDataMsg model = new SendDataMsg();
                model.init(type, senddata, msgindex);
                string key = GetDataIndexMD5(senddata);
                if (!_panelSettingInfo.keyValuePairs_MenuList.ContainsKey(key))
                    _panelSettingInfo.keyValuePairs_MenuList.Add(key, model);
            }
            if (msgindex == viewCount)
                isLastData = false;
        }

        /// <summary>
        /// 设备消息 ---- 静音消息
        /// </summary>
        private void DevManager_MutePanelResEvent(object sender, USBEventArgs e)
        {
            // Each record handler passes the message type stored with the record, so a later save
            // resends the record under that type.
            if (e.ip.ToString().Equals(_panelSettingInfo.panel_ip))
                AddRecord((byte)MsgType.PanelMute, e.USBMsg.Payload, e.msg_index);

        }

        /// <summary>
        /// 设备消息 ---- 多路静音消息
        /// </summary>
        private void DevManager_MultMutePanelResEvent(object sender, USBEventArgs e)
        {
            if (e.ip.ToString().Equals(_panelSettingInfo.panel_ip))
                AddRecord((byte)MsgType.MultPanelMute, e.USBMsg.Payload, e.msg_index);
        }

        /// <summary>
        /// 设备消息 ---- 音量消息
        /// </summary>
        private void DevManager_GainPanelResEvent(object sender, USBEventArgs e)
        {
            if (e.ip.ToString().Equals(_panelSettingInfo.panel_ip))
                AddRecord((byte)MsgType.Gain, e.USBMsg.Payload, e.msg_index);

        }

        /// <summary>
        /// 设备消息 ---- 多路音量消息
        /// </summary>
        private void DevManager_MultGainPanelResEvent(object sender, USBEventArgs e)
        {
            if (e.ip.ToString().Equals(_panelSettingInfo.panel_ip))
                AddRecord((byte)MsgType.MultGain, e.USBMsg.Payload, e.msg_index);
        }

        /// <summary>
        /// 设备消息 ---- 预设消息
        /// </summary>
        private void DevManager_PresetPanelResEvent(object sender, USBEventArgs e)
        {
            if (e.ip.ToString().Equals(_panelSettingInfo.panel_ip))
                AddRecord((byte)MsgType.Preset, e.USBMsg.Payload, e.msg_index);
        }

        /// <summary>
        /// 设备消息 ---- 命令数据接收消息
        /// </summary>
        private void DevManager_CommandResEvent(object sender, USBEventArgs e)
        {
            if (e.ip.ToString().Equals(_panelSettingInfo.panel_ip))
                AddRecord((byte)MsgType.IOChange, e.USBMsg.Payload, e.msg_index);
        }

        /// <summary>
        /// 设备消息 ---- 混音消息
        /// </summary>
        private void DevManager_MixerResEvent(object sender, USBEventArgs e)
        {
            if (e.ip.ToString().Equals(_panelSettingInfo.panel_ip))
                AddRecord((byte)MsgType.UpdateMixer, e.USBMsg.Payload, e.msg_index);
        }

        /// <summary>
        /// 设备消息 ---- 多路混音消息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DevManager_MultCommandResEvent(object sender, USBEventArgs e)
        {
            if (e.ip.ToString().Equals(_panelSettingInfo.panel_ip))
            {
                // Multi-channel mixer records arrive as two payloads with the same index. The
                // first is held in MultCommandData. A second payload with a different first byte
                // is merged with it into a buffer twice the held length: the held payload goes
                // first when its first byte is 0, otherwise the new one goes first. The merged
                // buffer is then stored as MultUpdateMixer. A second payload with the same first
                // byte is ignored.
                if (!MultCommandData.ContainsKey(e.msg_index))//(插入音频与麦克风)
                    MultCommandData.Add(e.msg_index, e.USBMsg.Payload);
                else
                {
                    byte[] payload = MultCommandData[e.msg_index];
                    bool insertMicOrAudio = payload[0] == e.USBMsg.Payload[0] ? false : true;
                    if (insertMicOrAudio)
                    {
                        byte[] datas = new byte[payload.Length * 2];
                        if (payload[0] == 0)
                        {
                            Array.ConstrainedCopy(payload, 0, datas, 0, payload.Length);
                            Array.ConstrainedCopy(e.USBMsg.Payload, 0, datas, payload.Length, e.USBMsg.Payload.Length);
                        }
                        else
                        {
                            Array.ConstrainedCopy(e.USBMsg.Payload, 0, datas, 0, e.USBMsg.Payload.Length);
                            Array.ConstrainedCopy(payload, 0, datas, e.USBMsg.Payload.Length, payload.Length);
                        }
                        AddRecord((byte)MsgType.MultUpdateMixer, datas, e.msg_index);
                    }
                }
            }
        }

        /// <summary>
        /// 连接或断开连接按钮单击事件
        /// </summary>
        private void Button_connect_Click(object sender, EventArgs e)
        {
            // isrequestMsg lets the connect-time requests go out even when this card is not
            // selected. The request toggles: an online card asks to disconnect, and an offline one
            // asks to connect.
            isrequestMsg = true;
            IsConnectPanel(!_panelSettingInfo.isConnectPC);
        }

        /// <summary>
        /// 响应显示配置事件
        /// </summary>
        private void EventHandler_SaveConfig(object sender, EventArgs e)
        {
            // Runs only on a selected, online card whose watchdog count is still below
            // DevManager2.HeartMaxCount.
            if (_panelSettingInfo.isConnectPC && isChecked)
            {
                if (HeartCount < DevManager2.HeartMaxCount)
                {
                    initQueueAndFlag();

                    PanelSettingInfo sendpsi = sender as PanelSettingInfo;
                    // The stored list is replaced by the given configuration and then rebuilt in
                    // msg_index order, so records go out in index order. An empty list becomes a
                    // single ClearMenu request with no progress window.
                    _panelSettingInfo.keyValuePairs_MenuList.Clear();
                    foreach (var key in sendpsi.keyValuePairs_MenuList.Keys)
                        _panelSettingInfo.keyValuePairs_MenuList.Add(key, sendpsi.keyValuePairs_MenuList[key]);
                    _panelSettingInfo.keyValuePairs_MenuList = _panelSettingInfo.keyValuePairs_MenuList.OrderBy(o => ((SendDataMsg)o.Value).msg_index).ToDictionary(p => p.Key, o => o.Value);
                    if (_panelSettingInfo.keyValuePairs_MenuList.Count == 0)
                    {
                        ClearMenu();
                        return;
                    }
                    // The start marker's count is the number of stored records, taken before mixer
                    // records are split in two.
                    AddSendStartAndEndFlag((ushort)MsgType.UpgradeReatedFile, 0, (byte)_panelSettingInfo.keyValuePairs_MenuList.Values.Count, (byte)MsgType.UpgradeReatedFile);
                    foreach (var item in _panelSettingInfo.keyValuePairs_MenuList.Values)
                    {
                        SendDataMsg model = (SendDataMsg)item;
                        // A merged MultUpdateMixer record is split back into its two halves. Each
                        // half is sent as its own message under the original index, which reverses
                        // the merge in DevManager_MultCommandResEvent.
                        if (model.MsgType == (byte)MsgType.MultUpdateMixer)
                        {
                            byte[] data1 = new byte[model.SendData.Length / 2];
                            byte[] data2 = new byte[model.SendData.Length / 2];
                            Array.ConstrainedCopy(model.SendData, 0, data1, 0, data1.Length);
                            Array.ConstrainedCopy(model.SendData, data1.Length, data2, 0, data2.Length);
                            SendDataMsg model1 = new SendDataMsg();
                            SendDataMsg model2 = new SendDataMsg();
                            model1.init(model.MsgType, data1, model.msg_index);
                            model2.init(model.MsgType, data2, model.msg_index);

                            lock (queueLock)
                            {
                                queueSendMsg.Enqueue(model1);
                                queueSendMsg.Enqueue(model2);
                            }
                        }
                        else lock (queueLock) queueSendMsg.Enqueue(model);
                    }

                    AddSendStartAndEndFlag((ushort)MsgType.UpgradeReatedFile, 1, 0, (byte)MsgType.UpgradeReatedFile);

                    // The progress window gets an empty buffer whose length is the number of
                    // messages between the two markers, with 1 as the step size. For example,
                    // three records, one of them a mixer record, queue the start marker, four
                    // messages and the end marker, six in all, so the buffer length is 4.
                    byte[] UpGradeByte = new byte[queueSendMsg.Count - 2];
                    ShowUpgradeForm(UpGradeByte, _panelSettingInfo.panel_ip, Upgrading1.RateType.saveConfig, 1);
                    SendFlag = true;

                }
            }
        }

        /// <summary>
        /// Queues a marker message with index 0. It is an IsRespCmdData with flag 0 for start or 1
        /// for end, state 1, the count in ViewCount and the reply type in msgtype, sent under
        /// _msgtype.
        /// </summary>
        private void AddSendStartAndEndFlag(ushort _msgtype, byte StartOrEndFlag, byte SendDataCount, byte _responseType)
        {
            IsRespCmdData Start = new IsRespCmdData();
            Start.flag = StartOrEndFlag;
            Start.state = 1;
            Start.ViewCount = SendDataCount;
            Start.msgtype = _responseType;
            SendDataMsg model_start = new SendDataMsg();
            model_start.init(_msgtype, ToBytes(Start), 0);
            lock (queueLock) queueSendMsg.Enqueue(model_start);
        }

        /// <summary>
        /// Sends a clear-menu request directly, outside the queue, and its reply arrives through
        /// ClearMenuResEvent.
        /// </summary>
        private void ClearMenu()
        {
            IsRespCmdData Start = new IsRespCmdData();
            Start.flag = 0;
            Start.state = 1;
            Start.ViewCount = 0;
            Start.msgtype = (byte)DevManager2.MsgType.ClearMenu;
            Console.WriteLine(string.Format("view clear:msgtype={0},sendmsg index={1},ip={2}", DevManager2.MsgType.ClearMenu, 0, _panelSettingInfo.panel_ip));
            DevManager2.SendByteData(IPAddress.Parse(_panelSettingInfo.panel_ip), (byte)DevManager2.MsgType.ClearMenu, ToBytes(Start));
        }
        /// <summary>
        /// 显示升级进度窗口
        /// </summary>
        /// <param name="UpGradeByte">升级数据</param>
        /// <param name="devip">发送升级的IP</param>
        /// <param name="_type">升级类型（升級固件或保存配置）</param>
        /// <param name="maxlen">每包最大字节</param>
        private void ShowUpgradeForm(byte[] UpGradeByte, string devip, Upgrading1.RateType _type, int maxlen)
        {
            // A save always gets a new window, because isUpgradeAgain is forced to false. A
            // firmware upgrade keeps the current window when isUpgradeAgain is set.
            if (_type == Upgrading1.RateType.saveConfig)
                UpgradeForm.isUpgradeAgain = false;
            if (!UpgradeForm.isUpgradeAgain)
            {
                DisposeUpgradeForm();
                int height_1 = 0;
                upgrading = new Upgrading1();
                // keyValuePairs_OnlineChecked maps the IP to a row number, and the window is moved
                // down by that many window heights so the windows of several panels do not
                // overlap. For example, row 2 with a 100-pixel-high window moves it 200 pixels
                // below centre.
                if (keyValuePairs_OnlineChecked.ContainsKey(devip))
                    height_1 += keyValuePairs_OnlineChecked[devip] * upgrading.Height;
                if (_type == Upgrading1.RateType.saveConfig)
                {
                    upgrading.StartPosition = FormStartPosition.Manual;
                    upgrading.Location = new Point(MainForm.MainFormStartX + (MainForm.MainFormWidth - upgrading.Width) / 2, MainForm.MainFormStartY + (MainForm.MainFormHeight - upgrading.Height) / 2 + height_1);
                }
                else
                {
                    // An upgrade window is not top-level, and EventHandler_AddUpgradeForm receives
                    // it so it can be placed inside another container.
                    upgrading.TopLevel = false;
                }

                upgrading.init(UpGradeByte, devip, _type, maxlen);
                upgrading.Show();
            }
            if (_type == Upgrading1.RateType.upgradeConfig)
                EventHandler_AddUpgradeForm(upgrading, null);

        }

        /// <summary>
        /// 初始化数据
        /// </summary>
        public void Init()
        {
            // Copies the IP and the name from _panelSettingInfo to the labels, and an empty or
            // null name shows Panel. Callers fill _panelSettingInfo before calling this.
            label_IP.Text = _panelSettingInfo.panel_ip;
            if (!string.IsNullOrEmpty(_panelSettingInfo.panel_name))
                label_PanelName.Text = _panelSettingInfo.panel_name;
            else label_PanelName.Text = "Panel";
        }

        /// <summary>
        /// 响应进入配置界面
        /// </summary>
        private void Panel1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Double clicks are ignored while messages are still queued, so the settings view
            // cannot open during a transfer. Otherwise this card becomes CurrPanelMode and
            // CurrIP_Changed is raised with it.
            if (queueSendMsg.Count > 0)
                return;
            CurrPanelMode = this;
            if (CurrIP_Changed != null)
                CurrIP_Changed(this, null);
        }

        /// <summary>
        /// 弹出配置界面
        /// </summary>
        private void ShowPanelSetting()
        {
            // The menu list is sorted again by msg_index before the modal settings dialog loads
            // it.
            _panelSettingInfo.keyValuePairs_MenuList = _panelSettingInfo.keyValuePairs_MenuList.OrderBy(o => ((SendDataMsg)o.Value).msg_index).ToDictionary(p => p.Key, o => o.Value);
            PanelSetting setting = new PanelSetting();
            setting.StartPosition = FormStartPosition.Manual;
            setting.isNewSettingFile = false;
            setting.Location = new Point(MainForm.MainFormStartX + (MainForm.MainFormWidth - setting.Width) / 2, MainForm.MainFormStartY + (MainForm.MainFormHeight - setting.Height) / 2);
            setting.LoadConfig(_panelSettingInfo);
            setting.ShowDialog();
        }

        private void ShowPanelIPSetting()
        {
            // Opens the modal address dialog, prefilled from _panelSettingInfo. On OK the flag is
            // 0 when isAuto is false and 1 when it is true. The new addresses and the stored
            // record count are packed into a ModifyIP message, which is sent only while the panel
            // is online.
            ModifyInfo setting = new ModifyInfo();
            setting.panel_ip = _panelSettingInfo.panel_ip;
            setting.panel_name = _panelSettingInfo.panel_name;
            setting.Pro_ip = _panelSettingInfo.processor_ip;
            setting.Pro_name = _panelSettingInfo.processor_name;
            setting.mask = _panelSettingInfo.panel_mask;
            setting.gateway = _panelSettingInfo.panel_gateway;
            setting.isAuto = _panelSettingInfo.isAuto;
            setting.init();
            setting.StartPosition = FormStartPosition.Manual;
            setting.Location = new Point(MainForm.MainFormStartX + (MainForm.MainFormWidth - setting.Width) / 2, MainForm.MainFormStartY + (MainForm.MainFormHeight - setting.Height) / 2);
            if (setting.ShowDialog() == DialogResult.OK)
            {

                ConnectCmdData connectCmdData = new ConnectCmdData();
                if (!setting.isAuto)
                    connectCmdData.flag = 0;
                else connectCmdData.flag = 1;
                Console.WriteLine(string.Format("info========={0}", setting.isAuto));
                connectCmdData.ip = GetIP(setting.panel_ip);
                connectCmdData.mask = GetIP(setting.mask);
                connectCmdData.gateway = GetIP(setting.gateway);
                connectCmdData.ProIP = GetIP(setting.Pro_ip);
                connectCmdData.ViewCount = (byte)_panelSettingInfo.keyValuePairs_MenuList.Count;
                byte[] bytes = ToBytes(connectCmdData);
                if (_panelSettingInfo.isConnectPC)
                    DevManager2.SendByteData(IPAddress.Parse(_panelSettingInfo.panel_ip), (byte)DevManager2.MsgType.ModifyIP, bytes);
                // The panel's current IP is added to UDP2.keyValuePairs_UdpIndex once, with the
                // next index (the count plus one).
                if (!UDP2.keyValuePairs_UdpIndex.ContainsKey(IPAddress.Parse(_panelSettingInfo.panel_ip)))
                    UDP2.keyValuePairs_UdpIndex.Add(IPAddress.Parse(_panelSettingInfo.panel_ip), UDP2.keyValuePairs_UdpIndex.Count + 1);
            }
        }

        /// <summary>
        /// 绘制选中边框
        /// </summary>
        private void Panel1_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            // The border is blue for a selected card and dim gray otherwise, drawn four pixels
            // shorter than the panel.
            if (isChecked)//判断是否选中
                g.DrawRectangle(new Pen(ColorTranslator.FromHtml("#2b6bd1")), new Rectangle(0, 0, this.Width - 1, panel1.Height - 4));
            else
                g.DrawRectangle(new Pen(Color.DimGray), new Rectangle(0, 0, this.Width - 1, panel1.Height - 4));
        }


        /// <summary>
        /// Holds the time of the previous mouse press, which tells the second press of a double
        /// click apart from a fresh click.
        /// </summary>
        private DateTime lastTime = DateTime.Now;

        /// <summary>
        /// 响应单击事件
        /// </summary>
        private void Panel1_MouseDown(object sender, MouseEventArgs e)
        {
            // A single press toggles selection, but a press within the system double-click time of
            // the last one always selects. So a double click on an unselected card selects it on
            // the first press and keeps it selected on the second, instead of toggling it back.
            if ((DateTime.Now - lastTime).TotalMilliseconds < SystemInformation.DoubleClickTime)
            {
                isChecked = true;
            }
            else
            {
                if (isChecked)
                {
                    isChecked = false;
                }
                else
                {
                    isChecked = true;
                }
            }
            panel1.Refresh();
            lastTime = DateTime.Now;


        }

        /// <summary>
        /// 结束线程和定时器
        /// </summary>
        public void KillThreadAndTimer()
        {
            // isKillAll is set first so the sender loop ends. Stopping the timer also clears the
            // queue and marks the card offline; then the timer is disposed, the thread is aborted
            // and the subscriptions are removed.
            isKillAll = true;
            IsStartHeartTimer(false);
            Timer_Heart.Dispose();
            Thread_SendMsg.Abort();


            CancellationEventHandle();
        }

        /// <summary>
        /// 取消事件订阅
        /// </summary>
        private void CancellationEventHandle()
        {
            // Detaches this card from each static event listed below, so those events no longer
            // reach it.
            MainForm.EventHandler_CloseForm -= EventHandler_CloseForm;
            PanelSetting.EventHandler_SaveConfig -= EventHandler_SaveConfig;
            PanelSetting.EventHandler_StandbyDisplay -= EventHandler_StandbyDisplay;
            UpgradeForm.EventHandler_Upgrading -= EventHandler_Upgrading;
            Upgrading1.EventHandler_CloseForm -= Upgrading_FormClosed;
            MainForm.EventHandler_DownLoadPanelConfig -= EventHandler_DownLoadPanelConfig;
            MainForm.EventHandler_ImpoartPanelConfig -= EventHandler_ImpoartPanelConfig;
            InterfaceFunc.EventHandler_ChangeLanguage -= EventHandler_ChangeLanguage;

            #region 设备接收消息事件
            DevManager2.ConnectPanelResEvent -= DevManager_ConnectPanelResEvent;
            DevManager2.MutePanelResEvent -= DevManager_MutePanelResEvent;
            DevManager2.GainPanelResEvent -= DevManager_GainPanelResEvent;
            DevManager2.MultMutePanelResEvent -= DevManager_MultMutePanelResEvent;
            DevManager2.MultGainPanelResEvent -= DevManager_MultGainPanelResEvent;
            DevManager2.PresetPanelResEvent -= DevManager_PresetPanelResEvent;
            DevManager2.CommandResEvent -= DevManager_CommandResEvent;
            DevManager2.HeartResEvent -= DevManager_HeartResEvent;
            DevManager2.IsRespResEvent -= DevManager_IsRespResEvent;
            DevManager2.MixerResEvent -= DevManager_MixerResEvent;
            DevManager2.UpgradingResEvent -= DevManager_UpgradingResEvent;
            DevManager2.PorcessorResEvent -= DevManager_PorcessorResEvent;
            DevManager2.ClearMenuResEvent -= DevManager_ClearMenuResEvent;
            DevManager2.MultCommandResEvent -= DevManager_MultCommandResEvent;
            #endregion
        }

        /// <summary>
        /// Closing the main form shuts down this card's thread, timer and subscriptions.
        /// </summary>
        private void EventHandler_CloseForm(object sender, EventArgs e)
        {
            KillThreadAndTimer();
        }

        /// <summary>
        /// 必需的设计器变量
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Follows the standard designer pattern: components is disposed only when disposing is
            // true and the container was created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a 190 by 75 panel holding the name, IP and processor labels, the two
        /// connection pictures and the edit button, which starts hidden. ChangeState later
        /// recolours these controls.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(PanelModel));
            this.panel1 = new System.Windows.Forms.Panel();
            this.pic_conn = new System.Windows.Forms.PictureBox();
            this.pBox_Connflag = new System.Windows.Forms.PictureBox();
            this.btn_modifyIP = new System.Windows.Forms.Button();
            this.label_proIp = new System.Windows.Forms.Label();
            this.label_proname = new System.Windows.Forms.Label();
            this.label_IP = new System.Windows.Forms.Label();
            this.label_PanelName = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)(this.pic_conn)).BeginInit();
            ((ISupportInitialize)(this.pBox_Connflag)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.pic_conn);
            this.panel1.Controls.Add(this.pBox_Connflag);
            this.panel1.Controls.Add(this.btn_modifyIP);
            this.panel1.Controls.Add(this.label_proIp);
            this.panel1.Controls.Add(this.label_proname);
            this.panel1.Controls.Add(this.label_IP);
            this.panel1.Controls.Add(this.label_PanelName);
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(190, 75);
            this.panel1.TabIndex = 1;
            // 
            // pic_conn
            // 
            this.pic_conn.Image = Resources.disconn2;
            this.pic_conn.Location = new Point(157, 31);
            this.pic_conn.Name = "pic_conn";
            this.pic_conn.Size = new Size(29, 18);
            this.pic_conn.TabIndex = 11;
            this.pic_conn.TabStop = false;
            // 
            // pBox_Connflag
            // 
            this.pBox_Connflag.BackgroundImage = Resources.unconn;
            this.pBox_Connflag.BackgroundImageLayout = ImageLayout.Stretch;
            this.pBox_Connflag.Location = new Point(4, 4);
            this.pBox_Connflag.Name = "pBox_Connflag";
            this.pBox_Connflag.Size = new Size(20, 20);
            this.pBox_Connflag.TabIndex = 10;
            this.pBox_Connflag.TabStop = false;
            // 
            // btn_modifyIP
            // 
            this.btn_modifyIP.BackgroundImage = ((Image)(resources.GetObject("btn_modifyIP.BackgroundImage")));
            this.btn_modifyIP.BackgroundImageLayout = ImageLayout.Stretch;
            this.btn_modifyIP.FlatStyle = FlatStyle.Popup;
            this.btn_modifyIP.Image = Resources.edit;
            this.btn_modifyIP.Location = new Point(164, 43);
            this.btn_modifyIP.Name = "btn_modifyIP";
            this.btn_modifyIP.Size = new Size(30, 24);
            this.btn_modifyIP.TabIndex = 9;
            this.btn_modifyIP.UseVisualStyleBackColor = true;
            this.btn_modifyIP.Visible = false;
            // 
            // label_proIp
            // 
            this.label_proIp.ForeColor = Color.White;
            this.label_proIp.Location = new Point(31, 59);
            this.label_proIp.Name = "label_proIp";
            this.label_proIp.Size = new Size(100, 13);
            this.label_proIp.TabIndex = 8;
            this.label_proIp.Text = "192.168.1.200";
            this.label_proIp.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label_proname
            // 
            this.label_proname.ForeColor = Color.White;
            this.label_proname.Location = new Point(31, 41);
            this.label_proname.Name = "label_proname";
            this.label_proname.Size = new Size(100, 13);
            this.label_proname.TabIndex = 7;
            this.label_proname.Text = "Processor";
            this.label_proname.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label_IP
            // 
            this.label_IP.ForeColor = Color.White;
            this.label_IP.Location = new Point(31, 20);
            this.label_IP.Name = "label_IP";
            this.label_IP.Size = new Size(100, 13);
            this.label_IP.TabIndex = 5;
            this.label_IP.Text = "192.168.1.200";
            this.label_IP.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label_PanelName
            // 
            this.label_PanelName.ForeColor = Color.White;
            this.label_PanelName.Location = new Point(31, 3);
            this.label_PanelName.Name = "label_PanelName";
            this.label_PanelName.Size = new Size(100, 13);
            this.label_PanelName.TabIndex = 4;
            this.label_PanelName.Text = "Panel";
            this.label_PanelName.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // PanelModel
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Name = "PanelModel";
            this.Size = new Size(190, 75);
            this.panel1.ResumeLayout(false);
            ((ISupportInitialize)(this.pic_conn)).EndInit();
            ((ISupportInitialize)(this.pBox_Connflag)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// These child controls are created in InitializeComponent; InitEventHandle and ChangeState
        /// use them afterwards.
        /// </summary>
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label_IP;
        private System.Windows.Forms.Label label_PanelName;
        private System.Windows.Forms.Label label_proIp;
        private System.Windows.Forms.Label label_proname;
        private System.Windows.Forms.Button btn_modifyIP;
        private System.Windows.Forms.PictureBox pBox_Connflag;
        private System.Windows.Forms.PictureBox pic_conn;
    }
}
