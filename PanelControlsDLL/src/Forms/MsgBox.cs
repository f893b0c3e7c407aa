/*
 * A borderless message box set up through init with a title, text and two captions. With
 * isShowClose true, only the close icon is shown. Otherwise only the two buttons are shown. OK
 * returns Yes, while Cancel and the close icon return No. Both buttons share one pair of hover
 * handlers that swap the background image.
 */
using PanelControlsDLL.Properties;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PanelControlsDLL.Forms
{
    public partial class MsgBox : Form
    {
        public MsgBox()
        {
            InitializeComponent();
            InitEventHandle();
        }

        private void InitEventHandle()
        {
            button_OK.Click+=Button_OK_Click;
            button_Cancel.Click+=Button_Cancel_Click;
            pboc_close.Click+=Pboc_close_Click;
            button_OK.MouseEnter+=Button_OK_MouseEnter;
            // The enter and leave handlers use the sender's Label, so one pair serves both
            // buttons.
            button_OK.MouseLeave+=Button_Cancel_MouseLeave;
            button_Cancel.MouseEnter+=Button_OK_MouseEnter;
            button_Cancel.MouseLeave+=Button_Cancel_MouseLeave;
        }

        private void Button_Cancel_MouseLeave(object sender, EventArgs e)
        {
            Label lbl=sender as Label;
            lbl.Image=Resources.baocun3;
        }

        private void Button_OK_MouseEnter(object sender, EventArgs e)
        {
            Label lbl=sender as Label;
            lbl.Image=Resources.baocun5;
        }

        private void Pboc_close_Click(object sender, EventArgs e)
        {
            // Close also ends the form when it was shown without ShowDialog, where setting
            // DialogResult alone would not.
            this.DialogResult=System.Windows.Forms.DialogResult.No;
            this.Close();
        }

        private void Button_Cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.No;
        }

        private void Button_OK_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Yes;
        }

        /// <summary>
        /// isShowClose switches between the two modes; it never shows the buttons and the close
        /// icon together.
        /// </summary>
        public void init(string tip,string content,string OK_Text,string Cancel_Text,bool isShowClose)
        {
            label1.Text = tip;
            label2.Text = content;
            button_Cancel.Text=Cancel_Text;
            button_OK.Text=OK_Text;
            button_Cancel.Visible = !isShowClose;
            button_OK.Visible=!isShowClose;
            pboc_close.Visible=isShowClose;
        }
    }
}
