/*
 * Starts the panel-control application once for a whole test collection. A test panel (Device) and
 * a processor (Proc) listen on loopback, then Form1 runs on its own STA thread with a message
 * loop. Tests reach private fields and handlers by reflection through Get and Call. They run every
 * UI access through Ui, which marshals onto that thread with Form.Invoke, and WaitFor polls a
 * condition there until it holds or times out. SearchPanel, ConnectedPanel and Fresh build on one
 * another to bring the panel row to a known connected state with a given menu.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using PanelControl;
using PanelControlsDLL;
using PanelControlsDLL.CustomClass;
using PanelControlsDLL.UserControls;
using PanelStandIn;
using Xunit;

namespace PanelControl.Tests
{
    /// <summary>
    /// PanelControl's Form1 on its own UI thread with a message loop, as Program starts it, beside the
    /// stand-in panel (127.0.0.1:10001, group 235.0.0.50) and processor (127.0.0.1:5061).
    /// </summary>
    public class AppFixture : IDisposable
    {
        public Form1 Form;
        public PanelStandIn.Panel Device = new PanelStandIn.Panel(IPAddress.Loopback);
        public Processor Proc = new Processor();

        public AppFixture()
        {
            // Device and Proc start before the form so they can answer its first searches.
            Device.Start();
            Proc.Start(IPAddress.Loopback, 5061, "DSP-Test");
            // Signalled once Form exists and is shown. Without it, the constructor could return
            // and tests could call Form.Invoke before there is a form to invoke on.
            var ready = new ManualResetEventSlim();
            var ui = new Thread(() =>
            {
                Form = new Form1();
                Form.Show();
                ready.Set();
                Application.Run(Form);
            }) { IsBackground = true };
            // WinForms needs a single-threaded apartment on the thread that owns its windows.
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            ready.Wait();
        }

        public void Dispose()
        {
            Device.Stop();
            Proc.Stop();
        }

        public MainForm Main => InterfaceFunc.mainForm;

        /// <summary>
        /// Invoke runs the delegate on the UI thread and blocks until it returns, so the caller
        /// gets the finished result.
        /// </summary>
        public T Ui<T>(Func<T> f) => (T)Form.Invoke(f);
        public void Ui(Action a) => Form.Invoke(a);

        public bool WaitFor(Func<bool> condition, int ms = 8000)
        {
            // With the default 8000 ms and 50 ms pauses, the condition is tried about 160 times
            // before false is returned.
            var end = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < end)
            {
                if (Ui(condition)) return true;
                Thread.Sleep(50);
            }
            return false;
        }

        /// <summary>
        /// GetField returns null for a name that does not exist, so a misspelled field makes the
        /// test fail with a NullReferenceException.
        /// </summary>
        public static object Get(object o, string field) =>
            o.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);

        public static object Call(object o, string method, params object[] args) =>
            o.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, args);

        public DevList Panels => (DevList)Get(Main, "devList_Panel");

        /// <summary>Texts of the message boxes now open; closes them.</summary>
        public string[] TakeMessages() => Ui(() =>
        {
            var boxes = Application.OpenForms.OfType<PanelControlsDLL.Forms.MsgBox>().ToArray();
            var texts = boxes.Select(b => ((Label)Get(b, "label2")).Text).ToArray();
            foreach (var b in boxes) b.Close();
            return texts;
        });

        /// <summary>Searches and returns the stand-in panel's row.</summary>
        public PanelModel SearchPanel()
        {
            Ui(() => Call(Panels, "Button_search_Click", null, EventArgs.Empty));
            // Single below requires the list to hold exactly one panel row.
            Assert.True(WaitFor(() => Panels.panel_devlist.Controls.OfType<PanelModel>().Any()));
            return Ui(() => Panels.panel_devlist.Controls.OfType<PanelModel>().Single());
        }

        /// <summary>The stand-in panel's row, checked, connected, its menu read, and opened.</summary>
        public PanelModel ConnectedPanel()
        {
            // Reuses an existing row and searches only when the list is empty.
            var model = Ui(() => Panels.panel_devlist.Controls.OfType<PanelModel>().FirstOrDefault()) ?? SearchPanel();
            if (!Ui(() => model._panelSettingInfo.isConnectPC))
            {
                Ui(() => Call(model, "Button_connect_Click", null, EventArgs.Empty));
                Assert.True(WaitFor(() => model._panelSettingInfo.isConnectPC));
            }
            // The menu counts as read once the row holds as many entries as Device has records.
            Assert.True(WaitFor(() => model._panelSettingInfo.keyValuePairs_MenuList.Count == Device.Records.Count));
            Ui(() =>
            {
                // The row is marked checked before its double-click handler opens it.
                model.isChecked = true;
                Call(model, "Panel1_MouseDoubleClick", null, null);
            });
            return model;
        }

        /// <summary>
        /// The stand-in panel holding the given menu records, the PC freshly connected to it, its menu
        /// read back, the row checked and opened on the Home page.
        /// </summary>
        public PanelModel Fresh(params KeyValuePair<ushort, byte[]>[] records)
        {
            var model = Ui(() => Panels.panel_devlist.Controls.OfType<PanelModel>().FirstOrDefault()) ?? SearchPanel();
            // A connected row is disconnected first, so the reconnect below reads the newly set
            // records instead of the old menu.
            if (Ui(() => model._panelSettingInfo.isConnectPC))
            {
                Ui(() => Call(model, "Button_connect_Click", null, EventArgs.Empty));
                Assert.True(WaitFor(() => !model._panelSettingInfo.isConnectPC));
            }
            Device.Records = records.ToList();
            model = ConnectedPanel();
            // Returns to the Home page and closes any message boxes the connect raised, so each
            // test starts from the same screen.
            Ui(() => Call(Main, "Lbl_Click", Get(Main, "lbl_home"), EventArgs.Empty));
            TakeMessages();
            return model;
        }

        /// <summary>A record as the views build it: MsgType and struct bytes with the name in ThirdArea.</summary>
        public static KeyValuePair<ushort, byte[]> MuteRecord(string name, byte channel)
        {
            var cmd = new DevManager2.MuteCmdData { InOrOut = 0, ChnIndex = channel, FirstArea = new byte[256], SecondArea = new byte[256], ThirdArea = new byte[256], FourthArea = new byte[256] };
            // The name goes at the start of ThirdArea in the system's default encoding, and the
            // rest of the 256 bytes stays zero.
            Encoding.Default.GetBytes(name).CopyTo(cmd.ThirdArea, 0);
            return new KeyValuePair<ushort, byte[]>((ushort)DevManager2.MsgType.PanelMute, DevManager2.ToBytes(cmd));
        }

        /// <summary>Names of the menu rows on the Home page (PanelSetting).</summary>
        public string[] MenuRows() => Ui(() =>
        {
            var setting = (PanelControlsDLL.Forms.PanelSetting)Get(Main, "panelSetting");
            var list = (System.Windows.Forms.Panel)Get(setting, "panel_devlist");
            // Rows are ordered by Rowindex, not by their position in the Controls collection.
            return list.Controls.OfType<MenuRecord>().OrderBy(r => r.Rowindex)
                .Select(r => ((Label)Get(r, "lbl_menuname")).Text).ToArray();
        });

        /// <summary>Answers the next file dialog with the given path, as a user would.</summary>
        public void AnswerFileDialog(string path)
        {
            // A WinForms timer started on the UI thread keeps ticking while a modal dialog runs
            // its own message loop there. It must be armed before the call that opens the dialog,
            // since that Ui call does not return until the dialog closes.
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                var dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "DialogForm");
                // If no dialog is open yet, the next tick, 100 ms later, tries again.
                if (dialog == null) return;
                timer.Stop();
                var owner = dialog.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                    .Select(f => f.GetValue(dialog)).OfType<FileDialog>().First();
                ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner)).Text = path;
                // Sets the file name box and presses the dialog's open/save button, as typing a
                // path and clicking would.
                typeof(FileDialog).GetMethod("OnClickOpenSaveButton", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(owner, new object[] { null, EventArgs.Empty });
            };
            Ui(() => timer.Start());
        }
    }

    /// <summary>
    /// Shares one AppFixture, and so one running application, among all test classes in the "app"
    /// collection.
    /// </summary>
    [CollectionDefinition("app")]
    public class AppCollection : ICollectionFixture<AppFixture> { }
}
