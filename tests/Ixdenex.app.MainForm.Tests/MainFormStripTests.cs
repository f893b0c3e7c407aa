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

        private bool[] DspMutes(string key) =>
            _app.Dsp.Vertex.DspParamDic[key].Take(16).Select(p => p is Inputter i ? i.Mute.Value : ((Outputter)p).Mute.Value).ToArray();

        [Fact]
        public void TheQuickMuteAndCtrlMReachTheProcessor()
        {
            _app.EnsureLoggedIn();
            bool muted = !_app.Ui(() => (bool)_app.Field<CheckedButton>("radioCheckButton_M").Value.Value);
            _app.Ui(() => _app.Field<CheckedButton>("radioCheckButton_M").Value.Value = muted);
            AppFixture.Until(() => DspMutes("InputSource").All(m => m == muted));

            // Ctrl+M toggles the output strips' mute.
            bool outMuted = !_app.Ui(() => (bool)_app.Field<CheckedButton>("radioCheckButton11").Value.Value);
            var keyDown = typeof(MainForm).GetMethod("MainForm_KeyDown", BindingFlags.NonPublic | BindingFlags.Instance);
            _app.Ui(() => keyDown.Invoke(_app.Window, new object[] { _app.Window, new KeyEventArgs(Keys.Control | Keys.M) }));
            AppFixture.Until(() => DspMutes("Output").All(m => m == outMuted));
        }

        [Fact]
        public void TheGpioIndicatorsShowTheProcessorsLevelsUntilLogOff()
        {
            _app.EnsureLoggedIn();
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
                Array.Clear(_app.Dsp.GpioLevels, 0, 16);
            }
        }
    }
}
