using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Ixdenex.bas.Configuration;
using Ixdenex.bas.DspParams;
using Ixdenex.bas.Manager;
using Ixdenex.gui.UserControls;
using Xunit;

namespace Ixdenex.app.Tests
{
    /// <summary>The main window's strips, keys and GPIO indicators against the stand-in processor.</summary>
    [Collection("Window")]
    public class MainFormStripTests
    {
        private readonly AppFixture _app;

        public MainFormStripTests(AppFixture app)
        {
            _app = app;
        }

        /// <summary>
        /// Reads the mute flags of the first 16 channels from the processor's copy of the topology.
        /// Any entry in those slots that is not an Inputter or an Outputter throws an invalid cast.
        /// </summary>
        private bool[] DspMutes(string key) =>
            _app.Dsp.Vertex.DspParamDic[key].Take(16).Select(p => p is Inputter i ? i.Mute.Value : ((Outputter)p).Mute.Value).ToArray();

        /// <summary>Logged in, with the topology downloaded (its progress at 100).</summary>
        private void LoggedIn()
        {
            _app.EnsureLoggedIn();
            // A progress value of 100 marks the finished topology download. Until fails after its
            // default 20 s wait.
            AppFixture.Until(() => _app.Ui(() => _app.Field<Ixdenex.gui.Controls.MyToolStripLabel>("progressBarInfo").Value) == 100);
        }

        [Fact]
        public void TheQuickMuteAndCtrlMReachTheProcessor()
        {
            LoggedIn();
            // The target is the inverse of the button's current state, so the test works whatever
            // state an earlier test left behind.
            bool muted = !_app.Ui(() => (bool)_app.Field<CheckedButton>("radioCheckButton_M").Value.Value);
            _app.Ui(() => _app.Field<CheckedButton>("radioCheckButton_M").Value.Value = muted);
            AppFixture.Until(() => DspMutes("InputSource").All(m => m == muted));

            // Ctrl+M toggles the output strips' mute.
            bool outMuted = !_app.Ui(() => (bool)_app.Field<CheckedButton>("radioCheckButton11").Value.Value);
            // MainForm_KeyDown is private. It is called directly with Ctrl+M instead of through a
            // real key message.
            var keyDown = typeof(MainForm).GetMethod("MainForm_KeyDown", BindingFlags.NonPublic | BindingFlags.Instance);
            _app.Ui(() => keyDown.Invoke(_app.Window, new object[] { _app.Window, new KeyEventArgs(Keys.Control | Keys.M) }));
            // outMuted was read before the key was sent, so every output mute must flip to the
            // inverse of the button's old value.
            AppFixture.Until(() => DspMutes("Output").All(m => m == outMuted));
        }

        [Fact]
        public void TheGpioIndicatorsShowTheProcessorsLevelsUntilLogOff()
        {
            LoggedIn();
            // The levels are set on the processor side. Level 3 is expected to show as red and
            // level 1 as light green.
            _app.Dsp.GpioLevels[0] = 3;
            _app.Dsp.GpioLevels[1] = 1;
            try
            {
                AppFixture.Until(() => _app.Ui(() => _app.Field<CheckedButton>("checkedButton1").UnEnabledColor) == System.Drawing.Color.Red);
                Assert.Equal(System.Drawing.Color.LightGreen, _app.Ui(() => _app.Field<CheckedButton>("checkedButton2").UnEnabledColor));
                // A double click on the status label logs off; the indicators go grey.
                var logOff = typeof(MainForm).GetMethod("ConStatusLable_DClick", BindingFlags.NonPublic | BindingFlags.Instance);
                _app.Ui(() => logOff.Invoke(_app.Window, new object[] { null, EventArgs.Empty }));
                AppFixture.Until(() => !DevManager.ConnState);
                AppFixture.Until(() => _app.Ui(() => _app.Field<CheckedButton>("checkedButton1").UnEnabledColor) == System.Drawing.Color.Gray);
            }
            finally
            {
                // This runs in finally, so later tests in the shared collection start with all 16
                // levels at zero.
                Array.Clear(_app.Dsp.GpioLevels, 0, 16);
            }
        }

