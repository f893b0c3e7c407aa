/*
 * Each case opens one stage of MainView's layout from its flow button in the live window and makes
 * one user-style edit on a control found by a dotted path of names. It compares every compiled
 * parameter value before and after the edit, then waits up to 5 s until each changed value appears
 * in the processor's own copy under the same module, channel and field index. A static constructor
 * hooks DevManager events, so _topologyIn tells whether the topology was analysed after the last
 * login; a case that finds it false logs in again.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Ixdenex.app.Service;
using Ixdenex.app.View;
using Ixdenex.app.View.SimpleView;
using Ixdenex.bas.DspParams;
using Ixdenex.bas.Manager;
using Ixdenex.gui.UserControls;
using Xunit;

namespace Ixdenex.app.Tests
{
    /// <summary>Every stage of MainView's built-in layout, opened from the main window, sends its edits to the processor.</summary>
    [Collection("Window")]
    public class StageEditsReachProcessorTests
    {
        private readonly AppFixture _app;

        /// <summary>
        /// Static, so all theory cases share it: cleared on login and logoff, and set when the
        /// topology analysis finishes.
        /// </summary>
        private static bool _topologyIn;

        static StageEditsReachProcessorTests()
        {
            DevManager.DeviceLogined += (s, e) => _topologyIn = false;
            DevManager.DeviceLogoff += (s, e) => _topologyIn = false;
            DevManager.TopoAnalysised += (s, e) => _topologyIn = true;
        }

        public StageEditsReachProcessorTests(AppFixture app)
        {
            _app = app;
        }

        /// <summary>
        /// Walks the type chain with DeclaredOnly, because a base class's private fields are not
        /// returned through the derived type. When no field matches, it takes the first descendant
        /// control with that name; First throws if there is none.
        /// </summary>
        private static object Field(object o, string name)
        {
            for (var t = o.GetType(); t != null; t = t.BaseType)
            {
                var f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
                if (f != null)
                    return f.GetValue(o);
            }
            return ((Control)o).Controls.Find(name, true).First();
        }

        /// <summary>
        /// Reaches protected handlers such as OnKeyDown; the arguments must match the single method
        /// of that name.
        /// </summary>
        private static void Call(object o, string method, params object[] args) =>
            o.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, args);

        /// <summary>Every compiled value of the topology (meters aside), by module, channel and info index.</summary>
        private static Dictionary<(string, int, int), object> Values(Dictionary<string, List<BaseParam>> dic) =>
            dic.Where(p => !(p.Value[0] is Meter)).SelectMany(p => p.Value.SelectMany((param, i) =>
                param.CompileFiledList.Select((info, k) => (key: (p.Key, i, k), info.NotifyValue.Value))))
                .ToDictionary(v => v.key, v => v.Value);

        /// <summary>The stage of each view of the layout, and a control of it (a path of names) the user edits.</summary>
        public static IEnumerable<object[]> Stages => new[]
        {
            new object[] { "InputSourceViewData", "_mute" },
            new object[] { "ExpanderViewData", "turnKnob_ThresHold" },
            new object[] { "EqView2Data", "turnKnob_Gain0" },
            new object[] { "CompressViewData", "turnKnob_ThresHold" },
            new object[] { "AgcViewData", "turnKnob_Ratio" },
            new object[] { "AutoMixerViewData", "turnKnob_Response" },
            new object[] { "AncViewData", "turnKnob_Threshold" },
            new object[] { "DuckerViewData", "levelTrackBar_ThresHold" },
            new object[] { "InAfcMixerViewData", "myTextBox_Gain0" },
            new object[] { "AecViewData", "comboFormBox_Level" },
            new object[] { "InAnsMixerViewData", "comboFormBox_Level" },
            new object[] { "MatrixMixerViewData", "_grid" },
            new object[] { "DelayViewData", "turnKnob_USec" },
            new object[] { "XoverViewData", "monoFilterControl_Low.turnKnob_FreqValue" },
            new object[] { "GeqViewData", "turnKnob_Bandwidth" },
            new object[] { "LimiterViewData", "turnKnob_Threshold" },
            new object[] { "OutputSensitivityViewData", "turnKnob_Sensitivity" },
        };

        [Theory]
        [MemberData(nameof(Stages))]
        public void StageEditsReachTheProcessor(string dataKey, string control)
        {
            // The window takes the processor's values from the topology download that follows a login.
            _app.EnsureLoggedIn();
            // The flag can stay false when the login happened before this class's static
            // constructor ran; that case is caught here.
            if (!System.Threading.SpinWait.SpinUntil(() => _topologyIn, 5000))
            {
                // Logged in before this class listened: log in again.
                _app.Ui(() => DevManager.LoginOff());
                AppFixture.Until(() => !DevManager.ConnState);
                _app.EnsureLoggedIn();
                AppFixture.Until(() => _topologyIn);
            }
            var main = _app.Field<MainView>("_panelDetail");
            var panels = (Dictionary<string, Panel>)Field(main, "_mainViewPnls");
            _app.Ui(() =>
            {
                var flows = ((MainViewData)Field(main, "_mViewData")).FlowViewDatas;
                // A stage matches when one of the '_'-separated parts of its key equals dataKey;
                // for example, a key "a_b" matches dataKey "b".
                var stage = flows.First(f => f.ViewDataKey.Split('_').Contains(dataKey));
                var button = (UPanel)((Panel)Field(main, "btnPanel")).Controls[stage.Key];
                Assert.True(button.Visible);
                // An open panel gets one extra double-click first, so the final double-click,
                // after which the panel must be visible, starts from a closed stage.
                if (panels.ContainsKey(stage.Key) && panels[stage.Key].Visible)
                    Call(button, "OnDoubleClick", EventArgs.Empty);
                Call(button, "OnDoubleClick", EventArgs.Empty);
                Assert.True(panels[stage.Key].Visible);
            });
            var view = ViewCollection.BaseMainViewDic[dataKey];
            Assert.True(_app.Ui(() => view.Visible));

            var before = _app.Ui(() => Values(DevManager.CurrentVertex.DspParamDic));
            var changed = _app.Ui(() =>
            {
                // The path is resolved one name at a time from the view.
                // "monoFilterControl_Low.turnKnob_FreqValue" gives the filter control, then its
                // knob.
                var c = (Control)control.Split('.').Aggregate((object)view, Field);
                if (c is ComboFormBox combo)
                    Call(combo, "Choose", ((IList)combo.DataSource).Cast<object>().First(p => !Equals(p, combo.DorpDownSelectItem)));
                else if (c is CheckedButton)
                    Call(c, "OnClick", EventArgs.Empty);
                else if (c is MyTextBox box)
                {
                    // The text is set, then a key press and Enter make the box commit it as typing
                    // would.
                    box.Text = "-6";
                    Call(box, "OnKeyPress", new KeyPressEventArgs('6'));
                    Call(box, "OnKeyDown", new KeyEventArgs(Keys.Enter));
                }
                else if (c is AllMixerViewControl grid)
                {
                    // Clicks the centre of the mixer button at row 2, column 5 of the grid.
                    var point = ((List<List<AllMixerViewControl.MixerButton>>)Field(grid, "_listMixerButtons"))[2][5].MixRect;
                    Call(grid, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, point.X + point.Width / 2, point.Y + point.Height / 2, 0));
                }
                else
                {
                    // Up is tried first; if no value moved, for example at the top of its range,
                    // Down is sent.
                    Call(c, "OnKeyDown", new KeyEventArgs(Keys.Up));
                    if (Values(DevManager.CurrentVertex.DspParamDic).SequenceEqual(before))
                        Call(c, "OnKeyDown", new KeyEventArgs(Keys.Down));
                }
                var after = Values(DevManager.CurrentVertex.DspParamDic);
                // Only the entries whose values differ are kept, with their new values; these are
                // what the processor must end up with.
                return after.Where(v => !Equals(v.Value, before[v.Key])).ToList();
            });
            Assert.NotEmpty(changed);
            AppFixture.Until(() =>
            {
                var dsp = _app.Dsp.Vertex.DspParamDic;
                // Each changed entry is read from the processor by its key: module name, channel
                // index, then field index.
                return changed.All(v => Equals(dsp[v.Key.Item1][v.Key.Item2].CompileFiledList[v.Key.Item3].NotifyValue.Value, v.Value));
            }, 5000);
        }
    }
}
