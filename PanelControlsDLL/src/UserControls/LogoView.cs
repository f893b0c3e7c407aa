/*
 * A user control that shows a grey picture box above two buttons for importing a logo and
 * confirming it. The constructor builds the child controls, wires the button clicks and subscribes
 * to the shared language-change event, then labels the buttons for the current InterfaceFunc.type.
 * Later language changes arrive as a boxed int in the event's sender and go through the same
 * ChangeLanguage path.
 */
using PanelControlsDLL.CustomClass;
using PanelControlsDLL.Forms;
using PanelControlsDLL.Properties;
using System;
using System.Windows.Forms;

namespace PanelControlsDLL.UserControls
{
    /// <summary>
    /// 开始图片
    /// </summary>
    public partial class LogoView : CtrlBase
    {
        private PictureBox pictureBox1;
        private Button btn_loadImage;
        private Button btn_OK;

        public LogoView()
        {
            InitializeComponent();
            // Wiring must follow InitializeComponent, because the buttons are only created there.
            InitEventHandle();
            ChangeLanguage(InterfaceFunc.type);
        }

        private void InitEventHandle()
        {
            this.btn_loadImage.Click += Btn_loadImage_Click;
            this.btn_OK.Click += Btn_OK_Click;
            // Each LogoView subscribes, so every open instance relabels itself when the language
            // changes.
            InterfaceFunc.EventHandler_ChangeLanguage += EventHandler_ChangeLanguage;
        }

        private void EventHandler_ChangeLanguage(object sender, EventArgs e)
        {
            // The sender must be a boxed int; any other sender throws InvalidCastException here.
            int type = (int)sender;
            ChangeLanguage(type);
        }

        /// <summary>
        /// 切换语言
        /// </summary>
        /// <param name="index"></param>
        private void ChangeLanguage(int index)
        {
            // The index must be valid for both the import and OK arrays in LanguageConfig.
            btn_loadImage.Text = LanguageConfig.import[index];
            btn_OK.Text = LanguageConfig.OK[index];
        }

        /// <summary>
        /// 确认按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_OK_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        ///  导入logo
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_loadImage_Click(object sender, EventArgs e)
        {
        }
    }
}
