/*
 * Keeps the main window in step with the device manager: connection, login and logoff, reconnects,
 * topology upload and download, firmware upgrade progress and data rebinds. RegisterEvent
 * subscribes the handlers here to DevManager and its current vertex; login turns on the admin-only
 * menus, and logoff greys the GPIO buttons and loads the default topology. Every transfer-progress
 * event goes through ShowProgressStatus and ends in CloseProgressStatus. InitQuickInOutGpio must
 * run before ReBindDataEvent_Handle and IsShowQicBtn, which read its button lists. _rForm is
 * shared between ReconnectHandle, which opens the reconnect dialog, and RecSuccHandle, which
 * closes it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Ixdenex.app.Configuration;
using static Ixdenex.app.Configuration.DeviceConfig;
using Ixdenex.app.Configuration.Sysfield;
using Ixdenex.app.Forms;
using Ixdenex.app.Presenters;
using Ixdenex.app.Properties;
using Ixdenex.app.Service;
using Ixdenex.app.SettingForm;
using Ixdenex.app.ThemeForm;
using Ixdenex.app.View.SimpleView;
using Ixdenex.app.View.SimpleView.CollectionView;
using static Ixdenex.bas.Configuration.BasicConfig;
using Ixdenex.bas.Core;
using Ixdenex.bas.Manager;
using Ixdenex.bas.NetData;
using Ixdenex.gui.Lib;
using Ixdenex.gui.UserControls;

namespace Ixdenex.app
{
    public partial class MainForm : MyThemeForm
    {
        #region 私有方法

        /// <summary>
        /// Collects the quick-toggle and GPIO buttons into lists. List order matters:
        /// ReBindDataEvent_Handle writes _mBtnQuickInput by position (0 mute, 1 show tip, 2
        /// phantom, 3 expander, 4 equalizer, 5 compressor, 6 AGC).
        /// </summary>
        private void InitQuickInOutGpio()
        {
            _mBtnQuickInput = new List<CheckedButton>()
            {
                radioCheckButton_M, radioCheckButton_disTip, radioCheckButton1, radioCheckButton2, radioCheckButton3,
                radioCheckButton4, radioCheckButton5
            };
            _mBtnQuickOutput = new List<CheckedButton>()
            {
                radioCheckButton6, radioCheckButton7, radioCheckButton8, radioCheckButton9, radioCheckButton10,
                radioCheckButton11,radioCheckButton_showTipOut
            };
            _btnGpioStatus = new List<CheckedButton>()
            {
                checkedButton1, checkedButton2, checkedButton3, checkedButton4, checkedButton5, checkedButton6,
                checkedButton7, checkedButton8, checkedButton9, checkedButton10, checkedButton11, checkedButton12,
                checkedButton13, checkedButton14, checkedButton15, checkedButton16
            };
            // When neither mixer is shown, the quick buttons move down 3 pixels and the up/down
            // arrows move down 2 pixels.
            if (!(SysConfig.IsShowInputMixer || SysConfig.IsShowOutputMixer))
            {
                foreach (var quick in _mBtnQuickInput)
                    quick.Top += 3;
                inUp.Top += 2;
                inDown.Top += 2;
                foreach (var quick in _mBtnQuickOutput)
                    quick.Top += 3;
                outUp.Top += 2;
                outDown.Top += 2;
            }
            // Must come after the lists are built, because IsShowQicBtn loops over them.
            IsShowQicBtn();
        }


        private void MainFormLoad(object sender, EventArgs e)
        {
            // Shown is hooked before Init so the handler is in place before the form first
            // appears. It is posted, so that it runs after the CreateView that Init posts (Mono
            // raises Shown at once, Windows posts it).
            this.Shown += (s, ev) => BeginInvoke(new EventHandler(MainForm_Shown), s, ev);
            Init();
            gui.Lib.MultiDpi.ChangeDpi(this);
            // The icon path is relative to the application folder. If the file is missing, the
            // form keeps the icon it already has.
            var iconPath = Path.Combine(Application.StartupPath, "Config\\Logo.ico");
            if (File.Exists(iconPath))
                base.Icon = new Icon(iconPath);
        }
        private void Menu_paint(object sender, PaintEventArgs e)
        {
            // Fills the whole menu strip rectangle with the strip's current BackColor, which
            // MenuUiInit sets.
            e.Graphics.FillRectangle(new SolidBrush(mainMenu.BackColor), new Rectangle(0, 0, mainMenu.Width, mainMenu.Height));
        }

        /// <summary>
        /// Applies a dark theme to the main menu. Almost every surface uses the same near-black, so
        /// the renderer's start/end gradients look flat; only the hovered drop-down item gets a
        /// blue-grey fill.
        /// </summary>
        private void MenuUiInit()
        {
            mainMenu.BackColor = Color.FromArgb(33, 33, 33);
            var backColor = Color.FromArgb(10, 10, 10);
            ColorConfig o = new ColorConfig
            {
                FontColor = Color.FromArgb(220, 220,220),
                MainMenuBackColor = backColor,
                MainMenuStartColor = backColor,
                MainMenuEndColor = backColor,

                MenuItemStartColor = backColor,
                MenuItemEndColor = backColor,

                DropDownBorder = backColor,
                DropDownItemBackColor = backColor,
                DropDownItemStartColor = Color.FromArgb(51,79,91),
                DropDownItemEndColor = Color.FromArgb(51, 79, 91),
                SeparatorColor = Color.Black,

                MenuItemSColor = backColor
            };
            var mmr = new MyMenuRender(o);
            mainMenu.Renderer = mmr;
            ToolStripMenuItem_language.Visible = SysConfig.IsShowLanguage;
            toolStrip_Help.Visible = SysConfig.IsShowHelp;
            // The panel menu uses the inverted flag: it is visible unless IsHidePanel is set.
            toolStrip_Panel.Visible = !SysConfig.IsHidePanel;
        }

        //设备参数修改
        private void ParmControl_ParamModifiedEvent(object sender, EventArgs e)
        {
            // The edit is posted to the UI thread, so this handler can be raised from any thread.
            // Any parameter change re-enables saving the scene.
            BeginInvoke(new Action(() =>
            {
                Button_SaveSence.Enabled = true;
            }));
        }


        private void ReconnectHandle(object sender, NetEventArgs e)
        {
            // The dialog is kept in a field so that RecSuccHandle can close it. When a modal form
            // is closed that way, WinForms sets its DialogResult to Cancel, so the Ignore branch
            // below does not run.
            _rForm = new ReConnectForm();
            //如果取消重连。则连接第一个在线设备
            
            if (_rForm.ShowDialog() == DialogResult.Ignore)
            {
                // The user chose Ignore. With no connected device, the default topology is loaded.
                // Otherwise the first connected device becomes current, looked up by its IP in
                // Protocal.CorePackDatas.
                if (!DevManager.AvableDevices.Exists(d => d.IsConnect))
                {
                    DevManager.CurrentVertex.LoadDefaultTopo();
                }
                else
                {
                    var onlineDev = DevManager.AvableDevices.Find(d => d.IsConnect);
                    DevManager.ToggleDev(Protocal.CorePackDatas[onlineDev.Ip]);
                }
                
            }
        }

        private void RecSuccHandle(object sender, NetEventArgs e)
        {
            // Only acts if a reconnect dialog was ever created. The field is not cleared
            // afterwards.
            if (_rForm != null)
            {
                _rForm.Close();
            }
        }

        /// <summary>
        /// 注册事件
        /// </summary>
        private void RegisterEvent()
        {
            // The CurrentVertex subscriptions below attach to whichever vertex object is current
            // at this moment. A vertex assigned later will not raise these handlers unless it is
            // subscribed again.
            DevManager.DeviceLogining += DevManager_DeviceLogining;
            DevManager.DeviceLogoff += DevManager_DeviceLogoff;
            DevManager.DeviceLogined += DevManager_DeviceLogined;
            DevManager.UpdateImageing += DevManager_UpdateImageing;
            DevManager.UpdateImaged += DevManager_UpdateImaged;
            DevManager.UpdateDev += DevManager_UpdateDev;
            DevManager.GetLicenced += DevManager_GetLicenced;
            DevManager.DeviceReconnect += ReconnectHandle;
            DevManager.DeviceRecSucc += RecSuccHandle;
            DevManager.SetAliased += SetAliased_Handle;
            DevManager.TopoUpLoading += PresetManager_TopoUpLoading;
            DevManager.TopoUpLoaded += PresetManager_TopoUpLoaded;
            DevManager.TopoDownLoading += PresetManager_TopoDownLoading;
            DevManager.TopoDownLoaded += PresetManager_TopoDownLoaded;
            ParmControl.ParamModifiedEvent += ParmControl_ParamModifiedEvent;

            FormClosing += MainForm_FormClosing;
            FormClosed += MainForm_FormClosed;

            DevManager.CurrentUserChanged += UserInfoManager_CurrentUserChanged;
            DevManager.CurrentVertex.SysMute += CurrentVertex_SysMute;
            DevManager.CurrentVertex.ReBindDataEvent += ReBindDataEvent_Handle;
            DevManager.DanteEvent += DanteEventPro;
            DevManager.CpuFullEvent += CpuFullEvent_Handle;
            DevManager.CurrentVertex.ChangedTopoEvent += ChangedTopoEvent_Handle;
        }

        void ChangedTopoEvent_Handle(object sender, NetEventArgs e)
        {
            // After a topology change, the selected channel may lie beyond the new module's
            // channels. Example: with input 10 selected and a module of 8 analog plus 0 digital
            // inputs, 10 >= 8, so the selection resets to channel 0 and a synthetic left click on
            // "InputView0" selects that view.
            int index = 0;
            var ea = new MouseEventArgs(MouseButtons.Left, 0, 0, 0, 0);
            //输入模拟量
            if (CurrentIoView.CurrentInNumber >= ModuleInfo.InChnnNum + ModuleInfo.InDigitChnNum)
            {
                CurrentIoView.CurrentInNumber = index;
                var inputView = ViewCollection.GetView<InputView>("InputView" + index);
                if (inputView != null)
                    inputView.OnControlAndChild_MouseDown(inputView, ea);
            }

            //输出模拟量
            if (CurrentIoView.CurrentOutNumber >= ModuleInfo.OutChnnNum + ModuleInfo.OutDigitChnNum)
            {
                CurrentIoView.CurrentOutNumber = index;
                var outputview = ViewCollection.GetView<OutputView>("OutputView" + index);
                if (outputview != null)
                    outputview.OnControlAndChild_MouseDown(outputview, ea);
            }
        }
        #region 大事件
        /// <summary>
        /// 重新绑定数据视图
        /// </summary>
        private void ReBindDataEvent_Handle(object sender, NetEventArgs e)
        {
            // Refreshes the mixer index and both collection views. Their aggregate flags are then
            // copied onto the quick buttons: output buttons by field name, input buttons by list
            // position from InitQuickInOutGpio.
            ViewCollection.GetView<AllMixerViewControl>().ChangeIndex();
            var outview = ViewCollection.GetView<OutputCollectionView>();
            outview.UpdateViewData();
            radioCheckButton11.Value = outview.Mute;
            radioCheckButton8.Value = outview.EqualizerBypass;
            radioCheckButton9.Value = outview.XoverBypass;
            radioCheckButton10.Value = outview.DelayBypass;
            radioCheckButton6.Value = outview.InvertDisable;
            radioCheckButton7.Value = outview.LimitBypass;
            radioCheckButton_showTipOut.Value = outview.ShowTip;
            var inview = ViewCollection.GetView<InputCollectionView>();
            inview.UpdateViewData();
            _mBtnQuickInput[0].Value = inview.Mute;
            _mBtnQuickInput[1].Value = inview.ShowTip;
            _mBtnQuickInput[2].Value = inview.Phant;
            _mBtnQuickInput[3].Value = inview.ExpanderBypass;
            _mBtnQuickInput[5].Value = inview.CommpressBypass;
            _mBtnQuickInput[4].Value = inview.EqualizerBypass;
            _mBtnQuickInput[6].Value = inview.AgcBypass;
            //主界面数据刷新
            ViewCollection.GetView<MainView>().UpdateAllData();
            // The USB, play, telephone and DCA panels are refreshed only for modules that are not
            // Dante64. Each panel's first child control is cast to its view type; the telephone
            // view is optional, hence the count check. The telephone panel is shown only if the
            // module has one.
            if (!ModuleInfo.IsDante64)
            {
                ((UsbView)panel_USB.Controls[0]).UpdateUsbData();
                ((PlayView)panelPlay.Controls[0]).UpdatePlayData();
                if (panelTel.Controls.Count > 0)
                    ((TelQicView)panelTel.Controls[0]).UpdateTelData();
                panelTel.Visible = ModuleInfo.IsHaveTEL;
                UpdateDcaViewData();
            }


        }


        /// <summary>
        /// 设置设备名称事件监听
        /// </summary>
        private void SetAliased_Handle(object sender, NetEventArgs e)
        {
            // Skipped when there is no current device or default names are configured. The alias
            // is UTF-8 encoded and every line-feed byte (0x0A) becomes a space (0x20). These byte
            // values never occur inside multi-byte UTF-8 sequences, so the swap keeps the text
            // valid.
            if (DevManager.CurrentDevice != null && !SysConfig.IsDefName)
            {
                var aliasBytes = Encoding.UTF8.GetBytes(DevManager.CurrentDevice.DevInfo.MainCtrlInfo.MainCtrlAlias);
                for (var i = 0; i < aliasBytes.Length; i++)
                {
                    if (aliasBytes[i] == 0x0A)
                    {
                        aliasBytes[i] = 0x20;
                    }
                }
                var tempDevAlias = Encoding.UTF8.GetString(aliasBytes);
            }
        }
        #region Gpio状态
        /// <summary>
        /// Shows or hides label1 and only the first eight GPIO buttons; buttons 9 to 16 are left as
        /// they are.
        /// </summary>
        private void SetGpioView(bool isVisi)
        {
            label1.Visible = isVisi;
            checkedButton1.Visible = isVisi;
            checkedButton2.Visible = isVisi;
            checkedButton3.Visible = isVisi;
            checkedButton4.Visible = isVisi;
            checkedButton5.Visible = isVisi;
            checkedButton6.Visible = isVisi;
            checkedButton7.Visible = isVisi;
            checkedButton8.Visible = isVisi;
        }
        #endregion

        /// <summary>
        /// 卸载事件
        /// </summary>
        private void UnRegisterEvent()
        {
            // Removes handlers added in RegisterEvent. Removing a handler that is not subscribed
            // has no effect.
            DevManager.DeviceLogining -= DevManager_DeviceLogining;
            DevManager.DeviceLogoff -= DevManager_DeviceLogoff;
            DevManager.DeviceLogined -= DevManager_DeviceLogined;
            DevManager.UpdateImageing -= DevManager_UpdateImageing;
            DevManager.UpdateImaged -= DevManager_UpdateImaged;
            DevManager.UpdateDev -= DevManager_UpdateDev;
            DevManager.GetLicenced -= DevManager_GetLicenced;
            DevManager.TopoUpLoading -= PresetManager_TopoUpLoading;
            DevManager.TopoUpLoaded -= PresetManager_TopoUpLoaded;
            DevManager.TopoDownLoading -= PresetManager_TopoDownLoading;
            DevManager.TopoDownLoaded -= PresetManager_TopoDownLoaded;

            FormClosing -= MainForm_FormClosing;
            FormClosed -= MainForm_FormClosed;

            DevManager.CurrentUserChanged -= UserInfoManager_CurrentUserChanged;
            DevManager.CurrentVertex.SysMute -= CurrentVertex_SysMute;
        }
        /// <summary>
        /// 当前用户改变事件
        /// </summary>
        private void UserInfoManager_CurrentUserChanged(object sender, EventArgs e)
        {
            // Shows the login text plus the user name only while DevManager.ConnState is true.
            labelUserStatus.Text = DevManager.ConnState ? Resources.MainForm_StatusLogin + DevManager.CurrentUser.Name : Resources.MainForm_StatusUnLogin;
        }


        private void CurrentVertex_SysMute(object sender, NetEventArgs e)
        {
            // Convert.ToBoolean returns false for a null e.Obj.
            _isSysMute.Value = Convert.ToBoolean(e.Obj);
        }



        private void DevManager_DeviceLogined(object sender, NetEventArgs e)
        {
            // Must run first: it reads CurrentUser and CurrentDevice to fill the status labels.
            SetUiStatusByDevConnect(true);
            // Only Root users get admin rights. The four admin entries below are enabled only for
            // an admin while Win32.LockControl is false.
            if (DevManager.CurrentUser.UserType == SubDevice.eUserType.Root)
                Win32.IsAdmin = true;
            else
                Win32.IsAdmin = false;
            toolStrip_DevSet.Enabled = Win32.IsAdmin && !Win32.LockControl;
            toolStrip_Upgrade.Enabled = Win32.IsAdmin && !Win32.LockControl;
            toolStrip_Panel.Enabled = Win32.IsAdmin && !Win32.LockControl;
            SceneBtn.Enabled = Win32.IsAdmin && !Win32.LockControl;
            // Dante modules (with Dante, or Dante64) are asked for their receive channels and
            // device info at index 0.
            if (ModuleInfo.IsHaveDante || ModuleInfo.IsDante64)
            {
                DantePresenters.DanteGetRxChn(0);
                DantePresenters.DanteGetDinfo(0);
            }
        }

        private void DevManager_DeviceLogining(object sender, NetEventArgs e)
        {
            // A null argument is ignored. OK, keep-alive, send-OK and any unlisted result code
            // leave tips empty, so no message is shown.
            if (e == null)
                return;
            var tips = "";
            switch (e.Result)
            {
                case Protocal.StrCode.MOD_MCU_LOGIN_OK:
                    break;
                case Protocal.StrCode.MOD_MCU_LOGIN_ERR:
                    tips = Resources.MainForm_LoginFailed;
                    break;
                case Protocal.StrCode.MOD_MCU_LOGIN_USERER:
                    tips = Resources.MainForm_LoginOtherUserOnLine;
                    break;
                case Protocal.StrCode.FAILURE_STR_CODE:
                    tips = Resources.MainForm_LoginFailed;
                    break;
                case Protocal.StrCode.NETWORK_MSG_TIME_OUT:
                    // Timeout text includes the device IP when the event carries one.
                    if (e.Ip != null)
                        tips = Resources.MainForm_Login + e.Ip + Resources.MainForm_TimeOut;
                    else
                        tips = Resources.MainForm_Login + Resources.MainForm_TimeOut;
                    break;
                case Protocal.StrCode.MSG_CODE_KEEP_ALIVE:
                    break;
                case Protocal.StrCode.NETWORK_MSG_SEND_OK:
                    break;
            }
            if (!string.IsNullOrEmpty(tips))
                MessageBoxEx2.Show(tips);
        }

        private void DevManager_DeviceLogoff(object sender, NetEventArgs e)
        {
            var tips = "";
            switch (e.Result)
            {
                case Protocal.StrCode.NETWORK_CONNECT_SUCCESS://网络连接成功
                    break;
                case Protocal.StrCode.MOD_MCU_LOGOUT_FAILURE://失败
                    tips = Resources.MainForm_LogOutFailed;
                    break;
                case Protocal.StrCode.MSG_OCCUPIED_FAILED://被占用
                    tips = Resources.MainForm_SomeOneOccupyYourUser;
                    break;
                case Protocal.StrCode.NETWORK_CONNECT_FAILURE://网络连接未成功
                    break;
                case Protocal.StrCode.MOD_MCU_LOGOUT_SUCCESS://退出成功
                    break;
                case Protocal.StrCode.MOD_MCU_LOGIN_USERER://登陆用户权限低
                    tips = Resources.MainForm_HighUserOnLine;
                    break;
            }
            // Logout failure, an occupied user, or a higher-privilege user online shows a message
            // and then forces DevManager.LoginOff.
            if (!string.IsNullOrEmpty(tips))
            {
                MessageBoxEx2.Show(tips);
                DevManager.LoginOff();
            }
            // While the form is being disposed, the GPIO repaint, status reset and default
            // topology load are skipped. The menu and button changes after this block run in
            // either case.
            if (!Disposing)
            {
                foreach (var btn in _btnGpioStatus)
                {
                    btn.UnEnabledColor = Color.Gray;
                    btn.Invalidate();
                }
                toolStrip_Panel.Enabled = false;
                toolStrip_DevSet.Enabled = false;
                toolStrip_Upgrade.Enabled = false;
                SetUiStatusByDevConnect(false);
                DevManager.CurrentVertex.LoadDefaultTopo();
            }
            toolStrip_Upgrade.Enabled = false;
            SceneBtn.Enabled = false;
            Button_SaveSence.Enabled = false;
            // Called with null arguments just to re-run the resize layout for the disconnected
            // state.
            MainForm_Resize(null, null);
        }

        private void IsShowQicBtn()
        {
            // The Count > 2 check guards the index; the loops that follow then set every quick
            // button from the same IsNotShowQicBtn flag.
            if (_mBtnQuickInput != null)
                if (_mBtnQuickInput.Count > 2)
                    _mBtnQuickInput[2].Visible = !SysConfig.IsNotShowQicBtn;
            foreach (var btn in _mBtnQuickInput)
            {
                btn.Visible = !SysConfig.IsNotShowQicBtn;
            }
            foreach (var btn in _mBtnQuickOutput)
            {
                btn.Visible = !SysConfig.IsNotShowQicBtn;
            }
        }

        /// <summary>
        /// With true, this reads DevManager.CurrentUser.Name and DevManager.CurrentDevice.Ip, so
        /// both must be set before the call. With false, it also clears progress, licence text and
        /// the DSP status color.
        /// </summary>
        private void SetUiStatusByDevConnect(bool isConnectDev)
        {
            ToolStripMenuItem_New.Enabled = !isConnectDev;
            toolStrip_Register.Enabled = isConnectDev;
            labelUserStatus.Text = isConnectDev ? Resources.MainForm_StatusLogin + DevManager.CurrentUser.Name : Resources.MainForm_StatusUnLogin;
            labelDevStatus.Text = isConnectDev ? Resources.MainForm_StatusLink + DevManager.CurrentDevice.Ip : Resources.MainForm_StatusUnlink;
            progressBarInfo.MyText = isConnectDev ? DevManager.CurrentDevice.Ip.ToString() : Resources.MainForm_StatusUnlink;
            if (!isConnectDev)
            {
                toolStripStatusLabel_Progress.Text = "";
                progressBarInfo.Value = 0;
                progressBarInfoOem.Value = 0;
                toolStripLicenceStatus.Text = "";
                label_DSPStatus.BackColor = Color.Transparent;
                progressBarInfoOem.Visible = false;
                toolStripLicenceStatus.Visible = false;
            }
        }
        #region 进度条处理
        private void CloseProgressStatus()
        {
            // Both bars are set to 100 before the OEM bar and the label are hidden.
            // progressBarInfo stays visible because it also shows the device IP text.
            progressBarInfo.Value = 100;
            progressBarInfoOem.Value = 100;
            progressBarInfoOem.Visible = false;
            toolStripStatusLabel_Progress.Visible = false;
        }
        /// <summary>
        /// 进度条更新结束
        /// </summary>
        private void DevManager_UpdateImaged(object sender, NetEventArgs e)
        {
            CloseProgressStatus();
        }
        /// <summary>
        /// 加固件
        /// </summary>
        private void DevManager_UpdateImageing(object sender, NetEventArgs e)
        {
            // Only NETWORK_MSG_OK updates the bar. The percentage uses integer division: 3 of 8
            // messages gives 300 / 8 = 37.
            if (e.Result != Protocal.StrCode.NETWORK_MSG_OK)
                return;
            var msg = (Protocal.TagNetMsg)e.Obj;
            var progressValue = msg.MsgNum * 100 / msg.MsgTotalnum;
            ShowProgressStatus(Resources.MainForm_DspUpgrade, progressValue);
        }

        private void PresetManager_TopoDownLoaded(object sender, NetEventArgs e)
        {
            // Sets the static keep-alive limit on SubDevice to 4 once the download finishes,
            // closes the progress display and then requests licence info.
            SubDevice.MAX_KEEP_ALIVE_TIME = 4;
            CloseProgressStatus();
            DevManager.GetLicenceInfo();
        }

        private void PresetManager_TopoDownLoading(object sender, NetEventArgs e)
        {
            var msg = (Protocal.TagNetMsg)e.Obj;
            // Same integer percentage as the firmware upgrade, labeled as a topology download.
            var progressValue = msg.MsgNum * 100 / msg.MsgTotalnum;
            ShowProgressStatus(Resources.MainForm_DownLoadTopo, progressValue);
        }


        private void PresetManager_TopoUpLoaded(object sender, NetEventArgs e)
        {
            CloseProgressStatus();
        }

        private void PresetManager_TopoUpLoading(object sender, NetEventArgs e)
        {
            var msg = (Protocal.TagNetMsg)e.Obj;
            // Same calculation, labeled as a topology upload.
            var progressValue = msg.MsgNum * 100 / msg.MsgTotalnum;
            ShowProgressStatus(Resources.MainForm_UploadTopo, progressValue);
        }

        private void ShowProgressStatus(string progressStr, int progressValue)
        {
            // Makes the label and OEM bar visible each time. The label reads the caption followed
            // by, for example, "37%".
            toolStripStatusLabel_Progress.Visible = true;
            progressBarInfoOem.Visible = true;
            progressBarInfo.Value = progressValue;
            progressBarInfoOem.Value = progressValue;
            toolStripStatusLabel_Progress.Text = progressStr + progressValue + "%";
        }
        #endregion

        private void UpdateDcaViewData()
        {
            // Fills exactly eight DCA views, indexes 0 to 7, from ViewDataService, so DcaViewList
            // must hold at least eight entries.
            for (var i = 0; i < 8; i++)
            {
                ViewCollection.DcaViewList[i].ViewData = ViewDataService.GetViewData(typeof(DcaViewData), i);
            }
        }
        #endregion

        #region 主菜单 窗口菜单 OnMenuClick
        public void OpenWindowMenuUpdate(object sender, EventArgs e)
        {
            // Each window menu item is checked while its panel is open. Its text then switches
            // between the "hide" and "open" resource strings.
            var item = toolStrip_OpenAll;
            item.Checked = !_panelDetail.IsClosedAll();
            item.Text = item.Checked ? Resources.MainForm_OpenAllHidded : Resources.MainForm_OpenAllChecked;
            item = toolStrip_OpenOutput;
            item.Checked = !_panelDetail.IsClosedOutput();
            item.Text = item.Checked ? Resources.MainForm_OpenOutputHidden : Resources.MainForm_OpenOutputChecked;
            item = toolStrip_OpenInput;
            item.Checked = !_panelDetail.IsClosedInput();
            item.Text = item.Checked ? Resources.MainForm_OpenInputHidden : Resources.MainForm_OpenInputChecked;
            item = toolStrip_OpenSearchList;
            // In OEM mode the search-list item keeps its current Checked state, and only the text
            // follows it.
            if (!SysConfig.IsOem)
                item.Checked = _devListView.ShowList;

            item.Text = item.Checked ? Resources.MainForm_OpenSearchListHidden : Resources.MainForm_OpenSearchListChecked;
        }
        #endregion

        #region 帮助菜单

        private void AboutSubMenuItem_Click(object sender, EventArgs e)
        {
            // OEM builds show their own about dialog. Both variants are modal and owned by this
            // form.
            if (SysConfig.IsOem)
            {
                FormAboutOem frm = new FormAboutOem();
                frm.ShowDialog(this);
            }
            else
            {
                var frm = new FormAbout();
                frm.ShowDialog(this);
            }
        }

        #region ccdFile Gen
        private void CCGenMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the generator dialog centered on the main form and blocks until it closes.
            var ccDForm = new CcDForm { StartPosition = FormStartPosition.CenterParent };
            ccDForm.ShowDialog(this);
        }
        #endregion
        #endregion
        #endregion
    }
}
