/*
 * Hosts the panel window exposed by InterfaceFunc.mainForm as a borderless child that fills this
 * form. Settings are read first from app.config and then replaced by Config\Config.xml when that
 * file exists. The IP and port are passed on, the panel is opened at this form's position, and its
 * language and the window title are set. Event handlers then keep the child sized to the form,
 * report moves to InterfaceFunc, and exit the process on close.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Windows.Forms;
using System.Configuration;
using PanelControlsDLL.CustomClass;
using PanelControl.Core;

namespace PanelControl
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// 系统配置文件路径
        /// </summary>
        public static string SysConfigFileName { get { return Path.Combine(Application.StartupPath, "Config\\Config.xml"); } }

        public Form1()
        {
            InitializeComponent();
            init();
            initEventHandle();
        }

        #region 初始化
        void initEventHandle()
        {
            this.SizeChanged += new EventHandler(MainForm_SizeChanged);
            this.LocationChanged += new EventHandler(MainForm_LocationChanged);
            this.FormClosed += new FormClosedEventHandler(Form1_FormClosed);
        }
        void init()
        {
            string ip = ConfigurationManager.AppSettings["BroadcastAddress"];
            string languageCode = ConfigurationManager.AppSettings["LanguageCode"];
            // This parse runs even when Config.xml will override the port, so a missing or
            // non-numeric Port app setting throws here.
            int port = int.Parse(ConfigurationManager.AppSettings["Port"]);
            // When the file exists, all three values are taken from it; an element missing from
            // the XML leaves its default (0 or null), which still replaces the app setting.
            if (File.Exists(SysConfigFileName))
            {
                var rs = ConfigFile.ReadConfig<SysConfig>(SysConfigFileName);
                port = rs.Port;
                ip = rs.MultIp;
                languageCode = rs.LangCode;
            }
            InterfaceFunc.SetProcessorMultIpAndPort(ip, port);

            InterfaceFunc.mainForm.TopLevel = false;//嵌入窗口
            InterfaceFunc.mainForm.FormBorderStyle = FormBorderStyle.None; //去除窗口顶部边线
            InterfaceFunc.mainForm.Parent = this;//指定子窗体的父窗体对象
            // Mono applies the designer's CenterScreen when the form is shown, after it is placed here.
            InterfaceFunc.mainForm.StartPosition = FormStartPosition.Manual;

            // Only the initial position is passed here; later moves reach InterfaceFunc through
            // MainForm_LocationChanged.
            InterfaceFunc.OpenPanelForm(this.Left, this.Top);
            InterfaceFunc.SetPanelLangauge(languageCode);
            // Codes must match exactly; any other code, including null, gives the English title.
            switch (languageCode)
            {
                case "zh-CN":
                    this.Text = "控制面板";
                    break;
                case "zh-CHT":
                    this.Text = "控製面板";
                    break;
                default:
                    this.Text = "Panel Control";
                    break;
            }
            // The handler is called once directly so the child fills the form before any resize;
            // it ignores its arguments.
            MainForm_SizeChanged(null, null);
        }
        #endregion

        private void MainForm_SizeChanged(object sender, EventArgs e)
        {
            InterfaceFunc.mainForm.Location = new System.Drawing.Point(0, 0);
            // The form's outer Width and Height are used, not ClientSize.
            InterfaceFunc.mainForm.Size = new System.Drawing.Size(this.Width, this.Height);
        }

        private void MainForm_LocationChanged(object sender, EventArgs e)
        {
            InterfaceFunc.LocationChanged(this.Left, this.Top);
        }

        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
            // This ends the whole process with the current exit code, so any other windows or
            // threads stop along with this form.
            System.Environment.Exit(System.Environment.ExitCode);
        }

    }
}
