/*
 * Drives the real main window through the AppFixture that the "Window" collection shares, so login
 * and contact rows can carry over from one test to the next. Each test first waits for the
 * topology to finish downloading. It then acts on controls on the UI thread, reaching
 * CheckedButton's protected OnClick through reflection. Finally it polls with AppFixture.Until
 * until the processor object _app.Dsp, or the UI, shows the effect. The panel config test opens a
 * second PanelForm, so its ticks can only come from the processor's answer to the menu's request.
 */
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

        /// <summary>
        /// Finds the field whether it is public or not. GetField gives null for an unknown name, so
        /// a misspelt name fails with a NullReferenceException.
        /// </summary>
        private static T Field<T>(object o, string name) =>
            (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);

        /// <summary>
        /// OnClick is protected, so it is invoked by reflection on the UI thread. This follows the
        /// button's own click path without any mouse input.
        /// </summary>
        private void Click(CheckedButton button) =>
            _app.Ui(() => typeof(CheckedButton).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(button, new object[] { EventArgs.Empty }));

        /// <summary>Logged in, with the topology downloaded (its progress at 100).</summary>
        private void LoggedIn()
        {
            _app.EnsureLoggedIn();
            // The label belongs to the UI thread, so each poll reads it through Ui. The wait ends
            // only when the value is exactly 100.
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
            // This records the play button's value before the click, and the expected PlayState
            // depends on it. For example, a value of false gives playing = true, so the wait below
            // is for PlayState 1; a value of true waits for 2.
            bool playing = !_app.Ui(() => (bool)play.checkedButton3.Value.Value);
            Click(play.checkedButton3);
            // The stop button's Enabled follows the status that comes back, so the test waits for
            // both the processor and the UI.
            AppFixture.Until(() => _app.Dsp.PlayState == (playing ? 1 : 2) && _app.Ui(() => stop.Enabled));

            Click(stop);
            AppFixture.Until(() => _app.Dsp.PlayState == 3 && _app.Ui(() => !stop.Enabled));
        }

        [Fact]
        public void ADialledNumberReachesTheProcessorAndAnEmptyOneIsRefused()
        {
            LoggedIn();
            // Searches the whole window for TelViewData, then goes two levels down to its
            // DialView. Single throws if there is none, or more than one.
            var dial = _app.Ui(() => _app.Window.Controls.Find("TelViewData", true)[0].Controls[0].Controls.OfType<DialView>().Single());
            var number = Field<Control>(dial, "myTextBox1");
            _app.Ui(() => number.Text = "0123456789");
            Click(Field<CheckedButton>(dial, "checkedButton13"));
            AppFixture.Until(() => _app.Dsp.TelNumber == "0123456789");

            // Clearing the text and clicking again must bring up the failure message and leave the
            // number the processor already holds unchanged.
            _app.Ui(() => number.Text = "");
            Click(Field<CheckedButton>(dial, "checkedButton13"));
            Assert.Equal(Properties.Resources.TEL_DialFailed, _app.TakeMessage());
            Assert.Equal("0123456789", _app.Dsp.TelNumber);

            // Typing lists the contacts whose number holds the text; a text that none holds lists none.
            var matches = Field<DataGridView>(dial, "dataGridView12");
            // Records the row count, so the finally block removes only the rows this test added.
            int contacts = ContactView.Mytablel.Rows.Count;
            _app.Ui(() => ContactView.Mytablel.Rows.Add("Ann", "0123"));
            try
            {
                _app.Ui(() => number.Text = "012");
                // "012" is the start of the added number "0123", so at least one row must match.
                // "0129" is in no contact's number, so no row should match.
                Assert.NotEqual(0, _app.Ui(() => matches.Rows.Count));
                _app.Ui(() => number.Text = "0129");
                Assert.Equal(0, _app.Ui(() => matches.Rows.Count));
            }
            finally
            {
                // Mono's bound contact grid may add the row twice.
                _app.Ui(() => { while (ContactView.Mytablel.Rows.Count > contacts) ContactView.Mytablel.Rows.RemoveAt(contacts); });
            }
        }

        /// <summary>Settings > panel config, as the menu opens it, once the processor's answer has ticked it.</summary>
        private Ixdenex.app.Forms.PanelForm OpenPanelForm()
        {
            // Counting PanelConfigGetted events makes the wait end only after the processor has
            // answered. Unsubscribing in finally keeps the handler from outliving this call.
            int answers = 0;
            EventHandler<NetEventArgs> answered = (s, e) => answers++;
            DevManager.PanelConfigGetted += answered;
            try
            {
                // BeginInvoke queues the click and returns at once, so this thread keeps polling
                // while the UI thread handles the menu.
                _app.Window.BeginInvoke(new Action(() => _app.Field<ToolStripMenuItem>("toolStrip_Panel").PerformClick()));
                AppFixture.Until(() => answers > 0);
            }
            finally
            {
                DevManager.PanelConfigGetted -= answered;
            }
            // Single fails if no PanelForm is open, or if more than one is.
            return _app.Ui(() => Application.OpenForms.OfType<Ixdenex.app.Forms.PanelForm>().Single());
        }

        /// <summary>
        /// Searches only the form's direct controls (searchAllChildren is false) and returns the
        /// ticked indices in ascending order.
        /// </summary>
        private static int[] Ticks(Form form, string list) =>
            ((CheckedListBox)form.Controls.Find(list, false)[0]).CheckedIndices.Cast<int>().ToArray();

        [Fact]
        public void APanelConfigSavedIsReadBackFromTheProcessorByANewForm()
        {
            LoggedIn();
            var form = OpenPanelForm();
            _app.Ui(() =>
            {
                var inputs = (CheckedListBox)form.Controls.Find("checkedListBox_Inputs", false)[0];
                var outputs = (CheckedListBox)form.Controls.Find("checkedListBox_Outputs", false)[0];
                // Every item is set explicitly, so what is read back must match exactly: inputs 2
                // and 15, and output 4.
                for (int i = 0; i < inputs.Items.Count; i++)
                    inputs.SetItemChecked(i, i == 2 || i == 15);
                for (int i = 0; i < outputs.Items.Count; i++)
                    outputs.SetItemChecked(i, i == 4);
                ((Button)form.Controls.Find("button_OK", false)[0]).PerformClick();
            });
            // The form hiding after OK is the sign that the save has gone through.
            AppFixture.Until(() => _app.Ui(() => !form.Visible));

            form = OpenPanelForm();
            Assert.Equal(new[] { 2, 15 }, _app.Ui(() => Ticks(form, "checkedListBox_Inputs")));
            Assert.Equal(new[] { 4 }, _app.Ui(() => Ticks(form, "checkedListBox_Outputs")));
            _app.Ui(() => form.Close());
            // The window is enabled again once the dialog is gone (Mono disables it behind one).
            AppFixture.Until(() => _app.Ui(() => !form.Visible && _app.Window.Enabled));
        }
    }
}
