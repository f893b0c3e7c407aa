/*
 * Edits the list of menu entries for one panel in a borderless settings form. Each entry is a
 * SendDataMsg stored in panelSettingInfo.keyValuePairs_MenuList under a string key. A hidden
 * DataGridView holds one row per entry (serial, name, edit text, delete text, key), and MenuRecord
 * controls stacked in panel_devlist form the visible list. Entries raised by the mute, gain,
 * preset, mixer and command views pass through Updata, which adds them or replaces the entry being
 * edited. GetMenuMaxIndex then renumbers every entry from 1 and copies the list to CurrPanelMode.
 * Save, clear, upgrade and standby-display actions leave the form as static events, and a change
 * of current panel rebuilds everything through CurrIP_Changed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using PanelControlsDLL.CustomClass;
using PanelControlsDLL.UserControls;
using static PanelControlsDLL.CustomClass.DevManager2;
using static PanelControlsDLL.UserControls.CtrlBase;

namespace PanelControlsDLL.Forms
{
    public class PanelSetting : Form
    {
        /// <summary>
        /// The four clickable labels that share the hover and click handlers wired in init.
        /// </summary>
        private Label[] labels;
        /// <summary>
        /// Bytes of the last upgrade file read by UpGradePanel, passed on whole to the upgrade
        /// event.
        /// </summary>
        private byte[] UpGradeByte;
        /// <summary>
        /// Title-bar drag state: set on mouse down, cleared on mouse up, and read by the mouse-move
        /// handler.
        /// </summary>
        bool isMouseDown = false;
        /// <summary>
        /// Cursor position inside the title panel at mouse down, used as the fixed grab offset
        /// while dragging.
        /// </summary>
        int enterX, enterY;
        /// <summary>
        /// Chooses between appending a new entry (true) and replacing the entry at currRowIndex
        /// (false) when Updata runs.
        /// </summary>
        public bool isAddmenu = true;
        /// <summary>
        /// Zero-based grid row of the entry being edited or deleted; -1 until one is chosen.
        /// </summary>
        public int currRowIndex = -1;
        /// <summary>
        /// Dictionary key of the row last handled by UpDataGrid, read from the grid's fifth column.
        /// </summary>
        string menumd5 = "";
        /// <summary>
        /// Localized description shown in the open-file filter; ChangeLanguage replaces it.
        /// </summary>
        public string BinFile = "bin文件";
        /// <summary>
        /// When true, SaveSettings skips the checked-panel test and the save event and only hands
        /// the info to MainForm.
        /// </summary>
        public bool isNewSettingFile = false;
        /// <summary>
        /// Row count after the last renumbering, which is also the serial that a newly added record
        /// gets.
        /// </summary>
        public static int MaxViewIndex = 0;//加菜单
        /// <summary>
        /// Scroll value after the last accepted wheel turn; -1 means no turn has been accepted yet.
        /// </summary>
        int lastRightPanelVerticalScrollValue = -1;
        /// <summary>
        /// Hides the standby display label, text box and check box; it stays false in this class.
        /// </summary>
        bool IsShowDisplay = false;
        /// <summary>
        /// Y position for the next MenuRecord; grows by 35 for each record added.
        /// </summary>
        int locationY = 0;//菜单录入高度
        public static EventHandler EventHandler_StandbyDisplay;
        public static EventHandler EventHandler_SaveConfig;
        public static EventHandler EventHandler_Upgrading;
        public static EventHandler EventHandler_OnlineAndChecked;
        public static EventHandler EventHandler_DeleteMenurecord;
        public static EventHandler EventHandler_EditMenurecord;
        public static EventHandler EventHandler_ClearMenu;
        /// <summary>
        /// Turned off while standby settings arrive from the device, so that setting the check box
        /// in code does not send them back.
        /// </summary>
        bool isSendStandbyDisplay = true;
        /// <summary>
        /// The form's own working copy of the panel info; every add, edit, delete and renumber
        /// changes this object.
        /// </summary>
        PanelControlsDLL.CustomClass.PanelSettingInfo panelSettingInfo;
        StringToFont _StringToFont = new StringToFont();
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The constructor runs in a fixed order: InitializeComponent creates the controls, init
        /// and ChangeLanguage use the labels and grid columns, and InitEventHandle subscribes last.
        /// </summary>
        public PanelSetting()
        {
            // User painting, painting only in WM_PAINT and double buffering together reduce
            // flicker when the form is redrawn.
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.UpdateStyles();
            InitializeComponent();

            init();
            ChangeLanguage(InterfaceFunc.type);

            InitEventHandle();
        }
        private void init()
        {
            labels = new Label[] { label_newFile, label_saveSeting, label_upgrade, lbl_clearMenu };

            foreach (var item in labels)
            {
                item.MouseEnter += new EventHandler(Label_ConnState_MouseEnter);
                item.MouseLeave += new EventHandler(Label_ConnState_MouseLeave);
                item.Click += new EventHandler(Label_ConnState_MouseDown);
            }
            this.lbl_display.Visible = this.tbox_menu.Visible = this.checkBox_display.Visible = IsShowDisplay;
            // With the standby display controls hidden, the IP label moves to lbl_display's row so
            // that it sits where those controls would be.
            if (!IsShowDisplay) lbl_currip.Top = lbl_display.Top;
        }
        /// <summary>
        /// Language change events carry the language index boxed in sender.
        /// </summary>
        void EventHandler_ChangeLanguage(object sender, EventArgs e)
        {
            int index = (int)sender;
            ChangeLanguage(index);
        }

        /// <summary>
        /// The index selects the same position in every LanguageConfig array. The two action
        /// columns share one word with a "1" or "2" suffix.
        /// </summary>
        private void ChangeLanguage(int index)
        {
            label_upgrade.Text = LanguageConfig.UpGrade[index];
            label_newFile.Text = LanguageConfig.NewMenu[index];
            label_saveSeting.Text = LanguageConfig.save[index];

            dataGridView_MenuList.Columns[0].HeaderText = LanguageConfig.Serial[index];
            dataGridView_MenuList.Columns[1].HeaderText = LanguageConfig.MenuName[index];
            dataGridView_MenuList.Columns[2].HeaderText = LanguageConfig.cmd[index] + "1";
            dataGridView_MenuList.Columns[3].HeaderText = LanguageConfig.cmd[index] + "2";

            lbl_serial.Text = LanguageConfig.Serial[index];
            lbl_name.Text = LanguageConfig.MenuName[index];
            lbl_cmd1.Text = LanguageConfig.cmd[index] + "1";
            lbl_cmd2.Text = LanguageConfig.cmd[index] + "2";

            lbl_display.Text = LanguageConfig.Standbydisplay[index];
            checkBox_display.Text = LanguageConfig.Enabledisplay[index];
            BinFile = LanguageConfig.BinFile[index];
            lbl_clearMenu.Text = LanguageConfig.UpgradeClear[index];
        }
        /// <summary>
        /// Copies the given info first, because AddRow reads the copy and not the argument.
        /// </summary>
        public void LoadConfig(PanelControlsDLL.CustomClass.PanelSettingInfo _panelSettingInfo)
        {
            InitCurrpanelSettingInfo(_panelSettingInfo);
            lbl_currip.Text = _panelSettingInfo.panel_ip;
            AddRow();
        }
        /// <summary>
        /// Returns true only when both dictionaries are non-null and no key is missing from either
        /// side or maps to a different value. Values are compared with the object != operator, so
        /// two entries match only when both hold the same reference.
        /// </summary>
        bool IsEquals(Dictionary<string, object> dict1, Dictionary<string, object> dict2)
        {
            if (dict1 == null || dict2 == null)
                return false;
            var compare = dict2.Where(x => !dict1.ContainsKey(x.Key) || dict1[x.Key] != x.Value)
                               .Union(dict1.Where(x => !dict2.ContainsKey(x.Key) || dict2[x.Key] != x.Value));
            return compare.Count() == 0;
        }
        void InitCurrpanelSettingInfo(PanelControlsDLL.CustomClass.PanelSettingInfo _panelSettingInfo)
        {
            // Clears the previous working dictionary in place before it is replaced. Any other
            // holder of that same object, such as MainForm._panelSettingInfo after a save, sees it
            // emptied.
            if (panelSettingInfo != null) panelSettingInfo.keyValuePairs_MenuList.Clear();
            panelSettingInfo = new PanelControlsDLL.CustomClass.PanelSettingInfo();
            panelSettingInfo.panel_ip = _panelSettingInfo.panel_ip;
            panelSettingInfo.panel_name = _panelSettingInfo.panel_name;
            panelSettingInfo.processor_name = _panelSettingInfo.processor_name;
            panelSettingInfo.panel_gateway = _panelSettingInfo.panel_gateway;
            panelSettingInfo.panel_mask = _panelSettingInfo.panel_mask;
            panelSettingInfo.isConnectProcessor = _panelSettingInfo.isConnectProcessor;
            panelSettingInfo.isConnectPC = _panelSettingInfo.isConnectPC;
            // Entries are copied one by one into the fresh dictionary, so later adds and removes
            // here do not change the caller's dictionary, while the stored values are the same
            // objects.
            foreach (string key in _panelSettingInfo.keyValuePairs_MenuList.Keys)
            {
                panelSettingInfo.keyValuePairs_MenuList.Add(key, _panelSettingInfo.keyValuePairs_MenuList[key]);
            }

        }
        /// <summary>
        /// Fills the hidden grid with one row per stored entry. The payload is decoded according to
        /// MsgType, and the text of its name field (ThirdArea, or FirstArea for multi-commands)
        /// becomes the row's name.
        /// </summary>
        private void AddRow()
        {
            string menu = "";

            foreach (string key in panelSettingInfo.keyValuePairs_MenuList.Keys)
            {
                var _item = (SendDataMsg)panelSettingInfo.keyValuePairs_MenuList[key];

                switch (_item.MsgType)
                {
                    case CmdStatus.MuteData:
                        MuteCmdData mutecmd = (MuteCmdData)ToStruct(_item.SendData, typeof(MuteCmdData));
                        menu = Encoding.Default.GetString(mutecmd.ThirdArea);
                        break;
                    case CmdStatus.GainData:
                        GainCmdData gaincmd = (GainCmdData)ToStruct(_item.SendData, typeof(GainCmdData));
                        menu = Encoding.Default.GetString(gaincmd.ThirdArea);
                        break;
                    case CmdStatus.Mult_MuteData:
                        MultMuteCmdData multmutecmd = (MultMuteCmdData)ToStruct(_item.SendData, typeof(MultMuteCmdData));
                        menu = Encoding.Default.GetString(multmutecmd.ThirdArea);
                        break;
                    case CmdStatus.Mult_GainData:
                        MultGainCmdData multgaincmd = (MultGainCmdData)ToStruct(_item.SendData, typeof(MultGainCmdData));
                        menu = Encoding.Default.GetString(multgaincmd.ThirdArea);
                        break;
                    case CmdStatus.PresetData:
                        PresetCmdData presetcmd = (PresetCmdData)ToStruct(_item.SendData, typeof(PresetCmdData));
                        // A preset payload whose Value has fewer than two bytes gets no row. This
                        // continue moves to the next dictionary entry.
                        if (presetcmd.Value.Length < 2) continue;
                        menu = Encoding.Default.GetString(presetcmd.ThirdArea);
                        break;
                    case CmdStatus.SourceMixerSetData://矩阵
                        MixerCmdData sourcecmd = (MixerCmdData)ToStruct(_item.SendData, typeof(MixerCmdData));
                        menu = Encoding.Default.GetString(sourcecmd.ThirdArea);
                        break;
                    case CmdStatus.CommandSetData://命令
                        CommandCmdData commadmsg = (CommandCmdData)ToStruct(_item.SendData, typeof(CommandCmdData));
                        menu = Encoding.Default.GetString(commadmsg.ThirdArea);
                        break;
                    case CmdStatus.Mult_CommandSetData:
                        // Only the second half of a multi-command payload is decoded. For example,
                        // 200 bytes give a 100-byte struct copied from offset 100. An odd length
                        // such as 201 also gives 100 bytes from offset 100, and the last byte is
                        // dropped.
                        var sendstruct = new byte[_item.SendData.Length / 2];
                        Array.ConstrainedCopy(_item.SendData, sendstruct.Length, sendstruct, 0, sendstruct.Length);

                        MultCommandCmdData multCommandSetData = (MultCommandCmdData)ToStruct(sendstruct, typeof(MultCommandCmdData));
                        menu = Encoding.Default.GetString(multCommandSetData.FirstArea);
                        break;

                }
                // The name is cut at its first NUL. A NUL at position 0 does not count (index >
                // 0), so such a string stays untrimmed.
                int index = menu.IndexOf('\0');
                if (index > 0) menu = menu.Substring(0, index);
                if (!string.IsNullOrEmpty(menu))
                    dataGridView_MenuList.Rows.Add(
                      (int)_item.msg_index,
                      menu,
                      LanguageConfig.edit[InterfaceFunc.type],
                      LanguageConfig.delete[InterfaceFunc.type],
                      key
                      );

            }
            // The serials are rewritten after all rows exist, so the stored msg_index values may
            // differ from those shown during the loop.
            GetMenuMaxIndex();
        }
        /// <summary>
        /// Adds one 35-pixel MenuRecord at locationY and wires its edit and delete buttons.
        /// rowindex is the one-based serial it displays.
        /// </summary>
        private void AddRecord(int rowindex, string menuString, bool isSelect = false)
        {
            // Control locations in an auto-scroll panel are measured from the visible origin, so
            // the scroll is reset to the top so that locationY acts as an absolute offset.
            panel_devlist.VerticalScroll.Value = 0;
            var record = new MenuRecord();
            record.Width = panel_devlist.Width - 20;
            record.Height = 35;
            record.EditControl += new EventHandler(EditMenu_EventHand);
            record.DelControl += new EventHandler(DelMenu_EventHand);
            record.Init(rowindex, menuString);
            if (isSelect) record.IsSelectedRecord();
            // Records stack by position: the third record added after a reset sits at y = 70.
            record.Location = new Point(0, locationY);
            panel_devlist.Controls.Add(record);
            locationY += 35;
        }
        /// <summary>
        /// MenuRecord.Rowindex is one-based, while the grid is zero-based. The grid row and the
        /// dictionary entry are removed before the record control is.
        /// </summary>
        void DelMenu_EventHand(object sender, EventArgs e)
        {
            var menurecord = (MenuRecord)sender;
            currRowIndex = menurecord.Rowindex - 1;
            UpDataGrid(currRowIndex, 3);
            EventHandler_DeleteMenurecord.Invoke(menurecord.Rowindex, null);
            panel_devlist.Controls.Remove(menurecord);
            // Only the next insert position moves up. Records already placed below the removed one
            // keep their locations here.
            if (locationY > 0) locationY -= 35;
        }
        void EditMenu_EventHand(object sender, EventArgs e)
        {
            // isAddmenu is cleared so that the next Updata replaces the edited entry in place
            // instead of appending a new one.
            isLoadData = true;
            var menurecord = (MenuRecord)sender;
            currRowIndex = menurecord.Rowindex - 1;
            isAddmenu = false;
            UpDataGrid(currRowIndex, 2);

        }
        /// <summary>
        /// Renumbers everything: grid row t gets serial t + 1, and the matching entry's msg_index
        /// is rebuilt with the same number. For example, three rows become 1, 2, 3 and MaxViewIndex
        /// becomes 3. The 99-row limit in Updata keeps the number within a byte.
        /// </summary>
        private void GetMenuMaxIndex()
        {
            for (int t = 0; t < dataGridView_MenuList.Rows.Count; t++)
            {
                dataGridView_MenuList.Rows[t].Cells[0].Value = t + 1;
                // Column 4 holds the dictionary key for the row. Every row must have a matching
                // entry, or the lookup below throws.
                var menukey = dataGridView_MenuList.Rows[t].Cells[4].Value.ToString();

                var item = (SendDataMsg)panelSettingInfo.keyValuePairs_MenuList[menukey];
                item.init(item.MsgType, item.SendData, (byte)(t + 1));
                // The item is written back under its key so that the dictionary holds the
                // renumbered value.
                panelSettingInfo.keyValuePairs_MenuList[menukey] = item;
            }
            // The current panel model's list is emptied and refilled with these entries, so after
            // every renumbering it holds the same keys and values as this form.
            if (CurrPanelMode != null)
            {
                CurrPanelMode._panelSettingInfo.keyValuePairs_MenuList.Clear();
                foreach (string key in panelSettingInfo.keyValuePairs_MenuList.Keys)
                {
                    CurrPanelMode._panelSettingInfo.keyValuePairs_MenuList.Add(key, panelSettingInfo.keyValuePairs_MenuList[key]);
                }
            }
            MaxViewIndex = dataGridView_MenuList.Rows.Count;//加菜单
        }

        private void InitEventHandle()
        {
            DevManager2.TestLogResEvent += new EventHandler<USBEventArgs>(DevManager_TestLogResEvent);
            checkBox_display.CheckedChanged += new EventHandler(CheckBox_display_CheckedChanged);
            dataGridView_MenuList.CellClick += new DataGridViewCellEventHandler(DataGridView_MenuList_CellClick);

            MuteView.EventHandler_MuteEvent += new EventHandler(EventHandler_MuteEvent);
            GainView.EventHandler_GainEvent += new EventHandler(EventHandler_GainEvent);
            PresetView.EventHandler_PresetEvent += new EventHandler(EventHandler_PresetEvent);
            MixerView.EventHandler_MixerEvent += new EventHandler(EventHandler_MixerEvent);
            CommandView.EventHandler_CommandEvent += new EventHandler(EventHandler_CommandEvent);
            InterfaceFunc.EventHandler_ChangeLanguage += new EventHandler(EventHandler_ChangeLanguage);

            panel_devlist.MouseWheel += new MouseEventHandler(panel_devlist_MouseWheel);
            panel_devlist.MouseDown += new MouseEventHandler(rightPanel_MouseClick);

            // Removing before adding keeps this instance from being subscribed twice if the method
            // runs again. It does not remove handlers that other form instances registered.
            UserControls.CtrlBase.CurrIP_Changed -= new EventHandler(CurrIP_Changed);
            UserControls.CtrlBase.CurrIP_Changed += new EventHandler(CurrIP_Changed);
        }
        /// <summary>
        /// Shows the standby settings read from the device. A flag of 0 means the display is
        /// enabled. NULs are stripped from the stored text before it is displayed.
        /// </summary>
        void DevManager_TestLogResEvent(object sender, USBEventArgs e)
        {
            isSendStandbyDisplay = false;
            var logsetting = (LogoData)sender;
            string str = Encoding.Default.GetString(logsetting.ContentTemplate);
            if (str.Contains("\0")) str = str.Replace("\0", "");
            this.tbox_menu.Text = str;
            this.checkBox_display.Checked = logsetting.flag == 0 ? true : false;
            isSendStandbyDisplay = true;
        }
        void CheckBox_display_CheckedChanged(object sender, EventArgs e)
        {
            // Returns early while the device reply is being applied, so no settings are sent back.
            if (!isSendStandbyDisplay) return;
            if (this.checkBox_display.Checked && string.IsNullOrEmpty(this.tbox_menu.Text))
            {
                // Enabling with empty text is refused. Unchecking the box runs this handler again:
                // the unchecked branch then clears the text and sends flag 0x01.
                MsgBoxShow(LanguageConfig.tip[InterfaceFunc.type], LanguageConfig.EmptyStandbydisplay[InterfaceFunc.type], LanguageConfig.OK[InterfaceFunc.type], LanguageConfig.Cancel[InterfaceFunc.type], true, false);
                checkBox_display.Checked = false;
            }
            else
            {
                if (!this.checkBox_display.Checked) this.tbox_menu.Text = "";
                LogoData logdata = new LogoData();
                // Flag 0 enables the display and 0x01 disables it, the same coding that the device
                // reply handler reads.
                logdata.flag = checkBox_display.Checked ? (byte)0 : (byte)0x01;
                logdata.LogoContent = new byte[256];
                logdata.ContentTemplate = new byte[256];
                StringToFont stringtofont = new StringToFont();
                stringtofont.CreateCharSet(this.tbox_menu.Text);
                // Both buffers are fixed at 256 bytes, and longer data is cut. A 300-byte template
                // keeps only its first 256 bytes.
                Array.ConstrainedCopy(stringtofont.content, 0, logdata.LogoContent, 0, stringtofont.content.Length > 256 ? 256 : stringtofont.content.Length);
                byte[] arrSourceLogTem = Encoding.Default.GetBytes(tbox_menu.Text);
                Array.ConstrainedCopy(arrSourceLogTem, 0, logdata.ContentTemplate, 0, arrSourceLogTem.Length > 256 ? 256 : arrSourceLogTem.Length);
                EventHandler_StandbyDisplay?.Invoke(logdata, null);
            }

        }
        /// <summary>
        /// Rebuilds the form for the panel that became current, unless its menu dictionary matches
        /// the working one entry for entry.
        /// </summary>
        void CurrIP_Changed(object sender, EventArgs e)
        {
            UserControls.PanelModel panelView = (UserControls.PanelModel)sender;
            if (panelSettingInfo != null && IsEquals(panelSettingInfo.keyValuePairs_MenuList, panelView._panelSettingInfo.keyValuePairs_MenuList)) return;

            lbl_currip.Text = panelView._panelSettingInfo.panel_ip;
            // The insert position, the records and the grid are all reset before loading, so the
            // rebuilt list starts at y = 0 with serial 1.
            locationY = 0;
            panel_devlist.Controls.Clear();
            dataGridView_MenuList.Rows.Clear();
            LoadConfig(panelView._panelSettingInfo);
            for (int t = 0; t < dataGridView_MenuList.Rows.Count; t++)
            {
                AddRecord(t + 1, dataGridView_MenuList.Rows[t].Cells[1].Value.ToString(), false);
            }
        }
        void rightPanel_MouseClick(object sender, MouseEventArgs e)
        {
            panel_devlist.Focus();
        }
        private void panel_devlist_MouseWheel(object sender, MouseEventArgs e)//滑动滚动条
        {
            // Scrolling is ignored at the top when the wheel turns up, and at the last reached
            // value when it turns down. Each accepted turn moves the view 10 the wheel's way.
            if (panel_devlist.VerticalScroll.Visible)
                if (panel_devlist.VerticalScroll.Value != 0 || e.Delta <= 0)
                    if (panel_devlist.VerticalScroll.Value != lastRightPanelVerticalScrollValue || e.Delta >= 0)
                    {
                        ScrollByWheel(panel_devlist.VerticalScroll, e);
                        // The value is stored after the scroll. If a downward turn left it
                        // unchanged, the bottom has been reached, and the next downward turn is
                        // dropped by the check above.
                        lastRightPanelVerticalScrollValue = panel_devlist.VerticalScroll.Value;
                        panel_devlist.Refresh();
                        panel_devlist.Invalidate();
                        panel_devlist.Update();
                    }
        }
        /// <summary>
        /// Adds an entry or replaces the edited one, and refuses a key that already exists. Adding
        /// stops at 99 rows, but editing is still allowed at that count.
        /// </summary>
        private void Updata(string key_md5, string str_menu, SendDataMsg senddata)
        {
            if (dataGridView_MenuList.Rows.Count == 99 && isAddmenu)
            {
                MsgBoxShow(LanguageConfig.SaveConfig[InterfaceFunc.type], LanguageConfig.MaxRows[InterfaceFunc.type], LanguageConfig.OK[InterfaceFunc.type], LanguageConfig.Cancel[InterfaceFunc.type], true, false);
                return;
            }
            // Because the key comes from the payload, saving an unchanged payload while editing
            // falls into the "exists" branch and changes nothing.
            if (!panelSettingInfo.keyValuePairs_MenuList.ContainsKey(key_md5))
            {
                if (isAddmenu)
                {
                    panelSettingInfo.keyValuePairs_MenuList.Add(key_md5, senddata);
                    dataGridView_MenuList.Rows.Add(senddata.msg_index, str_menu, LanguageConfig.edit[InterfaceFunc.type], LanguageConfig.delete[InterfaceFunc.type], key_md5);
                }
                else
                {
                    // Column 0 holds row + 1 after renumbering, so editing the third row gives
                    // index 3. The new payload gets that index so that it keeps the row's place.
                    byte b_menuIndex = (byte)int.Parse(dataGridView_MenuList.Rows[currRowIndex].Cells[0].Value.ToString());
                    senddata.init(senddata.MsgType, senddata.SendData, b_menuIndex);
                    // The old entry is found by its index, not by menumd5. It is then removed and
                    // the new key is added in its place.
                    string oldkey = GetModifyKey(b_menuIndex);
                    if (!string.IsNullOrEmpty(oldkey))
                    {
                        panelSettingInfo.keyValuePairs_MenuList.Remove(oldkey);
                        panelSettingInfo.keyValuePairs_MenuList.Add(key_md5, senddata);
                    }
                    dataGridView_MenuList.Rows[currRowIndex].Cells[1].Value = str_menu;
                    dataGridView_MenuList.Rows[currRowIndex].Cells[4].Value = key_md5;

                    // The edit event receives the one-based row number and the new name as
                    // strings, for example { "3", name }.
                    string[] strings = new string[] { (currRowIndex + 1).ToString(), str_menu };
                    EventHandler_EditMenurecord.Invoke(strings, null);
                }
                // Renumbering runs before the new record is placed, so MaxViewIndex already counts
                // the added row and the record shows the last serial.
                GetMenuMaxIndex();//排序
                if (isAddmenu) AddRecord(MaxViewIndex, str_menu, true);
            }
            else
            {
                MsgBoxShow(LanguageConfig.SaveConfig[InterfaceFunc.type], LanguageConfig.menu_exit[InterfaceFunc.type], LanguageConfig.OK[InterfaceFunc.type], LanguageConfig.Cancel[InterfaceFunc.type], true, false);
            }

        }
        /// <summary>
        /// Returns the first key whose entry has this msg_index, or an empty string when none does.
        /// Renumbering keeps indexes unique, from 1 to n.
        /// </summary>
        private string GetModifyKey(byte msgindex)
        {
            string key = string.Empty;
            foreach (string k in panelSettingInfo.keyValuePairs_MenuList.Keys)
            {
                if (((SendDataMsg)panelSettingInfo.keyValuePairs_MenuList[k]).msg_index == msgindex) return k;
            }
            return key;
        }

        /// <summary>
        /// Each view handler decodes the payload's name and removes every NUL, unlike AddRow, which
        /// cuts at the first one. The payload key comes from GetDataIndexMD5, and Updata decides
        /// between add and replace.
        /// </summary>
        void EventHandler_MuteEvent(object sender, EventArgs e)
        {

            SendDataMsg senddata = (SendDataMsg)sender;
            string str_menu = string.Empty;
            string key_md5 = GetDataIndexMD5(senddata.SendData);
            if (senddata.MsgType == CmdStatus.Mult_MuteData)
            {
                MultMuteCmdData datastruct = (MultMuteCmdData)ToStruct(senddata.SendData, typeof(MultMuteCmdData));
                str_menu = Encoding.Default.GetString(datastruct.ThirdArea).Replace("\0", "");
            }
            else
            {
                MuteCmdData datastruct = (MuteCmdData)ToStruct(senddata.SendData, typeof(MuteCmdData));
                str_menu = Encoding.Default.GetString(datastruct.ThirdArea).Replace("\0", "");
            }

            Updata(key_md5, str_menu, senddata);
        }
        void EventHandler_GainEvent(object sender, EventArgs e)
        {
            SendDataMsg senddata = (SendDataMsg)sender;

            string key_md5 = GetDataIndexMD5(senddata.SendData);
            string str_menu = string.Empty;
            if (senddata.MsgType == CmdStatus.Mult_GainData)
            {
                MultGainCmdData datastruct = (MultGainCmdData)ToStruct(senddata.SendData, typeof(MultGainCmdData));
                str_menu = Encoding.Default.GetString(datastruct.ThirdArea).Replace("\0", "");
            }
            else
            {
                GainCmdData datastruct = (GainCmdData)ToStruct(senddata.SendData, typeof(GainCmdData));
                str_menu = Encoding.Default.GetString(datastruct.ThirdArea).Replace("\0", "");
            }

            Updata(key_md5, str_menu, senddata);
        }
        void EventHandler_PresetEvent(object sender, EventArgs e)
        {
            SendDataMsg senddata = (SendDataMsg)sender;

            string key_md5 = GetDataIndexMD5(senddata.SendData);
            PresetCmdData datastruct = (PresetCmdData)ToStruct(senddata.SendData, typeof(PresetCmdData));
            string str_menu = Encoding.Default.GetString(datastruct.ThirdArea).Replace("\0", "");
            Updata(key_md5, str_menu, senddata);
        }
        void EventHandler_MixerEvent(object sender, EventArgs e)
        {
            SendDataMsg senddata = (SendDataMsg)sender;

            string key_md5 = GetDataIndexMD5(senddata.SendData);
            MixerCmdData datastruct = (MixerCmdData)ToStruct(senddata.SendData, typeof(MixerCmdData));
            string str_menu = Encoding.Default.GetString(datastruct.ThirdArea).Replace("\0", "");
            Updata(key_md5, str_menu, senddata);
        }
        void EventHandler_CommandEvent(object sender, EventArgs e)
        {

            SendDataMsg senddata = (SendDataMsg)sender;
            string key_md5 = GetDataIndexMD5(senddata.SendData);
            if (senddata.MsgType == CmdStatus.CommandSetData)
            {
                CommandCmdData datastruct = (CommandCmdData)ToStruct(senddata.SendData, typeof(CommandCmdData));
                string str_menu = Encoding.Default.GetString(datastruct.ThirdArea).Replace("\0", "");
                Updata(key_md5, str_menu, senddata);
            }
            else
            {
                // Multi-commands carry their decodable struct in the second half of the payload,
                // as in AddRow.
                var sendstruct = new byte[senddata.SendData.Length / 2];
                Array.ConstrainedCopy(senddata.SendData, sendstruct.Length, sendstruct, 0, sendstruct.Length);

                MultCommandCmdData multCommandCmd = (MultCommandCmdData)ToStruct(sendstruct, typeof(MultCommandCmdData));
                string str_menu = Encoding.Default.GetString(multCommandCmd.FirstArea).Replace("\0", "");
                Updata(key_md5, str_menu, senddata);
            }
        }
        private void Panel_title_MouseMove(object sender, MouseEventArgs e)
        {
            if (isMouseDown)
            {
                // The form moves by how far the cursor has drifted from the grab point, so the
                // grabbed spot stays under the cursor.
                Left = Left + (e.Location.X - enterX);
                Top = Top + (e.Location.Y - enterY);
            }
        }
        void Panel_title_MouseUp(object sender, MouseEventArgs e)
        {
            isMouseDown = false;
            enterX = 0; enterY = 0;
        }
        void Panel_title_MouseDown(object sender, MouseEventArgs e)
        {
            isMouseDown = true;
            enterX = e.Location.X;
            enterY = e.Location.Y;
        }


        /// <summary>
        /// Only the edit (2) and delete (3) columns act; other clicks are ignored.
        /// </summary>
        private void DataGridView_MenuList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridView_MenuList.Rows.Count > 0)
            {
                if (e.ColumnIndex == 2 || e.ColumnIndex == 3)
                {
                    currRowIndex = dataGridView_MenuList.CurrentRow.Index;
                    UpDataGrid(e.RowIndex, e.ColumnIndex);
                }
            }
        }
        /// <summary>
        /// A row index below zero, as with a header click, does nothing. Column 2 opens the editor
        /// for the stored item. Any other column deletes the row and its entry, then renumbers.
        /// </summary>
        void UpDataGrid(int IndexRow, int IndexCol)
        {
            if (IndexRow < 0) return;
            menumd5 = dataGridView_MenuList.Rows[IndexRow].Cells[4].Value.ToString();
            if (IndexCol == 2)
            {
                var item = (SendDataMsg)panelSettingInfo.keyValuePairs_MenuList[menumd5];
                EditPanelMenu(false, item);
            }
            else
            {
                dataGridView_MenuList.Rows.RemoveAt(IndexRow);
                panelSettingInfo.keyValuePairs_MenuList.Remove(menumd5);
                GetMenuMaxIndex();
            }
        }
        private void Label_ConnState_MouseDown(object sender, EventArgs e)
        {
            // Raised before every label action, including the four dispatched below.
            EventHandler_OnlineAndChecked.Invoke(null, null);

            Control lbl = sender as Control;
            if (lbl.Name == label_newFile.Name)
            {
                NewMenuFile();
            }
            else if (lbl.Name == label_saveSeting.Name)
            {
                SaveSettings();
            }
            else if (lbl.Name == label_upgrade.Name)
            {
                UpGradePanel();
            }
            else if (lbl.Name == lbl_clearMenu.Name)
            {
                ClearAllMenu();
            }

        }
        void NewMenuFile()//新建菜单文件
        {
            EditPanelMenu(true);
        }
        void SaveSettings()
        {
            if (!isNewSettingFile)
            {
                // The handler must run first: it sets MainForm.isHavePanelChecked, which is read
                // on the next line.
                MainForm.EventHandler_PanelChecked.Invoke(null, null);
                if (!MainForm.isHavePanelChecked)
                {
                    MsgBoxShow(LanguageConfig.tip[InterfaceFunc.type], LanguageConfig.NoCheckedPanel[InterfaceFunc.type], LanguageConfig.OK[InterfaceFunc.type], LanguageConfig.Cancel[InterfaceFunc.type], true, false);
                    return;
                }
                EventHandler_SaveConfig?.Invoke(panelSettingInfo, null);
            }
            // MainForm receives this same object, not a copy. Setting DialogResult closes the form
            // when it is shown modally.
            MainForm._panelSettingInfo = panelSettingInfo;
            DialogResult = DialogResult.Yes;
        }
        public void ClearAllMenu()
        {
            EventHandler_ClearMenu?.Invoke(null, null);
        }
        void EditPanelMenu(bool _isAddMenu, object msg = null)
        {
            // The editor is opened through MainForm. The message is null for a new menu, or the
            // existing item for an edit.
            MainForm.EventHandler_EditMenu.Invoke(msg, null);
        }
        void UpGradePanel()
        {
            //升级文件
            OpenFileDialog fd = new OpenFileDialog();
            fd.Filter = BinFile + "|*.bin";
            if (fd.ShowDialog() == DialogResult.OK)
            {
                // The name test is case-sensitive, so a file ending in ".BIN" is not read.
                if (fd.FileName.EndsWith(".bin"))
                {
                    string filename = fd.FileName;

                    FileInfo file = new FileInfo(filename);
                    UpGradeByte = new byte[file.Length];
                    FileStream fileStream = file.OpenRead();
                    fileStream.Read(UpGradeByte, 0, System.Convert.ToInt32(fileStream.Length));
                    fileStream.Close();

                    // The file is handed on through UpgradeForm's event, not through this class's
                    // EventHandler_Upgrading.
                    UpgradeForm.EventHandler_Upgrading?.Invoke(UpGradeByte, null);

                }
            }
        }
        /// <summary>
        /// Hovering turns the cursor into a hand and swaps the label image. Leaving restores the
        /// default cursor and the baocun1 image.
        /// </summary>
        void Label_ConnState_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
            Label lbl = (Label)sender;
            lbl.Image = Properties.Resources.baocun1;
        }
        void Label_ConnState_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
            Label lbl = (Label)sender;
            lbl.Image = Properties.Resources.baocun2;
        }
        /// <summary>
        /// Unsubscribes from the view events before closing with Cancel, so entries raised later
        /// are not added to this form's list.
        /// </summary>
        void PictureBox_Close_Click(object sender, EventArgs e)
        {
            CancellationEventHandle();
            DialogResult = DialogResult.Cancel;
        }
        /// <summary>
        /// These static events would otherwise keep a reference to this form and keep calling its
        /// handlers.
        /// </summary>
        void CancellationEventHandle()
        {
            MuteView.EventHandler_MuteEvent -= new EventHandler(EventHandler_MuteEvent);
            GainView.EventHandler_GainEvent -= new EventHandler(EventHandler_GainEvent);
            PresetView.EventHandler_PresetEvent -= new EventHandler(EventHandler_PresetEvent);
            MixerView.EventHandler_MixerEvent -= new EventHandler(EventHandler_MixerEvent);
            CommandView.EventHandler_CommandEvent -= new EventHandler(EventHandler_CommandEvent);
        }
        private void PanelSetting_Paint(object sender, PaintEventArgs e)
        {
        }
        /// <summary>
        /// Disposes the designer component container when it exists, then lets the base form
        /// release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PanelSetting));
            this.lbl_currip = new System.Windows.Forms.Label();
            this.dataGridView_MenuList = new System.Windows.Forms.DataGridView();
            this.col_serial = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_menuname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_cmd1 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.Col_cmd2 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.col_flag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label_upgrade = new System.Windows.Forms.Label();
            this.label_newFile = new System.Windows.Forms.Label();
            this.label_saveSeting = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel_devlist = new System.Windows.Forms.Panel();
            this.lbl_cmd2 = new System.Windows.Forms.Label();
            this.lbl_cmd1 = new System.Windows.Forms.Label();
            this.lbl_name = new System.Windows.Forms.Label();
            this.lbl_serial = new System.Windows.Forms.Label();
            this.tbox_menu = new System.Windows.Forms.TextBox();
            this.lbl_display = new System.Windows.Forms.Label();
            this.checkBox_display = new System.Windows.Forms.CheckBox();
            this.lbl_clearMenu = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_MenuList)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbl_currip
            // 
            this.lbl_currip.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_currip.Location = new System.Drawing.Point(-5, 606);
            this.lbl_currip.Name = "lbl_currip";
            this.lbl_currip.Size = new System.Drawing.Size(203, 22);
            this.lbl_currip.TabIndex = 31;
            this.lbl_currip.Text = "192.168.1.200";
            this.lbl_currip.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dataGridView_MenuList
            // 
            this.dataGridView_MenuList.AllowUserToAddRows = false;
            this.dataGridView_MenuList.AllowUserToResizeColumns = false;
            this.dataGridView_MenuList.AllowUserToResizeRows = false;
            this.dataGridView_MenuList.BackgroundColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_MenuList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView_MenuList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_MenuList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_serial,
            this.col_menuname,
            this.col_cmd1,
            this.Col_cmd2,
            this.col_flag});
            this.dataGridView_MenuList.Location = new System.Drawing.Point(453, 657);
            this.dataGridView_MenuList.Name = "dataGridView_MenuList";
            this.dataGridView_MenuList.RowHeadersVisible = false;
            this.dataGridView_MenuList.RowTemplate.Height = 23;
            this.dataGridView_MenuList.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dataGridView_MenuList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_MenuList.Size = new System.Drawing.Size(69, 23);
            this.dataGridView_MenuList.TabIndex = 32;
            this.dataGridView_MenuList.Visible = false;
            // 
            // col_serial
            // 
            this.col_serial.HeaderText = "序号";
            this.col_serial.Name = "col_serial";
            this.col_serial.Width = 75;
            // 
            // col_menuname
            // 
            this.col_menuname.HeaderText = "菜单名称";
            this.col_menuname.Name = "col_menuname";
            this.col_menuname.ReadOnly = true;
            this.col_menuname.Width = 410;
            // 
            // col_cmd1
            // 
            this.col_cmd1.HeaderText = "操作1";
            this.col_cmd1.Name = "col_cmd1";
            this.col_cmd1.ReadOnly = true;
            this.col_cmd1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.col_cmd1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.col_cmd1.Width = 75;
            // 
            // Col_cmd2
            // 
            this.Col_cmd2.HeaderText = "操作2";
            this.Col_cmd2.Name = "Col_cmd2";
            this.Col_cmd2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Col_cmd2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Col_cmd2.Width = 75;
            // 
            // col_flag
            // 
            this.col_flag.HeaderText = "标识";
            this.col_flag.Name = "col_flag";
            this.col_flag.ReadOnly = true;
            this.col_flag.Visible = false;
            this.col_flag.Width = 75;
            // 
            // label_upgrade
            // 
            this.label_upgrade.BackColor = System.Drawing.Color.Transparent;
            this.label_upgrade.ForeColor = System.Drawing.Color.Black;
            this.label_upgrade.Image = global::PanelControlsDLL.Properties.Resources.lbl1;
            this.label_upgrade.Location = new System.Drawing.Point(408, 657);
            this.label_upgrade.Name = "label_upgrade";
            this.label_upgrade.Size = new System.Drawing.Size(114, 23);
            this.label_upgrade.TabIndex = 33;
            this.label_upgrade.Text = "面板升级";
            this.label_upgrade.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_upgrade.Visible = false;
            // 
            // label_newFile
            // 
            this.label_newFile.BackColor = System.Drawing.Color.Transparent;
            this.label_newFile.ForeColor = System.Drawing.Color.Black;
            this.label_newFile.Image = ((System.Drawing.Image)(resources.GetObject("label_newFile.Image")));
            this.label_newFile.Location = new System.Drawing.Point(408, 657);
            this.label_newFile.Name = "label_newFile";
            this.label_newFile.Size = new System.Drawing.Size(114, 23);
            this.label_newFile.TabIndex = 34;
            this.label_newFile.Text = "新建菜单";
            this.label_newFile.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_newFile.Visible = false;
            // 
            // label_saveSeting
            // 
            this.label_saveSeting.BackColor = System.Drawing.Color.Transparent;
            this.label_saveSeting.Image = global::PanelControlsDLL.Properties.Resources.baocun1;
            this.label_saveSeting.Location = new System.Drawing.Point(539, 621);
            this.label_saveSeting.Name = "label_saveSeting";
            this.label_saveSeting.Size = new System.Drawing.Size(142, 47);
            this.label_saveSeting.TabIndex = 30;
            this.label_saveSeting.Text = "label5";
            this.label_saveSeting.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BackgroundImage = global::PanelControlsDLL.Properties.Resources.setbkg;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.panel_devlist);
            this.panel1.Controls.Add(this.lbl_cmd2);
            this.panel1.Controls.Add(this.lbl_cmd1);
            this.panel1.Controls.Add(this.lbl_name);
            this.panel1.Controls.Add(this.lbl_serial);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(687, 603);
            this.panel1.TabIndex = 1;
            // 
            // panel_devlist
            // 
            this.panel_devlist.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.panel_devlist.AutoScroll = true;
            this.panel_devlist.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(168)))), ((int)(((byte)(179)))));
            this.panel_devlist.Location = new System.Drawing.Point(2, 44);
            this.panel_devlist.Name = "panel_devlist";
            this.panel_devlist.Size = new System.Drawing.Size(683, 557);
            this.panel_devlist.TabIndex = 29;
            // 
            // lbl_cmd2
            // 
            this.lbl_cmd2.BackColor = System.Drawing.Color.Transparent;
            this.lbl_cmd2.ForeColor = System.Drawing.Color.White;
            this.lbl_cmd2.Location = new System.Drawing.Point(575, 9);
            this.lbl_cmd2.Name = "lbl_cmd2";
            this.lbl_cmd2.Size = new System.Drawing.Size(100, 23);
            this.lbl_cmd2.TabIndex = 28;
            this.lbl_cmd2.Text = "操作 2";
            this.lbl_cmd2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_cmd1
            // 
            this.lbl_cmd1.BackColor = System.Drawing.Color.Transparent;
            this.lbl_cmd1.ForeColor = System.Drawing.Color.White;
            this.lbl_cmd1.Location = new System.Drawing.Point(469, 9);
            this.lbl_cmd1.Name = "lbl_cmd1";
            this.lbl_cmd1.Size = new System.Drawing.Size(100, 23);
            this.lbl_cmd1.TabIndex = 27;
            this.lbl_cmd1.Text = "操作 1";
            this.lbl_cmd1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_name
            // 
            this.lbl_name.BackColor = System.Drawing.Color.Transparent;
            this.lbl_name.ForeColor = System.Drawing.Color.White;
            this.lbl_name.Location = new System.Drawing.Point(254, 9);
            this.lbl_name.Name = "lbl_name";
            this.lbl_name.Size = new System.Drawing.Size(100, 23);
            this.lbl_name.TabIndex = 26;
            this.lbl_name.Text = "菜单名称";
            this.lbl_name.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_serial
            // 
            this.lbl_serial.BackColor = System.Drawing.Color.Transparent;
            this.lbl_serial.ForeColor = System.Drawing.Color.White;
            this.lbl_serial.Location = new System.Drawing.Point(1, 9);
            this.lbl_serial.Name = "lbl_serial";
            this.lbl_serial.Size = new System.Drawing.Size(100, 23);
            this.lbl_serial.TabIndex = 25;
            this.lbl_serial.Text = "序号";
            this.lbl_serial.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbox_menu
            // 
            this.tbox_menu.ForeColor = System.Drawing.Color.Black;
            this.tbox_menu.Location = new System.Drawing.Point(204, 644);
            this.tbox_menu.Name = "tbox_menu";
            this.tbox_menu.Size = new System.Drawing.Size(169, 21);
            this.tbox_menu.TabIndex = 35;
            this.tbox_menu.Visible = false;
            // 
            // lbl_display
            // 
            this.lbl_display.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_display.ForeColor = System.Drawing.Color.Black;
            this.lbl_display.Location = new System.Drawing.Point(-5, 643);
            this.lbl_display.Name = "lbl_display";
            this.lbl_display.Size = new System.Drawing.Size(203, 22);
            this.lbl_display.TabIndex = 36;
            this.lbl_display.Text = "Custom display";
            this.lbl_display.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl_display.Visible = false;
            // 
            // checkBox_display
            // 
            this.checkBox_display.AutoSize = true;
            this.checkBox_display.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBox_display.ForeColor = System.Drawing.Color.Black;
            this.checkBox_display.Location = new System.Drawing.Point(286, 621);
            this.checkBox_display.Name = "checkBox_display";
            this.checkBox_display.Size = new System.Drawing.Size(68, 23);
            this.checkBox_display.TabIndex = 137;
            this.checkBox_display.Text = "启用";
            this.checkBox_display.UseVisualStyleBackColor = true;
            this.checkBox_display.Visible = false;
            // 
            // lbl_clearMenu
            // 
            this.lbl_clearMenu.BackColor = System.Drawing.Color.Transparent;
            this.lbl_clearMenu.Image = global::PanelControlsDLL.Properties.Resources.baocun1;
            this.lbl_clearMenu.Location = new System.Drawing.Point(391, 621);
            this.lbl_clearMenu.Name = "lbl_clearMenu";
            this.lbl_clearMenu.Size = new System.Drawing.Size(142, 47);
            this.lbl_clearMenu.TabIndex = 138;
            this.lbl_clearMenu.Text = "label5";
            this.lbl_clearMenu.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // PanelSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(168)))), ((int)(((byte)(179)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(687, 682);
            this.Controls.Add(this.lbl_clearMenu);
            this.Controls.Add(this.lbl_currip);
            this.Controls.Add(this.checkBox_display);
            this.Controls.Add(this.label_upgrade);
            this.Controls.Add(this.tbox_menu);
            this.Controls.Add(this.lbl_display);
            this.Controls.Add(this.label_newFile);
            this.Controls.Add(this.dataGridView_MenuList);
            this.Controls.Add(this.label_saveSeting);
            this.Controls.Add(this.panel1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "PanelSetting";
            this.Text = "PanelSetting";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_MenuList)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion


        DataGridViewTextBoxColumn col_serial;
        private Panel panel1;
        private Label lbl_cmd2;
        private Label lbl_cmd1;
        private Label lbl_name;
        private Label lbl_serial;
        private Label label_saveSeting;
        private Label lbl_currip;
        /// <summary>
        /// Public, unlike the other designer fields, so code outside the form can reach the record
        /// list panel.
        /// </summary>
        public Panel panel_devlist;
        private Label label_upgrade;
        private Label label_newFile;
        private DataGridView dataGridView_MenuList;
        private DataGridViewTextBoxColumn col_menuname;
        private DataGridViewButtonColumn col_cmd1;
        private DataGridViewButtonColumn Col_cmd2;
        private DataGridViewTextBoxColumn col_flag;
        private TextBox tbox_menu;
        private Label lbl_display;
        private CheckBox checkBox_display;
        private Label lbl_clearMenu;
    }
}
