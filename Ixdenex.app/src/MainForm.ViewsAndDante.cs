/*
 * Builds the main window's device UI and handles the Dante network replies that feed it. Init sets
 * up quick buttons, language and events, then queues CreateView and InitData with BeginInvoke, so
 * the statements after that call run first, while _panelDetail is still null. DevViewInit creates
 * either the OEM device list or the normal list with its search, scene and login popups, and later
 * code checks IsOem to know which one exists. DanteEventPro routes replies by subtype. The device
 * and receive-channel handlers page through their replies by requesting page MsgNum + 1 until
 * MsgTotalnum is reached, storing results in DantePresenters and pushing them to the input source
 * view and, for IsDante1616, the matrix mixer view.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Text;
using System.Security.Cryptography;
using System.Drawing;
using System.Windows.Forms;
using Ixdenex.app.Configuration;
using Ixdenex.app.Containers;
using Ixdenex.bas.Manager;
using Ixdenex.bas.NetData;
using Ixdenex.bas.Core;
using static Ixdenex.bas.Core.Protocal;
using Ixdenex.bas.Extensions;
using Ixdenex.bas.Configuration;
using Ixdenex.gui.UserControls;
using Ixdenex.gui.Lib;
using Ixdenex.gui.Controls.Popup;
using Ixdenex.app.ThemeForm;
using Ixdenex.app.View.SimpleView;
using Ixdenex.app.Service;
using Ixdenex.app.Presenters;
using Ixdenex.app.View.SimpleView.CollectionView;
using Ixdenex.app.Forms;
using Ixdenex.app.View;

namespace Ixdenex.app
{
    public partial class MainForm : MyThemeForm
    {
        /// <summary>
        /// Relabels the form from Properties.Resources, which resolve through the thread's UI
        /// culture. The language menu handler sets CurrentUICulture before calling this, and Init
        /// calls it once at startup.
        /// </summary>
        private void ChangeLanguage()
        {
            // The explicit assignments below run after this call, so for the controls they touch,
            // their text is the one that remains.
            Multilanguage.ChangeLanguage(this);
            ToolStripMenuItem.Text = Properties.Resources.Simple_Mode;
            toolStrip_Panel.Text = Properties.Resources.PanelForm_Title;
            toolStrip_PanelPlus.Text = Properties.Resources.PanelForm_Title + "(plus)";
            toolStrip_full.Text = Properties.Resources.MainForm_Full;
            ToolStripMenuItem_language.Text = Properties.Resources.MainForm_Lang;
            SearchBtn.Text = Properties.Resources.DevForm;
            ConnectBtn.Text = Properties.Resources.DevForm_Connect;
            SceneBtn.Text = Properties.Resources.CCForm_Scene;
            Button_SaveSence.Text = Properties.Resources.DevList_SaveSence;
            // The lock button shows the opposite action: when checked it carries the unlock label.
            lockBtn.Text = lockBtn.Checked ? Properties.Resources.MENU_UnLock : Properties.Resources.MENU_Lock;
            mainViewTool.Text = Properties.Resources.MainViewTextT;
            mainViewTool.ToolTipText = Properties.Resources.MainViewTextT;
            danteViewTool.Text = Properties.Resources.DanteViewTextT;
            danteViewTool.ToolTipText = Properties.Resources.DanteViewTextT;
            danteToolStripMenuItem.Text = Properties.Resources.Dante_Route;
            // The scene and login views exist only in non-OEM mode, where DevViewInit creates
            // them, hence the null checks.
            if (_sceneView != null)
                _sceneView.ChangeLanguage();
            if (_myLoginView != null)
                _myLoginView.ChangeLanguage();
            Text = BasicConfig.ModuleInfo.VersionName;
            // When ConnState is true, CurrentUser and CurrentDevice are dereferenced, so both must
            // be set whenever ConnState is true.
            labelUserStatus.Text = DevManager.ConnState ? Properties.Resources.MainForm_StatusLogin + DevManager.CurrentUser.Name : Properties.Resources.MainForm_StatusUnLogin;
            labelDevStatus.Text = DevManager.ConnState ? Properties.Resources.MainForm_StatusLink + DevManager.CurrentDevice.Ip : Properties.Resources.MainForm_StatusUnlink;
            progressBarInfo.MyText = DevManager.ConnState ? DevManager.CurrentDevice.Ip.ToString() : Properties.Resources.MainForm_StatusUnlink;
            // In single-language mode the four language items are hidden. Otherwise only the item
            // whose Tag equals the saved language is checked, and if no Tag matches, none is.
            if (DeviceConfig.SysConfig.SignleLanguage)
            {
                ToolStripMenuItem_CN.Visible = false;
                ToolStripMenuItem_EN.Visible = false;
                ToolStripMenuItem_CHT.Visible = false;
                ToolStripMenuItem_FR.Visible = false;
            }
            else
            {
                ToolStripMenuItem_CN.Checked = ToolStripMenuItem_CN.Tag.ToString() == DeviceConfig.SysConfig.Language;
                ToolStripMenuItem_EN.Checked = ToolStripMenuItem_EN.Tag.ToString() == DeviceConfig.SysConfig.Language;
                ToolStripMenuItem_CHT.Checked = ToolStripMenuItem_CHT.Tag.ToString() == DeviceConfig.SysConfig.Language;
                ToolStripMenuItem_FR.Checked = ToolStripMenuItem_FR.Tag.ToString() == DeviceConfig.SysConfig.Language;
            }
            // Both view-switch buttons are hidden on every language change, whatever their state
            // before.
            danteViewTool.Visible = false;
            mainViewTool.Visible = false;
        }

        /// <summary>
        /// A double-click toggles the connection. With a current device it logs off, otherwise it
        /// acts like a click on the connect button.
        /// </summary>
        private void ConStatusLable_DClick(object sender, EventArgs e)
        {
            if (DevManager.CurrentDevice != null)
            {
                // In OEM mode _devListView is never created, so only LoginOff runs. Otherwise
                // LogoutSelf is set before LoginOff is called.
                if (_devListView != null)
                    _devListView.LogoutSelf = true;
                DevManager.LoginOff();
            }
            else
            {
                ConnectBtn.PerformClick();
            }
        }

        /// <summary>
        /// Builds the view tree once, reporting progress 10, 50, 80, 90 and 100 to WaitForm before
        /// closing it. _mBtnQuickInput must already hold at least seven buttons, and in non-OEM
        /// mode _devListView must already exist.
        /// </summary>
        private void CreateView()
        {
            WaitForm.ShowMessageImp(10, "");
            if (DeviceConfig.SysConfig.IsOem)
            {

            }
            else
            {

                _devListView.ShowList = true;

            }
            toolStrip_DevSet.Enabled = false;
            toolStrip_Panel.Enabled = false;
            toolStrip_Upgrade.Enabled = false;
            label_DSPStatus.Visible = false;
            label_DSPStatus2.Visible = false;
            _inputContainer = new ViewContainer(panelInput);
            _outputContainer = new ViewContainer(panelOutput);

            // Handlers are attached with +=, so this method must run only once. A second run would
            // register each handler twice, and a toggle menu item would then flip twice per click.
            toolStrip_OpenSearchList.Click += OpenSearchList;
            toolStrip_OpenAll.Click += OpenAllForm;
            toolStrip_OpenInput.Click += OpenAllInputForm;
            toolStrip_OpenOutput.Click += OpenAllOutputForm;
            toolStrip_Windows.DropDownOpened += OpenWindowMenuUpdate;
            // Visibility changes on both the Play and TEL panels trigger the same relayout.
            panelPlay.VisibleChanged += Panel_Play_VisibleChanged;
            panelTel.VisibleChanged += Panel_Play_VisibleChanged;
            // Once _panelDetail is assigned, MainForm_Resize stops returning early and starts
            // laying out the form.
            _panelDetail = ViewCollection.GetView<MainView>();
            // These positions are only a starting point. MainForm_Resize later overwrites the
            // detail panel's location and size.
            if (_isHaveBorder)
            {
                _panelDetail.Location = new Point(0, 60); _panelDetail.Width = Width - 16;
            }
            else
            {
                _panelDetail.Location = new Point(2, 49); _panelDetail.Width = Width - 4;
            }

            _panelDetail.Visible = true;
            // With no anchor, the detail panel moves only when MainForm_Resize places it.
            _panelDetail.Anchor = AnchorStyles.None;
            Controls.Add(_panelDetail);
            WaitForm.ShowMessageImp(50, "");
            // Quick input buttons are bound by index, and the order is not sequential: 4 is
            // equalizer bypass and 5 is compressor bypass. Index 2 (phantom) is the button
            // MainForm_Resize hides for IsDante64.
            InputCollectionView inputCollectionView = ViewCollection.GetView<InputCollectionView>();
            _mBtnQuickInput[0].Value = inputCollectionView.Mute;
            _mBtnQuickInput[1].Value = inputCollectionView.ShowTip;
            _mBtnQuickInput[2].Value = inputCollectionView.Phant;
            _mBtnQuickInput[3].Value = inputCollectionView.ExpanderBypass;
            _mBtnQuickInput[5].Value = inputCollectionView.CommpressBypass;
            _mBtnQuickInput[4].Value = inputCollectionView.EqualizerBypass;
            _mBtnQuickInput[6].Value = inputCollectionView.AgcBypass;

            _inputContainer.ShowView(inputCollectionView);


            WaitForm.ShowMessageImp(80, "");
            OutputCollectionView outputCollectionView = ViewCollection.GetView<OutputCollectionView>();
            // radioCheckButton11 carries the output mute value that Ctrl+M flips in
            // MainForm_KeyDown.
            radioCheckButton11.Value = outputCollectionView.Mute;
            radioCheckButton8.Value = outputCollectionView.EqualizerBypass;
            radioCheckButton9.Value = outputCollectionView.XoverBypass;
            radioCheckButton10.Value = outputCollectionView.DelayBypass;
            radioCheckButton6.Value = outputCollectionView.InvertDisable;
            radioCheckButton7.Value = outputCollectionView.LimitBypass;
            radioCheckButton_showTipOut.Value = outputCollectionView.ShowTip;
            _outputContainer.ShowView(outputCollectionView);
            WaitForm.ShowMessageImp(90, "");

            // Play, USB and DCA views are added only for non-IsDante64 modules, which matches
            // MainForm_Resize giving the DCA panel zero width for IsDante64.
            if (!BasicConfig.ModuleConfig.ModuleInfo.IsDante64)
            {
                PlayView play = ViewCollection.GetView<PlayView>("PlayView");
                play.Top = 2; play.Left = 2;
                panelPlay.Controls.Add(play);
            }

            if (!BasicConfig.ModuleConfig.ModuleInfo.IsDante64)
            {
                UsbView usb = ViewCollection.GetView<UsbView>("USBView");
                usb.Top = 2; usb.Left = 2;
                panel_USB.Controls.Add(usb);
            }
            if (!BasicConfig.ModuleConfig.ModuleInfo.IsDante64)
            {
                // Eight DCA views are laid out 62 px apart from x 2, so view 7 sits at 2 + 7 * 62
                // = 436. DcaViewList must hold at least eight entries.
                for (var i = 0; i < 8; i++)
                {
                    ViewCollection.DcaViewList[i].Location = new Point(2 + i * 62, 2);
                    panelDca.Controls.Add(ViewCollection.DcaViewList[i]);
                }
                Controls.Add(panelDca);
            }
            // The TEL view is added unless the module is IsDante1616. It is registered under "Tel"
            // as a one-element array in both SelectedBinding and CurrentIoView, then left
            // unselected.
            if (!BasicConfig.ModuleConfig.ModuleInfo.IsDante1616)
            {
                TelQicView telQicView = ViewCollection.GetView<TelQicView>("TelQicView");
                telQicView.Top = 1;
                telQicView.Left = 2;
                panelTel.Controls.Add(telQicView);
                var list = new List<TelQicView>() { telQicView };
                SelectedBinding.Binding("Tel", list.ToArray());
                CurrentIoView.Binding("Tel", list.Where(info => info != null).ToArray());
                telQicView.IsSelected = false;
            }
            ShowInTaskbar = true;
            WaitForm.ShowMessageImp(100, "");
            WaitForm.CloseWaitForm();

            // Called once every view above has been added to the form's controls.
            ChangeFontSize(this.Controls);
            if (_isHaveBorder)
                panelMenu.Location = new Point(0, 0);
            else
                panelMenu.Location = new Point(2, 34);

            // Maximizing is capped at the primary screen's working area, and the window starts in
            // the normal state.
            MaximumSize = new Size(Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height);
            WindowState = FormWindowState.Normal;
            panelMenu.Width = Width - 4;

            // In OEM mode the connection toolbar buttons are hidden and the OEM list is shown.
            // pnlGpio moves from the menu panel onto the form, anchored bottom-left at x 400, two
            // pixels below the status strip's top, in the same dark color as the strip.
            if (DeviceConfig.SysConfig.IsOem)
            {
                progressBarInfo.Visible = false;
                lockBtn.Visible = false;
                Button_SaveSence.Visible = false;
                SceneBtn.Visible = false;
                ConnectBtn.Visible = false;
                SearchBtn.Visible = false;
                _devListViewOem.Visible = true;
                statusStrip.Visible = true;
                statusStrip.BackColor = Color.FromArgb(15, 24, 39);
                panelMenu.Controls.Remove(pnlGpio);
                mainMenu.Width = panelMenu.Width;
                Controls.Add(pnlGpio);
                pnlGpio.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
                pnlGpio.BackColor = Color.FromArgb(15, 24, 39);
                pnlGpio.Controls.Add(label1);
                pnlGpio.Location = new Point(400, statusStrip.Location.Y + 2);
                pnlGpio.BringToFront();
                pnlGpio.Size = new System.Drawing.Size(264, 20);
                label1.Location = new Point(0, 4);
                label1.ForeColor = Color.White;
            }
            // Each SendToBack puts its control behind all others, so the last call wins. The final
            // back-to-front order is panel_USB, panelTel, panelPlay, panelInput, panelOutput,
            // quickOutputPanel, quickInputPanel, all behind the detail panel and other form
            // controls.
            quickInputPanel.SendToBack();
            quickOutputPanel.SendToBack();
            panelOutput.SendToBack();
            panelInput.SendToBack();
            panelPlay.SendToBack();
            panelTel.SendToBack();
            panel_USB.SendToBack();
        }
        /// <summary>
        /// e.Obj is read as a uint of flag bits, and the cast throws if it holds anything else. Bit
        /// 1 requests receive-channel page 0, which starts the paged chain continued by
        /// DanteGetRxChnHandle.
        /// </summary>
        private void DanteChangeHandle(NetEventArgs e)
        {
            uint uiData = (uint)e.Obj;
            if (uiData.UintGetBitValue(8))
            {
            }
            if (uiData.UintGetBitValue(1))
                DantePresenters.DanteGetRxChn(0);
        }
        /// <summary>
        /// Each event received while IsRecvMsg is true opens a new topmost, non-modal warning
        /// window.
        /// </summary>
        private void CpuFullEvent_Handle(object sender, NetEventArgs e)
        {
            if (DevManager.IsRecvMsg)
            {
                WarnningForm warn = new WarnningForm();
                warn.TopMost = true;
                warn.Show();
            }
        }
        /// <summary>
        /// Subtypes other than these four are ignored.
        /// </summary>
        private void DanteEventPro(object sender, NetEventArgs e)
        {
            switch ((EMsgDante)e.MsgSub)
            {
                case EMsgDante.DANTE_DEVICES:
                    DanteGetDInfoHandle(e);
                    break;
                case EMsgDante.DANTE_CHANGE:
                    {
                        DanteChangeHandle(e);
                        break;
                    }
                case EMsgDante.DANTE_RXCHN:
                    {
                        DanteGetRxChnHandle(e);
                        break;
                    }
                case EMsgDante.DANTE_NETCHN:
                    {
                        DanteNetChangeHandle(e);
                        break;
                    }
            }
        }
        /// <summary>
        /// Accepts only OK replies whose source matches the local IP, read as a uint32 from its
        /// address bytes. A nonzero page total is also required.
        /// </summary>
        private void DanteGetDInfoHandle(NetEventArgs e)
        {
            if (e.Result == StrCode.Res_OK)
                if (e.MsgSrc == BitConverter.ToUInt32(UDP.LocalIP.GetAddressBytes(), 0))
                    if (e.MsgTotalnum != 0)
                    {
                        // Page 0 starts a fresh listing, so earlier devices are cleared.
                        if (e.MsgNum == 0)
                            DantePresenters.DanteDevsDic.Clear();
                        byte[] buf = (byte[])e.Obj;
                        int count = buf.Length;
                        // Each device record spans three 1024-byte pages. Pages 0, 3, 6 and so on
                        // start a new buffer of _rsize bytes, which must be at least 3072 or the
                        // copy below throws.
                        if (e.MsgNum % 3 == 0)
                            this._rData = new byte[_rsize];
                        // A page lands at offset 1024 * (MsgNum % 3). For example, MsgNum 4 gives
                        // 4 % 3 = 1, so offset 1024. A page of any other length is not copied, and
                        // its slice stays zero.
                        if (count == 1024)
                            Buffer.BlockCopy(buf, 0, this._rData, 1024 * (e.MsgNum % 3), count);
                        else
                            MessageBoxEx2.Show("Dante Dev Get error");
                        // The third page of a record completes it. For example, MsgNum 5 gives (5
                        // + 1) % 3 == 0, so pages 3 to 5 are parsed. If MsgTotalnum is not a
                        // multiple of three, the trailing pages are never parsed.
                        if ((e.MsgNum + 1) % 3 == 0)
                        {
                            DanteDevice dst = (DanteDevice)DataPack.ToStruct(this._rData, typeof(DanteDevice));
                            // On a duplicate name the first record stays in the dictionary, but
                            // the views below are still given the new one.
                            if (!DantePresenters.DanteDevsDic.ContainsKey(Encoding.UTF8.GetString(DantePresenters.GetValBytes(dst.DevName))))
                                DantePresenters.DanteDevsDic.Add(Encoding.UTF8.GetString(DantePresenters.GetValBytes(dst.DevName)), dst);
                            InputSourceView inputSourceView = ViewCollection.GetView<InputSourceView>("InputSourceView");
                            inputSourceView.AddDanteDev(Encoding.UTF8.GetString(DantePresenters.GetValBytes(dst.DevName)), dst);
                            if (BasicConfig.ModuleConfig.ModuleInfo.IsDante1616)
                            {
                                MatrixMixerView view = ViewCollection.GetView<MatrixMixerView>("MatrixMixerView");
                                view.AddDanteDev(Encoding.UTF8.GetString(DantePresenters.GetValBytes(dst.DevName)), dst);
                            }
                        }
                        // The next page is requested only after this one is handled, so pages
                        // arrive one at a time until MsgTotalnum is reached.
                        if (e.MsgNum + 1 < e.MsgTotalnum)
                            DantePresenters.DanteGetDinfo((ushort)(e.MsgNum + 1));
                    }
        }
        /// <summary>
        /// Same acceptance checks as the device handler. Each page carries up to eight receive
        /// channels.
        /// </summary>
        private void DanteGetRxChnHandle(NetEventArgs e)
        {
            if (e.Result == StrCode.Res_OK)
                if (e.MsgSrc == BitConverter.ToUInt32(UDP.LocalIP.GetAddressBytes(), 0))
                    if (e.MsgTotalnum != 0)
                    {
                        DanteRxChannel[] chns = (DanteRxChannel[])e.Obj;
                        for (int i = 0; i < chns.Length; i++)
                        {
                            // The channel index is MsgNum * 8 + i, computed in long. For example,
                            // page 2, item 3 gives 19.
                            long index = (long)e.MsgNum * 8 + i;
                            // The first index outside DanteRxChn ends the loop, and later items on
                            // the page are skipped.
                            if (index < 0 || index >= DantePresenters.DanteRxChn.Count)
                                break;
                            DantePresenters.DanteRxChn[(int)index] = chns[i];
                            ViewCollection.GetView<InputSourceView>("InputSourceView").ShowSelChnName((int)index);
                            if (BasicConfig.ModuleConfig.ModuleInfo.IsDante1616)
                            {
                                MatrixMixerView view = ViewCollection.GetView<MatrixMixerView>("MatrixMixerView");
                                view.ShowSelChnName((int)index);
                            }
                        }
                        if (e.MsgNum + 1 < e.MsgTotalnum)
                            DantePresenters.DanteGetRxChn((ushort)(e.MsgNum + 1));
                    }
        }
        /// <summary>
        /// Only OK replies are handled. NodeType 1 and 2 with NodeChange 0 or 2 update the views,
        /// and other combinations do nothing.
        /// </summary>
        private void DanteNetChangeHandle(NetEventArgs e)
        {
            if (e.Result == StrCode.Res_OK)
            {
                DanteNetChanged dst = (DanteNetChanged)e.Obj;
                switch (dst.NodeType)
                {
                    case 0:
                        break;
                    case 1:
                        // NodeType 1, NodeChange 0 adds the device name and one channel, decoded
                        // with GetValBytes and then UTF-8.
                        if (dst.NodeChange == 0)
                        {
                            string devname = Encoding.UTF8.GetString(DantePresenters.GetValBytes(dst.DeviceName));
                            string cholname = Encoding.UTF8.GetString(DantePresenters.GetValBytes(dst.CanonicalName));
                            string lablname = Encoding.UTF8.GetString(DantePresenters.GetValBytes(dst.LabelName));
                            InputSourceView inputSourceView = ViewCollection.GetView<InputSourceView>("InputSourceView");
                            inputSourceView.AddDanteDevname(devname);
                            inputSourceView.AddDanteChn(devname, lablname, cholname, dst.Id);
                            if (BasicConfig.ModuleConfig.ModuleInfo.IsDante1616)
                            {
                                MatrixMixerView view = ViewCollection.GetView<MatrixMixerView>("MatrixMixerView");
                                view.AddDanteDevname(devname);
                                view.AddDanteChn(devname, lablname, cholname, dst.Id);
                            }
                        }
                        else if (dst.NodeChange == 2)
                        {
                            string devname = Encoding.UTF8.GetString(DantePresenters.GetValBytes(dst.DeviceName));
                            InputSourceView inputSourceView = ViewCollection.GetView<InputSourceView>("InputSourceView");
                            inputSourceView.RemoveDanteDev(devname);
                            if (BasicConfig.ModuleConfig.ModuleInfo.IsDante1616)
                            {
                                MatrixMixerView view = ViewCollection.GetView<MatrixMixerView>("MatrixMixerView");
                                view.RemoveDanteDev(devname);
                            }
                        }
                        break;
                    case 2:
                        // NodeType 2, NodeChange 0 adds a label for the named device and channel.
                        if (dst.NodeChange == 0)
                        {
                            string devname = Encoding.UTF8.GetString(DantePresenters.GetValBytes(dst.DeviceName));
                            string cholname = Encoding.UTF8.GetString(DantePresenters.GetValBytes(dst.CanonicalName));
                            string lablname = Encoding.UTF8.GetString(DantePresenters.GetValBytes(dst.LabelName));
                            InputSourceView inputSourceView = ViewCollection.GetView<InputSourceView>("InputSourceView");
                            inputSourceView.AddDanteLable(devname, lablname, cholname, dst.Id);
                            if (BasicConfig.ModuleConfig.ModuleInfo.IsDante1616)
                            {
                                MatrixMixerView view = ViewCollection.GetView<MatrixMixerView>("MatrixMixerView");
                                view.AddDanteLable(devname, lablname, cholname, dst.Id);
                            }
                        }
                        else if (dst.NodeChange == 2)
                        {
                            string devname = Encoding.UTF8.GetString(DantePresenters.GetValBytes(dst.DeviceName));
                            string cholname = Encoding.UTF8.GetString(DantePresenters.GetValBytes(dst.CanonicalName));
                            string lablname = Encoding.UTF8.GetString(DantePresenters.GetValBytes(dst.LabelName));
                            InputSourceView inputSourceView = ViewCollection.GetView<InputSourceView>("InputSourceView");
                            inputSourceView.RemoveDanteChn(devname, lablname, cholname, dst.Id);
                            if (BasicConfig.ModuleConfig.ModuleInfo.IsDante1616)
                            {
                                MatrixMixerView view = ViewCollection.GetView<MatrixMixerView>("MatrixMixerView");
                                view.RemoveDanteChn(devname, lablname, cholname, dst.Id);
                            }
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Subscribed to DLoginEvent in DevViewInit, which happens only in non-OEM mode, where
        /// _myLoginView exists. It clicks connect first, then shows the login view for the device.
        /// </summary>
        private void DevLoginingHandle(LogicDevice device)
        {
            ConnectBtn.PerformClick();
            _myLoginView.Show(device);
        }
        /// <summary>
        /// Creates exactly one device list, chosen by IsOem. Init and CreateView use the list it
        /// makes, so it has to run before them.
        /// </summary>
        private void DevViewInit()
        {
            if (DeviceConfig.SysConfig.IsOem)
            {
                // The OEM list is 152 px wide, anchored top, bottom and right, and stays hidden
                // until CreateView shows it. MainForm_Resize takes its width off the layout width.
                _devListViewOem = new DevListViewOem()
                {
                    Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Right),
                    AutoValidate = AutoValidate.EnablePreventFocusChange,
                    Font = new Font("宋体", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134))),
                    ForeColor = Color.White,
                    ItemSelColor = Color.SteelBlue,
                    Location = new Point(890, 60),
                    Name = "devListViewOem",
                    ShowList = true,
                    Size = new System.Drawing.Size(152, 606),
                    TabIndex = 32,
                    Visible = false,
                    Margin = new Padding(0,0,0,40)
                };
                this.Controls.Add(_devListViewOem);

            }
            else
            {
                // The normal list is not added to the form. It is registered in ViewCollection and
                // wrapped in a Popup, and the scene and login views get popups of their own.
                _devListView = new DevListView
                {
                    Anchor = System.Windows.Forms.AnchorStyles.None,
                    AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange,
                    BackColor = System.Drawing.Color.FromArgb(51, 51, 51),
                    Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134))),
                    ForeColor = System.Drawing.Color.White,
                    ItemSelColor = System.Drawing.Color.FromArgb(100, 100, 100),
                    Location = new System.Drawing.Point(0, 0),
                    LogoutSelf = false,
                    Name = "devListView",
                    ShowList = true,
                    Size = new System.Drawing.Size(180, 360),
                    TabIndex = 32
                };
                ViewCollection.AddUserControl<UserControl>("devlistView", _devListView);
                _searchPopup = new Popup(_devListView);
                _sceneViewPopup = new Popup(_sceneView = new SceneView());
                _loginPopup = new Popup(_myLoginView = new LoginView()) { ShowingAnimation = gui.Controls.Popup.PopupAnimations.BottomToTop | gui.Controls.Popup.PopupAnimations.RightToLeft | gui.Controls.Popup.PopupAnimations.Slide | gui.Controls.Popup.PopupAnimations.SystemDefault };
                _devListView.DLoginEvent += DevLoginingHandle;
            }
        }
        private void Form_Resize(object sender, EventArgs e)
        {
            // Traced case by case, the test fails only while the current state is Minimized.
            // Restoring to Normal or Maximized and resizing a normal window all relayout.
            if (!((WindowState == FormWindowState.Minimized || _oldWinState == FormWindowState.Minimized) && WindowState != FormWindowState.Normal) || WindowState == FormWindowState.Maximized)
            {
                MainForm_Resize(sender, e);
            }
            // Stored after the check so the next resize can compare against this state.
            _oldWinState = WindowState;
        }

        private void GetDeviceListed_Reconnect(object sender, NetEventArgs e)
        {
            // Reconnects only when reconnect is on and a previous device is known. After a refresh
            // it looks up that device by IP string and logs in with the last user's name and
            // UTF-8-decoded password. If no device matches, nothing happens.
            if (DevManager.IsReconnect && DevManager.LastDevice != null)
            {
                DevManager.Refresh(BasicConfig.ModuleInfo.TopoKey);
                LogicDevice oldDevice = DevManager.AvableDevices.Find(d => d.Ip.ToString() == DevManager.LastDevice.Ip.ToString());
                if (oldDevice != null)
                    DevManager.Login(oldDevice, DevManager.LastLoginUser.Name, Encoding.UTF8.GetString(DevManager.LastLoginUser.Password));
            }
        }
        /// <summary>
        /// Order matters: quick buttons, language, then events. BeginInvoke needs the window handle
        /// to exist, and it queues view creation to run on the UI thread after the statements
        /// below.
        /// </summary>
        void Init()
        {
            InitQuickInOutGpio();
            ChangeLanguage();
            RegisterEvent();
            BeginInvoke(new Action(() =>
           {
               CreateView();
               InitData();
               // This only sets the check when simple mode is on and never clears it.
               if (DeviceConfig.SysConfig.IsSimpleMode) ToolStripMenuItem.Checked = DeviceConfig.SysConfig.IsSimpleMode;
           }));
            SetUiStatusByDevConnect(false);
            SetLockImg(false);
            _isSysMute.Value = false;
            // GPIO buttons start disabled and drawn as gray rounds. UpdateGpioLevelData,
            // subscribed below, handles the level updates.
            foreach (var gpioBtn in _btnGpioStatus)
            {
                gpioBtn.Enabled = false;
                gpioBtn.ShowRound = true;
                gpioBtn.ShowPic = false;
                gpioBtn.UnEnabledColor = Color.Gray;
            }

            DevManager.GpioLevelUpdated += UpdateGpioLevelData;
            // Starts a device search on whichever list DevViewInit created, calling its handler
            // directly with null arguments.
            if (DeviceConfig.SysConfig.IsOem)
                _devListViewOem.BtSearch_Click(null, null);
            else
                _devListView.BtSearch_Click(null, null);
        }
        /// <summary>
        /// Runs in the same queued action right after CreateView, so the views already exist when
        /// the default topology loads.
        /// </summary>
        void InitData()
        {
            DevManager.CurrentVertex.LoadDefaultTopo();
        }
    }
}
