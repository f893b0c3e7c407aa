/*
 * Lets the user edit one command entry (menu name, protocol, command name, hex command code, IP
 * address, port and return-button text), loading it from device records and packing it back into
 * them. InitData fills the fields from a single CommandCmdData, and InitMultData fills them from
 * the second half of a two-record payload. Btn_OK_Click checks the fields with isVerify. It then
 * builds one CommandCmdData when the command text is at most 16 bytes, or two MultCommandCmdData
 * records otherwise, and raises the static EventHandler_CommandEvent with the resulting
 * SendDataMsg as sender. The hex code box and the rich text box mirror each other through their
 * TextChanged handlers, and a language-change event relabels the control.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Net;
using System.Data;
using System.Drawing;
using PanelControlsDLL.CustomClass;
using PanelControlsDLL.Properties;
using PanelControlsDLL.Forms;

namespace PanelControlsDLL.UserControls
{
    public partial class CommandView : CtrlBase
    {
        /// <summary>
        /// 命令监视器事件
        /// </summary>
        public static System.EventHandler EventHandler_CommandEvent;

        /// <summary>
        /// The three free-text boxes whose TextChanged goes to Tbox_TextChanged for length
        /// limiting; the command code box is handled separately by Tbox_cmd_TextChanged.
        /// </summary>
        TextBox[] textBoxes;
        public CommandView()
        {
            // The controls must exist before init and the event hookup touch them; ChangeLanguage
            // runs last to set label texts for the language index held in InterfaceFunc.type.
            InitializeComponent();
            init();
            InitEventHandel();
            //加载语言
			ChangeLanguage(InterfaceFunc.type);
        }

        /// <summary>
        /// 控件初始化
        /// </summary>
        private void init()
        {
            // Rebuilt on every call, since ChangeLanguage calls init again. Each call also resets
            // the protocol to its first item (UDP, the only one in the list) and attaches
            // Tbox_TextChanged to these boxes once more.
            this.textBoxes = new TextBox[3] { this.tbox_name, this.tbox_type, this.tbox_return };
            this.cobox_type.SelectedIndex = 0;
            foreach (TextBox textbox in this.textBoxes)
            {
                textbox.TextChanged += new System.EventHandler(Tbox_TextChanged);
            }
        }

        /// <summary>
        /// 文本输入长度限制，超出长度则去掉最后一个字符
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Tbox_TextChanged(object sender, EventArgs e)
        {
            // While the base class's isLoadData is set, no limit is applied, so text assigned then
            // is left as is.
            if (isLoadData) return;
            TextBox textBox = sender as TextBox;
            // The menu name is passed to IsVaildPress with 256 and the other two boxes with 128,
            // the same sizes as the 256-byte area and the 128-byte halves that Btn_OK_Click packs
            // these texts into.
            if (textBox.Name.Equals(this.tbox_name.Name))
            {
                // When IsVaildPress rejects the text, the last character is dropped. Assigning
                // Text raises TextChanged again, so the check repeats on the shorter text until it
                // is accepted.
                if (!IsVaildPress(textBox.Text, 256))
                    textBox.Text = textBox.Text.Substring(0, textBox.Text.Length - 1);
            }
            else
            {
                if (!IsVaildPress(textBox.Text, 128))
                    textBox.Text = textBox.Text.Substring(0, textBox.Text.Length - 1);
            }
        }

        /// <summary>
        /// 初始化多路命令数据
        /// </summary>
        /// <param name="sendData"></param>
        public void InitMultData(SendDataMsg sendData)
        {
            // The payload holds two equal-size records back to back, as Btn_OK_Click builds them,
            // and only the second is read. For a 2N-byte payload, bytes N to 2N-1 are copied.
            byte[] commandData = new byte[sendData.SendData.Length / 2];
            Array.ConstrainedCopy(sendData.SendData, commandData.Length, commandData, 0, commandData.Length);
            DevManager2.MultCommandCmdData multdata = (DevManager2.MultCommandCmdData)DevManager2.ToStruct(commandData, typeof(DevManager2.MultCommandCmdData));

            // The protocol is set to the first item rather than taken from the record, whose type
            // field is 1 for this second record in Btn_OK_Click.
            this.cobox_type.SelectedIndex = 0;
            this.tbox_ipaddr.Text = GetIP(multdata.addrIp);
            this.tbox_port.Text = multdata.port.ToString();
            // The fixed-size arrays are zero-padded, so trailing NUL characters are trimmed after
            // decoding with the system default code page.
            this.tbox_cmd.Text = Encoding.Default.GetString(multdata.cmd).TrimEnd('\0');
            this.tbox_name.Text = Encoding.Default.GetString(multdata.FirstArea).TrimEnd('\0');

            // SecondArea holds the return-button text in bytes 0-127 and the command name in bytes
            // 128-255, matching how Btn_OK_Click fills the second record.
            byte[] returnBytes = new byte[128];
            byte[] typeBytes = new byte[128];
            Array.ConstrainedCopy(multdata.SecondArea, 0, returnBytes, 0, 128);
            Array.ConstrainedCopy(multdata.SecondArea, 128, typeBytes, 0, 128);
            string str = Encoding.Default.GetString(returnBytes);
            // Each half is cut at its first NUL so the zero padding does not reach the text box.
            int endCalIndex = str.IndexOf('\0');
            if (endCalIndex > 0) str = str.Substring(0, endCalIndex);
            this.tbox_return.Text = str;

            str = Encoding.Default.GetString(typeBytes);
            endCalIndex = str.IndexOf('\0');
            if (endCalIndex > 0) str = str.Substring(0, endCalIndex);
            this.tbox_type.Text = str;

        }

        /// <summary>
        /// 初始化命令控件数据
        /// </summary>
        /// <param name="CommandCmdData"></param>
        public void InitData(DevManager2.CommandCmdData CommandCmdData)
        {
            // The stored type byte is used directly as the list index, so it must be a valid index
            // into cobox_type's items.
            this.cobox_type.SelectedIndex = CommandCmdData.type;
            this.tbox_ipaddr.Text = GetIP(CommandCmdData.addrIp);
            this.tbox_port.Text = CommandCmdData.port.ToString();
            this.tbox_cmd.Text = Encoding.Default.GetString(CommandCmdData.cmd).TrimEnd('\0');
            // The menu name comes from ThirdArea and the other two texts from FourthArea, the
            // areas Btn_OK_Click fills with plain default-code-page bytes. FirstArea and
            // SecondArea hold StringToFont output and are not read back.
            this.tbox_name.Text = Encoding.Default.GetString(CommandCmdData.ThirdArea).TrimEnd('\0');

            byte[] returnBytes = new byte[128];
            byte[] typeBytes = new byte[128];
            Array.ConstrainedCopy(CommandCmdData.FourthArea, 0, returnBytes, 0, 128);
            Array.ConstrainedCopy(CommandCmdData.FourthArea, 128, typeBytes, 0, 128);
            string str = Encoding.Default.GetString(returnBytes);
            int endCalIndex = str.IndexOf('\0');
            if (endCalIndex > 0) str = str.Substring(0, endCalIndex);
            this.tbox_return.Text = str;

            str = Encoding.Default.GetString(typeBytes);
            endCalIndex = str.IndexOf('\0');
            if (endCalIndex > 0) str = str.Substring(0, endCalIndex);
            this.tbox_type.Text = str;
        }

        /// <summary>
        /// 清除数据
        /// </summary>
        public override void initdata()
        {
            // Resets every field, with the protocol back on its first item.
            this.cobox_type.SelectedIndex = 0;
            this.tbox_ipaddr.Text = string.Empty;
            this.tbox_port.Text = string.Empty;
            this.tbox_cmd.Text = string.Empty;
            this.tbox_name.Text = string.Empty;
            this.tbox_type.Text = string.Empty;
            this.tbox_return.Text = string.Empty;
        }

        /// <summary>
        /// 验证数据
        /// </summary>
        /// <returns></returns>
        private bool isVerify()
        {
            // Empty fields are checked in screen order and only the first empty one is reported.
            // IP parsing runs only when all six are filled, so at most one message is shown per
            // call.
            bool bl = true;
            IPAddress ip = null;
            if (string.IsNullOrEmpty(this.tbox_name.Text))
            {
                bl = false;
                MsgBoxShow(LanguageConfig.CenterCommand[InterfaceFunc.type], LanguageConfig.menu_name[InterfaceFunc.type],
                    LanguageConfig.OK[InterfaceFunc.type], LanguageConfig.Cancel[InterfaceFunc.type], true, false);
            }
            else if (string.IsNullOrEmpty(this.tbox_type.Text))
            {
                bl = false;
                MsgBoxShow(LanguageConfig.CenterCommand[InterfaceFunc.type], LanguageConfig.cmd_name[InterfaceFunc.type],
                    LanguageConfig.OK[InterfaceFunc.type], LanguageConfig.Cancel[InterfaceFunc.type], true, false);
            }
            else if (string.IsNullOrEmpty(this.tbox_cmd.Text))
            {
                bl = false;
                MsgBoxShow(LanguageConfig.CenterCommand[InterfaceFunc.type], LanguageConfig.cmd_code_name[InterfaceFunc.type],
                    LanguageConfig.OK[InterfaceFunc.type], LanguageConfig.Cancel[InterfaceFunc.type], true, false);
            }
            else if (string.IsNullOrEmpty(this.tbox_ipaddr.Text))
            {
                bl = false;
                MsgBoxShow(LanguageConfig.CenterCommand[InterfaceFunc.type], LanguageConfig.ip_address_name[InterfaceFunc.type],
                    LanguageConfig.OK[InterfaceFunc.type], LanguageConfig.Cancel[InterfaceFunc.type], true, false);
            }
            else if (string.IsNullOrEmpty(this.tbox_port.Text))
            {
                bl = false;
                MsgBoxShow(LanguageConfig.CenterCommand[InterfaceFunc.type], LanguageConfig.port_name[InterfaceFunc.type],
                    LanguageConfig.OK[InterfaceFunc.type], LanguageConfig.Cancel[InterfaceFunc.type], true, false);
            }
            else if (string.IsNullOrEmpty(this.tbox_return.Text))
            {
                bl = false;
                MsgBoxShow(LanguageConfig.CenterCommand[InterfaceFunc.type], LanguageConfig.retutn_name[InterfaceFunc.type],
                    LanguageConfig.OK[InterfaceFunc.type], LanguageConfig.Cancel[InterfaceFunc.type], true, false);
            }
            if (bl)
            {
                try
                {
                    // Text that IPAddress.TryParse cannot read shows the IP error message and
                    // makes the result false.
                    if (!IPAddress.TryParse(this.tbox_ipaddr.Text, out ip))
                    {
                        bl = false;
                        MsgBoxShow(LanguageConfig.CenterCommand[InterfaceFunc.type], LanguageConfig.Ip_error[InterfaceFunc.type],
                            LanguageConfig.OK[InterfaceFunc.type], LanguageConfig.Cancel[InterfaceFunc.type], true, false);
                    }
                }
                catch
                {

                    bl = false;
                    MsgBoxShow(LanguageConfig.CenterCommand[InterfaceFunc.type], LanguageConfig.Ip_error[InterfaceFunc.type],
                        LanguageConfig.OK[InterfaceFunc.type], LanguageConfig.Cancel[InterfaceFunc.type], true, false);
                }
            }
            return bl;
        }

        /// <summary>
        /// 初始化控件事件
        /// </summary>
        private void InitEventHandel()
        {
            // The save button is a Label, so its Click handler and the hover handlers that swap
            // its image give it button behaviour.
            this.btn_OK.Click += new EventHandler(Btn_OK_Click);
            this.btn_OK.MouseEnter += new EventHandler(Btn_OK_MouseEnter);
            this.btn_OK.MouseLeave += new EventHandler(Btn_OK_MouseLeave);

            tbox_ipaddr.KeyPress += new KeyPressEventHandler(Tbox_ipaddr_KeyPress);
            tbox_port.KeyPress += new KeyPressEventHandler(Tbox_port_KeyPress);
            tbox_cmd.KeyPress += new KeyPressEventHandler(Tbox_cmd_KeyPress);
            // Subscribes to a static event on InterfaceFunc; the handler expects the language
            // index boxed as the sender.
            InterfaceFunc.EventHandler_ChangeLanguage += new EventHandler(EventHandler_ChangeLanguage);

            // These two handlers keep the hex code box and the rich text box in step. Typing hex
            // fills the rich text box with the decoded text, and typing in the rich text box
            // writes its hex back.
            this.richTextBox.TextChanged += new EventHandler(RichTextBox_TextChanged);
            this.tbox_cmd.TextChanged += new EventHandler(Tbox_cmd_TextChanged);
        }

        private void Tbox_cmd_TextChanged(object sender, EventArgs e)
        {
            // Line breaks from the multiline box are removed before the hex text is read, the same
            // as in Btn_OK_Click.
            string value = this.tbox_cmd.Text;
            if (value.Contains("\r\n"))
                value = value.Replace("\r\n", "");
            if (value.Contains("\n"))
                value = value.Replace("\n", "");
            //将字符串转换为字节数组   
            byte[] b = Encoding.GetEncoding("GBK").GetBytes(value);
            string sc = string.Empty;
            // The hex text is split into two-character pairs joined by spaces, so 4142 becomes 41
            // 42. An odd length above one leaves sc empty, so the rich text box is not changed; a
            // single character is kept as it is.
            if (b.Length > 1 && b.Length % 2 == 0)
            {
                for (int i = 0; i < b.Length; i += 2)
                {
                    byte[] bb = new byte[2];
                    bb[0] = b[i];
                    bb[1] = b[i + 1];
                    if ((i + 2) == b.Length)
                        sc += Encoding.GetEncoding("GBK").GetString(bb);
                    else
                        sc += Encoding.GetEncoding("GBK").GetString(bb) + " ";
                }
            }
            else if (b.Length == 1)
            {
                sc += Encoding.GetEncoding("GBK").GetString(b);
            }
            // Both empty means the hex box was cleared, so the rich text box is cleared too.
            if (string.IsNullOrEmpty(sc) && string.IsNullOrEmpty(value))
                this.richTextBox.Text = sc;
            else if (!string.IsNullOrEmpty(sc))
            {
                string[] codestrArray = sc.Split(' ');
                int byteNums = codestrArray.Length;
                byte[] codeByte = new byte[codestrArray.Length];
                if (byteNums > 0)
                {
                    for (int i = 0; i < byteNums; i++)
                    {
                        // Each pair is parsed as a base-16 byte. The single-character case is
                        // parsed the same way, so A gives the byte 0x0A.
                        codeByte[i] = Convert.ToByte(codestrArray[i], 16);
                    }
                }
                string cc = Encoding.GetEncoding("GBK").GetString(codeByte);

                // The decoded text is re-encoded with StrToHex and shown only when that gives back
                // exactly the typed text. For 4142, bytes 0x41 0x42 decode to AB, whose hex is
                // 4142, so AB is shown. For 4a the byte decodes to J, whose hex 4A differs in
                // case, so the old text stays; a lone A gives 0A and is skipped too.
                string checkcc = StrToHex(Encoding.GetEncoding("GBK").GetString(codeByte));
                if (checkcc.Equals(value))
                {
                    this.richTextBox.Text = cc;
                    this.richTextBox.SelectionStart = this.richTextBox.Text.Length;
                }
            }
            // Keeps the caret at the end of the hex text after each change.
            this.tbox_cmd.SelectionStart = this.tbox_cmd.Text.Length;
        }

        private void RichTextBox_TextChanged(object sender, EventArgs e)
        {
            string strtemp = StrToHex(this.richTextBox.Text);
            // While the user types in the hex box, the rich text box is not focused, so the text
            // that Tbox_cmd_TextChanged sets there is not written back.
            if (richTextBox.Focused)
                this.tbox_cmd.Text = strtemp;
        }

        /// <summary>
        /// 字符转换为16进制编码
        /// </summary>
        /// <param name="txt"></param>
        /// <returns></returns>
        private string StrToHex(String txt)
        {
            //将字符串转换为字节数组   
            byte[] b = Encoding.GetEncoding("GBK").GetBytes(txt);
            //字节数组转换为十六进制字符串   
            string result = String.Empty;
            // Each GBK byte becomes two uppercase hex digits with no separator. AB gives 4142, and
            // a character that GBK encodes in two bytes gives four digits.
            for (int i = 0; i < b.Length; i++)   //逐字节变为16进制字符   
            {
                result += b[i].ToString("X2");
            }
            return result;
        }

        /// <summary>
        /// Restores the normal image and cursor when the pointer leaves; Btn_OK_MouseEnter sets the
        /// hover image and the hand cursor.
        /// </summary>
        private void Btn_OK_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
            btn_OK.Image = Resources.baocun1;
        }

        private void Btn_OK_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
            btn_OK.Image = Resources.baocun2;
        }

        private void EventHandler_ChangeLanguage(object sender, EventArgs e)
        {
            // The language index arrives boxed in sender, so the cast throws for any sender that
            // is not a boxed int.
            int index = (int)sender;
			ChangeLanguage(index);
        }

		private void ChangeLanguage(int index)
		{
			this.lbl_addr.Text = LanguageConfig.AddrIP[index];
            // The command label gets a (Hex) suffix because tbox_cmd takes the command as hex
            // digits.
            this.lbl_cmd.Text = LanguageConfig.Command[index] + "(Hex)";
            this.lbl_port.Text = LanguageConfig.Port[index];
            this.lbl_procotol.Text = LanguageConfig.CmdProtocol[index];
            this.lbl_type.Text = LanguageConfig.CmdType[index];
            this.lbl_menuName.Text = LanguageConfig.MenuName[index];
            this.btn_OK.Text = LanguageConfig.OK[index];
            this.lbl_return.Text = LanguageConfig.btn_return[index];
            this.init();
		}

        /// <summary>
        /// Key filtering for the command, port and IP boxes is left to the base class helpers
        /// GetNumberFormat4, GetNumberFormat2 and GetNumberFormat3.
        /// </summary>
        private void Tbox_cmd_KeyPress(object sender, KeyPressEventArgs e)
        {
            GetNumberFormat4(sender, e);
        }

        private void Tbox_port_KeyPress(object sender, KeyPressEventArgs e)
        {
            GetNumberFormat2(sender, e);
        }

        private void Tbox_ipaddr_KeyPress(object sender, KeyPressEventArgs e)
        {
            GetNumberFormat3(sender, e);
        }

        private void Btn_OK_Click(object sender, EventArgs e)
        {
            // Nothing is built or sent when a field is empty or the IP address does not parse.
            if (!isVerify()) return;

            string value = this.tbox_cmd.Text;
            if (value.Contains("\r\n"))
                value = value.Replace("\r\n", "");
            if (value.Contains("\n"))
                value = value.Replace("\n", "");
            // bb_cmd holds the hex characters themselves as default-code-page bytes, not the bytes
            // they spell, so 4142 gives four bytes. Up to 16 of them fit the single record's cmd
            // array; longer text takes the two-record path.
            byte[] bb_cmd = Encoding.Default.GetBytes(value);
            if (bb_cmd.Length <= 16)
            {
                DevManager2.CommandCmdData commandcmdData = new DevManager2.CommandCmdData();
                commandcmdData.flag = 0;
                commandcmdData.type = (byte)this.cobox_type.SelectedIndex;
                commandcmdData.addrIp = GetIP(this.tbox_ipaddr.Text);
                commandcmdData.port = Convert.ToInt32(this.tbox_port.Text);
                // All four areas are allocated at 256 bytes and cmd at 16, zero-filled, so shorter
                // text ends in NUL padding that InitData trims.
                commandcmdData.FirstArea = new byte[256];
                commandcmdData.SecondArea = new byte[256];
                commandcmdData.ThirdArea = new byte[256];
                commandcmdData.FourthArea = new byte[256];
                commandcmdData.cmd = new byte[16];
                Array.ConstrainedCopy(bb_cmd, 0, commandcmdData.cmd, 0, bb_cmd.Length);
                // FirstArea gets the StringToFont content for the menu name. SecondArea gets the
                // return text's content at offset 0 and the command name's at 128. The same texts
                // are stored again as plain bytes in ThirdArea and FourthArea, which InitData
                // reads back.
                StringToFont sf = new StringToFont();
                sf.CreateCharSet(this.tbox_name.Text);
                Array.ConstrainedCopy(sf.content, 0, commandcmdData.FirstArea, 0, sf.content.Length);

                sf.CreateCharSet(this.tbox_return.Text);
                Array.ConstrainedCopy(sf.content, 0, commandcmdData.SecondArea, 0, sf.content.Length);

                sf.CreateCharSet(this.tbox_type.Text);
                Array.ConstrainedCopy(sf.content, 0, commandcmdData.SecondArea, 128, sf.content.Length);

                byte[] bb = Encoding.Default.GetBytes(this.tbox_name.Text);
                Array.ConstrainedCopy(bb, 0, commandcmdData.ThirdArea, 0, bb.Length);

                byte[] bb_return = Encoding.Default.GetBytes(this.tbox_return.Text);
                byte[] bb_type = Encoding.Default.GetBytes(this.tbox_type.Text);
                Array.ConstrainedCopy(bb_return, 0, commandcmdData.FourthArea, 0, bb_return.Length);
                Array.ConstrainedCopy(bb_type, 0, commandcmdData.FourthArea, 128, bb_type.Length);

                byte[] bb_data = DevManager2.ToBytes(commandcmdData);
                SendDataMsg sendData = new SendDataMsg();
                // The message is tagged RT_COMMAND_ALL_PARAM and given PanelSetting.MaxViewIndex +
                // 1 as its third argument. It is then passed as the sender of the static
                // EventHandler_CommandEvent.
                sendData.init((int)RevCmdName.RT_COMMAND_ALL_PARAM, bb_data, (byte)(PanelSetting.MaxViewIndex + 1));
                EventHandler_CommandEvent(sendData, null);
            }
            else
            {
                // Two records of the same struct are built. The first, type 0, carries the
                // StringToFont content; the second, type 1, carries the plain bytes of the same
                // texts. Both get the full command bytes, copied into the arrays the (0)
                // constructor leaves on the struct.
                DevManager2.MultCommandCmdData multCmd1 = new DevManager2.MultCommandCmdData(0);

                multCmd1.type = 0;
                multCmd1.addrIp = GetIP(this.tbox_ipaddr.Text);
                multCmd1.port = Convert.ToInt32(this.tbox_port.Text);
                Array.ConstrainedCopy(bb_cmd, 0, multCmd1.cmd, 0, bb_cmd.Length);
                StringToFont sf = new StringToFont();
                sf.CreateCharSet(this.tbox_name.Text);
                Array.ConstrainedCopy(sf.content, 0, multCmd1.FirstArea, 0, sf.content.Length);
                sf.CreateCharSet(this.tbox_return.Text);
                Array.ConstrainedCopy(sf.content, 0, multCmd1.SecondArea, 0, sf.content.Length);
                sf.CreateCharSet(this.tbox_type.Text);
                Array.ConstrainedCopy(sf.content, 0, multCmd1.SecondArea, 128, sf.content.Length);

                DevManager2.MultCommandCmdData multCmd2 = new DevManager2.MultCommandCmdData(0);
                multCmd2.type = 1;
                multCmd2.addrIp = GetIP(this.tbox_ipaddr.Text);
                multCmd2.port = Convert.ToInt32(this.tbox_port.Text);
                Array.ConstrainedCopy(bb_cmd, 0, multCmd2.cmd, 0, bb_cmd.Length);
                byte[] bb = Encoding.Default.GetBytes(this.tbox_name.Text);
                Array.ConstrainedCopy(bb, 0, multCmd2.FirstArea, 0, bb.Length);
                byte[] bb_return = Encoding.Default.GetBytes(this.tbox_return.Text);
                byte[] bb_type = Encoding.Default.GetBytes(this.tbox_type.Text);
                Array.ConstrainedCopy(bb_return, 0, multCmd2.SecondArea, 0, bb_return.Length);
                Array.ConstrainedCopy(bb_type, 0, multCmd2.SecondArea, 128, bb_type.Length);


                byte[] bb_data1 = DevManager2.ToBytes(multCmd1);
                byte[] bb_data2 = DevManager2.ToBytes(multCmd2);
                // Record one is placed first and record two right after it, so InitMultData, which
                // reads the second half, gets the plain-text record back.
                byte[] bb_data = new byte[bb_data1.Length + bb_data2.Length];
                Array.ConstrainedCopy(bb_data1, 0, bb_data, 0, bb_data1.Length);
                Array.ConstrainedCopy(bb_data2, 0, bb_data, bb_data1.Length, bb_data2.Length);
                SendDataMsg sendData = new SendDataMsg();
                // Sent the same way as the single record, but tagged RT_COMMAND_MULT_ALL_PARAM
                // instead.
                sendData.init((int)RevCmdName.RT_COMMAND_MULT_ALL_PARAM, bb_data, (byte)(PanelSetting.MaxViewIndex + 1));
                EventHandler_CommandEvent(sendData, null);
            }
        }

        /// <summary>
        /// Disposes the designer's component container, when one was created, before the base
        /// control is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
    }
}