        [Fact]
        public void PanelPlusGetsTheLanguageTheGroupAddressAndThePort()
        {
            // The file is rewritten on every run. The empty MultIp and the Port of 0 are what
            // SavePlusLangugage must replace.
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "ixdenex-p1plus.xml");
            System.IO.File.WriteAllText(file, "<SysConfig><LangCode>en-US</LangCode><MultIp></MultIp><Port>0</Port></SysConfig>");
            var doc = new System.Xml.XmlDocument();
            doc.Load(file);
            _app.Ui(() =>
            {
                // The path and the loaded document are set by reflection so the method writes to
                // this temp file.
                typeof(MainForm).GetField("p1pluspath", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(_app.Window, file);
                typeof(MainForm).GetField("xmlDocPlus", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(_app.Window, doc);
                typeof(MainForm).GetMethod("SavePlusLangugage", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(_app.Window, null);
            });
            var saved = System.Xml.Linq.XElement.Load(file);
            Assert.Equal(Ixdenex.app.Configuration.DeviceConfig.SysConfig.Language, (string)saved.Element("LangCode"));
            Assert.Equal("230.0.0.11", (string)saved.Element("MultIp"));
            // The saved port is one above the module's port.
            Assert.Equal((BasicConfig.ModuleInfo.Port + 1).ToString(), (string)saved.Element("Port"));
        }

        [Fact]
        public void TheTelPanelSitsRightOfThePlayPanel()
        {
            // MainForm_Resize runs the layout directly. The panel geometry needs no login.
            _app.Ui(() => _app.Window.MainForm_Resize(null, null));
            var play = _app.Ui(() => _app.Field<UPanel>("panelPlay").Bounds);
            var tel = _app.Ui(() => _app.Field<UPanel>("panelTel").Bounds);
            Assert.Equal(play.Right, tel.Left);
            Assert.Equal(play.Top, tel.Top);
            Assert.Equal(play.Height, tel.Height);
        }

        [Fact]
        public void ADcaFaderOfTheWindowReachesTheProcessor()
        {
            LoggedIn();
            var dca = _app.Ui(() => _app.Field<Panel>("panelDca").Controls.OfType<View.SimpleView.DcaView>().First());
            var gain = dca.DViewData.DcAerParam.Gain;
            int before = gain.Value;
            _app.Ui(() =>
            {
                var bar = dca.Controls.OfType<LevelTrackBar>().First();
                var keyDown = bar.GetType().GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance);
                // Down leaves the gain unchanged when it is already at its lowest, so Up is tried
                // next.
                keyDown.Invoke(bar, new object[] { new KeyEventArgs(Keys.Down) });
                if (gain.Value == before)
                    keyDown.Invoke(bar, new object[] { new KeyEventArgs(Keys.Up) });
            });
            Assert.NotEqual(before, gain.Value);
            // The view's channel number picks the matching DCAer on the processor. The wait here
            // is 5 s instead of the default.
            AppFixture.Until(() => ((DCAer)_app.Dsp.Vertex.DspParamDic["DCA"][dca.DViewData.ChanNumber]).Gain.Value == gain.Value, 5000);
        }

        [Fact]
        public void ALayoutPassBeforeTheViewsExistLeavesTheWindowOpaque()
        {
            var detail = typeof(MainForm).GetField("_panelDetail", BindingFlags.NonPublic | BindingFlags.Instance);
            _app.Ui(() =>
            {
                // The views are kept so finally can restore them. A null _panelDetail would break
                // every later test sharing this window.
                object views = detail.GetValue(_app.Window);
                detail.SetValue(_app.Window, null);
                try
                {
                    _app.Window.MainForm_Resize(null, null);
                }
                finally
                {
                    detail.SetValue(_app.Window, views);
                }
            });
            // A layout pass with no views must leave the window fully opaque.
            Assert.Equal(1.0, _app.Ui(() => _app.Window.Opacity));
        }
    }
}
