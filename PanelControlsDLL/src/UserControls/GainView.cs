/*
 * Edits a gain menu for one input or output channel, or for a range of channels, and packs it into
 * a device command. The radio buttons choose input or output and refill both channel lists with 96
 * entries each. Changing either list rewrites the menu-name box. On the OK label's click, isVerify
 * runs first. A single-channel GainCmdData or a range MultGainCmdData is then built, serialized by
 * DevManager2.ToBytes, wrapped in a SendDataMsg and passed to the static EventHandler_GainEvent,
 * while the InitData overloads load a stored command back into the controls.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using PanelControlsDLL.CustomClass;
using PanelControlsDLL.Forms;

namespace PanelControlsDLL.UserControls
{
    /// <summary>
    /// 增益
    /// </summary>
    public partial class GainView : CtrlBase
    {
        /// <summary>
        /// 事件处理
        /// </summary>
        public static EventHandler EventHandler_GainEvent;

        /// <summary>
        /// Holds the input and output buttons so Init can attach one CheckedChanged handler to
        /// both.
        /// </summary>
        private RadioButton[] radioButtons;
        /// <summary>
        /// The maximum, minimum and step boxes, whose key presses all pass through GetNumberFormat.
        /// </summary>
        private TextBox[] textBoxes;
        /// <summary>
        /// 构造函数
        /// </summary>
        public GainView()
        {
            // The designer controls must exist before Init and initEventHandle touch them;
            // ChangeLanguage comes last so the labels match the current InterfaceFunc.type.
            InitializeComponent();
            Init();
            initEventHandle(); 
            ChangeLanguage(InterfaceFunc.type);
        }
        /// <summary>
        /// 初始化
        /// </summary>
        private void Init()
        {
            radioButtons = new RadioButton[] { rbtn_input, rbtn_output };
            foreach (RadioButton button in radioButtons)
                button.CheckedChanged += new EventHandler(EventHandle_InOrOutChanged);
            // rbtn_input is already checked by the designer before this handler is attached, so no
            // CheckedChanged fires for it; the direct call fills both lists with input entries.
            EventHandle_InOrOutChanged(rbtn_input, null);
            textBoxes = new TextBox[] { tbox_max,tbox_min,tbox_step  };
            foreach (TextBox tbox in textBoxes)
                tbox.KeyPress += new KeyPressEventHandler(_tbox_KeyPress);
        }
        private void _tbox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The three numeric boxes share this filter.
            GetNumberFormat(sender, e);            
        }

        /// <summary>
        /// 注册事件
        /// </summary>
        private void initEventHandle()
        {
            // Both lists use one handler, so changing either the start or the end channel
            // recomputes the menu name.
            cobox_para.SelectedIndexChanged += Cobox_para_SelectedIndexChanged;
            cobox_para2.SelectedIndexChanged += Cobox_para_SelectedIndexChanged;
            btn_OK.Click += Btn_OK_Click;
            btn_OK.MouseEnter += Btn_OK_MouseEnter;
            btn_OK.MouseLeave += Btn_OK_MouseLeave;
            tbox_menu.TextChanged += Tbox_menu_TextChanged;
            
            // The handler expects the raised sender to be the new language index.
            InterfaceFunc.EventHandler_ChangeLanguage += EventHandler_ChangeLanguage;
        }

        /// <summary>
        /// Restores the normal cursor and image when the pointer leaves the label that serves as
        /// the save button.
        /// </summary>
        private void Btn_OK_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
            btn_OK.Image = Properties.Resources.baocun1;
        }

        /// <summary>
        /// Shows a hand cursor and the second image as hover feedback.
        /// </summary>
        private void Btn_OK_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
            btn_OK.Image = Properties.Resources.baocun2;
        }

        /// <summary>
        /// When IsVaildPress rejects the text against the limit 256, the last character is dropped.
        /// Assigning Text raises this event again, so trimming repeats until the text is accepted.
        /// </summary>
        private void Tbox_menu_TextChanged(object sender, EventArgs e)
        {
            if (!IsVaildPress(tbox_menu.Text, 256))
            {
                tbox_menu.Text = tbox_menu.Text.Substring(0, tbox_menu.Text.Length - 1); 
            }
        }

        private void EventHandler_ChangeLanguage(object sender, EventArgs e)
        {
            // The labels use the index passed in, while the list items below use
            // InterfaceFunc.type.
            ChangeLanguage((int)sender);
            if (rbtn_input.Checked)
            {
                // Items are replaced in place, so the current selections are kept. Both lists were
                // filled by the same loop and have equal counts, so one bound serves both. Item 0
                // becomes the Input text, then "-1 ", then the Gain text.
                for (int i = 0; i < cobox_para.Items.Count; i++)
                {
                    cobox_para.Items[i] = LanguageConfig.Input[InterfaceFunc.type] + "-" + (i + 1) + " " + LanguageConfig.Gain[InterfaceFunc.type];
                    cobox_para2.Items[i] = LanguageConfig.Input[InterfaceFunc.type] + "-" + (i + 1) + " " + LanguageConfig.Gain[InterfaceFunc.type];

                }
            }
            else
            {
                for (int i = 0; i < cobox_para.Items.Count; i++)
                {
                    cobox_para.Items[i] = LanguageConfig.Output[InterfaceFunc.type] + "-" + (i + 1) + " " + LanguageConfig.Gain[InterfaceFunc.type];
                    cobox_para2.Items[i] = LanguageConfig.Output[InterfaceFunc.type] + "-" + (i + 1) + " " + LanguageConfig.Gain[InterfaceFunc.type];
                }
            }
        }

        private void ChangeLanguage(int index)
        {
            lbl_max.Text = LanguageConfig.Max[index];
            lbl_menuname.Text = LanguageConfig.MenuName[index];
            lbl_min.Text = LanguageConfig.Min[index];
            lbl_step.Text = LanguageConfig.Step[index];
            rbtn_input.Text = LanguageConfig.Input[index];
            rbtn_output.Text = LanguageConfig.Output[index];
            btn_OK.Text = LanguageConfig.OK[index];
            // Language index 1 gets the digits "1" and "2" after the parameter word; every other
            // index gets the Chinese numerals.
            label_para.Text = LanguageConfig.Parameter[index] + (index == 1 ? "1" : "一");
            label_para2.Text = LanguageConfig.Parameter[index] + (index == 1 ? "2" : "二");
        }

        private void Btn_OK_Click(object sender, EventArgs e)
        {
            // Nothing is sent unless every check passes. After that, the end index is never below
            // the start index.
            if (!isVerify())
                return;
            // Only an end channel strictly above the start sends the range command; an equal end
            // sends the single-channel command. Indices go from zero-based to one-based, so start
            // item 0 and end item 3 give FromChnIndex 1 and ToChnIndex 4.
            if (cobox_para2.SelectedIndex > cobox_para.SelectedIndex)
            {
               DevManager2.MultGainCmdData cmdData = new DevManager2.MultGainCmdData();          
               cmdData.InOrOut = (byte)(rbtn_input.Checked ? 0 : 1);
               cmdData.FromChnIndex = (byte)(cobox_para.SelectedIndex + 1);
               cmdData.ToChnIndex = (byte)(cobox_para2.SelectedIndex + 1);
               // Values travel in tenths of a dB: "-7.5" becomes -75 and "12" becomes 120.
               // isVerify has already confirmed that each result fits a short.
               cmdData.Max = (short)(Convert.ToDouble(tbox_max.Text) * 10d);
               cmdData.Min = (short)(Convert.ToDouble(tbox_min.Text) * 10d);
               cmdData.Step = (short)(Convert.ToDouble(tbox_step.Text) * 10d);
               // All four areas are 256 bytes. FirstArea gets the character set StringToFont
               // builds for the menu name, ThirdArea gets the name's bytes in Encoding.Default,
               // and the other two stay zero.
               cmdData.FirstArea = new byte[256];
               cmdData.SecondArea = new byte[256];
               cmdData.ThirdArea = new byte[256];
               cmdData.FourthArea = new byte[256];

               StringToFont stringToFont = new StringToFont();//生成字符集
               stringToFont.CreateCharSet(tbox_menu.Text);
               Array.ConstrainedCopy(stringToFont.content, 0, cmdData.FirstArea, 0, stringToFont.content.Length);

               byte[] menu_name = Encoding.Default.GetBytes(tbox_menu.Text);//编码转换
               Array.ConstrainedCopy(menu_name, 0, cmdData.ThirdArea, 0, menu_name.Length);//填充结构体
               byte[] sndBuf = DevManager2.ToBytes(cmdData);//填充数据为发送做准备
               SendDataMsg _SendMsg = new SendDataMsg();//发送数据
               // The message type tells the two layouts apart: MultGain here, Gain in the other
               // branch.
               _SendMsg.init((ushort)DevManager2.MsgType.MultGain, sndBuf, (byte)(PanelSetting.MaxViewIndex + 1));
                // Subscribers receive the prepared message as the sender, with null event
                // arguments.
                EventHandler_GainEvent.Invoke(_SendMsg, null);
            }
            else
            {
            // Same packing as the range branch, except that ChnIndex holds the single one-based
            // channel.
            DevManager2.GainCmdData cmdData = new DevManager2.GainCmdData();          
            cmdData.InOrOut = (byte)(rbtn_input.Checked ? 0 : 1);
            cmdData.ChnIndex = (byte)(cobox_para.SelectedIndex+1);
            cmdData.Max = (short)(Convert.ToDouble(tbox_max.Text) * 10d);
            cmdData.Min = (short)(Convert.ToDouble(tbox_min.Text) * 10d);
            cmdData.Step = (short)(Convert.ToDouble(tbox_step.Text) * 10d);
            cmdData.FirstArea = new byte[256];
            cmdData.SecondArea = new byte[256];
            cmdData.ThirdArea = new byte[256];
            cmdData.FourthArea = new byte[256];

            StringToFont stringToFont = new StringToFont();//生成字符集
            stringToFont.CreateCharSet(tbox_menu.Text);
            Array.ConstrainedCopy(stringToFont.content, 0, cmdData.FirstArea, 0, stringToFont.content.Length);

            byte[] menu_name = Encoding.Default.GetBytes(tbox_menu.Text);//编码转换
            Array.ConstrainedCopy(menu_name, 0, cmdData.ThirdArea, 0, menu_name.Length);//填充结构体
            byte[] sndBuf = DevManager2.ToBytes(cmdData);//填充数据为发送做准备
            SendDataMsg _SendMsg = new SendDataMsg();//发送数据
            _SendMsg.init((ushort)DevManager2.MsgType.Gain, sndBuf, (byte)(PanelSetting.MaxViewIndex+1));
              EventHandler_GainEvent.Invoke(_SendMsg, null);
            }

        }
        /// <summary>
        /// 效验数据
        /// </summary>
        /// <returns></returns>
        private bool isVerify()
        {
            bool flag = true;
            // Because of the else-if chain, only the first empty box in the order name, maximum,
            // minimum, step is reported, and the numeric checks are skipped.
            if (string.IsNullOrEmpty(tbox_menu.Text))
            {
                flag = false; MsgBoxShow(LanguageConfig.Gain[InterfaceFunc.type], LanguageConfig.menu_name[InterfaceFunc.type], LanguageConfig.OK[InterfaceFunc.type], LanguageConfig.Cancel[InterfaceFunc.type], true, false);
            }
            else if (string.IsNullOrEmpty(tbox_max.Text))
            {
                flag = false; MsgBoxShow(LanguageConfig.Gain[InterfaceFunc.type], LanguageConfig.Max_Empty[InterfaceFunc.type], LanguageConfig.OK[InterfaceFunc.type], LanguageConfig.Cancel[InterfaceFunc.type], true, false);
            }
            else if (string.IsNullOrEmpty(tbox_min.Text))
            {
                flag = false; MsgBoxShow(LanguageConfig.Gain[InterfaceFunc.type], LanguageConfig.Min_Empty[InterfaceFunc.type], LanguageConfig.OK[InterfaceFunc.type], LanguageConfig.Cancel[InterfaceFunc.type], true, false);
            }
            else if (string.IsNullOrEmpty(tbox_step.Text))
            {
                flag = false; MsgBoxShow(LanguageConfig.Gain[InterfaceFunc.type], LanguageConfig.Step_Empty[InterfaceFunc.type], LanguageConfig.OK[InterfaceFunc.type], LanguageConfig.Cancel[InterfaceFunc.type], true, false);
            }
            if (flag)
            {
                short tenths;
                try
                {
                    if (!Int16.TryParse((Convert.ToDouble(tbox_max.Text) * 10).ToString(), out tenths))
                    {
                        flag = false; MsgBoxShow(LanguageConfig.Gain[InterfaceFunc.type], LanguageConfig.Max_error[InterfaceFunc.type], LanguageConfig.OK[InterfaceFunc.type], LanguageConfig.Cancel[InterfaceFunc.type], true, false);
                    }
                }
                catch
                {
                    flag = false; MsgBoxShow(LanguageConfig.Gain[InterfaceFunc.type], LanguageConfig.Max_error[InterfaceFunc.type], LanguageConfig.OK[InterfaceFunc.type], LanguageConfig.Cancel[InterfaceFunc.type], true, false);
                }

                try
                {
                    if (!Int16.TryParse(((Convert.ToDouble(tbox_min.Text)) * 10).ToString(), out tenths))
                    {
                        flag = false; MsgBoxShow(LanguageConfig.Gain[InterfaceFunc.type], LanguageConfig.Min_error[InterfaceFunc.type], LanguageConfig.OK[InterfaceFunc.type], LanguageConfig.Cancel[InterfaceFunc.type], true, false);
                    }
                }
                catch
                {
                    flag = false; MsgBoxShow(LanguageConfig.Gain[InterfaceFunc.type], LanguageConfig.Min_error[InterfaceFunc.type], LanguageConfig.OK[InterfaceFunc.type], LanguageConfig.Cancel[InterfaceFunc.type], true, false);
                }
                try
                {
                    if (!Int16.TryParse((Convert.ToDouble(tbox_step.Text)*10).ToString(), out tenths))
                    {
                        flag = false; MsgBoxShow(LanguageConfig.Gain[InterfaceFunc.type], LanguageConfig.Step_error[InterfaceFunc.type], LanguageConfig.OK[InterfaceFunc.type], LanguageConfig.Cancel[InterfaceFunc.type], true, false);
                    }
                }
                catch
                {
                    flag = false; MsgBoxShow(LanguageConfig.Gain[InterfaceFunc.type], LanguageConfig.Step_error[InterfaceFunc.type], LanguageConfig.OK[InterfaceFunc.type], LanguageConfig.Cancel[InterfaceFunc.type], true, false);
                }
                // Every failed check shows its own message, so several boxes can appear for one
                // click. A start channel is needed; the end may equal it but not precede it.
                if (cobox_para.SelectedIndex < 0 || cobox_para2.SelectedIndex < cobox_para.SelectedIndex)
                {
                    flag = false; MsgBoxShow(LanguageConfig.Gain[InterfaceFunc.type], LanguageConfig.EndChnn_error[InterfaceFunc.type], LanguageConfig.OK[InterfaceFunc.type], LanguageConfig.Cancel[InterfaceFunc.type], true, false);
                }
            }
            return flag;
        }
        /// <summary>
        /// 更改菜单名称
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Cobox_para_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With a true range, the name is the Input or Output text, the one-based start, "-",
            // the one-based end, a space and the Gain text; start item 1 and end item 4 give "…2-5
            // …". Otherwise the start item's text is copied.
            if (cobox_para2.SelectedIndex > cobox_para.SelectedIndex)
            {
              tbox_menu.Text = (rbtn_input.Checked ? LanguageConfig.Input[InterfaceFunc.type] : LanguageConfig.Output[InterfaceFunc.type]) + (cobox_para.SelectedIndex + 1).ToString()+"-"+(cobox_para2.SelectedIndex + 1).ToString()+ " " + LanguageConfig.Gain[InterfaceFunc.type];
            }
            else
            {
              tbox_menu.Text = cobox_para.Text;
            }

        }

        public void InitData(DevManager2.GainCmdData GainCmdData)
        {
            // The radio button is set first because switching it rebuilds both lists, which would
            // discard any selection made before.
            if (GainCmdData.InOrOut == 0)
                rbtn_input.Checked = true;
            else
                rbtn_output.Checked = true;
            // Both lists get the same channel so the selection handler takes the single-channel
            // branch. ChnIndex is one-based, so 1 selects the first item and 0 gives -1, meaning
            // no selection.
            cobox_para.SelectedIndex = GainCmdData.ChnIndex - 1;
            cobox_para2.SelectedIndex = GainCmdData.ChnIndex - 1;
            // The index changes above rewrite tbox_menu; the stored name (ThirdArea) is put back.
            tbox_menu.Text = Encoding.Default.GetString(GainCmdData.ThirdArea).TrimEnd('\0');
            // Converts stored tenths back to dB text: -720 shows as "-72", and 5 shows as "0.5".
            tbox_max.Text = (GainCmdData.Max / 10d).ToString();
            tbox_min.Text = (GainCmdData.Min / 10d).ToString();
            tbox_step.Text = (GainCmdData.Step / 10d).ToString();
        }
        public void InitData(DevManager2.MultGainCmdData GainCmdData)
        {
            if (GainCmdData.InOrOut == 0)
                rbtn_input.Checked = true;
            else
                rbtn_output.Checked = true;
            // From and To are one-based, like the values Btn_OK_Click writes.
            cobox_para.SelectedIndex = GainCmdData.FromChnIndex - 1;
            cobox_para2.SelectedIndex = GainCmdData.ToChnIndex - 1;
            tbox_menu.Text = Encoding.Default.GetString(GainCmdData.ThirdArea).TrimEnd('\0');
            tbox_max.Text = (GainCmdData.Max / 10d).ToString();
            tbox_min.Text = (GainCmdData.Min / 10d).ToString();
            tbox_step.Text = (GainCmdData.Step / 10d).ToString();
        }

        /// <summary>
        /// Resets the editor for a new entry. If input is already checked, no CheckedChanged is
        /// raised, so the lists are not rebuilt. The emptied boxes make isVerify refuse a save
        /// until they are filled again.
        /// </summary>
        public override void initdata()
        {
            rbtn_input.Checked = true;
            cobox_para.SelectedIndex = -1;

            tbox_max.Text = string.Empty;
            tbox_min.Text = string.Empty;
            tbox_step.Text = string.Empty;
            tbox_menu.Text = string.Empty;
        }
        /// <summary>
        /// 输入输出切换后的事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EventHandle_InOrOutChanged(object sender, EventArgs e)
        {
            RadioButton rbtn = sender as RadioButton;
            // Both buttons call this on every switch; the one that just became unchecked is
            // ignored, so the lists are rebuilt once.
            if (rbtn.Checked)
            {
                // Clearing removes any previous selection before the 96 channel entries for the
                // chosen direction are added.
                this.cobox_para.Items.Clear();
                this.cobox_para2.Items.Clear();
                if (rbtn.Name == rbtn_input.Name)
                {
                    // Entries read as the Input text, "-", the channel number from 1 to 96, a
                    // space and the Gain text, and they are identical in both lists.
                    for (int i = 0; i < 96; i++)
                    {
                        this.cobox_para.Items.Add(LanguageConfig.Input[InterfaceFunc.type] + "-" + (i + 1) + " " + LanguageConfig.Gain[InterfaceFunc.type]);
                        this.cobox_para2.Items.Add(LanguageConfig.Input[InterfaceFunc.type] + "-" + (i + 1) + " " + LanguageConfig.Gain[InterfaceFunc.type]);
                     }
                }
                else
                {
                    for (int i = 0; i < 96; i++)
                    {
                        this.cobox_para.Items.Add(LanguageConfig.Output[InterfaceFunc.type] + "-" + (i + 1) + " " + LanguageConfig.Gain[InterfaceFunc.type]);
                        this.cobox_para2.Items.Add(LanguageConfig.Output[InterfaceFunc.type] + "-" + (i + 1) + " " + LanguageConfig.Gain[InterfaceFunc.type]);
                    }
                }
            }
        }
    }
}
