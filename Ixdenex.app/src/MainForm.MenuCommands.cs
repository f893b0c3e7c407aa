/*
 * Handles the main window's menu, keyboard and window events. The resize handler places the detail
 * panel at the top and splits the remaining width between the input and output strips, with
 * optional Play, TEL, USB and DCA columns between them. Menu handlers open dialogs, or pass scene
 * and topology files to DevManager.CurrentVertex or DevManager.CurrentPresetInfo. Layout reads the
 * flags in DeviceConfig.SysConfig and BasicConfig.ModuleConfig.ModuleInfo on every call, so it has
 * to run again when panel visibility changes, which Panel_Play_VisibleChanged does. Closing logs
 * off through DevManager and then ends the process.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using System.Diagnostics;
using Ixdenex.app.View.SimpleView;
using Ixdenex.app.Forms;
using Ixdenex.app.Configuration;
using Ixdenex.app.ThemeForm;
using System.Drawing;
using Ixdenex.bas.Manager;
using Ixdenex.bas.Configuration;
using Ixdenex.gui.Lib;
using Ixdenex.app.Lib;
using Ixdenex.app.Service;
using Ixdenex.bas.Core;
using Ixdenex.gui.UserControls;
using System.Xml;
using System.Windows.Threading;
using System.Windows.Forms.Integration;
using DanteUi;
using DanteUi.Helper;
using Ixdenex.app.SettingForm;
using DanteUi.Scener;


namespace Ixdenex.app
{
    public partial class MainForm : MyThemeForm
    {
        #region Basic

        protected override void OnResizeBegin(EventArgs e)
        {
            base.OnResizeBegin(e);
        }
        protected override void OnResizeEnd(EventArgs e)
        {
            base.OnResizeEnd(e);
        }
        #endregion

        #region Function
        /// <summary>
        /// 改变窗口大小事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param> 

        public void MainForm_Resize(object sender, EventArgs e)
        {
            // Resize can fire while the form is still being built; until _panelDetail exists there
            // is nothing to lay out.
            if (_panelDetail == null)
                return;
            // Outside the first initialisation the form is made almost transparent during the
            // relayout and set back to 1 at the end, so panels caught halfway through a move are
            // barely visible.
            if (!_firstInit)
                Opacity = 0.01;
            SuspendLayout();

            panelInput.SuspendLayout();
            panelOutput.SuspendLayout();

            int mShowW = 0;
            // The usable width is the primary screen's working area when maximized, otherwise the
            // form width less 12 for the border; in OEM mode the OEM device list keeps its own
            // width on top of that.
            if (WindowState == FormWindowState.Maximized)
            {
                mShowW = Screen.PrimaryScreen.WorkingArea.Width;
            }
            else
            {
                if (_isHaveBorder)
                    mShowW = Width - 12;
                else
                    mShowW = Width;
            }
            mShowW = DeviceConfig.SysConfig.IsOem ? mShowW - _devListViewOem.Width : mShowW;

            panelMenu.Location = new Point(2, 30);
            if (_isHaveBorder)
            {
                _panelDetail.Location = new Point(2, 68);
            }
            else
            {
                _panelDetail.Location = new Point(2, 60);
            }
            // The detail panel takes 56.5% of the form height, and the strips below share what is
            // left.
            _panelDetail.Size = new Size(DeviceConfig.SysConfig.IsOem ? mShowW-1 :mShowW-5, (int)(0.565f * Height));

            //设置quickcontrol宽度
            var quickWidth = 25;
            if (!_isShowQuickControl) quickWidth = 0;

            // Each side loses one quick-control column, plus 4 more when not maximized. Example:
            // not maximized, bordered, Width 1200 and quick controls shown gives 1188 - 50 - 4 =
            // 1134.
            mShowW = (WindowState == FormWindowState.Maximized) ? mShowW - quickWidth * 2 : mShowW - quickWidth * 2-4;

            // A column that is switched off counts as width 0, so the next panel starts at the
            // same X. DCA is the reverse case and is dropped only on Dante64.
            var uSbWidth = (BasicConfig.ModuleConfig.ModuleInfo.IsHaveUSB || DeviceConfig.SysConfig.IsSoundAdapter) ? panel_USB.Width : 0;
            var playWidth = (BasicConfig.ModuleConfig.ModuleInfo.IsHaveUSB || DeviceConfig.SysConfig.IsSoundAdapter) ? panelPlay.Width : 0;
            var telWidth = BasicConfig.ModuleConfig.ModuleInfo.IsHaveTEL ? panelTel.Width : 0;
            var dcaWidth = BasicConfig.ModuleConfig.ModuleInfo.IsDante64 ? 0 : panelDca.Width;
            var addHeight = _panelDetail.Bottom + 1;

            panelInput.Location = new Point(quickWidth, addHeight);
            var softHeight = DeviceConfig.SysConfig.IsOem ? 90 : 65;
            // The strip height is what remains under the detail panel after the fixed 65 (90 in
            // OEM). Example: Height 800 gives a detail panel of 452 and strips of 800 - 452 - 65 =
            // 283.
            var panelHeight = Height - _panelDetail.Height - softHeight;
            // Input and output each get half of the width left after the middle columns.
            // Continuing the 1134 example with only DCA at 80: (1134 - 80) / 2 = 527.
            panelInput.Size = new Size((mShowW - uSbWidth - playWidth - telWidth - dcaWidth) / 2, panelHeight);
            panelPlay.Location = new Point(panelInput.Right, addHeight);
            // TEL goes right of Play when Play takes width, else right of the input panel.
            panelTel.Location = new Point(panelInput.Right + playWidth, addHeight);
            // The first of TEL, Play or Input that takes width sets where USB begins, and DCA
            // follows USB. With only DCA enabled, both start at panelInput.Right = 25 + 527 = 552.
            var newx = BasicConfig.ModuleConfig.ModuleInfo.IsHaveTEL ? panelTel.Right
                     : (BasicConfig.ModuleConfig.ModuleInfo.IsHaveUSB || DeviceConfig.SysConfig.IsSoundAdapter) ? panelPlay.Right
                     : panelInput.Right;
            panel_USB.Location = new Point(newx, addHeight);
            panelDca.Location = new Point(newx + uSbWidth, addHeight);
            // The output strip starts after the input half and every middle column, so in the
            // example it sits at 25 + 527 + 80 = 632, and the quick output panel follows at 632 +
            // 527 = 1159.
            panelOutput.Location = new Point(panelInput.Location.X + (mShowW - uSbWidth - playWidth - telWidth - dcaWidth) / 2 + uSbWidth + playWidth + telWidth + dcaWidth, addHeight);
            panelOutput.Size = new Size((mShowW - uSbWidth - playWidth - telWidth - dcaWidth) / 2, panelHeight);

            panelPlay.Height = panelHeight;
            panelTel.Height = panelHeight;
            panel_USB.Height = panelHeight;
            panelDca.Height = panelHeight;
            quickInputPanel.Height = panelHeight;
            quickOutputPanel.Height = panelHeight;

            quickInputPanel.Top = _panelDetail.Bottom + 1;
            // On Dante64 the third quick input button is hidden on every resize.
            if (BasicConfig.ModuleConfig.ModuleInfo.IsDante64)
                _mBtnQuickInput[2].Visible = false;
            
            quickOutputPanel.Location = new Point(panelOutput.Location.X + panelOutput.Width, addHeight);
            
            IsQuickScrollEnable();
            panelInput.ResumeLayout();
            panelOutput.ResumeLayout();

            ResumeLayout();
            Opacity = 1;
        }

        #endregion

        #region 界面

        private void ChangeLanguageMenuItem_Click(object sender, EventArgs e)
        {
            // The menu item's Tag holds the culture name; picking the language already in use does
            // nothing.
            var languageflag = (sender as ToolStripMenuItem).Tag.ToString();
            if (DeviceConfig.SysConfig.Language != languageflag)
            {
                DeviceConfig.SysConfig.Language = languageflag;
                DeviceConfig.SaveSysConfig();
                // The config is saved and the UI culture is set before any ChangeLanguage call, so
                // the resource lookups made by the form, each view and the device list use the new
                // culture.
                Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(DeviceConfig.SysConfig.Language);
                ChangeLanguage();
                foreach (var mView in ViewCollection.Views)
                {
                    mView.ChangeLanguage();
                }
                DeviceConfig.SysConfig.ChangeLanuage();
                // Only the device list for the current mode, OEM or normal, is relabelled.
                if (DeviceConfig.SysConfig.IsOem)
                    _devListViewOem.ChangeLanuage();
                else
                    _devListView.ChangeLanuage();
            }
        }
        private void DevSetMenuItem_Click(object sender, EventArgs e)
        {
            var devSetFrm = new SettingForm.DevsetForm { StartPosition = FormStartPosition.CenterParent };
            devSetFrm.ShowDialog(this);
        }
        private void ExitSubMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void HelpSubMenuItem_Click(object sender, EventArgs e)
        {
            var path = DeviceConfig.HelpFilePath;
            if (path != string.Empty)
                Process.Start(path);
        }

        /// <summary>
        /// Adding a link is delegated to the normal device list's add button handler, with the
        /// menu's sender and args passed through.
        /// </summary>
        private void LinkSubMenuItem_Click(object sender, EventArgs e)
        {
            _devListView.BtAddDev_Click(sender, e);
        }
        private void NewSubMenuItem_Click(object sender, EventArgs e)
        {
            // Yes offers to save the current topology first, No skips the save, and Cancel leaves
            // everything as it is. After Yes the default topology loads even if the save dialog is
            // dismissed.
            var dr = MessageBoxEx2.Show(Properties.Resources.MainForm_NewTopAsk, "", MessageBoxButtons.YesNoCancel);
            if (dr != DialogResult.Cancel)
            {
                if (dr == DialogResult.Yes)
                {
                    var saveFileDialog = new SaveFileDialog { Filter = Properties.Resources.MainForm_SceneFile + "(*.dat)|*.dat" };
                    if (saveFileDialog.ShowDialog(this) == DialogResult.OK)
                        DevManager.CurrentVertex.Save(saveFileDialog.FileName);
                }
                DevManager.CurrentVertex.LoadDefaultTopo();
            }
        }
        private void OpenAllForm(object sender, EventArgs e)
        {
            // The menu check mark drives the state: it is flipped first, then the forms are opened
            // or closed to match it.
            var menuItem = sender as ToolStripMenuItem;
            menuItem.Checked = !menuItem.Checked;
            if (menuItem.Checked)
                _panelDetail.OpenAllForm();
            else
                _panelDetail.CloseAllForm();
        }
        private void OpenAllInputForm(object sender, EventArgs e)
        {
            var menuItem = sender as ToolStripMenuItem;
            menuItem.Checked = !menuItem.Checked;
            if (menuItem.Checked)
                _panelDetail.OpenInputForm();
            else
                _panelDetail.CloseInputForm();
        }
        private void OpenAllOutputForm(object sender, EventArgs e)
        {
            var menuItem = sender as ToolStripMenuItem;
            menuItem.Checked = !menuItem.Checked;
            if (menuItem.Checked)
                _panelDetail.OpenOutputForm();
            else
                _panelDetail.CloseOutputForm();
        }
        private void OpenSearchList(object sender, EventArgs e)
        {
            var menuItem = sender as ToolStripMenuItem;
            if (DeviceConfig.SysConfig.IsOem)
            {
            }
            else
            {
                _devListView.ShowList = !_devListView.ShowList;
            }
            // The check mark flips in either mode, but ShowList is toggled only on the normal
            // device list.
            menuItem.Checked = !menuItem.Checked;
        }
        private void OpenSubMenuItem_Click(object sender, EventArgs e)
        {
            var openFileDialog = new OpenFileDialog { Filter = Properties.Resources.MainForm_SceneFile + "(*.dat)|*.dat" };
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                var fileInfo = new FileInfo(openFileDialog.FileName);
                // The loader is chosen by the lowercased extension, so ".DAT" matches too; any
                // other extension loads nothing.
                switch (fileInfo.Extension.ToLower())
                {
                    case ".arm":
                        DevManager.CurrentVertex.Load(BasicConfig.ModuleInfo.TopoKey, openFileDialog.FileName, false);
                        break;
                    case ".xml":
                        DevManager.CurrentVertex.LoadXml(BasicConfig.ModuleInfo.TopoKey, openFileDialog.FileName, false);
                        break;
                    case ".dat":
                        // With a connected device, a .dat file is uploaded as a preset into the
                        // current scene of the OEM list if it exists, else of the normal list,
                        // where a scene of 255 becomes 1 (scene 3 stays 3). Without a device it
                        // loads into the local topology.
                        if (DevManager.CurrentDevice != null)
                            DevManager.CurrentPresetInfo.UpLoad(_devListViewOem != null ? _devListViewOem._currentScene == 255 ? 1 : _devListViewOem._currentScene : _devListView._currentScene == 255 ? 1 : _devListView._currentScene, openFileDialog.FileName, BasicConfig.ModuleInfo.TopoKey);
                        else
                            DevManager.CurrentVertex.Load(BasicConfig.ModuleInfo.TopoKey, openFileDialog.FileName, false);
                        break;
                }
            }
        }
        private void PanelMenuItem_Click(object sender, EventArgs e)
        {
            // Dante1616 opens the panel form with 32, 32; every other module uses 16, 16.
            if (BasicConfig.ModuleConfig.ModuleInfo.IsDante1616)
            {
                var form = new Forms.PanelForm(32, 32);
                form.ShowDialog(this);
            }
            else
            {
                var form = new Forms.PanelForm(16, 16);
                form.ShowDialog(this);
            }
        }
        private void RegisterSubMenuItem_Click(object sender, EventArgs e)
        {
            var registerform = new RegisterForm();
            registerform.ShowDialog();
        }
        private void SaveSubMenuItem_Click(object sender, EventArgs e)
        {
            var saveFileDialog = new SaveFileDialog { Filter = Properties.Resources.MainForm_SceneFile + "(*.dat)|*.dat" };
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                var fileInfo = new FileInfo(saveFileDialog.FileName);
                // The save format follows the extension the user typed: .xml writes XML, .dat the
                // native file, and any other extension writes nothing.
                switch (fileInfo.Extension.ToLower())
                {
                    case ".xml":
                        DevManager.CurrentVertex.SaveToXmlFile(saveFileDialog.FileName);
                        break;
                    case ".dat":
                        DevManager.CurrentVertex.Save(saveFileDialog.FileName);
                        break;
                }
            }
        }

        private void UpgradeSubMenuItem_Click(object sender, EventArgs e)
        {
            var openFiledialog = new OpenFileDialog { Filter = Properties.Resources.MainForm_UpgradeFile };
            if (openFiledialog.ShowDialog(this) == DialogResult.OK)
                if (openFiledialog.FileName.EndsWith(".upd"))
                {
                    // SubDevice.MAX_KEEP_ALIVE_TIME is static and is set to 600000 before the
                    // upgrade starts; nothing in this handler sets it back. The Upgrading dialog
                    // is modal, so this handler returns only after it closes.
                    SubDevice.MAX_KEEP_ALIVE_TIME = 600000;
                    DevManager.UpgradeDev(openFiledialog.FileName);
                    var frmUpgrade = new Upgrading();
                    frmUpgrade.ShowDialog();

                }
                else
                {
                    MessageBoxEx2.Show(Properties.Resources.MainForm_FileTypeError);
                }
        }

        

        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // FormClosing has already logged off by this point; Environment.Exit ends the whole
            // process with the current exit code, background threads included.
            System.Environment.Exit(System.Environment.ExitCode);
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            DevManager.LoginOff();
        }

        /// <summary>
        /// 键盘事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainForm_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Ctrl combinations are handled. Ctrl+M flips the bool held by radioCheckButton11
            // when it has a value, C/V/A go to the clipboard and selection helpers, and Ctrl+B
            // copies the current device's serial number.
            if (e.Control)
            {
                switch (e.KeyCode)
                {
                    case Keys.M:
                        if (radioCheckButton11.Value != null) radioCheckButton11.Value.Value = !(bool)radioCheckButton11.Value.Value;
                        break;
                    case Keys.C:
                        ClipboardOperate.Copy();
                        break;
                    case Keys.V:
                        ClipboardOperate.Paste();
                        break;
                    case Keys.A:
                        SelectedBinding.CurrentGroupSelectAll();
                        break;
                    case Keys.B:
                        if (DevManager.CurrentDevice != null)
                            Clipboard.SetDataObject(DevManager.CurrentDevice.DeviceSerialNo);
                        break;
                }
            }
        }
        private void Panel_Play_VisibleChanged(object sender, EventArgs e)
        {
            // The layout is re-run only once the detail panel exists and a device is selected;
            // null arguments are passed because MainForm_Resize does not read them.
            if (_panelDetail != null && DevManager.CurrentDevice != null)
                MainForm_Resize(null, null);
        }
        #endregion

        #region Dante界面
        private void danteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The route form is created once and reused, so it keeps its state between openings.
            if (danteRouteForm == null)
            {
                danteRouteForm = new DanteRouteForm();
            }
            danteRouteForm.ShowDialog();
        }
        private void danteViewTool_Click(object sender, EventArgs e)
        {
            // On first use the WinForms window handle is given to the Dante helper before the WPF
            // control is created; later clicks reuse the same control.
            if (danteControl == null)
            {
                DanteUi.Helper.WindowsHelper.WinformMainWindow = this.Handle;
                elementHost1.SendToBack();
                danteControl = new DanteUi.UserControl1();
            }
            elementHost1.Child = danteControl;
            pnlGpio.SendToBack();
            // The Dante panel covers the client area under the 24-pixel menu, sized from the
            // current form size at each click.
            panelDante.Size = new Size(this.Width - 14, this.Height - 60);
            panelDante.Location = new Point(0, 24);
            panelDante.Visible = true;
           
        }
        private void mainViewTool_Click(object sender, EventArgs e)
        {
            // Hiding the Dante panel and raising the GPIO panel reverses the stacking set up by
            // danteViewTool_Click.
            panelDante.Visible = false;
            pnlGpio.BringToFront();
        }
        #endregion

        #region 界面说明文档 
        private void SavePlusLangugage()
        {
            // Nothing is written unless the file at p1pluspath exists; the XML already loaded in
            // xmlDocPlus is updated and saved back to that path.
            if (File.Exists(p1pluspath))
            {
                XmlNode Lcode = xmlDocPlus.SelectSingleNode("/SysConfig/LangCode");
                XmlNode Adress = xmlDocPlus.SelectSingleNode("/SysConfig/MultIp");
                XmlNode Port = xmlDocPlus.SelectSingleNode("/SysConfig/Port");
                string language = DeviceConfig.SysConfig.Language;
                Adress.InnerText = "230.0.0.11";
                // The stored port is the module port plus one, e.g. 8000 is written as 8001,
                // alongside a fixed address string and the current language code.
                Port.InnerText = (BasicConfig.ModuleConfig.ModuleInfo.Port+1).ToString();
                Lcode.InnerText = language;
                xmlDocPlus.Save(p1pluspath);
            }
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // Standard designer dispose: the components container is released only on an explicit
            // Dispose, not from a finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
