/*
 * Static entry points that a host uses to drive the panel library. They share one MainForm, pass
 * the processor's multicast address and port to UDP2, switch the language index and raise
 * EventHandler_ChangeLanguage, and show the panel. OpenPanelForm starts DevManager2 with the form
 * only on its first call, then stores the requested position and shows the form.
 */
using System;
using System.Windows.Forms;
using PanelControlsDLL.CustomClass;
using System.Runtime.Remoting.Messaging;

namespace PanelControlsDLL.CustomClass
{
    /// <summary>
    /// DLL库对外提供的接口文件
    /// </summary>
    public static class InterfaceFunc
    {
        /// <summary>
        /// Created when the class is first used, and reused by every call to OpenPanelForm.
        /// </summary>
        public static MainForm mainForm = new MainForm();
        public static int type = 0;//语种类型
        /// <summary>
        /// The position in this array is the language index stored in type, and the LanguageConfig
        /// arrays follow the same order.
        /// </summary>
        static string[] LangguageType = new string[] { "zh-CN", "en-US", "zh-CHT" };//语种是简体中文(zh-CN) 繁体中文(zh-CHT) 英文(en-US)
        public static bool isFirstInit = true;//是否第一次调出面板

        public static EventHandler EventHandler_ChangeLanguage;

        /// <summary>
        /// 设置 组播IP和端口
        /// </summary>
        public static void SetProcessorMultIpAndPort(string MultIP, int Port)
        {
            UDP2.Pro_MultIp = MultIP;
            UDP2.Pro_Port = Port;
        }

        //设置语言
        public static void SetPanelLangauge(string lang)
        {
            //修改语言
            for (int i = 0; i < LangguageType.Length; i++)
            {
                if (LangguageType[i] == lang)
                {
                    // A tag that is not in the list leaves type unchanged, but the event below is
                    // still raised.
                    type = i;
                    break;
                }
            }
            // The index is boxed and passed as the sender, with null event arguments.
            if(EventHandler_ChangeLanguage != null)
            EventHandler_ChangeLanguage(type, null);//通知panel刷新语言
        }


        //调出Panel面板
        public static void OpenPanelForm(int _left, int _top)
        {
            //第一次正常调出面板
            if (isFirstInit)
            {
                //开启UDP接受
                DevManager2.Instance.Start(mainForm);
                // After this flag is cleared, later calls only reposition and show the same form.
                isFirstInit = false;
            }
            //窗口位置改变事件
            LocationChanged(_left, _top);
            //调出窗口
            mainForm.BringToFront();
            mainForm.Show();
        }


        //窗口位置改变
        public static void LocationChanged(int _left,int _top)
        {
            //调整窗口起始位置
            MainForm.MainFormStartX = _left;
            // These calls only store the static start coordinates; nothing here moves a form that
            // is already shown.
            MainForm.MainFormStartY = _top;
        }
    }
}
