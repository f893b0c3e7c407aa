/*
 * Lets the user set up one panel mute entry: choose input or output, a start channel and an end
 * channel out of 96, a menu name and captions for the mute and unmute buttons, then press OK. The
 * constructor builds the controls, fills both channel lists, attaches the handlers and applies the
 * current language. Picking channels rewrites the menu name. OK validates the fields and packs the
 * texts into four 256-byte areas, both as StringToFont output and as Encoding.Default bytes. It
 * puts them in a single-channel or channel-range command, serializes that command and passes it to
 * the static EventHandler_MuteEvent. The two InitData overloads go the other way and load a
 * received command back into the controls.
 */
using PanelControlsDLL.CustomClass;
using PanelControlsDLL.Forms;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace PanelControlsDLL.UserControls
{
    /// <summary>
    /// 静音查看视图
    /// </summary>
    public class MuteView : CtrlBase
    {
        #region 成员变量
        /// <summary>
        /// 输出、输出选择
        /// </summary>
        private RadioButton[] radioButtons;
        /// <summary>
        /// 静音按钮
        /// </summary>
        public static EventHandler EventHandler_MuteEvent;
        /// <summary>
        /// textbox数组
        /// </summary>
        private TextBox[] textBoxes;
        #endregion

        #region 控件
        /// <summary>
        /// panel1 holds every input control; btn_OK is added to the view itself, below the panel.
        /// </summary>
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox tbox_unmute;
        private System.Windows.Forms.TextBox tbox_mute;
        private System.Windows.Forms.Label lbl_ummute;
        private System.Windows.Forms.Label lbl_mute;
        private System.Windows.Forms.CheckBox cbox_ismuteFilter;
        private System.Windows.Forms.RadioButton rbtn_output;
        private System.Windows.Forms.RadioButton rbtn_input;
        private System.Windows.Forms.TextBox tbox_menu;
        private System.Windows.Forms.ComboBox cobox_para;
        private System.Windows.Forms.Label lbl_menuname;
        private System.Windows.Forms.Label label_para;
        /// <summary>
        /// btn_OK is a Label that acts as a button: its Click, hand cursor and image swap are
        /// attached in initEventHandle.
        /// </summary>
        private System.Windows.Forms.Label btn_OK;
        /// <summary>
        /// cobox_para2 picks the end channel. When its index is above cobox_para's, OK builds a
        /// range command instead of a single-channel one.
        /// </summary>
        private System.Windows.Forms.ComboBox cobox_para2;
        private System.Windows.Forms.Label label_para2;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public MuteView()
        {
            // Controls must exist before Init fills the lists. The lists are filled before
            // initEventHandle attaches the SelectedIndexChanged handlers, so the first fill runs
            // without them.
            InitializeComponent();
            Init();
            initEventHandle();
            // Runs last so the labels and the freshly filled list entries take the current
            // language index.
            ChangeLanguage(InterfaceFunc.type);
        }
        /// <summary>
        /// 初始化
        /// </summary>
        private void Init()
        {
            // Both radio buttons share one handler. A switch raises CheckedChanged on the button
            // being checked and on the one being unchecked.
            this.radioButtons = new RadioButton[] { this.rbtn_input, this.rbtn_output };
            // First fill of both lists, with the input state and filter flag set in
            // InitializeComponent.
            Cobox_paraAddItems(this.rbtn_input.Checked, this.cbox_ismuteFilter.Checked);

            foreach (RadioButton item in this.radioButtons)
                item.CheckedChanged += new EventHandler(EventHandle_InOrOutChanged);

            // The three text boxes share one check, and its length limit depends on which box
            // raised the event.
            this.textBoxes = new TextBox[] { this.tbox_menu, this.tbox_mute, this.tbox_unmute };
            foreach (TextBox item in this.textBoxes)
                item.TextChanged += new EventHandler(Tbox_TextChanged);
        }

        /// <summary>
        /// 文本框改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void Tbox_TextChanged(object sender, EventArgs e)
        {
            // isLoadData is inherited; while it is set, text changes skip the check.
            if (isLoadData) return;
            TextBox curtbox = sender as TextBox;
            //如果是菜单描述
            if (curtbox.Name.Equals(this.tbox_menu.Name))
            {
                //验证合法性
                if (!IsVaildPress(curtbox.Text, 256))
                {
                    // Setting Text here raises TextChanged again, so trimming repeats one
                    // character at a time until IsVaildPress accepts what is left.
                    curtbox.Text = curtbox.Text.Substring(0, curtbox.Text.Length - 1);
                }
            }
            else
            {
                //验证合法性
                if (!IsVaildPress(curtbox.Text, 128))
                {
                    // 128 is the same size as each caption half of SecondArea and FourthArea in
                    // Btn_OK_Click.
                    curtbox.Text = curtbox.Text.Substring(0, curtbox.Text.Length - 1);
                }
            }
        }
        /// <summary>
        /// 初始化事件处理
        /// </summary>
        private void initEventHandle()
        {
            this.cobox_para.SelectedIndexChanged += new EventHandler(Cobox_para_SelectedIndexChanged);
            this.cobox_para2.SelectedIndexChanged += new EventHandler(Cobox_para_SelectedIndexChanged);
            this.cbox_ismuteFilter.CheckedChanged += new EventHandler(Cbox_ismuteFilter_CheckedChanged);
            this.btn_OK.Click += new EventHandler(Btn_OK_Click);
            this.btn_OK.MouseEnter += new EventHandler(Btn_OK_MouseEnter);
            this.btn_OK.MouseLeave += new EventHandler(Btn_OK_MouseLeave);
            // The language event is static, so every constructed MuteView subscribes and follows
            // later language switches.
            InterfaceFunc.EventHandler_ChangeLanguage += new EventHandler(EventHandler_ChangeLanguage);
        }

        /// <summary>
        /// 设置指针在“确定”按钮上启用事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void Btn_OK_MouseLeave(object sender, EventArgs e)
        {
            // Puts back the resting image from InitializeComponent; MouseEnter swaps in baocun2
            // and the hand cursor.
            this.Cursor = Cursors.Default;
            btn_OK.Image = PanelControlsDLL.Properties.Resources.baocun1;
        }
        /// <summary>
        /// 设置指针在“确定”按钮上无效事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void Btn_OK_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
            btn_OK.Image = PanelControlsDLL.Properties.Resources.baocun2;
        }

        /// <summary>
        /// 切换语言事件处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EventHandler_ChangeLanguage(object sender, EventArgs e)
        {
            // The sender carries the language index as a boxed int. The unboxing cast throws
            // InvalidCastException for any other type.
            int type = (int)sender;
            ChangeLanguage(type);
        }

        /// <summary>
        /// 切换语言
        /// </summary>
        /// <param name="index"></param>
        private void ChangeLanguage(int index)
        {
            this.lbl_menuname.Text = LanguageConfig.MenuName[index];
            this.rbtn_input.Text = LanguageConfig.Input[index];
            this.rbtn_output.Text = LanguageConfig.Output[index];
            // Index 1 gets the digit suffixes and any other index gets the Chinese numerals; for
            // example, index 1 gives Parameter[1] + "1".
            this.label_para.Text = LanguageConfig.Parameter[index]+ (index == 1 ? "1":"一");

            this.label_para2.Text = LanguageConfig.Parameter[index]+ (index == 1 ? "2" : "二");

            this.lbl_mute.Text = LanguageConfig.mute_button[index];
            this.lbl_ummute.Text = LanguageConfig.unmute_button[index];
            this.btn_OK.Text = LanguageConfig.OK[index];

            // List entries are rewritten in place, which keeps their count, rather than refilled
            // through Cobox_paraAddItems. Their text is built from InterfaceFunc.type, not from
            // index.
            if (this.rbtn_input.Checked)
            {
                // Both lists are filled in the same loop, so cobox_para's count also bounds the
                // writes to cobox_para2.
                for (int i = 0; i < cobox_para.Items.Count; i++)
                {
                    cobox_para.Items[i] = LanguageConfig.Input[InterfaceFunc.type] + "-" + (i + 1) + " " + LanguageConfig.Mute[InterfaceFunc.type];
                    cobox_para2.Items[i] = LanguageConfig.Input[InterfaceFunc.type] + "-" + (i + 1) + " " + LanguageConfig.Mute[InterfaceFunc.type];
                }
            }
            else
            {
                for (int i = 0; i < cobox_para.Items.Count; i++)
                {
                    cobox_para.Items[i] = LanguageConfig.Output[InterfaceFunc.type] + "-" + (i + 1) + " " + LanguageConfig.Mute[InterfaceFunc.type];
                    cobox_para2.Items[i] = LanguageConfig.Output[InterfaceFunc.type] + "-" + (i + 1) + " " + LanguageConfig.Mute[InterfaceFunc.type];
                }
            }

        }

        /// <summary>
        /// 检验合法性
        /// </summary>
        /// <returns></returns>
        private bool isVerify()
        {
            // The text boxes are checked in the order menu, mute, unmute, and only the first empty
            // one is reported. A false result stops Btn_OK_Click before anything is built.
            bool result = true;

            if (string.IsNullOrEmpty(this.tbox_menu.Text))
            {
                result = false;
                MsgBoxShow(LanguageConfig.Mute[InterfaceFunc.type],LanguageConfig.menu_name[InterfaceFunc.type],
                    LanguageConfig.OK[InterfaceFunc.type],LanguageConfig.Cancel[InterfaceFunc.type],true,false);
            }

            else if (string.IsNullOrEmpty(this.tbox_mute.Text))
            {
                result = false;
                MsgBoxShow(LanguageConfig.Mute[InterfaceFunc.type], LanguageConfig.Mute_button1[InterfaceFunc.type],
                   LanguageConfig.OK[InterfaceFunc.type], LanguageConfig.Cancel[InterfaceFunc.type], true, false);
            }
            else if (string.IsNullOrEmpty(this.tbox_unmute.Text))
            {
                result = false;
                MsgBoxShow(LanguageConfig.Mute[InterfaceFunc.type], LanguageConfig.Mute_button2[InterfaceFunc.type],
                   LanguageConfig.OK[InterfaceFunc.type], LanguageConfig.Cancel[InterfaceFunc.type], true, false);
            }

            // This runs even when a text check above has failed, so two messages can appear in a
            // row. A first list with no selection (-1) also fails this check.
            if (this.cobox_para.SelectedIndex < 0 || this.cobox_para2.SelectedIndex < this.cobox_para.SelectedIndex)
            {
                result = false;
                MsgBoxShow(LanguageConfig.Gain[InterfaceFunc.type], LanguageConfig.EndChnn_error[InterfaceFunc.type],
                    LanguageConfig.OK[InterfaceFunc.type], LanguageConfig.Cancel[InterfaceFunc.type], true, false);
            }

            return result;
        }
        /// <summary>
        /// 确定按钮处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_OK_Click(object sender, EventArgs e)
        {
            if (!isVerify()) return;

            // isVerify has already rejected an end index below the start, so the single-channel
            // branch runs only when both lists show the same channel.
            bool isfrommore = this.cobox_para2.SelectedIndex > this.cobox_para.SelectedIndex;

            //如果是自身静音
            if (!isfrommore)
            {
                //输入：0，输出1
                DevManager2.MuteCmdData cmdParam=new DevManager2.MuteCmdData();
                // 0 means input and 1 means output, the same test InitData uses in reverse.
                cmdParam.InOrOut = (byte)(this.rbtn_input.Checked ? 0 : 1);
                // Channel numbers sent are 1-based, so list index 0 becomes channel 1.
                cmdParam.ChnIndex = (byte)(this.cobox_para.SelectedIndex + 1);
                // Each area is a fixed 256 bytes, and the halves at offsets 0 and 128 keep the
                // mute and unmute data apart.
                cmdParam.FirstArea = new byte[256];
                cmdParam.SecondArea = new byte[256];
                cmdParam.ThirdArea = new byte[256];
                cmdParam.FourthArea = new byte[256];

                StringToFont s = new StringToFont();

                // One StringToFont instance is reused, so its content is copied out right after
                // each CreateCharSet call.
                s.CreateCharSet(this.tbox_menu.Text);
                // ConstrainedCopy throws and leaves the destination unchanged if s.content is
                // longer than the room left. That room is 256 bytes here and 128 for each caption
                // half.
                Array.ConstrainedCopy(s.content, 0, cmdParam.FirstArea, 0, s.content.Length);

                s.CreateCharSet(this.tbox_mute.Text);
                Array.ConstrainedCopy(s.content, 0, cmdParam.SecondArea, 0,s.content.Length);

                s.CreateCharSet(this.tbox_unmute.Text);
                // The unmute data starts at byte 128 of SecondArea, in the half after the mute
                // data.
                Array.ConstrainedCopy(s.content, 0, cmdParam.SecondArea, 128, s.content.Length);

                // ThirdArea holds the raw menu-name bytes; InitData decodes them with the same
                // Encoding.Default and trims the trailing zeros.
                byte[] buff_menu = Encoding.Default.GetBytes(this.tbox_menu.Text);
                Array.ConstrainedCopy(buff_menu, 0, cmdParam.ThirdArea, 0, buff_menu.Length);

                byte[] buff_mute = Encoding.Default.GetBytes(this.tbox_mute.Text);
                byte[] buff_unmute = Encoding.Default.GetBytes(this.tbox_unmute.Text);
                // FourthArea holds the raw caption bytes, mute at 0 and unmute at 128. InitData
                // splits the area at that same boundary.
                Array.ConstrainedCopy(buff_mute, 0, cmdParam.FourthArea, 0, buff_mute.Length);
                Array.ConstrainedCopy(buff_unmute, 0, cmdParam.FourthArea, 128, buff_unmute.Length);

                byte[] muteCmd = DevManager2.ToBytes(cmdParam);
                //支持多观众
                SendDataMsg sdm = new SendDataMsg();
                sdm.init((ushort)DevManager2.MsgType.PanelMute, muteCmd, (byte)(PanelSetting.MaxViewIndex + 1));
                // The static handler is invoked directly, so a subscriber must be assigned before
                // OK is pressed; the SendDataMsg travels as the sender.
                MuteView.EventHandler_MuteEvent(sdm, null);
            }
            else
            {
                //输入：0，输出1
                DevManager2.MultMuteCmdData cmdParam=new DevManager2.MultMuteCmdData();
                // This range branch fills the four areas exactly as the single-channel branch
                // does; only the header fields and message type differ.
                cmdParam.InOrOut = (byte)(this.rbtn_input.Checked ? 0 : 1);
                cmdParam.FromChnIndex = (byte)(this.cobox_para.SelectedIndex + 1);
                // For example, start index 2 and end index 5 give FromChnIndex 3 and ToChnIndex 6.
                cmdParam.ToChnIndex = (byte)(this.cobox_para2.SelectedIndex + 1);
                cmdParam.FirstArea = new byte[256];
                cmdParam.SecondArea = new byte[256];
                cmdParam.ThirdArea = new byte[256];
                cmdParam.FourthArea = new byte[256];

                StringToFont s = new StringToFont();

                s.CreateCharSet(this.tbox_menu.Text);
                Array.ConstrainedCopy(s.content, 0, cmdParam.FirstArea, 0, s.content.Length);

                s.CreateCharSet(this.tbox_mute.Text);
                Array.ConstrainedCopy(s.content, 0, cmdParam.SecondArea, 0, s.content.Length);

                s.CreateCharSet(this.tbox_unmute.Text);
                Array.ConstrainedCopy(s.content, 0, cmdParam.SecondArea, 128, s.content.Length);

                byte[] buff_menu = Encoding.Default.GetBytes(this.tbox_menu.Text);
                Array.ConstrainedCopy(buff_menu, 0, cmdParam.ThirdArea, 0, buff_menu.Length);

                byte[] buff_mute = Encoding.Default.GetBytes(this.tbox_mute.Text);
                byte[] buff_unmute = Encoding.Default.GetBytes(this.tbox_unmute.Text);
                Array.ConstrainedCopy(buff_mute, 0, cmdParam.FourthArea, 0, buff_mute.Length);
                Array.ConstrainedCopy(buff_unmute, 0, cmdParam.FourthArea, 128, buff_unmute.Length);

                byte[] muteCmd = DevManager2.ToBytes(cmdParam);
                //支持多观众
                SendDataMsg sdm = new SendDataMsg();
                // The message type is MultPanelMute here, instead of PanelMute as in the
                // single-channel branch.
                sdm.init((ushort)DevManager2.MsgType.MultPanelMute, muteCmd, (byte)(PanelSetting.MaxViewIndex + 1));
                MuteView.EventHandler_MuteEvent(sdm, null);
            }
        }
        /// <summary>
        /// 静音选择状态改变事件处理函数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Cbox_ismuteFilter_CheckedChanged(object sender, EventArgs e)
        {
            // The filter checkbox is hidden by InitializeComponent, so this handler fires only
            // when code changes its state.
            Cobox_paraAddItems(this.rbtn_input.Checked, this.cbox_ismuteFilter.Checked);
        }
        /// <summary>
        /// 初始化数据
        /// </summary>
        /// <param name="MuteCmdData"></param>
        public void InitData(DevManager2.MuteCmdData MuteCmdData)
        {
            // Any nonzero InOrOut selects output.
            if (MuteCmdData.InOrOut == 0) this.rbtn_input.Checked = true;
            else this.rbtn_output.Checked = true;
            // Channel numbers are 1-based, so ChnIndex 1 selects index 0. The radio button is set
            // first because its change refills both lists and clears any selection. Setting
            // SelectedIndex raises Cobox_para_SelectedIndexChanged, which rewrites tbox_menu, so
            // the stored name (ThirdArea) is put back after it.
            this.cobox_para.SelectedIndex = MuteCmdData.ChnIndex - 1;
            this.cobox_para2.SelectedIndex = MuteCmdData.ChnIndex - 1;
            // TrimEnd strips the zero padding of the 256-byte area.
            this.tbox_menu.Text = Encoding.Default.GetString(MuteCmdData.ThirdArea).TrimEnd('\0');

            byte[] tmpByte1 = new byte[128];
            byte[] tmpByte2 = new byte[128];

            // Splits FourthArea back into the two 128-byte halves that Btn_OK_Click wrote.
            Array.ConstrainedCopy(MuteCmdData.FourthArea, 0, tmpByte1, 0, 128);
            Array.ConstrainedCopy(MuteCmdData.FourthArea, 128, tmpByte2, 0, 128);

            string str = Encoding.Default.GetString(tmpByte1);
            // The text is cut at the first zero byte, so a caption "ON" followed by 126 zero bytes
            // becomes "ON".
            var index = str.IndexOf('\0');
            //去除末尾的结束符
            if (index > 0)
                str = str.Substring(0, index);
            this.tbox_mute.Text = str;

            str = Encoding.Default.GetString(tmpByte2);
            index = str.IndexOf('\0');
            //去除末尾的结束符
            if (index > 0)
                str = str.Substring(0, index);
            this.tbox_unmute.Text = str;
        }

        /// <summary>
        /// Loads a channel-range command. Unlike the single-channel overload, the two lists get
        /// different indexes, From and To.
        /// </summary>
        public void InitData(DevManager2.MultMuteCmdData MuteCmdData)
        {
            if (MuteCmdData.InOrOut == 0) this.rbtn_input.Checked = true;
            else this.rbtn_output.Checked = true;
            // Each of these two assignments raises Cobox_para_SelectedIndexChanged, which rewrites
            // tbox_menu, so the stored name (ThirdArea) is put back after them.
            this.cobox_para.SelectedIndex = MuteCmdData.FromChnIndex - 1;
            this.cobox_para2.SelectedIndex = MuteCmdData.ToChnIndex - 1;
            this.tbox_menu.Text = Encoding.Default.GetString(MuteCmdData.ThirdArea).TrimEnd('\0');

            byte[] tmpByte1 = new byte[128];
            byte[] tmpByte2 = new byte[128];

            // Same split of FourthArea into its mute and unmute halves.
            Array.ConstrainedCopy(MuteCmdData.FourthArea, 0, tmpByte1, 0, 128);
            Array.ConstrainedCopy(MuteCmdData.FourthArea, 128, tmpByte2, 0, 128);

            string str = Encoding.Default.GetString(tmpByte1);
            var index = str.IndexOf('\0');
            //去除末尾的结束符
            if (index > 0)
                str = str.Substring(0, index);
            this.tbox_mute.Text = str;

            str = Encoding.Default.GetString(tmpByte2);
            index = str.IndexOf('\0');
            //去除末尾的结束符
            if (index > 0)
                str = str.Substring(0, index);
            this.tbox_unmute.Text = str;
        }
        #endregion      
        #region 重写基类抽象函数
        /// <summary>
        /// 初始化界面数据
        /// </summary>
        public override void initdata()
        {
            // Resets the view. Checking rbtn_input refills the lists only if output was checked
            // before.
            this.rbtn_input.Checked = true;
            // -1 clears the start selection. The text boxes are cleared afterwards, so they
            // overwrite anything Cobox_para_SelectedIndexChanged wrote to tbox_menu.
            this.cobox_para.SelectedIndex = -1;
            this.tbox_menu.Text = string.Empty;
            this.tbox_mute.Text = string.Empty;
            this.tbox_unmute.Text = string.Empty;
        }
        #endregion
        #region 私有函数
        /// <summary>
        /// 根据输入设备更新
        /// </summary>
        /// <param name="isinput"></param>
        /// <param name="ismute"></param>
        private void Cobox_paraAddItems(bool isinput, bool ismute)
        {
            // Clearing both lists also drops their selections, which is why InitData sets the
            // radio button before the indexes.
            this.cobox_para.Items.Clear();
            this.cobox_para2.Items.Clear();
            if (isinput)
            {
                if (ismute)
                {
                    // Each of the four branches adds 96 entries, and list index i stands for
                    // channel i + 1. Only the Input or Output prefix depends on isinput; for
                    // example, i = 0 gives Input + "-1 " + Mute.
                    for (int i = 0; i < 96; i++)
                    {
                        this.cobox_para.Items.Add(LanguageConfig.Input[InterfaceFunc.type] + "-" + (i + 1) + " " + LanguageConfig.Mute[InterfaceFunc.type]);
                        this.cobox_para2.Items.Add(LanguageConfig.Input[InterfaceFunc.type] + "-" + (i + 1) + " " + LanguageConfig.Mute[InterfaceFunc.type]);
                    }
                }
                else
                {
                    for (int i = 0; i < 96; i++)
                    {
                        this.cobox_para.Items.Add(LanguageConfig.Input[InterfaceFunc.type] + "-" + (i + 1) + " " + LanguageConfig.Mute[InterfaceFunc.type]);
                        this.cobox_para2.Items.Add(LanguageConfig.Input[InterfaceFunc.type] + "-" + (i + 1) + " " + LanguageConfig.Mute[InterfaceFunc.type]);
                    }
                }

            }
            else
            {
                if (ismute)
                {
                    for (int i = 0; i < 96; i++)
                    {
                        this.cobox_para.Items.Add(LanguageConfig.Output[InterfaceFunc.type] + "-" + (i + 1) + " " + LanguageConfig.Mute[InterfaceFunc.type]);
                        this.cobox_para2.Items.Add(LanguageConfig.Output[InterfaceFunc.type] + "-" + (i + 1) + " " + LanguageConfig.Mute[InterfaceFunc.type]);
                    }
                }
                else
                {
                    for (int i = 0; i < 96; i++)
                    {
                        this.cobox_para.Items.Add(LanguageConfig.Output[InterfaceFunc.type] + "-" + (i + 1) + " " + LanguageConfig.Mute[InterfaceFunc.type]);
                        this.cobox_para2.Items.Add(LanguageConfig.Output[InterfaceFunc.type] + "-" + (i + 1) + " " + LanguageConfig.Mute[InterfaceFunc.type]);
                    }
                }
            }
        }
        /// <summary>
        /// 根据选择项确定菜单描述
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Cobox_para_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both lists share this handler, so the menu name follows whichever one changed. For a
            // range such as input, start index 2 and end index 4, it gives Input + "3-5 " + Mute,
            // with no hyphen after the prefix. Otherwise it copies the start list's own text, such
            // as Input + "-3 " + Mute.
            bool isfrommore = this.cobox_para2.SelectedIndex > this.cobox_para.SelectedIndex;
            if (!isfrommore)
                this.tbox_menu.Text = this.cobox_para.Text;
            else
                this.tbox_menu.Text = (this.rbtn_input.Checked ? LanguageConfig.Input[InterfaceFunc.type] : LanguageConfig.Output[InterfaceFunc.type]) + (this.cobox_para.SelectedIndex + 1) + "-" + (this.cobox_para2.SelectedIndex + 1) + " " + LanguageConfig.Mute[InterfaceFunc.type];
        }
        /// <summary>
        /// 输出 输出 单选按钮状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EventHandle_InOrOutChanged(object sender, EventArgs e)
        {
            // Both radio buttons raise this on a switch, so the lists are rebuilt twice, each time
            // reading rbtn_input as it stands.
            Cobox_paraAddItems(this.rbtn_input.Checked, this.cbox_ismuteFilter.Checked);
        }
        #endregion

        /// <summary>
        /// Disposes the designer components container, if one exists, before the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 界面布局
        /// <summary>
        /// In this designer layout, MaxLength caps typed text at 16 characters for the menu name
        /// and 5 for each caption. The filter checkbox starts checked but hidden. btn_OK sits at y
        /// 429, below panel1's height of 402, on the view itself.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.tbox_unmute = new System.Windows.Forms.TextBox();
            this.tbox_mute = new System.Windows.Forms.TextBox();
            this.lbl_ummute = new System.Windows.Forms.Label();
            this.lbl_mute = new System.Windows.Forms.Label();
            this.cbox_ismuteFilter = new System.Windows.Forms.CheckBox();
            this.rbtn_output = new System.Windows.Forms.RadioButton();
            this.rbtn_input = new System.Windows.Forms.RadioButton();
            this.tbox_menu = new System.Windows.Forms.TextBox();
            this.cobox_para = new System.Windows.Forms.ComboBox();
            this.lbl_menuname = new System.Windows.Forms.Label();
            this.label_para = new System.Windows.Forms.Label();
            this.btn_OK = new System.Windows.Forms.Label();
            this.cobox_para2 = new System.Windows.Forms.ComboBox();
            this.label_para2 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cobox_para2);
            this.panel1.Controls.Add(this.label_para2);
            this.panel1.Controls.Add(this.tbox_unmute);
            this.panel1.Controls.Add(this.tbox_mute);
            this.panel1.Controls.Add(this.lbl_ummute);
            this.panel1.Controls.Add(this.lbl_mute);
            this.panel1.Controls.Add(this.cbox_ismuteFilter);
            this.panel1.Controls.Add(this.rbtn_output);
            this.panel1.Controls.Add(this.rbtn_input);
            this.panel1.Controls.Add(this.tbox_menu);
            this.panel1.Controls.Add(this.cobox_para);
            this.panel1.Controls.Add(this.lbl_menuname);
            this.panel1.Controls.Add(this.label_para);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(580, 402);
            this.panel1.TabIndex = 0;
            // 
            // tbox_unmute
            // 
            this.tbox_unmute.Location = new System.Drawing.Point(184, 269);
            this.tbox_unmute.MaxLength = 5;
            this.tbox_unmute.Name = "tbox_unmute";
            this.tbox_unmute.Size = new System.Drawing.Size(229, 21);
            this.tbox_unmute.TabIndex = 41;
            // 
            // tbox_mute
            // 
            this.tbox_mute.Location = new System.Drawing.Point(184, 223);
            this.tbox_mute.MaxLength = 5;
            this.tbox_mute.Name = "tbox_mute";
            this.tbox_mute.Size = new System.Drawing.Size(229, 21);
            this.tbox_mute.TabIndex = 40;
            // 
            // lbl_ummute
            // 
            this.lbl_ummute.ForeColor = System.Drawing.Color.Black;
            this.lbl_ummute.Location = new System.Drawing.Point(81, 267);
            this.lbl_ummute.Name = "lbl_ummute";
            this.lbl_ummute.Size = new System.Drawing.Size(100, 23);
            this.lbl_ummute.TabIndex = 49;
            this.lbl_ummute.Text = "非静音按钮";
            this.lbl_ummute.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_mute
            // 
            this.lbl_mute.ForeColor = System.Drawing.Color.Black;
            this.lbl_mute.Location = new System.Drawing.Point(81, 221);
            this.lbl_mute.Name = "lbl_mute";
            this.lbl_mute.Size = new System.Drawing.Size(100, 23);
            this.lbl_mute.TabIndex = 48;
            this.lbl_mute.Text = "静音按钮";
            this.lbl_mute.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbox_ismuteFilter
            // 
            this.cbox_ismuteFilter.Checked = true;
            this.cbox_ismuteFilter.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbox_ismuteFilter.ForeColor = System.Drawing.Color.Black;
            this.cbox_ismuteFilter.Location = new System.Drawing.Point(473, 374);
            this.cbox_ismuteFilter.Name = "cbox_ismuteFilter";
            this.cbox_ismuteFilter.Size = new System.Drawing.Size(104, 24);
            this.cbox_ismuteFilter.TabIndex = 45;
            this.cbox_ismuteFilter.Text = "是否静音";
            this.cbox_ismuteFilter.UseVisualStyleBackColor = true;
            this.cbox_ismuteFilter.Visible = false;
            // 
            // rbtn_output
            // 
            this.rbtn_output.AutoSize = true;
            this.rbtn_output.ForeColor = System.Drawing.Color.Black;
            this.rbtn_output.Location = new System.Drawing.Point(369, 55);
            this.rbtn_output.Name = "rbtn_output";
            this.rbtn_output.Size = new System.Drawing.Size(47, 16);
            this.rbtn_output.TabIndex = 43;
            this.rbtn_output.Text = "输出";
            this.rbtn_output.UseVisualStyleBackColor = true;
            // 
            // rbtn_input
            // 
            this.rbtn_input.AutoSize = true;
            this.rbtn_input.Checked = true;
            this.rbtn_input.ForeColor = System.Drawing.Color.Black;
            this.rbtn_input.Location = new System.Drawing.Point(187, 55);
            this.rbtn_input.Name = "rbtn_input";
            this.rbtn_input.Size = new System.Drawing.Size(47, 16);
            this.rbtn_input.TabIndex = 42;
            this.rbtn_input.TabStop = true;
            this.rbtn_input.Text = "输入";
            this.rbtn_input.UseVisualStyleBackColor = true;
            // 
            // tbox_menu
            // 
            this.tbox_menu.ForeColor = System.Drawing.Color.Black;
            this.tbox_menu.Location = new System.Drawing.Point(184, 177);
            this.tbox_menu.MaxLength = 16;
            this.tbox_menu.Name = "tbox_menu";
            this.tbox_menu.Size = new System.Drawing.Size(229, 21);
            this.tbox_menu.TabIndex = 39;
            // 
            // cobox_para
            // 
            this.cobox_para.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobox_para.ForeColor = System.Drawing.Color.Black;
            this.cobox_para.FormattingEnabled = true;
            this.cobox_para.Location = new System.Drawing.Point(184, 87);
            this.cobox_para.Name = "cobox_para";
            this.cobox_para.Size = new System.Drawing.Size(229, 20);
            this.cobox_para.TabIndex = 38;
            // 
            // lbl_menuname
            // 
            this.lbl_menuname.ForeColor = System.Drawing.Color.Black;
            this.lbl_menuname.Location = new System.Drawing.Point(81, 175);
            this.lbl_menuname.Name = "lbl_menuname";
            this.lbl_menuname.Size = new System.Drawing.Size(100, 23);
            this.lbl_menuname.TabIndex = 47;
            this.lbl_menuname.Text = "菜单名称";
            this.lbl_menuname.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_para
            // 
            this.label_para.ForeColor = System.Drawing.Color.Black;
            this.label_para.Location = new System.Drawing.Point(81, 83);
            this.label_para.Name = "label_para";
            this.label_para.Size = new System.Drawing.Size(100, 23);
            this.label_para.TabIndex = 46;
            this.label_para.Text = "参数一";
            this.label_para.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btn_OK
            // 
            this.btn_OK.BackColor = System.Drawing.Color.Transparent;
            this.btn_OK.Image = PanelControlsDLL.Properties.Resources.baocun1;
            this.btn_OK.Location = new System.Drawing.Point(412, 429);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(142, 47);
            this.btn_OK.TabIndex = 46;
            this.btn_OK.Text = "label5";
            this.btn_OK.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cobox_para2
            // 
            this.cobox_para2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobox_para2.ForeColor = System.Drawing.Color.Black;
            this.cobox_para2.FormattingEnabled = true;
            this.cobox_para2.Location = new System.Drawing.Point(184, 132);
            this.cobox_para2.Name = "cobox_para2";
            this.cobox_para2.Size = new System.Drawing.Size(229, 20);
            this.cobox_para2.TabIndex = 50;
            // 
            // label_para2
            // 
            this.label_para2.ForeColor = System.Drawing.Color.Black;
            this.label_para2.Location = new System.Drawing.Point(81, 129);
            this.label_para2.Name = "label_para2";
            this.label_para2.Size = new System.Drawing.Size(100, 23);
            this.label_para2.TabIndex = 51;
            this.label_para2.Text = "参数二";
            this.label_para2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // MuteView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.panel1);
            this.DoubleBuffered = true;
            this.Name = "MuteView";
            this.Size = new System.Drawing.Size(580, 507);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
