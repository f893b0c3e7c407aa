using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Ixdenex.app.Forms;
using Ixdenex.app.Presenters;
using Ixdenex.app.Service;
using Ixdenex.app.UserControls.Component;
using Ixdenex.app.View;
using Ixdenex.app.View.SimpleView;
using Ixdenex.bas.Configuration;
using Ixdenex.bas.Manager;
using Ixdenex.gui.UserControls;
using Xunit;

namespace Ixdenex.app.Tests
{
    /// <summary>Dante routing against the stand-in processor: the route form and an input's source selector.</summary>
    [Collection("Window")]
    public class DanteTests
    {
        private readonly AppFixture _app;

        public DanteTests(AppFixture app)
        {
            _app = app;
        }

        private static object Field(object o, string name) =>
            o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);

        private static string Text32(byte[] bytes) => Encoding.UTF8.GetString(DantePresenters.GetValBytes(bytes));

        private static void Choose(ComboFormBox box, string name) =>
            typeof(ComboFormBox).GetMethod("Choose", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(box, new[] { ((IList)box.DataSource).Cast<DorpDownPair<string, object>>().First(p => p.Name == name) });

        [Fact]
        public void TheRouteFormRedrawsFromTheProcessorOnItsSecondOpening()
        {
            _app.EnsureLoggedIn();
            // Settings > Dante route is hidden; its handler opens the window's one route form as the item would.
            var item = typeof(MainForm).GetMethod("danteToolStripMenuItem_Click", BindingFlags.NonPublic | BindingFlags.Instance);
            string route = "Mic" + DateTime.Now.Ticks % 100000;
            for (int opening = 1; opening <= 2; opening++)
            {
                bool shown = true;
                _app.Window.BeginInvoke(new Action(() =>
                {
                    item.Invoke(_app.Window, new object[] { null, EventArgs.Empty });
                    shown = false;
                }));
                DanteRouteForm form = null;
                AppFixture.Until(() => (form = _app.Ui(() => Application.OpenForms.OfType<DanteRouteForm>().FirstOrDefault(f => f.Visible))) != null);
                var grid = (DataGridView)form.Controls["dataGridView_Routes"];
                if (opening == 1)
                {
                    // Receive channel 5 takes route from this processor; Apply sends it.
                    _app.Ui(() =>
                    {
                        grid.Rows[5].Cells[2].Value = route;
                        grid.Rows[5].Cells[3].Value = _app.Dsp.Name;
                        ((Button)form.Controls["button_Apply"]).PerformClick();
                    });
                    AppFixture.Until(() => _app.Ui(() => Text32(DantePresenters.DanteRxChn[5].TxChnName)) == route);
                }
                else
                {
                    // An edit not applied; Refresh shows the processor's route again.
                    _app.Ui(() =>
                    {
                        grid.Rows[5].Cells[2].Value = "typed";
                        ((Button)form.Controls["button_Refresh"]).PerformClick();
                    });
                    AppFixture.Until(() => _app.Ui(() => Convert.ToString(grid.Rows[5].Cells[2].Value)) == route, 5000);
                }
                _app.Ui(() => form.Close());
                AppFixture.Until(() => !shown);
            }
        }

        [Fact]
        public void DanteInputsAreRoutedToTheirReceiveChannelsAndShowTheStoredRoute()
        {
            BasicConfig.ModuleInfo.IsHaveDante = true;
            try
            {
                // The login of a module with Dante asks for the Dante devices.
                if (DevManager.ConnState)
                    _app.Ui(() => DevManager.LoginOff());
                AppFixture.Until(() => !DevManager.ConnState);
                _app.EnsureLoggedIn();
                AppFixture.Until(() => _app.Ui(() => DantePresenters.DanteDevsDic.ContainsKey(_app.Dsp.Name)));

                var source = (DanteSourceControl)Field(ViewCollection.GetView<InputSourceView>(), "_danteSource");
                var devices = (ComboFormBox)Field(source, "_deviceBox");
                var channels = (ComboFormBox)Field(source, "_channelBox");
                var route = (Label)Field(source, "_route");
                // A click on input 9, the first Dante input (receive channel 0), then on input 10: the
                // same choice routes each, and the label shows what the processor stored.
                for (int rx = 0; rx < 2; rx++)
                {
                    _app.Ui(() =>
                    {
                        var strip = ViewCollection.GetView<InputView>("InputView" + (8 + rx));
                        strip.OnControlAndChild_MouseDown(strip, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                        Choose(devices, _app.Dsp.Name);
                    });
                    AppFixture.Until(() => _app.Ui(() => ((IList)channels.DataSource).Count == 16));
                    _app.Ui(() => Choose(channels, "TX3"));

                    AppFixture.Until(() => _app.Ui(() => Text32(DantePresenters.DanteRxChn[rx].TxChnName)) == "TX3", 5000);
                    AppFixture.Until(() => _app.Ui(() => route.Text) == "TX3@" + _app.Dsp.Name, 5000);
                }
            }
            finally
            {
                BasicConfig.ModuleInfo.IsHaveDante = false;
            }
        }
    }
}
