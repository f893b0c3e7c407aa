/*
 * Builds one shown window for the whole process, laid out as MainForm does: a SmartPanel at the
 * bottom showing InputCollectionView through a ViewContainer, with MainView above it. Every test's
 * constructor reloads the default topology and its reset backup, then rebinds the input strips,
 * the eight DCA views and MainView to that data. The tests change controls through ViewTests'
 * reflection helpers and check the live parameters in DevManager.CurrentVertex. Parallel runs are
 * turned off for the assembly because all tests share the static views and the topology.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Ixdenex.app.Containers;
using Ixdenex.app.Service;
using Ixdenex.app.View.SimpleView;
using Ixdenex.app.View.SimpleView.CollectionView;
using Ixdenex.bas.DspParams;
using Ixdenex.bas.Manager;
using Ixdenex.bas.NetData;
using Ixdenex.gui.UserControls;
using Xunit;
using static Ixdenex.app.Tests.ViewTests;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Ixdenex.app.Tests
{
    /// <summary>
    /// The main views as MainForm builds them: the input strips in their container on a shown
    /// window, the main view above them, the default topology's data.
    /// </summary>
    public class MainViewsTests
    {
        /// <summary>
        /// Static, so only the first constructor builds the window. Later test instances reuse the
        /// same views.
        /// </summary>
        private static Form _window;

        public MainViewsTests()
        {
            // Runs for every test, so each one starts from the default values and a fresh backup.
            LoadDefaultTopo();
            if (_window == null)
            {
                _window = new Form { Size = new Size(1400, 900) };
                var panelInput = new SmartPanel { Location = new Point(0, 600), Size = new Size(700, 240) };
                _window.Controls.Add(panelInput);
                _window.Controls.Add(ViewCollection.GetView<MainView>());
                _window.Show();
                new ViewContainer(panelInput).ShowView(ViewCollection.GetView<InputCollectionView>());
            }
            // Rebinding happens on every test, not only when the window is built, so the views
            // follow the topology that was just loaded.
            ViewCollection.GetView<InputCollectionView>().UpdateViewData();
            // As MainForm does on every topology taken in.
            for (int i = 0; i < 8; i++)
                ViewCollection.DcaViewList[i].ViewData = ViewDataService.GetViewData(typeof(DcaViewData), i);
            ViewCollection.GetView<MainView>().UpdateAllData();
        }

        /// <summary>
        /// Returns channel ch's parameter from the "InputSource" list. The cast throws if that
        /// entry is not an Inputter.
        /// </summary>
        private static Inputter Input(int ch) => (Inputter)DevManager.CurrentVertex.DspParamDic["InputSource"][ch];

        [Fact]
        public void AStripsFaderAndMuteChangeItsChannel()
        {
            var strip = ViewCollection.GetView<InputView>("InputView1");
            var mute = Input(1).Mute.Value;
            ((CheckedButton)Field(strip, "radioCheckButton_M")).Checked = !mute;
            Assert.Equal(!mute, Input(1).Mute.Value);

            var fader = (LevelTrackBar)Field(strip, "levelTrackBar_Gain");
            var gain = Input(1).ChanGain.Value;
            // A left press and release at the middle of the fader's width, two pixels from the
            // top. This must move the gain away from its old value and make channel 1 the current
            // input.
            Call(fader, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, fader.Width / 2, 2, 0));
            Call(fader, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, fader.Width / 2, 2, 0));
            Assert.NotEqual(gain, Input(1).ChanGain.Value);
            Assert.Equal(1, CurrentIoView.CurrentInNumber);

            // The quick M button of the input side mutes every strip.
            ViewCollection.GetView<InputCollectionView>().Mute.Value = true;
            // Channels 0 and 15 are checked as the two ends of the sixteen strips.
            Assert.True(Input(0).Mute.Value && Input(15).Mute.Value);
        }

        [Fact]
        public void AStripsMuteShowsRedWhenMutedAndGreyWhenNot()
        {
            var m = (CheckedButton)Field(ViewCollection.GetView<InputView>("InputView2"), "radioCheckButton_M");
            // For each case the test sets the mute, renders the button into a bitmap, and compares
            // the pixel at (1,1): red when muted, dark grey when not.
            foreach (var (mute, colour) in new[] { (true, Color.Red), (false, Color.DarkGray) })
            {
                Input(2).Mute.Value = mute;
                using (var bmp = new Bitmap(m.Width, m.Height))
                {
                    m.DrawToBitmap(bmp, new Rectangle(Point.Empty, bmp.Size));
                    Assert.Equal(colour.ToArgb(), bmp.GetPixel(1, 1).ToArgb());
                }
            }
        }

        [Fact]
        public void MainViewOpensAStageWithThatStagesData()
        {
            var main = ViewCollection.GetView<MainView>();
            // Set before the stage is opened, so the stage is built for output 2.
            CurrentIoView.CurrentOutNumber = 2;
            // Stage 12 of the built-in layout: the limiter of the current output.
            var button = ((Panel)Field(main, "btnPanel")).Controls["12"];
            // Holds the stage panels that have been built, by key. Key "12" is missing until the
            // stage is first opened.
            var panels = (System.Collections.Generic.Dictionary<string, Panel>)Field(main, "_mainViewPnls");
            // When another test left the stage built, it holds that test's channel: close it, and
            // move it to output 2 as a click on that output's strip does.
            if (panels.ContainsKey("12"))
            {
                // A double-click toggles a visible stage, so this one closes it and the next one
                // opens it again.
                if (panels["12"].Visible)
                    Call(button, "OnDoubleClick", System.EventArgs.Empty);
                ViewCollection.UpdateViewData(typeof(LimiterView), 2, Ixdenex.gui.EViewType.Output, 0);
            }
            Call(button, "OnDoubleClick", System.EventArgs.Empty);

            var panel = panels["12"];
            Assert.True(panel.Visible);
            // The stage's first control is its BaseView. Assert.Same checks that the data holds
            // the live Limiter object for output 2, not a copy.
            var data = Assert.IsType<LimiterViewData>(((BaseView)panel.Controls[0]).ViewData);
            Assert.Same(DevManager.CurrentVertex.DspParamDic["Limiter"][2], data.LimParam);
        }

        [Fact]
        public void CopyOnOneStripAndPasteOnAnotherCopiesTheValues()
        {
            var from = ViewCollection.GetView<InputView>("InputView3");
            var to = ViewCollection.GetView<InputView>("InputView4");
            Input(3).Mute.Value = true;
            Input(3).ChanGain.Value = -1500;
            Input(4).Mute.Value = false;
            var click = new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0);

            // A mouse-down on a strip selects it, as a click does, so Copy takes strip 3 and Paste
            // goes to strip 4.
            from.OnControlAndChild_MouseDown(from, click);
            ClipboardOperate.Copy();
            to.OnControlAndChild_MouseDown(to, click);
            ClipboardOperate.Paste();

            Assert.True(Input(4).Mute.Value);
            Assert.Equal(-1500, Input(4).ChanGain.Value);
            Assert.Equal("IN5", Input(4).Alias.Value);
        }

        /// <summary>
        /// Reads the PropertyChanged backing field by reflection. It gives 0 when nothing is
        /// subscribed, because the field is then null.
        /// </summary>
        private static int Handlers(INotifyValue value) =>
            ((System.Delegate)Field(value, "PropertyChanged"))?.GetInvocationList().Length ?? 0;

        /// <summary>
        /// Each layout pass (a page switch) and each Windows > open all / hide all hands the stages
        /// new view data: the AutoMixer and AFC values keep the handlers they had after the first
        /// pass, none piling up.
        /// </summary>
        [Fact]
        public void LayingOutAndOpeningAllStagesAgainAddsNoHandlers()
        {
            var main = ViewCollection.GetView<MainView>();
            // Both stages are opened first so that their entries exist in BaseMainViewDic.
            Open("AutoMixerViewData");
            Open("InAfcMixerViewData");
            main.AutoLayout();
            var autoMixer = (AutoMixerViewData)ViewCollection.BaseMainViewDic["AutoMixerViewData"].ViewData;
            var afc = (InAfcMixerViewData)ViewCollection.BaseMainViewDic["InAfcMixerViewData"].ViewData;
            // Values from both data objects: mixer outputs, a channel mode, the AFC type, an ANC
            // mixer value, an EQ Q and a mixer value.
            var values = new INotifyValue[] { autoMixer.OutputMixerValues[0], autoMixer.AutoMixerParam.ChanList[0].Mode, afc.AfcType, afc.InAncMixerValues[0], afc.EQFilter[0].QValue, afc.MixerValues[0] };
            var before = values.Select(Handlers).ToArray();

            // Three rounds, so a pass that subscribes without unsubscribing first shows up as a
            // higher count.
            for (int i = 0; i < 3; i++)
            {
                main.AutoLayout();
                main.OpenAllForm();
                main.CloseAllForm();
            }
            Assert.Equal(before, values.Select(Handlers).ToArray());
        }
    }
}
