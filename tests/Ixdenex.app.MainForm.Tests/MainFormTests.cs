/*
 * Runs the program's real main window against a simulated processor and drives it through
 * reflection, as a user would. AppFixture starts the processor, runs Program.Run on an STA
 * background thread, and waits until the window is visible and its detail panel exists. Every
 * control access then goes through Ui, which marshals to that thread. Every class in the "Window"
 * collection shares this one fixture, including its login state, so tests either log off first or
 * call EnsureLoggedIn. Parallelization is off for the assembly because the window, DevManager and
 * the processor are process-wide state.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DspStandIn;
using Ixdenex.app.Configuration;
using Ixdenex.app.Forms;
using Ixdenex.app.ThemeForm;
using Ixdenex.app.View;
using Ixdenex.bas.Configuration;
using Ixdenex.bas.Manager;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Ixdenex.app.Tests
{
    /// <summary>
    /// The stand-in processor, and the program's Run (main window, device link) on a UI thread of its own.
    /// Run inside a private network namespace (tests/run.sh): the window searches with UDP on loopback.
    /// </summary>
    public class AppFixture : IDisposable
    {
        /// <summary>
        /// Listens on BasicConfig.ModuleInfo.Port, the port the window's search uses. Login and the
        /// listing test find it in the device list by its Name.
        /// </summary>
        public DspProcessor Dsp { get; } = new DspProcessor(BasicConfig.ModuleInfo.Port, "DSP-Window");
        public MainForm Window { get; private set; }
        private readonly Thread _ui;

        public AppFixture()
        {
            // Started before the window, so the processor can already answer the window's first
            // search.
            Dsp.Start();
            // zh-CN is the baseline language: the UI thread's culture is taken from it, and the
            // language test switches back to it and expects the Chinese labels.
            DeviceConfig.SysConfig.Language = "zh-CN";
            // Program is not public, so it is looked up by name, and Run is invoked as a
            // non-public static method.
            Type program = typeof(MainForm).Assembly.GetType("Ixdenex.app.Program");
            _ui = new Thread(() =>
            {
                Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(DeviceConfig.SysConfig.Language);
                program.GetMethod("Run", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            }) { IsBackground = true };
            // WinForms needs an STA thread for its windows and dialogs. IsBackground keeps the
            // thread from holding the process open if Dispose's Join gives up.
            _ui.SetApartmentState(ApartmentState.STA);
            _ui.Start();
            // Run stores the window in Program's static MainForm field. The wait also needs the
            // handle to exist, because Invoke cannot marshal to a control without one.
            Until(() => (Window = (MainForm)program.GetField("MainForm").GetValue(null)) != null && Window.IsHandleCreated && Window.Visible);
            // _panelDetail is read on the UI thread; StageEditsReachProcessorTests needs it set
            // before any stage is opened.
            Until(() => Ui(() => Field<object>("_panelDetail") != null));
        }

        /// <summary>
        /// Invoke blocks until f has run on the UI thread and returns its result; an exception
        /// thrown there is rethrown to the caller.
        /// </summary>
        public T Ui<T>(Func<T> f) => (T)Window.Invoke(f);

        public void Ui(Action a) => Window.Invoke(a);

        /// <summary>
        /// Reads a MainForm instance field of any visibility by name. An unknown name makes
        /// GetField return null, and the GetValue call then throws.
        /// </summary>
        public T Field<T>(string name) =>
            (T)typeof(MainForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(Window);

        /// <summary>
        /// Polls done every 50 ms on the calling thread until it returns true. Once the deadline
        /// passes, the Assert fails the test with "timed out"; for example, ms = 5000 allows about
        /// 100 polls. Predicates that touch controls must wrap those reads in Ui.
        /// </summary>
        public static void Until(Func<bool> done, int ms = 20000)
        {
            var end = DateTime.Now.AddMilliseconds(ms);
            while (!done())
            {
                Assert.True(DateTime.Now < end, "timed out");
                Thread.Sleep(50);
            }
        }

        /// <summary>Waits for the app's message box, closes it and returns its text.</summary>
        public string TakeMessage()
        {
            MsgForm box = null;
            // box is assigned inside the predicate, so the form found on the last poll is the one
            // read and closed.
            Until(() => (box = Ui(() => Application.OpenForms.OfType<MsgForm>().FirstOrDefault())) != null);
            return Ui(() =>
            {
                // The label is searched only among the box's direct children.
                string text = box.Controls.Find("label_Text", false)[0].Text;
                box.Close();
                return text;
            });
        }

        /// <summary>Logs in through the device list and the login popup: its button, or Enter typed in the password box.</summary>
        public void Login(string user, string password, bool byEnter = false)
        {
            // The search click, device selection, credentials and login all run in one UI call.
            // First throws if the processor is not listed yet, which is why callers wait for list
            // items.
            Ui(() =>
            {
                Field<ToolStripButton>("SearchBtn").PerformClick();
                var list = (ListView)Field<DevListView>("_devListView").Controls.Find("listView_Devices", true)[0];
                list.Items.Cast<ListViewItem>().First(i => i.Text.Contains(Dsp.Name)).Selected = true;
                ((Button)Field<DevListView>("_devListView").Controls.Find("button_Login", true)[0]).PerformClick();
                var login = Field<LoginView>("_myLoginView");
                login.Controls.Find("textBox_User", true)[0].Text = user;
                login.Controls.Find("textBox_Password", true)[0].Text = password;
                if (byEnter)
                {
                    // A key press typed with the box focused and the mouse over the popup (its item
                    // selected), posted to the box's window so that it takes the message loop's path.
                    var box = login.Controls.Find("textBox_Password", true)[0];
                    box.Focus();
                    // Selecting the popup's first item reproduces the state the popup has while
                    // the mouse is over it.
                    Field<ToolStripDropDown>("_loginPopup").Items[0].Select();
                    // Msg and XplatUI are internal to System.Windows.Forms and are reached by
                    // reflection. The WM_KEYDOWN message carries Keys.Enter as wParam and is
                    // queued, not dispatched, so it is handled after this Invoke returns, through
                    // the normal message loop.
                    Type msg = typeof(Control).Assembly.GetType("System.Windows.Forms.Msg");
                    typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUI")
                        .GetMethod("PostMessage", BindingFlags.NonPublic | BindingFlags.Static, null, new[] { typeof(IntPtr), msg, typeof(IntPtr), typeof(IntPtr) }, null)
                        .Invoke(null, new object[] { box.Handle, Enum.ToObject(msg, 0x100 /* WM_KEYDOWN */), (IntPtr)Keys.Enter, IntPtr.Zero });
                }
                else
                    ((Button)login.Controls.Find("button_Login", true)[0]).PerformClick();
            });
        }

        public void EnsureLoggedIn()
        {
            // An existing connection is kept, so tests after a login do not log in again.
            if (DevManager.ConnState)
                return;
            // The login steps select the processor from the list, so the wait covers the window's
            // own search filling it.
            Until(() => Ui(() => ((ListView)Field<DevListView>("_devListView").Controls.Find("listView_Devices", true)[0]).Items.Count > 0));
            Login("root", "root");
            Until(() => DevManager.ConnState);
        }

        public void Dispose()
        {
            // The window's FormClosed ends the process: it is unhooked and the window closed, so that Run returns
            // and its thread ends here; left to the test domain's unload, aborting it can hang in Mono's message loop.
            Ui(() =>
            {
                // The delegate is built on the same target and method as the window's
                // subscription, which is what lets -= remove that handler.
                Window.FormClosed -= (FormClosedEventHandler)Delegate.CreateDelegate(typeof(FormClosedEventHandler), Window, "MainForm_FormClosed");
                Window.Close();
            });
            // The wait is bounded at 10 s; the background thread cannot keep the process alive if
            // Run does not return.
            _ui.Join(10000);
            // The processor is stopped only after the window has closed.
            Dsp.Dispose();
        }
    }

    /// <summary>
    /// xUnit builds one AppFixture for every class marked [Collection("Window")] and disposes it
    /// after the last of them.
    /// </summary>
    [CollectionDefinition("Window")]
    public class WindowCollection : ICollectionFixture<AppFixture>
    {
    }

    [Collection("Window")]
    public class MainFormTests
    {
        private readonly AppFixture _app;

        public MainFormTests(AppFixture app)
        {
            _app = app;
        }

        [Fact]
        public void TheWindowComesUpAndListsTheProcessor()
        {
            // The window's title must be the module's version name.
            Assert.Equal(BasicConfig.ModuleInfo.VersionName, _app.Ui(() => _app.Window.Text));
            AppFixture.Until(() => _app.Ui(() =>
                ((ListView)_app.Field<DevListView>("_devListView").Controls.Find("listView_Devices", true)[0])
                    .Items.Cast<ListViewItem>().Any(i => i.Text.Contains(_app.Dsp.Name))));
        }

        [Fact]
        public void ALoginIsRefusedWithItsMessageThenTakesTheRightPassword()
        {
            // Logging off first makes the test independent of any login left by an earlier test.
            if (DevManager.ConnState)
                _app.Ui(() => DevManager.LoginOff());
            AppFixture.Until(() => !DevManager.ConnState);
            // The device list's search handler is called directly, so the list is refreshed while
            // logged off.
            _app.Ui(() => _app.Field<DevListView>("_devListView").BtSearch_Click(null, null));
            AppFixture.Until(() => _app.Ui(() => ((ListView)_app.Field<DevListView>("_devListView").Controls.Find("listView_Devices", true)[0]).Items.Count > 0));

            _app.Login("root", "wrong");
            // A wrong password must produce the login-failed message and leave the link down.
            Assert.Equal(Properties.Resources.MainForm_LoginFailed, _app.TakeMessage());
            Assert.False(DevManager.ConnState);

            _app.Login("root", "root");
            AppFixture.Until(() => DevManager.ConnState);
            // The status label ends with the user name once the login is through; the device
            // settings item is then enabled.
            AppFixture.Until(() => _app.Ui(() => _app.Field<ToolStripStatusLabel>("labelUserStatus").Text.EndsWith("root")));
            Assert.True(_app.Ui(() => _app.Field<ToolStripMenuItem>("toolStrip_DevSet").Enabled));
        }

        [Fact]
        public void EnterInThePasswordBoxLogsIn()
        {
            if (DevManager.ConnState)
                _app.Ui(() => DevManager.LoginOff());
            AppFixture.Until(() => !DevManager.ConnState);
            // No search is made here; Login itself clicks the search button before choosing the
            // device.
            AppFixture.Until(() => _app.Ui(() => ((ListView)_app.Field<DevListView>("_devListView").Controls.Find("listView_Devices", true)[0]).Items.Count > 0));

            _app.Login("root", "root", byEnter: true);
            AppFixture.Until(() => DevManager.ConnState);
        }

        [Fact]
        public void TheLanguageMenuRelabelsTheWindow()
        {
            try
            {
                // Switching to English must relabel the menu and the toolbar and store "en-US" in
                // the system configuration.
                _app.Ui(() => _app.Field<ToolStripMenuItem>("ToolStripMenuItem_EN").PerformClick());
                Assert.Equal("File(&F)", _app.Ui(() => _app.Field<ToolStripItem>("ToolStripMenuItem_File").Text));
                Assert.Equal("Devices", _app.Ui(() => _app.Field<ToolStripButton>("SearchBtn").Text));
                Assert.Equal("en-US", DeviceConfig.SysConfig.Language);
            }
            finally
            {
                // The Chinese language is restored in finally, so later tests and the fixture keep
                // the baseline labels even if an assert fails.
                _app.Ui(() => _app.Field<ToolStripMenuItem>("ToolStripMenuItem_CN").PerformClick());
            }
            // The File menu shows its Chinese label again after the switch back.
            Assert.Equal("文件(&F)", _app.Ui(() => _app.Field<ToolStripItem>("ToolStripMenuItem_File").Text));
        }

        [Fact]
        public void ASavedSceneIsStoredAndCalledAgain()
        {
            _app.EnsureLoggedIn();
            var inputs = DevManager.CurrentVertex.DspParamDic["InputSource"];
            // An edit enables Save scene; the scene selected in the scene popup is saved.
            _app.Ui(() =>
            {
                // Mute is a field of the input's runtime type, read by reflection. Flipping its
                // value counts as an edit, which enables Save scene.
                var mute = (Ixdenex.bas.NetData.NotifyValue<bool>)inputs[0].GetType().GetField("Mute").GetValue(inputs[0]);
                mute.Value = !mute.Value;
            });
            AppFixture.Until(() => _app.Ui(() => _app.Field<ToolStripButton>("Button_SaveSence").Enabled));
            _app.Ui(() =>
            {
                ((ListBox)_app.Field<SceneView>("_sceneView").Controls.Find("listBox_Scenes", true)[0]).SelectedIndex = 4;
                _app.Field<ToolStripButton>("Button_SaveSence").PerformClick();
            });
            AppFixture.Until(() => _app.Dsp.Scenes.ContainsKey(5));

            int downloads = 0;
            // Counts the topology downloads the recall triggers. The handler is removed in finally
            // so it does not stay on the static event for later tests.
            EventHandler<NetEventArgs> counted = (s, e) => downloads++;
            DevManager.TopoDownLoaded += counted;
            try
            {
                _app.Ui(() => _app.Field<SceneView>("_sceneView").CallScene(5));
                AppFixture.Until(() => downloads > 0);
            }
            finally
            {
                DevManager.TopoDownLoaded -= counted;
            }
            // The device list records the recalled scene number.
            Assert.Equal(5, _app.Field<DevListView>("_devListView")._currentScene);
        }

        [Fact]
        public void SettingsAndHelpOpenTheirDialogs()
        {
            _app.EnsureLoggedIn();
            foreach (var (item, dialog) in new[]
            {
                ("toolStrip_DevSet", typeof(SettingForm.DevsetForm)), ("toolStrip_CCGen", typeof(CcDForm)),
                ("toolStrip_Panel", typeof(PanelForm)), ("toolStrip_About", typeof(FormAbout))
            })
            {
                // BeginInvoke leaves the UI thread free, so a dialog shown modally by the click
                // does not block the test thread.
                _app.Window.BeginInvoke(new Action(() => _app.Field<ToolStripMenuItem>(item).PerformClick()));
                Form shown = null;
                // A dialog counts as open only when its exact type is visible.
                AppFixture.Until(() => (shown = _app.Ui(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType() == dialog && f.Visible))) != null);
                // Closing each dialog hands control back to the window before the next item is
                // clicked.
                _app.Ui(() => shown.Close());
            }
        }

        [Fact]
        public void RegisterSendsTheKeyAndTheProcessorRefusesIt()
        {
            _app.EnsureLoggedIn();
            // Help > Register is hidden; its form is shown as the item would.
            _app.Ui(() => new RegisterForm().Show(_app.Window));
            RegisterForm form = null;
            AppFixture.Until(() => (form = _app.Ui(() => Application.OpenForms.OfType<RegisterForm>().FirstOrDefault())) != null);
            _app.Ui(() =>
            {
                form.Controls.Find("textBox_Key", true)[0].Text = "0123-4567-89AB";
                ((Button)form.Controls.Find("button_Register", true)[0]).PerformClick();
            });
            // The processor refuses the key, and the form reports this with the key-lock text in
            // its status label.
            AppFixture.Until(() => _app.Ui(() => form.Controls.Find("label_Status", true)[0].Text) == Properties.Resources.RegisterForm_KeyLock);
            _app.Ui(() => form.Close());
        }

        [Fact]
        public void ALostLinkShowsTheReconnectFormUntilTheLoginIsBack()
        {
            _app.EnsureLoggedIn();
            // The window shortens the keep-alive limit once the topology is in.
            AppFixture.Until(() => Ixdenex.bas.Core.SubDevice.MAX_KEEP_ALIVE_TIME == 4);
            // Stopping the processor ends its replies, so the window's keep-alive runs out.
            _app.Dsp.Dispose();
            try
            {
                AppFixture.Until(() => _app.Ui(() => Application.OpenForms.OfType<ReConnectForm>().Any(f => f.Visible)));
                Assert.False(DevManager.ConnState);
            }
            finally
            {
                // Restarted in finally, so later tests have a processor even when the assert
                // fails.
                _app.Dsp.Start();
            }
            // The window must log back in on its own and hide the reconnect form.
            AppFixture.Until(() => DevManager.ConnState && _app.Ui(() => !Application.OpenForms.OfType<ReConnectForm>().Any(f => f.Visible)));
        }

        [Fact]
        public void TheUpgradeShowsItsProgressAndReportsItsResult()
        {
            _app.EnsureLoggedIn();
            // A 3000-byte file of zeros in the temp folder serves as the upgrade image.
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "ixdenex-test.upd");
            System.IO.File.WriteAllBytes(file, new byte[3000]);
            Upgrading progress = null;
            // As Help > Upgrade does once its file dialog returns the file.
            _app.Window.BeginInvoke(new Action(() =>
            {
                DevManager.UpgradeDev(file);
                progress = new Upgrading();
                progress.ShowDialog();
            }));
            Assert.Equal(Properties.Resources.MainForm_UpgradeComplete, _app.TakeMessage());
            // Once the upgrade is done, the progress form is hidden with its bar at 100.
            AppFixture.Until(() => progress != null && _app.Ui(() => !progress.Visible && ((ProgressBar)progress.Controls["progressBar"]).Value == 100));
            // The processor must have received every byte of the file.
            Assert.Equal(3000, _app.Dsp.Firmware.Length);
        }
    }
}
