/*
 * Hosts the panel configuration window: a column of four tab labels, a centre area that embeds
 * four child forms, and a right-hand column with a panel device list, a processor device list and
 * save, import and download labels. Device discovery arrives through static DevManager2 events,
 * often off the UI thread, and each new device is added to its list through BeginInvoke. Public
 * static fields and delegates share window geometry, checked-panel state and the imported menu
 * list with other classes. The constructor calls InitializeComponent, then InitEventHandle, then
 * InitControl. Import and save use one file format: binary records, each followed by the bytes of
 * "\r\n\r\n".
 */
using PanelControlsDLL.CustomClass;
using PanelControlsDLL.Forms;
using PanelControlsDLL.UserControls;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using static PanelControlsDLL.CustomClass.DevManager2;
using static PanelControlsDLL.Properties.Resources;
using static PanelControlsDLL.UserControls.CtrlBase;

namespace PanelControlsDLL
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Window origin and size, shared through public static fields. X and Y change only while
        /// the form is top-level. Width and height are set in InitControl and on every size change.
        /// </summary>
        public static int MainFormStartX = 0;
        public static int MainFormStartY = 0;
        public static int MainFormWidth = 0;
        public static int MainFormHeight = 0;
        /// <summary>
        /// Starts as the current entry count of UDP2.keyValuePairs_UdpIndex each time a new panel
        /// IP is seen, and is reset to 0 when the window closes.
        /// </summary>
        public static int udp_index = 0;
        /// <summary>
        /// Set by CheckPanelState: true only while at least one listed panel is both checked and
        /// connected to the PC.
        /// </summary>
        public static bool isHavePanelChecked=false;

        /// <summary>
        /// Raised by Btn_download_Click with _panelSettingInfo as sender, after the
        /// online-and-checked map has been rebuilt.
        /// </summary>
        public static EventHandler EventHandler_DownLoadPanelConfig;
        /// <summary>
        /// Raised with null sender and args each time the window is closed, which only hides it.
        /// </summary>
        public static EventHandler EventHandler_CloseForm;
        /// <summary>
        /// Raised after a successful import, with _panelSettingInfo as sender.
        /// </summary>
        public static EventHandler EventHandler_ImpoartPanelConfig;
        /// <summary>
        /// This form subscribes CheckPanelState to it, so raising it refreshes isHavePanelChecked.
        /// </summary>
        public static EventHandler EventHandler_PanelChecked;
        public static Dictionary<string, object> import_MenuList = new Dictionary<string, object>();
        /// <summary>
        /// Handled by EventHandler_EditMenu_Ex, which casts the sender to SendDataMsg, so the
        /// sender must be one.
        /// </summary>
        public static EventHandler EventHandler_EditMenu;
        /// <summary>
        /// Processor IPs already placed in devList_Processor; later search replies from the same IP
        /// are ignored.
        /// </summary>
        public static List<string> ProList = new List<string>();

        /// <summary>
        /// Each child form is created once, embedded in panel_content by AddForm, and shown or
        /// hidden by ShowCurrForm.
        /// </summary>
        PanelSetting panelSetting = new PanelSetting();
        ModifyInfo info = new ModifyInfo();
        UpgradeForm upgradeForm = new UpgradeForm();
        PanelMenuSetting panelMenuSetting = new PanelMenuSetting(true,null);
        /// <summary>
        /// The four tab labels; the clicked one gets the pic_bkg2 image and the others pic_bkg1.
        /// </summary>
        Label[] labels_btn;
        /// <summary>
        /// Shared settings whose menu list the import fills and whose contents the download event
        /// receives.
        /// </summary>
        public static PanelSettingInfo _panelSettingInfo = new PanelSettingInfo();

        /// <summary>
        /// Display text for the import dialog filter; ChangeLanguage replaces it.
        /// </summary>
        string ConfigFile = "配置文件";
        /// <summary>
        /// Double buffering and full WM_PAINT painting are turned on before the controls are built.
        /// The event hooks and the control setup both need the designer controls, so
        /// InitializeComponent runs first.
        /// </summary>
        public MainForm()
        {
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.UpdateStyles();
            Control.CheckForIllegalCrossThreadCalls = false;
            InitializeComponent();
            InitEventHandle();
            InitControl();
        }
        /// <summary>
        /// Each DevList gets its listType before its init() runs. The child forms go into
        /// panel_content in a fixed order, and all of them start hidden.
        /// </summary>
        private void InitControl()
        {
            MainFormWidth = this.Width;
            MainFormHeight = this.Height;

            devList_Panel.listType = CtrlBase.ListType.Panel;
            devList_Panel.init();
            devList_Processor.listType = CtrlBase.ListType.Processor;
            devList_Processor.init();
            labels_btn = new Label[] { lbl_home, lbl_set, lbl_ipmodify, lbl_upgrade };
            foreach (Label lbl in labels_btn)
                lbl.Click += Lbl_Click;
            AddForm(panelSetting);
            AddForm(info);
            AddForm(panelMenuSetting);
            AddForm(upgradeForm);
        }

        /// <summary>
        /// A Form can only be added to another control's Controls when TopLevel is false. The form
        /// is centred horizontally at y 5: in a 690-wide panel_content, a 600-wide form lands at x
        /// 45.
        /// </summary>
        private void AddForm(Form frm)
        {
            frm.TopLevel = false;
            frm.TopMost = false;
            frm.Visible = true;
            frm.Location = new System.Drawing.Point((panel_content.Width - frm.Width) / 2, 5);
            frm.Visible = false;
            panel_content.Controls.Add(frm);
        }
        /// <summary>
        /// One flag per embedded form sets its visibility. Every caller here passes exactly one
        /// true, so one form shows at a time.
        /// </summary>
        private void ShowCurrForm(bool isPanelSetting,bool isPanelMenuSetting,bool isModifySetting,bool isUpgadeSetting)
        {
            panelSetting.Visible = isPanelSetting;
            panelMenuSetting.Visible = isPanelMenuSetting;
            info.Visible = isModifySetting;
            upgradeForm.Visible = isUpgadeSetting;
        }
        /// <summary>
        /// With no current panel mode, only a notice appears and neither the tab highlight nor the
        /// visible form changes. Otherwise the clicked label is highlighted by Name, and its form
        /// is shown along with that tab's setup.
        /// </summary>
        private void Lbl_Click(object sender, EventArgs e)
        {
            if (CtrlBase.CurrPanelMode==null)
            {
                CtrlBase.MsgBoxShow(LanguageConfig.tip[InterfaceFunc.type], LanguageConfig.NoSelectModl[InterfaceFunc.type], LanguageConfig.OK[InterfaceFunc.type], LanguageConfig.Cancel[InterfaceFunc.type], true, false);
            }
            else
            {
                Label lbl = sender as Label;
                foreach (Label lb in labels_btn)
                {
                    if (lb.Name.Equals(lbl.Name)) lb.Image = pic_bkg2; else lb.Image = pic_bkg1;
                }
                if (lbl.Name.Equals(lbl_home.Name))
                {
                    ShowCurrForm(true, false, false, false);
                    panelMenuSetting.isAddmenu = true;
                }
                else if (lbl.Name.Equals(lbl_set.Name))
                {
                    // The static isLoadData is cleared before the menu setting form reloads
                    // through initdata().
                    isLoadData = false;
                    ShowCurrForm(false, true, false, false);
                    panelMenuSetting.isAddmenu = true;
                    panelMenuSetting.initdata();
                    panelSetting.isAddmenu = true;
                }
                else if (lbl.Name.Equals(lbl_ipmodify.Name))
                {
                    ShowCurrForm(false, false, true, false);
                    // The current panel's network settings are copied into ModifyInfo before
                    // init() runs, so init() can read them.
                    info.panel_ip = CurrPanelMode._panelSettingInfo.panel_ip;
                    info.panel_name = CurrPanelMode._panelSettingInfo.panel_name;
                    info.Pro_ip = CurrPanelMode._panelSettingInfo.processor_ip;
                    info.Pro_name = CurrPanelMode._panelSettingInfo.processor_name;
                    info.mask = CurrPanelMode._panelSettingInfo.panel_mask;
                    info.gateway = CurrPanelMode._panelSettingInfo.panel_gateway;
                    info.isAuto = CurrPanelMode._panelSettingInfo.isAuto;
                    info.init();
                }
                else if (lbl.Name.Equals(lbl_upgrade.Name))
                {
                    ShowCurrForm(false, false, false, true);
                }
            }
        }
        #region 面板
        /// <summary>
        /// Runs once for each panel search reply; the sender must be SearchDeviceCmdData. A new IP
        /// is mapped to the dictionary's current count: with 2 IPs known, the third gets index 2.
        /// Its model is then added on the UI thread, with isAuto 1 meaning auto and isAonline 0
        /// meaning online. A known IP is ignored. Errors, such as an unparsable IP, are written to
        /// the console and go no further.
        /// </summary>
        private void DevManager_SearchResEvent(object sender, USBEventArgs e)
        {
            try
            {
                SearchDeviceCmdData devinfo = (SearchDeviceCmdData)sender;
                string ips = CtrlBase.GetIP(devinfo.ip);
                Console.WriteLine("search ips========================{0},online==={1}", ips,devinfo.isAonline);
                udp_index = UDP2.keyValuePairs_UdpIndex.Count;
                if (!UDP2.keyValuePairs_UdpIndex.ContainsKey(System.Net.IPAddress.Parse(ips)))
                {
                    UDP2.keyValuePairs_UdpIndex.Add(System.Net.IPAddress.Parse(ips), udp_index);
                    devList_Panel.BeginInvoke(new MethodInvoker(() =>
                    {
                        devList_Panel.AddModel("Panel", ips, devinfo.isAuto == 1 ? true : false, devinfo.isAonline == 0 ? true : false);
                        udp_index++;
                    }));
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }
        }
        private void DevManager_IsRespResEvent(object sender, USBEventArgs e)
        {
            IsRespCmdData isResp = (IsRespCmdData)sender;
            // Only the reply to an IP change produces a message, and a state of 1 is reported as
            // success.
            if (isResp.msgtype == (byte)MsgType.ModifyIP)
                CtrlBase.MsgBoxShow(LanguageConfig.tip[InterfaceFunc.type], isResp.state == 1 ? LanguageConfig.SetSuccess[InterfaceFunc.type] : LanguageConfig.SetFaild[InterfaceFunc.type], LanguageConfig.OK[InterfaceFunc.type], LanguageConfig.Cancel[InterfaceFunc.type], true, false);
        }
        #endregion
        /// <summary>
        /// Only payloads longer than 220 bytes count as processor replies. The name is bytes 204 to
        /// 219, decoded as UTF-8 with NUL padding trimmed, so "Proc1" followed by eleven zero bytes
        /// gives "Proc1". Each IP is added once, on the UI thread.
        /// </summary>
        private void DevManager_ProcessorSearchResEvent(object sender, USBEventArgs e)
        {
            NetData netData = (NetData)sender;
            tagNetMsg msg = (tagNetMsg)ToStruct(netData.Data, typeof(tagNetMsg));
            if (msg.msg_data.Length > 220)
            {
                if (!ProList.Contains(netData.Ip.Address.ToString()))
                {
                    ProList.Add(netData.Ip.Address.ToString());
                    byte[] name_arry = new byte[16];
                    Array.ConstrainedCopy(msg.msg_data, 204, name_arry, 0, 16);
                    string ips = netData.Ip.Address.ToString();
                    string name =System.Text.Encoding.UTF8.GetString(name_arry).Trim('\0');
                        devList_Processor.BeginInvoke(new MethodInvoker(() =>
                        {
                            devList_Processor.AddModel(name, ips, false,false);
                        }));
                    Console.WriteLine("ip==="+netData.Ip.Address.ToString()+",name===="+name);
                }
            }
        }
        /// <summary>
        /// Subscribes to static events on DevManager2, PanelSetting and InterfaceFunc; these hold a
        /// reference to this form for as long as they exist. The three action labels share one pair
        /// of hover handlers.
        /// </summary>
        private void InitEventHandle()
        {
            this.LocationChanged += MainForm_LocationChanged;
            this.SizeChanged += MainForm_SizeChanged;
            btn_save.Click += Btn_save_Click;
            btn_import.Click += Btn_import_Click;
            btn_download.Click += Btn_download_Click;
            btn_save.MouseEnter += Btn_download_MouseEnter;
            btn_import.MouseEnter += Btn_download_MouseEnter;
            btn_download.MouseEnter += Btn_download_MouseEnter;
            btn_save.MouseLeave += Btn_download_MouseLeave;
            btn_import.MouseLeave += Btn_download_MouseLeave;
            btn_download.MouseLeave += Btn_download_MouseLeave;
            DevManager2.SearchResEvent += DevManager_SearchResEvent;
            DevManager2.ProcessorSearchResEvent += DevManager_ProcessorSearchResEvent;
            EventHandler_PanelChecked += PanelChecked;
            DevManager2.IsRespResEvent += DevManager_IsRespResEvent;

            FormClosing += MainForm_FormClosing;

            InterfaceFunc.EventHandler_ChangeLanguage += EventHandler_ChangeLanguage;
            DevManager2.ConnectPanelResEvent += DevManager_ConnectPanelResEvent;
            PanelSetting.EventHandler_OnlineAndChecked += EventHandler_OnlineAndChecked;
           
            panel_content.Paint += Panel_content_Paint;
            EventHandler_EditMenu += EventHandler_EditMenu_Ex;
            
        }

        /// <summary>
        /// Shows the menu setting form in edit mode: isAddmenu goes false and msg is set before
        /// EditMenu() runs, which needs both.
        /// </summary>
        private void EventHandler_EditMenu_Ex(object sender, EventArgs e)
        {
            ShowCurrForm(false, true, false, false);
            panelMenuSetting.isAddmenu = false;
            panelMenuSetting.msg = (SendDataMsg)sender;
            panelMenuSetting.EditMenu();
        }

        /// <summary>
        /// Restores the normal btn2 image when the pointer leaves any action label.
        /// </summary>
        private void Btn_download_MouseLeave(object sender, EventArgs e)
        {
            Label lbl = sender as Label;
            lbl.Image = btn2;
        }
        /// <summary>
        /// Swaps in the btn3 image while the pointer is over any action label.
        /// </summary>
        private void Btn_download_MouseEnter(object sender, EventArgs e)
        {
            Label lbl = sender as Label;
            lbl.Image = btn3;
        }

        /// <summary>
        /// A connect reply with flag 0 reveals the tab column and content area, both hidden at
        /// design time.
        /// </summary>
        private void DevManager_ConnectPanelResEvent(object sender, USBEventArgs e)
        {
            if (((ConnectCmdData)sender).flag == 0)
            {
                panel_content.Visible = true;
                panel_home.Visible = true;
            }
        }

        /// <summary>
        /// On each repaint every embedded form is centred horizontally again, at y 4.
        /// </summary>
        private void Panel_content_Paint(object sender, PaintEventArgs e)
        {
            foreach (Control frm in panel_content.Controls)
            {
                frm.Location = new System.Drawing.Point((panel_content.Width - frm.Width) / 2, 4);
            }
        }

        private void Btn_download_MouseUp(object sender, MouseEventArgs e)
        {
            Label lbl = sender as Label;
            lbl.Image = btn2;
        }

        /// <summary>
        /// Rebuilds the shared keyValuePairs_OnlineChecked map from checked, PC-connected panels,
        /// numbering them from 0 in list order and skipping repeated IPs. If A and C qualify and B
        /// is checked but not connected, the map holds A:0 and C:1.
        /// </summary>
        private void EventHandler_OnlineAndChecked(object sender, EventArgs e)
        {
            int num = 0;
            keyValuePairs_OnlineChecked.Clear();
            foreach (Control control in devList_Panel.panel_devlist.Controls)
            {
                PanelModel pModel = (PanelModel)control;
                if (pModel.isChecked && pModel._panelSettingInfo.isConnectPC)
                {
                    if (!keyValuePairs_OnlineChecked.ContainsKey(pModel._panelSettingInfo.panel_ip))
                    {
                        keyValuePairs_OnlineChecked.Add(pModel._panelSettingInfo.panel_ip, num);
                        num++;
                    }
                }
            }
        }

        private void PanelChecked(object sender, EventArgs e)
        {
            CheckPanelState();
        }
        /// <summary>
        /// Stops at the first checked, connected panel; otherwise ends with false.
        /// </summary>
        public void CheckPanelState()
        {
            foreach (Control control in devList_Panel.panel_devlist.Controls)
            {
                PanelModel pModel = (PanelModel)control;
                if (pModel.isChecked && pModel._panelSettingInfo.isConnectPC)
                {
                    isHavePanelChecked = true;
                    return;
                }
            }
            isHavePanelChecked = false;
        }
        /// <summary>
        /// The sender carries the language index as a boxed int.
        /// </summary>
        private void EventHandler_ChangeLanguage(object sender, EventArgs e)
        {
            int index = (int)sender;
            ChangeLanguage(index);
        }
        /// <summary>
        /// Every LanguageConfig array is read at the same index, so all of them need an entry for
        /// it. The title gets a fixed version suffix, and the IP tab text gets an "IP" prefix.
        /// </summary>
        private void ChangeLanguage(int index)
        {
            btn_save.Text = LanguageConfig.save[index];
            btn_download.Text = LanguageConfig.download[index];
            btn_import.Text = LanguageConfig.import[index];
            this.Text = LanguageConfig.MainTitle[index]+"(V 1.0.0.0)";
            lbl_home.Text = LanguageConfig.Home[index];
            lbl_set.Text = LanguageConfig.Set[index];
            lbl_ipmodify.Text ="IP"+ LanguageConfig.modify[index];
            lbl_upgrade.Text = LanguageConfig.UpGrade[index];
            ConfigFile=LanguageConfig.ConfigFile[index];
        }
        /// <summary>
        /// Cancelling the close keeps this instance alive to be shown again. The UDP index map is
        /// emptied, so later searches number panels again from 0.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.Hide();
            udp_index = 0;
            UDP2.keyValuePairs_UdpIndex.Clear();
            EventHandler_CloseForm?.Invoke(null, null);
            e.Cancel = true;
        }
        #region 下载、导入、保存
        /// <summary>
        /// Needs at least one checked panel; IsHaveCheckedPanelDev shows the notice otherwise. With
        /// an empty shared menu list, the user must confirm first. The online-and-checked map is
        /// rebuilt just before the event is raised.
        /// </summary>
        private void Btn_download_Click(object sender, EventArgs e)
        {
            if(IsHaveCheckedPanelDev())
            {
                if (_panelSettingInfo.keyValuePairs_MenuList.Count == 0)
                {
                    if (CtrlBase.MsgBoxShow(LanguageConfig.SaveConfig[InterfaceFunc.type], LanguageConfig.saveConfig2[InterfaceFunc.type], LanguageConfig.OK[InterfaceFunc.type], LanguageConfig.Cancel[InterfaceFunc.type],false,true)== DialogResult.Yes)
                    {
                        this.EventHandler_OnlineAndChecked(null, null);
                        EventHandler_DownLoadPanelConfig?.Invoke(_panelSettingInfo, null);
                    }
                }
                else
                {
                    this.EventHandler_OnlineAndChecked(null, null);
                    EventHandler_DownLoadPanelConfig?.Invoke(_panelSettingInfo, null);
                }
            }
        }

        /// <summary>
        /// A copy of the current menu list is taken first, so any exception during import can put
        /// it back. The file is a run of records, each followed by the four bytes of "\r\n\r\n". In
        /// each record, bytes 0 and 1 are the command, read by BitConverter in machine byte order;
        /// byte 2 is the frame number; the rest is the index data. So 01 00 05 AA BB gives command
        /// 1, frame 5 and index AA BB on a little-endian machine.
        /// </summary>
        private void Btn_import_Click(object sender, EventArgs e)
        {
            System.IO.Stream stream = null;
            System.IO.BinaryReader br = null;
            var menuBackup = _panelSettingInfo.keyValuePairs_MenuList.ToList();
            try
            {
                if (IsHaveCheckedPanelDev())
                {
                    OpenFileDialog ofd = new OpenFileDialog();
                    ofd.Filter = ConfigFile + ".ini|*.ini";
                    if (ofd.ShowDialog() == DialogResult.OK)
                    {
                        if (ofd.FileName.EndsWith(".ini"))
                        {
                            // The menu list is cleared before the file is opened. After a failed
                            // read the previous entries are put back.
                            _panelSettingInfo.keyValuePairs_MenuList.Clear();
                            stream = new System.IO.FileStream(ofd.FileName, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                            br = new System.IO.BinaryReader(stream, System.Text.Encoding.Unicode);
                            byte[] cmd_arry = br.ReadBytes((int)stream.Length);
                            int begin_index = 0;
                            // Each byte offset is tested as the start of a separator. The loop
                            // stops once fewer than four bytes remain, so bytes after the last
                            // separator are ignored.
                            for (int j = 0; j < cmd_arry.Length; j++)
                            {
                                if ((j + 4) > cmd_arry.Length)
                                {
                                    break;
                                }
                                byte[] ender_arry = new byte[4];
                                Array.ConstrainedCopy(cmd_arry, j, ender_arry, 0, 4);

                                // A record is everything from the previous separator's end up to
                                // this one. A record shorter than three bytes makes the index
                                // array size negative and throws, which takes the restore path.
                                if ((Encoding.Default.GetString(ender_arry) == "\r\n\r\n"))
                                {
                                    byte[] record_arry = new byte[(j - begin_index)];
                                    Array.ConstrainedCopy(cmd_arry, begin_index, record_arry, 0, record_arry.Length);
                                    byte[] cmd_data = new byte[2];
                                    byte[] index_data = new byte[record_arry.Length - 3];
                                    byte framnumber = record_arry[2];
                                    Array.ConstrainedCopy(record_arry, 0, cmd_data, 0, cmd_data.Length);
                                    Array.ConstrainedCopy(record_arry, 3, index_data, 0, index_data.Length);
                                    SendDataMsg msg = new SendDataMsg();
                                    msg.init((ushort)BitConverter.ToInt16(cmd_data, 0), index_data, framnumber);
                                    string indexMd5 = CtrlBase.GetDataIndexMD5(index_data);
                                    // Records are keyed by the MD5 of their index data. If a
                                    // second record has the same index data, Add throws. The catch
                                    // below logs it, restores the previous list, and shows a
                                    // failure box instead of the success box.
                                    _panelSettingInfo.keyValuePairs_MenuList.Add(indexMd5, msg);
                                    begin_index = (j + 4);
                                }
                            }
                            br.Close();
                            stream.Close();
                            stream.Dispose();
                            // Listeners are told only after the whole file has parsed without an
                            // exception.
                            EventHandler_ImpoartPanelConfig?.Invoke(_panelSettingInfo, null);
                            CtrlBase.MsgBoxShow(LanguageConfig.import[InterfaceFunc.type], LanguageConfig.import[InterfaceFunc.type] + LanguageConfig.successfully[InterfaceFunc.type], LanguageConfig.OK[InterfaceFunc.type], LanguageConfig.Cancel[InterfaceFunc.type], true, false);
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                Console.WriteLine("ex======="+ex.ToString());
                _panelSettingInfo.keyValuePairs_MenuList.Clear();
                foreach (var kv in menuBackup)
                    _panelSettingInfo.keyValuePairs_MenuList.Add(kv.Key, kv.Value);
                CtrlBase.MsgBoxShow(LanguageConfig.import[InterfaceFunc.type], LanguageConfig.SetFaild[InterfaceFunc.type], LanguageConfig.OK[InterfaceFunc.type], LanguageConfig.Cancel[InterfaceFunc.type], true, false);
            }
            finally
            {
                if (br != null)
                    br.Close();
                if (stream != null)
                {
                    stream.Close();
                    stream.Dispose();
                }
            }
        }
        /// <summary>
        /// True when the panel list holds at least one model.
        /// </summary>
        private bool isHavePanelDev()
        {
            return devList_Panel.panel_devlist.Controls.Count > 0;

        }
        /// <summary>
        /// Counting stops at two checked panels, since only zero versus some matters. An empty list
        /// shows panel_down_check2 and none checked shows panel_down_check1; both return false.
        /// </summary>
        private bool IsHaveCheckedPanelDev()
        {
            bool isHaveChecked = false;
            if (isHavePanelDev())
            {
                int count = 0;
                foreach (Control control in devList_Panel.panel_devlist.Controls)
                {
                    PanelModel pModel = (PanelModel)control;
                    if (pModel.isChecked)
                    {
                        count++;
                        if (count > 1)
                        {
                            break;
                        }
                    }
                }
                if (count == 0)
                {
                    isHaveChecked = false;
                    CtrlBase.MsgBoxShow(LanguageConfig.download[InterfaceFunc.type], LanguageConfig.panel_down_check1[InterfaceFunc.type], LanguageConfig.OK[InterfaceFunc.type], LanguageConfig.Cancel[InterfaceFunc.type], true, false);

                        return false;
                }
                else
                    isHaveChecked = true;
            }
            else
            {
                isHaveChecked = false;
                CtrlBase.MsgBoxShow(LanguageConfig.download[InterfaceFunc.type], LanguageConfig.panel_down_check2[InterfaceFunc.type], LanguageConfig.OK[InterfaceFunc.type], LanguageConfig.Cancel[InterfaceFunc.type], true, false);
            }
            return isHaveChecked;
        }
        /// <summary>
        /// Needs exactly one checked panel and uses that panel's own settings. Zero or several
        /// checked, or an empty menu list, each gets its own notice. With no panels listed it does
        /// nothing.
        /// </summary>
        private void Btn_save_Click(object sender, EventArgs e)
        {
            if (isHavePanelDev())
            {
                PanelSettingInfo info = new PanelSettingInfo();
                int num = 0;
                foreach (Control control in devList_Panel.panel_devlist.Controls)
                {
                   PanelModel  pModel=(PanelModel)control;
                    if (pModel.isChecked)
                    {
                        num++;
                        info = pModel._panelSettingInfo;
                    }
                }
                if(num==0)
                    CtrlBase.MsgBoxShow(LanguageConfig.SaveConfig[InterfaceFunc.type], LanguageConfig.panel_save_check1[InterfaceFunc.type], LanguageConfig.OK[InterfaceFunc.type], LanguageConfig.Cancel[InterfaceFunc.type], true, false);
                else  if (num>1)
                    CtrlBase.MsgBoxShow(LanguageConfig.SaveConfig[InterfaceFunc.type], LanguageConfig.panel_save_check2[InterfaceFunc.type], LanguageConfig.OK[InterfaceFunc.type], LanguageConfig.Cancel[InterfaceFunc.type], true, false);
                else
                {
                    if (info.keyValuePairs_MenuList.Count <= 0)
                    {
                        /// 未保存界面数据
                        CtrlBase.MsgBoxShow(LanguageConfig.SaveConfig[InterfaceFunc.type], LanguageConfig.panel_save_check3[InterfaceFunc.type], LanguageConfig.OK[InterfaceFunc.type], LanguageConfig.Cancel[InterfaceFunc.type], true, false);
                    }
                    else
                        CreateSettingFile(info);
                }
            }
        }
        /// <summary>
        /// 根据选中的panel信息生成配置文件
        /// </summary>
        /// <param name="info"></param>
        private void CreateSettingFile(PanelSettingInfo info)
        {
            // Adds ".ini" when the chosen name does not contain it and replaces any existing file.
            // Each non-null menu entry is written as raw bytes, which BinaryWriter does not
            // length-prefix, followed by the separator, so Btn_import_Click can split the file
            // again.
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "(*.ini)|*.ini";
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                if (!sfd.FileName.Contains(".ini"))
                    sfd.FileName += ".ini";
                string file = sfd.FileName;
                if (System.IO.File.Exists(file))
                    System.IO.File.Delete(file);
                System.IO.Stream stream = new System.IO.FileStream(file, System.IO.FileMode.Create);
                System.IO.BinaryWriter bw = new System.IO.BinaryWriter(stream, System.Text.Encoding.Unicode);
                foreach (object o in info.keyValuePairs_MenuList.Values)
                {
                    if (o != null)
                    {
                        bw.Write(StringToFont.ChangeObjectToByte(o));
                        bw.Write(Encoding.Default.GetBytes("\r\n\r\n"));
                    }
                }
                bw.Close();
            }
        }
        #endregion
        #region 窗体事件

        /// <summary>
        /// The content area takes whatever width the tab and list columns leave: a form 1041 wide
        /// with the 112-wide tab column and the 239-wide list gives 690. Every embedded form is
        /// then centred again; all of them are Forms because only AddForm fills this panel.
        /// </summary>
        private void MainForm_SizeChanged(object sender, EventArgs e)
        {
            // Embedded, the origin is the host window's, which InterfaceFunc.LocationChanged stores.
            if (TopLevel) { MainFormStartX = Location.X; MainFormStartY = Location.Y; }
            MainFormWidth = this.Width;
            MainFormHeight = this.Height;
            panel_home.Location = new System.Drawing.Point(0, 0);
            panel_content.Width = this.Width - panel_home.Width - panel_list.Width;
            foreach(Form frm in panel_content.Controls)
            {
                frm.Location = new System.Drawing.Point((panel_content.Width - frm.Width) / 2, 5);
            }
        }

        /// <summary>
        /// Records the screen origin only while the form is top-level.
        /// </summary>
        private void MainForm_LocationChanged(object sender, EventArgs e)
        {
            if (TopLevel) { MainFormStartX = Location.X; MainFormStartY = Location.Y; }
        }
        /// <summary>
        /// Applies the font to the form, the three action labels and both device lists.
        /// </summary>
        public void ChangeFontSize(System.Drawing.Font font)
        {
            this.Font = font;
            this.btn_download.Font = btn_import.Font = btn_save.Font =devList_Panel.Font=devList_Processor.Font= font;
        }
        #endregion
    }
}
