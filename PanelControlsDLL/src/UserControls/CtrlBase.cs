/*
 * Base control for the device-list controls, plus a set of static helpers they share. Each
 * instance adds its initData_handel to the static EventHandler_initData delegate in its
 * constructor and removes it when disposed, so raising that delegate runs initdata on every live
 * instance. The other static fields are process-wide state that any caller can read or replace.
 * The helpers convert IPv4 addresses between dotted text and bytes, hash bytes to hex MD5, filter
 * keystrokes in numeric text boxes, scroll a panel by the wheel, and show a MsgBox centred on
 * MainForm.
 */
using PanelControlsDLL.CustomClass;
using PanelControlsDLL.Forms;
using PanelControlsDLL.Properties;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace PanelControlsDLL.UserControls
{
    /// <summary>
    /// 所有控件的基类
    /// </summary>
    public partial class CtrlBase : UserControl
    {
        public enum ListType
        {
            Panel = 0,
            Processor = 1,
        }
        /// <summary>
        /// 每次发送的数据的字节数
        /// </summary>
        public static int SendMaxLen = 1024;
        /// <summary>
        /// 选看图像ip变化事件
        /// </summary>
        public static EventHandler CurrIP_Changed = null;
        /// <summary>
        /// 初始化事件
        /// </summary>
        public static EventHandler EventHandler_initData=null;
        /// <summary>
        /// 当前选中的面板设置信息
        /// </summary>
        public static PanelModel CurrPanelMode = null;
        /// <summary>
        /// 判断模块是否掉线
        /// </summary>
        public static Dictionary<string, int> keyValuePairs_OnlineChecked = new Dictionary<string, int>();
        public  static bool isLoadData = false;

        public CtrlBase()
        {
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.UpdateStyles();
            CheckForIllegalCrossThreadCalls = false;
            InitializeComponent();
            // The delegate is static, so without the Disposed handler below it would keep a
            // reference to disposed controls and keep calling initdata on them.
            EventHandler_initData += initData_handel;
            this.Disposed += (s, e) => EventHandler_initData -= initData_handel;

        }
        private void initData_handel(object sender, EventArgs e)
        {
            // Forwards to the virtual initdata, which does nothing here; a derived class overrides
            // it to reload its data when EventHandler_initData is raised.
            initdata();
        }

        /// <summary>
        /// 初始化 数据
        /// </summary>
        public virtual void initdata()
        {

        }

        /// <summary>
        /// 双缓冲
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams param = base.CreateParams;
                // WS_EX_COMPOSITED makes Windows paint this window and its children bottom-to-top
                // through one off-screen buffer, which cuts flicker on the transparent background.
                param.ExStyle |= 0x02000000;    // WS_EX_COMPOSITED 
                return param;
            }
        }

        /// <summary>
        /// 发送数据
        /// </summary>
        public struct SendDataMsg
        {
          
            /// <summary>
            /// 发送的消息类型
            /// </summary>
            public ushort MsgType;
            /// <summary>
            /// 消息流水号
            /// </summary>
            public byte msg_index;
            /// <summary>
            /// 要发送的数据
            /// </summary>
            public byte[] SendData;

            /// <summary>
            /// 初始化数据
            /// </summary>
            public void init(ushort _type, byte[] _senddata, byte _index)
            {
                MsgType = _type; //消息类型
                msg_index = _index;  //消息流水号
                // Copies into a new array instead of keeping the caller's reference, so later
                // writes to the caller's buffer do not change a queued message; a null _senddata
                // throws here.
                SendData = new byte[_senddata.Length];  //要发送的数据
                Array.ConstrainedCopy(_senddata, 0, SendData, 0, _senddata.Length);
            }
        }
      
        /// <summary>
        /// 根据byte-ip获取对应ip值
        /// </summary>
        /// <param name="bt_ip">该ip byte型数组</param>
        public static string GetIP(byte[] bt_ip)
        {
            string ip = "";
            for (int i = 0; i < bt_ip.Length; i++)
            {
                if (i < 3)
                {
                    ip += bt_ip[i] + ".";
                }
                else
                {
                    ip += bt_ip[i];
                }
            }
            return ip;
        }

        /// <summary>
        /// 查看输入的字符长度是否合规 (一个中文生成两个字符)
        /// </summary>
        /// <param name="str">生成字模的字符串</param>
        public bool IsVaildPress(string str, int maxLen)
        {
            // Builds the character set of str with StringToFont and compares the length of its
            // content with maxLen; the result is true when that length is at most maxLen.
            StringToFont strFont = new StringToFont();
            strFont.CreateCharSet(str);
            if (strFont.content.Length > maxLen)
            {
                return false;
            }
            else
                return true;
        }

        /// <summary>
        /// ip字符串转byte
        /// </summary>
        /// <param name="ips">ip字符串</param>
        /// <returns>返回的byte型ip</returns>
        public static byte[] GetIP(string ips)
        {
            // Each dot-separated part goes into the next byte, so "10.1" gives {10,1,0,0}; more
            // than four parts throws IndexOutOfRangeException, and an empty or non-numeric part,
            // or one above 255, makes Convert.ToByte throw.
            byte[] ip = new byte[4];
            string[] ips_sp = ips.Split('.');
            for (int i = 0; i < ips_sp.Length; i++)
            {
                ip[i] = Convert.ToByte(ips_sp[i]);
            }
            return ip;
        }

        /// <summary>
        /// 获取校验值
        /// </summary>
        public static string GetDataIndexMD5(byte[] _byte)
        {
            MD5 md5 = MD5.Create();
            // MD5 yields 16 bytes, and "X2" writes each as two uppercase hex digits, so the string
            // is always 32 characters long; byte 0x0A becomes "0A".
            byte[] m_data = md5.ComputeHash(_byte);
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < m_data.Length; i++)
            {
                sb.Append(m_data[i].ToString("X2"));
            }
            return sb.ToString();
        }

        /// <summary>
        /// 输入框获取数字
        /// </summary>
        public void GetNumberFormat(Object sender, KeyPressEventArgs e)
        {
            // Accepts digits, backspace (8), '-' and '.'. A '-' is kept only at caret position 0
            // and when the text has none yet, and a '.' only away from position 0 and when the
            // text has none yet. The handler must be attached to a TextBox, because typing '-' or
            // '.' casts sender.
            if ((e.KeyChar < 48 || e.KeyChar > 57) && e.KeyChar != 8 && e.KeyChar != '-' && e.KeyChar != '.')
                e.Handled = true;
            if (e.KeyChar == '-' && ((sender as TextBox).SelectionStart != 0 || (sender as TextBox).Text.IndexOf("-") >= 0))
                e.Handled = true;
            if (e.KeyChar == '.' && ((sender as TextBox).SelectionStart == 0 || (sender as TextBox).Text.IndexOf(".") >= 0))
                e.Handled = true;

        }
        /// <summary>
        /// 输入框获取数字
        /// </summary>
        public  void GetNumberFormat2(Object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != 8)
            {
                // Only digits and backspace get through.
                if (e.KeyChar < '0' || e.KeyChar > '9')
                {
                    e.Handled = true;
                }
            }

        }
        /// <summary>
        /// 输入框获取数字
        /// </summary>
        public void GetNumberFormat3(Object sender, KeyPressEventArgs e)
        {
            // Digits, backspace and '.' get through, with no limit on how many dots or where they
            // go.
            if ((e.KeyChar < 48 || e.KeyChar > 57) && e.KeyChar != 8 && e.KeyChar != '.')
                e.Handled = true;

        }
        /// <summary>
        /// 输入框获取数字
        /// </summary>
        public void GetNumberFormat4(Object sender, KeyPressEventArgs e)
        {
            // Accepts hexadecimal digits only: 0-9, A-F (65-70) and a-f (97-102), plus backspace.
            if ((e.KeyChar < 48 || e.KeyChar > 57) && e.KeyChar != 8 && (e.KeyChar<65||e.KeyChar>70) && (e.KeyChar < 97 || e.KeyChar > 102))
                e.Handled = true;

        }

        /// <summary>
        /// Moves a list's scroll bar 10 the way the wheel turns, kept within the bar's range.
        /// </summary>
        public static void ScrollByWheel(ScrollProperties bar, MouseEventArgs e)
        {
            // Only the sign of Delta counts, not its size. Example: with Minimum 0 and Value 5,
            // one notch up gives max(0, 5 - 10) = 0.
            bar.Value = Math.Max(bar.Minimum, Math.Min(bar.Maximum, bar.Value + (e.Delta > 0 ? -10 : 10)));
        }

        /// <summary>
        /// 显示弹窗
        /// </summary>
        public static DialogResult MsgBoxShow(string tip, string content, string OK_text, string Cancel_text, bool isShowClose,bool isDiaresult=false)
        {
            MsgBox msgBox = new MsgBox();
            msgBox.StartPosition = FormStartPosition.Manual;
            // Centres the box over the main window, using the position and size values that
            // MainForm stores in static fields.
            msgBox.Location = new Point(MainForm.MainFormStartX + (MainForm.MainFormWidth - msgBox.Width) / 2,
                MainForm.MainFormStartY + ( MainForm.MainFormHeight- msgBox.Height) / 2);
            msgBox.init(tip, content, OK_text, Cancel_text, isShowClose);
            msgBox.BringToFront();
            if (!isDiaresult)
            {
                // Show returns at once, so the result returned below is the box's DialogResult
                // before the user has answered; only the ShowDialog branch waits for the user's
                // choice.
                msgBox.Show();
            }
            else
            {
                msgBox.ShowDialog();
            }
            return msgBox.DialogResult;
        }

    }
}
