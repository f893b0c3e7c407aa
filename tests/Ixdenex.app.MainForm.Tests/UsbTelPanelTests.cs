using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Ixdenex.app.Service;
using Ixdenex.app.View.SimpleView;
using Ixdenex.bas.Manager;
using Ixdenex.gui.UserControls;
using Xunit;

namespace Ixdenex.app.Tests
{
    /// <summary>The USB player, the TEL dial and the panel config reach the stand-in processor.</summary>
    [Collection("Window")]
    public class UsbTelPanelTests
    {
        private readonly AppFixture _app;

        public UsbTelPanelTests(AppFixture app)
        {
            _app = app;
        }

        private static T Field<T>(object o, string name) =>
            (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);

        private void Click(CheckedButton button) =>
            _app.Ui(() => typeof(CheckedButton).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(button, new object[] { EventArgs.Empty }));

        /// <summary>Logged in, with the topology downloaded (its progress at 100).</summary>
        private void LoggedIn()
        {
            _app.EnsureLoggedIn();
            AppFixture.Until(() => _app.Ui(() => _app.Field<Ixdenex.gui.Controls.MyToolStripLabel>("progressBarInfo").Value) == 100);
        }

        [Fact]
        public void APlayPressReachesTheProcessorAndTheQuickPanelsStopFollowsItsStatus()
        {
            LoggedIn();
            var play = ViewCollection.GetView<PlayView>("PlayView");
            var stop = Field<CheckedButton>(play, "checkedButton4");
            // The stand-in's USB stick holds a play list: the play button is enabled from the topology.
            AppFixture.Until(() => _app.Ui(() => play.checkedButton3.Enabled));
            bool playing = !_app.Ui(() => (bool)play.checkedButton3.Value.Value);
            Click(play.checkedButton3);
            AppFixture.Until(() => _app.Dsp.PlayState == (playing ? 1 : 2) && _app.Ui(() => stop.Enabled));

            Click(stop);
            AppFixture.Until(() => _app.Dsp.PlayState == 3 && _app.Ui(() => !stop.Enabled));
        }

        [Fact]
        public void ADialledNumberReachesTheProcessorAndAnEmptyOneIsRefused()
        {
            LoggedIn();
            var dial = _app.Ui(() => _app.Window.Controls.Find("TelViewData", true)[0].Controls[0].Controls.OfType<DialView>().Single());
            var number = Field<Control>(dial, "myTextBox1");
            _app.Ui(() => number.Text = "0123456789");
            Click(Field<CheckedButton>(dial, "checkedButton13"));
            AppFixture.Until(() => _app.Dsp.TelNumber == "0123456789");

            _app.Ui(() => number.Text = "");
            Click(Field<CheckedButton>(dial, "checkedButton13"));
            Assert.Equal(Properties.Resources.TEL_DialFailed, _app.TakeMessage());
            Assert.Equal("0123456789", _app.Dsp.TelNumber);
        }
    }
}
