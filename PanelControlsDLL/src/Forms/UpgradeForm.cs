/*
 * Lets the user pick a .bin file, reads it whole into the static UpGradeByte buffer and announces
 * it through the static EventHandler_Upgrading, passing the bytes as sender. The file dialog only
 * opens once MainForm reports at least one checked panel. Rows raised through
 * PanelModel.EventHandler_AddUpgradeForm are stacked top to bottom in panel_devlist, with
 * LocationY as the running offset, unless isUpgradeAgain is set. UpGradePanel clears the list and
 * resets that offset before each new file. Captions follow InterfaceFunc's language index, both at
 * construction and on later language-change events.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using PanelControlsDLL.UserControls;
using PanelControlsDLL.CustomClass;
using System.Net.Sockets;

namespace PanelControlsDLL.Forms
{
    public partial class UpgradeForm : Form
    {
        /// <summary>
        /// Whole upgrade image from the last chosen file, static so handlers elsewhere can read it;
        /// null until a file is loaded.
        /// </summary>
        public static byte[] UpGradeByte;
        /// <summary>
        /// Scroll value recorded after the last handled wheel step; -1 before any step.
        /// </summary>
        private int lastRightPanelVerticalScrollValue = -1;  //滚动条
        public new static System.EventHandler EventHandler_Upgrading;
        /// <summary>
        /// While true, EventHandler_AddUpgradeForm ignores new rows, so a repeat upgrade keeps the
        /// existing list; Upgrading1's upgrade button sets it and loading a new file clears it.
        /// </summary>
        public static bool isUpgradeAgain = false;
        /// <summary>
        /// Snapshot of the clear-menu check box, taken when a file is loaded.
        /// </summary>
        public static bool isUpgradeClearMenu = false;
        public UpgradeForm()
        {
            this.InitializeComponent();
            initHandeEvent();
            ChangeLanguage(InterfaceFunc.type);
        }
        public void initHandeEvent()
        {
            this.btn_scanfile.MouseEnter += new EventHandler(btn_scanfile_MouseEnter);
            this.btn_scanfile.MouseLeave += new EventHandler(btn_scanfile_MouseLeave);
            this.btn_scanfile.Click += new EventHandler(btn_scanfile_Click);
            this.panel_devlist.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.panel_devlist_MouseWheel);
            this.panel_devlist.MouseDown += new System.Windows.Forms.MouseEventHandler(this.rightPanel_MouseClick);
            InterfaceFunc.EventHandler_ChangeLanguage += EventHandler_ChangeLanguage;
            UserControls.PanelModel.EventHandler_AddUpgradeForm += EventHandler_AddUpgradeForm;
        }
        private int LocationY = 0;
        /// <summary>
        /// Each row goes directly below the previous one: with rows 50 high, the first lands at Y
        /// 0, the second at 50 and the third at 100. The sender must be a Control.
        /// </summary>
        private void EventHandler_AddUpgradeForm(object sender, EventArgs e)
        {
            if(!isUpgradeAgain)
            {
                Control ctrl = sender as Control;
                ctrl.Location = new Point(0, LocationY);
                panel_devlist.Controls.Add(ctrl);
                LocationY += ctrl.Height;
            }
        }
        private void EventHandler_ChangeLanguage(object sender, EventArgs e)
        {
            // The sender carries the language index as a boxed int.
            int index = (int)sender;
            ChangeLanguage(index);
        }
        /// <summary>
        /// Caption for the .bin filter in the file dialog, replaced by localized text in
        /// ChangeLanguage.
        /// </summary>
        string BinFile = "bin文件";
        private void ChangeLanguage(int index)
        {
            lbl_filename.Text = LanguageConfig.UpgradeFile[index];
            btn_scanfile.Text = LanguageConfig.ScanFile[index];
            lbl_list.Text = LanguageConfig.UpgradeInfo[index];
            this.checkBox_clearmenu.Text = LanguageConfig.UpgradeClear[index];
            BinFile = LanguageConfig.BinFile[index];
        }
        private void rightPanel_MouseClick(object sender, MouseEventArgs e)
        {
            // Focusing the panel lets it receive mouse wheel messages.
            this.panel_devlist.Focus();
        }
        private void panel_devlist_MouseWheel(object sender, MouseEventArgs e)
        {
            // Wheel scrolling is handled by hand: nothing happens without a vertical bar, when
            // already at the top going up, or going down when the value has not moved since the
            // last handled step.
            if (!this.panel_devlist.VerticalScroll.Visible)
            {
                return;
            }
            if (this.panel_devlist.VerticalScroll.Visible && this.panel_devlist.VerticalScroll.Value == 0 && e.Delta > 0)
            {
                return;
            }
            if (this.panel_devlist.VerticalScroll.Visible && this.panel_devlist.VerticalScroll.Value == lastRightPanelVerticalScrollValue && e.Delta < 0)
            {
                return;
            }
            CtrlBase.ScrollByWheel(this.panel_devlist.VerticalScroll, e);
            lastRightPanelVerticalScrollValue = this.panel_devlist.VerticalScroll.Value;
            this.panel_devlist.Refresh();
            this.panel_devlist.Invalidate();
            this.panel_devlist.Update();
        }
        private void btn_scanfile_Click(object sender, EventArgs e)
        {
            // MainForm refreshes isHavePanelChecked in this call, so it must run before the flag
            // is read.
            MainForm.EventHandler_PanelChecked(null, null);
            if (!MainForm.isHavePanelChecked)
            {
                UserControls.CtrlBase.MsgBoxShow(LanguageConfig.tip[InterfaceFunc.type], LanguageConfig.NoCheckedPanel[InterfaceFunc.type],
                        LanguageConfig.OK[InterfaceFunc.type], LanguageConfig.Cancel[InterfaceFunc.type], true, false);
                return;
            }
            else
            {
                this.UpGradePanel();
            }
        }
        
        private void UpGradePanel()
        {
            OpenFileDialog dialog = new OpenFileDialog();

            dialog.Filter = BinFile + "|*.bin";
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // The name is checked again because the user can type any name in the dialog; the
                // comparison is case-sensitive, so a name ending in .BIN is ignored.
                if(dialog.FileName.EndsWith(".bin"))
                {
                    
                    // List state is reset before the event fires so that new rows start at the top
                    // of an empty panel.
                    isUpgradeClearMenu = checkBox_clearmenu.Checked;
                    isUpgradeAgain = false;
                    panel_devlist.Controls.Clear();
                    LocationY = 0;
                    string fileName = dialog.FileName;
                    this.txt_filename.Text = fileName;
                    System.IO.FileInfo file = new System.IO.FileInfo(fileName);
                     // The buffer is sized to the file length and filled by one Read call, with
                     // the length converted to int.
                     UpGradeByte = new byte[file.Length];
                    System.IO.FileStream fs = file.OpenRead();
                    fs.Read(UpGradeByte, 0, Convert.ToInt32(fs.Length));
                    fs.Close();
                    EventHandler_Upgrading?.Invoke(UpGradeByte, null);
                }         
            }
        }

        /// <summary>
        /// Re-raises EventHandler_Upgrading with the bytes already held, without reading the file
        /// again.
        /// </summary>
        private void GradeLanguagedResEvent(object sender, DevManager2.USBEventArgs e)
        {
            EventHandler_Upgrading?.Invoke(UpGradeByte, null);
        }

        private void btn_scanfile_MouseLeave(object sender, EventArgs e)
        {
            this.btn_scanfile.Image = Properties.Resources.btn2;
        }

        private void btn_scanfile_MouseEnter(object sender, EventArgs e)
        {
            this.btn_scanfile.Image = Properties.Resources.btn3;
        }
        
    }
}
