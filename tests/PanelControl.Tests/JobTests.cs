/*
 * Runs each user job of the panel-control application end to end against the shared AppFixture.
 * The jobs are search, connect and heartbeat, reading the panel's menu, adding, editing, deleting,
 * saving and clearing menu entries, changing IP settings, firmware upgrade, download, export and
 * import, language, and window position. Most tests begin with app.Fresh, so Device holds known
 * records and the row is connected and open on the Home page. Views are driven by setting private
 * controls' Text and calling their click handlers by name inside app.Ui. Results are read from the
 * Home page rows, Device's stored data and the message boxes TakeMessages collects.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PanelControlsDLL;
using PanelControlsDLL.CustomClass;
using PanelControlsDLL.Forms;
using PanelControlsDLL.UserControls;
using Xunit;
using static PanelControl.Tests.AppFixture;

namespace PanelControl.Tests
{
    /// <summary>
    /// One test per job of PanelControl, from Form1's start, against the stand-in panel and processor.
    /// </summary>
    [Collection("app")]
    public class JobTests
    {
        readonly AppFixture app;
        public JobTests(AppFixture app) { this.app = app; }

        /// <summary>
        /// Picks entry 1 of a LanguageConfig text array; the expected texts in these tests are
        /// taken from that entry.
        /// </summary>
        static string En(string[] texts) => texts[1];

        PanelSetting Setting => (PanelSetting)Get(app.Main, "panelSetting");
        PanelMenuSetting MenuSetting => (PanelMenuSetting)Get(app.Main, "panelMenuSetting");

        /// <summary>
        /// Sets the Text of a private control of a view, as typing into it would.
        /// </summary>
        void Set(object control, string field, string text) => ((Control)Get(control, field)).Text = text;

        void Ok(object view) => Call(view, "Btn_OK_Click", null, EventArgs.Empty);

        /// <summary>
        /// Selects the same index in both channel combo boxes of a view.
        /// </summary>
        void Channel(object view, int index) { ((ComboBox)Get(view, "cobox_para")).SelectedIndex = index; ((ComboBox)Get(view, "cobox_para2")).SelectedIndex = index; }

        /// <summary>
        /// One mouse-down handler serves several labels and is told which one by its sender;
        /// passing label_saveSeting makes it save.
        /// </summary>
        void Save() => app.Ui(() => Call(Setting, "Label_ConnState_MouseDown", Get(Setting, "label_saveSeting"), EventArgs.Empty));

        /// <summary>
        /// Save progress appears in an Upgrading1 form, and the newest open one is taken.
        /// </summary>
        Upgrading1 SaveWindow() => app.Ui(() => Application.OpenForms.OfType<Upgrading1>().LastOrDefault());

        [Fact]
        public void StartEmbedsThePanelFormWithTheConfiguredLanguage()
        {
            Assert.Equal("Panel Control", app.Ui(() => app.Form.Text));
            Assert.Same(app.Form, app.Ui(() => app.Main.Parent));
            // UDP2.Pro_MultIp is expected to be the loopback address that Device and Proc use.
            Assert.Equal("127.0.0.1", UDP2.Pro_MultIp);
            Assert.Equal("Save", app.Ui(() => ((Control)Get(app.Main, "btn_save")).Text));
        }

        [Fact]
        public void SearchListsTheStandInPanel()
        {
            var model = app.SearchPanel();
            Assert.Equal("127.0.0.1", model._panelSettingInfo.panel_ip);
        }

        [Fact]
        public void SearchListsTheStandInProcessorByName()
        {
            var list = (DevList)Get(app.Main, "devList_Processor");
            app.Ui(() => Call(list, "Button_search_Click", null, EventArgs.Empty));
            Assert.True(app.WaitFor(() => list.panel_devlist.Controls.OfType<ProcesoorModel>().Any()));
            var row = app.Ui(() => list.panel_devlist.Controls.OfType<ProcesoorModel>().Single());
            Assert.Equal("DSP-Test", row.name);
            Assert.Equal("127.0.0.1", row.ip);
        }

        [Fact]
        public void ClickingAPanelRowSelectsAndUnselectsIt()
        {
            var model = app.Fresh();
            app.Ui(() => model.isChecked = false);
            // Sleeping past the system double-click time makes each mouse-down count as a single
            // click, so the first press selects the row and the second unselects it.
            System.Threading.Thread.Sleep(SystemInformation.DoubleClickTime + 50);
            app.Ui(() => Call(model, "Panel1_MouseDown", null, null));
            Assert.True(model.isChecked);
            System.Threading.Thread.Sleep(SystemInformation.DoubleClickTime + 50);
            app.Ui(() => Call(model, "Panel1_MouseDown", null, null));
            Assert.False(model.isChecked);
        }

        [Fact]
        public void ConnectKeepsTheHeartbeatAndDisconnectGoesOffline()
        {
            var model = app.Fresh();
            Assert.True(app.Ui(() => ((Control)Get(app.Main, "panel_home")).Visible));
            // After 3.5 seconds the connection is expected to still hold, with HeartCount no more
            // than 2.
            System.Threading.Thread.Sleep(3500);
            Assert.True(model._panelSettingInfo.isConnectPC);
            Assert.True((int)Get(model, "HeartCount") <= 2);
            app.Ui(() => Call(model, "Button_connect_Click", null, EventArgs.Empty));
            Assert.True(app.WaitFor(() => !model._panelSettingInfo.isConnectPC));
        }

        [Fact]
        public void ConnectReadsThePanelsMenu()
        {
            var model = app.Fresh(MuteRecord("Mic 1", 1), MuteRecord("Mic 2", 2));
            // Each Device record becomes one menu entry and one Home page row, in record order.
            Assert.Equal(2, model._panelSettingInfo.keyValuePairs_MenuList.Count);
            Assert.Equal(new[] { "Mic 1", "Mic 2" }, app.MenuRows());
            Assert.Equal("127.0.0.1", app.Ui(() => ((Label)Get(Setting, "lbl_currip")).Text));
        }

        [Fact]
        public void PageNavigationShowsTheChosenPage()
        {
            var model = app.Fresh();
            var info = (ModifyInfo)Get(app.Main, "info");
            app.Ui(() => Call(app.Main, "Lbl_Click", Get(app.Main, "lbl_ipmodify"), EventArgs.Empty));
            // Lbl_Click switches pages by its sender: the IP page shows and the menu list hides.
            Assert.True(app.Ui(() => info.Visible && !Setting.Visible));
            Assert.Equal("127.0.0.1", app.Ui(() => ((TextBox)Get(info, "tbox_panelIp")).Text));
            app.Ui(() => Call(app.Main, "Lbl_Click", Get(app.Main, "lbl_set"), EventArgs.Empty));
            Assert.True(app.Ui(() => MenuSetting.Visible && !info.Visible));
        }

        [Fact]
        public void AddingEntriesInEachViewListsThemOnTheHomePage()
        {
            app.Fresh();
            var menu = MenuSetting;
            app.Ui(() =>
            {
                // Each view adds one entry when its OK handler runs with valid fields.
                var mute = Get(menu, "muteView");
                Channel(mute, 0); Set(mute, "tbox_menu", "Mute A"); Set(mute, "tbox_mute", "On"); Set(mute, "tbox_unmute", "Off");
                Ok(mute);
                var gain = Get(menu, "gainView");
                Channel(gain, 0); Set(gain, "tbox_menu", "Gain A"); Set(gain, "tbox_max", "6"); Set(gain, "tbox_min", "-60"); Set(gain, "tbox_step", "1");
                Ok(gain);
                var cmd = Get(menu, "commandView");
                Set(cmd, "tbox_name", "Cmd A"); Set(cmd, "tbox_type", "Go"); Set(cmd, "tbox_return", "Back");
                Set(cmd, "tbox_cmd", "41424344"); Set(cmd, "tbox_ipaddr", "127.0.0.1"); Set(cmd, "tbox_port", "9000");
                Ok(cmd);
                // The second command reuses the view's other fields and changes only the name and
                // the command, which grows from 4 to 16 bytes.
                Set(cmd, "tbox_name", "Cmd B"); Set(cmd, "tbox_cmd", "4142434445464748494A4B4C4D4E4F50");
                Ok(cmd);
                var preset = Get(menu, "presetView");
                Set(preset, "tbox_menu", "Scene A"); ((CheckedListBox)Get(preset, "clist_scene")).SetItemChecked(2, true);
                Ok(preset);
                var mixer = Get(menu, "mixerView");
                Set(mixer, "tbox_menu", "Mix A"); ((CheckedListBox)Get(mixer, "clist_in")).SetItemChecked(0, true);
                Ok(mixer);
            });
            // No message box means every entry passed validation.
            Assert.Empty(app.TakeMessages());
            Assert.Equal(new[] { "Mute A", "Gain A", "Cmd A", "Cmd B", "Scene A", "Mix A" }, app.MenuRows());
            var types = CtrlBase.CurrPanelMode._panelSettingInfo.keyValuePairs_MenuList.Values.Cast<CtrlBase.SendDataMsg>().Select(m => m.MsgType);
            // Entries are stored with these MsgType values in the order they were added. The
            // 16-byte Cmd B is expected under a different type than the 4-byte Cmd A.
            Assert.Equal(new ushort[] { 3, 4, 15, 21, 5, 7 }, types.ToArray());
        }

        [Fact]
        public void GainAndMuteEntriesNeedAChannelAndAMinimumThatFits()
        {
            app.Fresh();
            var menu = MenuSetting;
            app.Ui(() =>
            {
                var mute = Get(menu, "muteView");
                // No channel is chosen, so this mute entry is refused, as is the gain entry after
                // it.
                Set(mute, "tbox_menu", "Mute A"); Set(mute, "tbox_mute", "On"); Set(mute, "tbox_unmute", "Off");
                Ok(mute);
                var gain = Get(menu, "gainView");
                Set(gain, "tbox_menu", "Gain A"); Set(gain, "tbox_max", "6"); Set(gain, "tbox_min", "-60"); Set(gain, "tbox_step", "1");
                Ok(gain);
                // With a channel chosen, a minimum of -4000 is refused with a different error.
                Channel(gain, 0); Set(gain, "tbox_menu", "Gain A"); Set(gain, "tbox_min", "-4000");
                Ok(gain);
            });
            // Three refusals in order, two for the missing channel and one for the minimum, and no
            // entry reaches the Home page.
            Assert.Equal(new[] { En(LanguageConfig.EndChnn_error), En(LanguageConfig.EndChnn_error), En(LanguageConfig.Min_error) }, app.TakeMessages());
            Assert.Empty(app.MenuRows());
        }

        [Fact]
        public void EditingAnEntryRenamesItsRow()
        {
            app.Fresh(MuteRecord("Mic 1", 1), MuteRecord("Mic 2", 2));
            app.Ui(() =>
            {
                var record = ((Control)Get(Setting, "panel_devlist")).Controls.OfType<MenuRecord>().Single(r => r.Rowindex == 2);
                // The edit button loads row 2, Mic 2 on channel 2, into the mute view.
                Call(record, "ctr_Click", Get(record, "btn_edit"), EventArgs.Empty);
            });
            var mute = Get(MenuSetting, "muteView");
            // Channel 2 shows as combo index 1, one less than the stored channel number.
            Assert.Equal(1, app.Ui(() => ((ComboBox)Get(mute, "cobox_para")).SelectedIndex));
            app.Ui(() =>
            {
                ((ComboBox)Get(mute, "cobox_para2")).SelectedIndex = 1;
                // Renaming and pressing OK replaces the edited entry rather than adding one, so
                // there are still two rows.
                Set(mute, "tbox_menu", "Stage"); Set(mute, "tbox_mute", "On"); Set(mute, "tbox_unmute", "Off");
                Ok(mute);
            });
            Assert.Equal(new[] { "Mic 1", "Stage" }, app.MenuRows());
        }

        [Theory]
        [InlineData(5)]
        [InlineData(4)]
        public void EditingAMuteEntryKeepsItsName(int endIndex)
        {
            // The theory runs once with the end channel one past the start index 4, and once with
            // the end equal to it.
            app.Fresh();
            var mute = Get(MenuSetting, "muteView");
            Action page = () => Call(app.Main, "Lbl_Click", Get(app.Main, "lbl_set"), EventArgs.Empty);
            app.Ui(() =>
            {
                // The set page is opened before adding and again before editing.
                page();
                ((RadioButton)Get(mute, "rbtn_output")).Checked = true;
                ((ComboBox)Get(mute, "cobox_para")).SelectedIndex = 4;
                ((ComboBox)Get(mute, "cobox_para2")).SelectedIndex = endIndex;
                Set(mute, "tbox_menu", "RoomMute"); Set(mute, "tbox_mute", "On"); Set(mute, "tbox_unmute", "Off");
                Ok(mute);
                page();
                var record = ((Control)Get(Setting, "panel_devlist")).Controls.OfType<MenuRecord>().Single();
                // The edit changes only the unmute text; the name and channels stay as loaded.
                Call(record, "ctr_Click", Get(record, "btn_edit"), EventArgs.Empty);
                Set(mute, "tbox_unmute", "Unmute");
                Ok(mute);
                // Leaves the edit for a fresh entry page, as a user adding next does.
                page();
            });
            Assert.Empty(app.TakeMessages());
            // After the edit, and after leaving for a fresh page, the single entry still reads
            // RoomMute and no error was shown.
            Assert.Equal(new[] { "RoomMute" }, app.MenuRows());
        }

        [Fact]
        public void DeletingAnEntryRenumbersTheRest()
        {
            app.Fresh(MuteRecord("Mic 1", 1), MuteRecord("Mic 2", 2), MuteRecord("Mic 3", 3));
            app.Ui(() =>
            {
                var record = ((Control)Get(Setting, "panel_devlist")).Controls.OfType<MenuRecord>().Single(r => r.Rowindex == 1);
                // Deleting row 1 leaves Mic 2 and Mic 3.
                Call(record, "ctr_Click", Get(record, "btn_del"), EventArgs.Empty);
            });
            Assert.Equal(new[] { "Mic 2", "Mic 3" }, app.MenuRows());
            var indexes = CtrlBase.CurrPanelMode._panelSettingInfo.keyValuePairs_MenuList.Values.Cast<CtrlBase.SendDataMsg>().Select(m => (int)m.msg_index);
            // The remaining entries are renumbered from 1 with no gap.
            Assert.Equal(new[] { 1, 2 }, indexes.OrderBy(i => i));
        }

        [Fact]
        public void SavingSendsTheMenuAndReconnectingReadsItBack()
        {
            var model = app.Fresh(MuteRecord("Mic 1", 1));
            app.Ui(() =>
            {
                var gain = Get(MenuSetting, "gainView");
                Channel(gain, 0); Set(gain, "tbox_menu", "Gain A"); Set(gain, "tbox_max", "6"); Set(gain, "tbox_min", "-60"); Set(gain, "tbox_step", "1");
                Ok(gain);
            });
            Save();
            // Waits for the save window's label to show the save text followed by the success
            // text.
            Assert.True(app.WaitFor(() => ((Label)Get(SaveWindow(), "label1")).Text == En(LanguageConfig.SaveConfig) + En(LanguageConfig.successfully)));
            // Device now holds the mute record first and the new gain entry second, going by their
            // MsgType keys.
            Assert.Equal(new ushort[] { 3, 4 }, app.Device.Records.Select(r => r.Key));
            // Reconnecting with exactly what was saved reads back both rows.
            app.Fresh(app.Device.Records.ToArray());
            Assert.Equal(new[] { "Mic 1", "Gain A" }, app.MenuRows());
        }

        [Fact]
        public void ClearingTheMenuEmptiesThePanel()
        {
            app.Fresh(MuteRecord("Mic 1", 1));
            // The same handler as Save, given lbl_clearMenu as sender, clears the menu.
            app.Ui(() => Call(Setting, "Label_ConnState_MouseDown", Get(Setting, "lbl_clearMenu"), EventArgs.Empty));
            Assert.True(app.WaitFor(() => app.Device.Records.Count == 0));
            Assert.True(app.WaitFor(() => Application.OpenForms.OfType<MsgBox>().Any()));
            // A success message box is expected among those open.
            Assert.Contains(En(LanguageConfig.SaveConfig) + En(LanguageConfig.successfully), app.TakeMessages());
            Assert.Empty(app.MenuRows());
        }

        [Fact]
        public void ChangingTheIpSettingsReachesThePanel()
        {
            var model = app.Fresh();
            var info = (ModifyInfo)Get(app.Main, "info");
            app.Ui(() => Call(app.Main, "Lbl_Click", Get(app.Main, "lbl_ipmodify"), EventArgs.Empty));
            app.Ui(() =>
            {
                // The value typed into tbox_porIp is expected back on the row's label_proIp and in
                // Device.ProIp, and the mask in Device.Mask, as four bytes each.
                Set(info, "tbox_porIp", "127.0.0.9"); Set(info, "tbox_gateway", "127.0.0.1"); Set(info, "tbox_mask", "255.0.0.0");
                Call(info, "Button_OK_Click", null, EventArgs.Empty);
            });
            Assert.True(app.WaitFor(() => ((Label)Get(model, "label_proIp")).Text == "127.0.0.9"));
            Assert.Equal(new byte[] { 127, 0, 0, 9 }, app.Device.ProIp);
            Assert.Equal(new byte[] { 255, 0, 0, 0 }, app.Device.Mask);
            Assert.Contains(En(LanguageConfig.SetSuccess), app.TakeMessages());
        }

        [Fact]
        public void UpgradingSendsTheFirmwareAndARetryFollowsAFailure()
        {
            var model = app.Fresh();
            var bin = Path.Combine(Path.GetTempPath(), "panel-upgrade-test.bin");
            // 2500 bytes counting 0, 1, …, 255, then wrapping to 0 again, since each i is cast to
            // byte.
            var image = Enumerable.Range(0, 2500).Select(i => (byte)i).ToArray();
            File.WriteAllBytes(bin, image);
            var upgradeForm = (UpgradeForm)Get(app.Main, "upgradeForm");
            // A flash of 2000 bytes is too small for the 2500-byte image, so the first attempt is
            // expected to fail.
            app.Device.FlashSize = 2000;
            app.Ui(() => Call(app.Main, "Lbl_Click", Get(app.Main, "lbl_upgrade"), EventArgs.Empty));
            // Armed before btn_scanfile_Click, whose file dialog it answers.
            app.AnswerFileDialog(bin);
            app.Ui(() => Call(upgradeForm, "btn_scanfile_Click", null, EventArgs.Empty));
            Upgrading1 row = null;
            // Waits until the newest progress row shows its retry button, which appears after the
            // failure.
            Assert.True(app.WaitFor(() => (row = ((Control)Get(upgradeForm, "panel_devlist")).Controls.OfType<Upgrading1>().LastOrDefault()) != null
                && ((Control)Get(row, "btn_upgrade")).Visible));
            Assert.Equal(En(LanguageConfig.UpGrade) + En(LanguageConfig.failed), app.Ui(() => ((Label)Get(row, "label1")).Text));
            // With 1 MiB the retry fits and must succeed, leaving Device holding the whole image.
            app.Device.FlashSize = 1 << 20;
            app.Ui(() => Call(row, "Btn_upgrade_Click", null, EventArgs.Empty));
            Assert.True(app.WaitFor(() => ((Label)Get(row, "label1")).Text == En(LanguageConfig.UpGrade) + En(LanguageConfig.successfully)));
            Assert.Equal(image, app.Device.Firmware);
            // After the upgrade the panel connection is expected to drop.
            Assert.True(app.WaitFor(() => !model._panelSettingInfo.isConnectPC));
        }

        [Fact]
        public void DownloadSendsTheImportedMenuToTheCheckedPanels()
        {
            app.Fresh();
            app.Ui(() =>
            {
                // Replaces the static setting that MainForm downloads from with one holding a
                // single mute record, keyed by GetDataIndexMD5 of its bytes.
                MainForm._panelSettingInfo = new PanelSettingInfo();
                var r = MuteRecord("Mic 9", 9);
                var msg = new CtrlBase.SendDataMsg();
                msg.init(r.Key, r.Value, 1);
                MainForm._panelSettingInfo.keyValuePairs_MenuList.Add(CtrlBase.GetDataIndexMD5(r.Value), msg);
                Call(app.Main, "Btn_download_Click", null, EventArgs.Empty);
            });
            Assert.True(app.WaitFor(() => app.Device.Records.Count == 1));
            // The panel ends up with exactly that record's bytes.
            Assert.Equal(MuteRecord("Mic 9", 9).Value, app.Device.Records[0].Value);
        }

        [Fact]
        public void ExportedMenuFileImportsBackIntoTheCheckedPanel()
        {
            var model = app.Fresh(MuteRecord("Mic 1", 1), MuteRecord("Mic 2", 2));
            var file = Path.Combine(Path.GetTempPath(), "panel-menu-test.ini");
            // The file is removed first, so File.Exists proves that this export wrote it.
            File.Delete(file);
            app.AnswerFileDialog(file);
            app.Ui(() => Call(app.Main, "Btn_save_Click", null, EventArgs.Empty));
            Assert.True(File.Exists(file));
            // Clearing the menu in memory makes the import the only source of the entries checked
            // next.
            app.Ui(() => model._panelSettingInfo.keyValuePairs_MenuList.Clear());
            app.AnswerFileDialog(file);
            app.Ui(() => Call(app.Main, "Btn_import_Click", null, EventArgs.Empty));
            Assert.Contains(En(LanguageConfig.import) + En(LanguageConfig.successfully), app.TakeMessages());
            var names = model._panelSettingInfo.keyValuePairs_MenuList.Values.Cast<CtrlBase.SendDataMsg>()
                .Select(m => ((DevManager2.MuteCmdData)DevManager2.ToStruct(m.SendData, typeof(DevManager2.MuteCmdData))).ChnIndex);
            // Entries are compared by channel, read by turning each entry's bytes back into
            // MuteCmdData.
            Assert.Equal(new byte[] { 1, 2 }, names.OrderBy(n => n));
        }

        [Fact]
        public void AnUnreadableMenuFileKeepsTheMenuAndSaysSo()
        {
            var model = app.Fresh(MuteRecord("Mic 1", 1));
            var file = Path.Combine(Path.GetTempPath(), "panel-short-menu.ini");
            // A six-byte file that does not hold a readable menu.
            File.WriteAllBytes(file, new byte[] { 1, 0, 13, 10, 13, 10 });
            app.AnswerFileDialog(file);
            app.Ui(() => Call(app.Main, "Btn_import_Click", null, EventArgs.Empty));
            Assert.Contains(En(LanguageConfig.SetFaild), app.TakeMessages());
            // The failed import leaves the one existing entry in place.
            Assert.Single(model._panelSettingInfo.keyValuePairs_MenuList);
        }

        [Fact]
        public void LanguageChangeRelabelsAndTellsTheConnectedPanel()
        {
            app.Fresh();
            try
            {
                // zh-CHT selects text entry 2 of each LanguageConfig array, and Device is expected
                // to receive the same index.
                app.Ui(() => InterfaceFunc.SetPanelLangauge("zh-CHT"));
                Assert.Equal(LanguageConfig.save[2], app.Ui(() => ((Control)Get(app.Main, "btn_save")).Text));
                Assert.True(app.WaitFor(() => app.Device.Language == 2));
            }
            finally
            {
                // Restored even on failure, so later tests compare against the entry-1 texts
                // again.
                app.Ui(() => InterfaceFunc.SetPanelLangauge("en-US"));
            }
        }

        [Fact]
        public void BoxesAreCentredOnTheMovedWindow()
        {
            app.Ui(() =>
            {
                app.Form.Location = new System.Drawing.Point(200, 150);
                // A one-pixel width change follows the move. Afterwards MainForm's static start
                // position is expected to equal the form's new location.
                app.Main.Size = new System.Drawing.Size(app.Main.Width - 1, app.Main.Height);
            });
            Assert.Equal(200, MainForm.MainFormStartX);
            Assert.Equal(150, MainForm.MainFormStartY);
        }
    }
}
