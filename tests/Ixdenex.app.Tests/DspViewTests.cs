/*
 * Tests the stage views offline against the default topology, which the constructor reloads so
 * every test starts from the same parameters. Views are opened and driven through ViewTests'
 * static helpers. AssertStageJobs holds the check every stage shares: a knob step, a committed
 * text, a bypass toggle and a reset back to the backups. The other tests add stage-specific
 * checks, and the last one moves the input and output channels that CurrentIoView selects.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Ixdenex.app.Service;
using Ixdenex.app.View.SimpleView;
using Ixdenex.bas.Configuration;
using Ixdenex.bas.DspParams;
using Ixdenex.bas.Manager;
using Ixdenex.bas.NetData;
using Ixdenex.gui.UserControls;
using Xunit;
using static Ixdenex.app.Tests.ViewTests;

namespace Ixdenex.app.Tests
{
    /// <summary>The DSP stage views as MainView opens them from its flow, on the default topology.</summary>
    public class DspViewTests
    {
        public DspViewTests()
        {
            LoadDefaultTopo();
        }

        private static Dictionary<string, List<BaseParam>> Dic => DevManager.CurrentVertex.DspParamDic;

        private static T Open<T>(string dataKey) where T : BaseView => (T)ViewTests.Open(dataKey);

        private static void Click(Control view, string button) => Call(Find(view, button), "OnClick", EventArgs.Empty);

        private static double Number(object v) => Convert.ToDouble(v);

        /// <summary>
        /// Reads the Min or Max property of the value's runtime type; the property must exist.
        /// </summary>
        private static double Bound(INotifyValue value, string minOrMax) => Number(value.GetType().GetProperty(minOrMax).GetValue(value));

        /// <summary>
        /// Hashes every second pixel in both directions, so a 100 × 50 diagram samples 50 × 25 =
        /// 1250 pixels. The hash is only compared with an earlier one to see that the drawing
        /// changed.
        /// </summary>
        private static int Pixels(Control diagram)
        {
            using (var bmp = new Bitmap(diagram.Width, diagram.Height))
            {
                diagram.DrawToBitmap(bmp, new Rectangle(Point.Empty, bmp.Size));
                var hash = 17;
                for (var x = 0; x < bmp.Width; x += 2)
                    for (var y = 0; y < bmp.Height; y += 2)
                        hash = hash * 31 + bmp.GetPixel(x, y).ToArgb();
                return hash;
            }
        }

        /// <summary>
        /// The jobs every stage view offers: a knob step moves its value within its range (and the
        /// diagram redraws), a typed text is written, bypass toggles, reset restores the backup values.
        /// </summary>
        private static void AssertStageJobs(BaseView view, string knob, INotifyValue knobValue, string box, INotifyValue boxValue,
            string text, object typed, INotifyValue bypass, string diagram)
        {
            // The backups are taken before any step, so the reset is checked against the state the
            // test started from.
            var backups = new[] { BackupOf(knobValue), BackupOf(boxValue), BackupOf(bypass) };
            var shown = diagram == null ? 0 : Pixels(Find(view, diagram));
            var before = Number(knobValue.Value);
            // Up unless the value is already at Max, so the step always has room to move.
            var key = before < Bound(knobValue, "Max") ? Keys.Up : Keys.Down;
            Call(Find(view, knob), "OnKeyDown", new KeyEventArgs(key));
            Assert.NotEqual(before, Number(knobValue.Value));
            Assert.InRange(Number(knobValue.Value), Bound(knobValue, "Min"), Bound(knobValue, "Max"));
            if (diagram != null)
                Assert.NotEqual(shown, Pixels(Find(view, diagram)));

            var textBox = (MyTextBox)Find(view, box);
            textBox.Text = text;
            Call(textBox, "CommitText");
            // The stored value is in the parameter's own units; for example, "-20" for the AGC
            // target level is stored as -2000.
            Assert.Equal(typed, boxValue.Value);

            var bypassed = (bool)bypass.Value;
            Click(view, "checkedButton_ByPass");
            Assert.Equal(!bypassed, bypass.Value);

            ClickAnsweringOk(Find(view, "normalButton_ResetAll"));
            // After the reset, all three values must equal the backups, whatever the earlier steps
            // changed.
            Assert.Equal(backups, new[] { knobValue.Value, boxValue.Value, bypass.Value });
        }

        [Fact]
        public void AgcViewOnTheCurrentInput()
        {
            var view = Open<AgcView>("AgcViewData");
            var agc = ((AgcViewData)view.ViewData).AgcParam;
            // The view is bound to the AGC parameter object of the current input channel itself.
            Assert.Same(Dic["AGC"][CurrentIoView.CurrentInNumber], agc);
            AssertStageJobs(view, "turnKnob_Ratio", agc.Ratio, "myTextBox_TargetLevel", agc.TargetLevel, "-20", -2000, agc.Bypass, "agcDiagram");
        }

        [Fact]
        public void CompressViewOnTheCurrentInput()
        {
            var view = Open<CompressView>("CompressViewData");
            var comp = ((CompressViewData)view.ViewData).ComParam;
            Assert.Same(Dic["Compress"][CurrentIoView.CurrentInNumber], comp);
            AssertStageJobs(view, "turnKnob_ThresHold", comp.CThresHold, "myTextBox_Gain", comp.CGain, "6.5", 650, comp.Bypass, "compDiagram");
        }

        [Fact]
        public void ExpanderViewOnTheCurrentInput()
        {
            var view = Open<ExpanderView>("ExpanderViewData");
            var exp = ((ExpanderViewData)view.ViewData).ExpParam;
            Assert.Same(Dic["Expander"][CurrentIoView.CurrentInNumber], exp);
            AssertStageJobs(view, "turnKnob_ThresHold", exp.EThresHold, "myTextBox_Ratio", exp.ERatio, "4", 400, exp.Bypass, "expanderDiagram");
        }

        /// <summary>The limiter is an output stage: it opens on the current output's limiter and name.</summary>
        private static LimiterView OpenLimiter()
        {
            var view = Open<LimiterView>("LimiterViewData");
            var data = (LimiterViewData)view.ViewData;
            Assert.Same(Dic["Limiter"][CurrentIoView.CurrentOutNumber], data.LimParam);
            // The channel name is the output's Alias object itself.
            Assert.Same(((Outputter)Dic["Output"][CurrentIoView.CurrentOutNumber]).Alias, data.ChannelName);
            return view;
        }

        [Fact]
        public void LimiterViewOnTheCurrentOutput()
        {
            var view = OpenLimiter();
            var lim = ((LimiterViewData)view.ViewData).LimParam;
            AssertStageJobs(view, "turnKnob_Threshold", lim.LThresHold, "myTextBox_Decay", lim.LDecay, "200", (ushort)200, lim.Bypass, "limiterDiagram");
        }

        [Fact]
        public void DelayViewOnTheCurrentOutputKeepsTimeAndDistanceInStep()
        {
            var view = Open<DelayView>("DelayViewData");
            var delay = ((DelayViewData)view.ViewData).DelayParam;
            Assert.Same(Dic["Delay"][CurrentIoView.CurrentOutNumber], delay);
            AssertStageJobs(view, "turnKnob_USec", delay.TotalUSec, "myTextBox_Meter", delay.TotalMeter, "34.3", 343000, delay.ByPass, null);
            // Typing 34.3 into the metre box must also set TotalUSec to 10000, so time follows
            // distance.
            Find(view, "myTextBox_Meter").Text = "34.3";
            Call(Find(view, "myTextBox_Meter"), "CommitText");
            Assert.Equal(10000, delay.TotalUSec.Value);
            Click(view, "checkedButton1");
            // Both the extra button and the bypass button reflect ByPass.
            Assert.Equal(((CheckedButton)Find(view, "checkedButton1")).Checked, delay.ByPass.Value);
            Assert.Equal(delay.ByPass.Value, ((CheckedButton)Find(view, "checkedButton_ByPass")).Checked);
        }

        [Fact]
        public void XoverViewCornersDrawAndALinkwitzRileySlopeStaysEven()
        {
            var view = Open<XoverView>("XoverViewData");
            var xover = ((XoverViewData)view.ViewData).XoverParam;
            Assert.Same(Dic["XOVER"][CurrentIoView.CurrentOutNumber], xover);
            var diagram = (FilterViewBase)Find(view, "xoverDiagram1");
            AssertStageJobs(view, "monoFilterControl_Low.turnKnob_FreqValue", xover.LowCorner.Freq, "monoFilterControl_High.myTextBox_FreqValue", xover.HighCorner.Freq,
                "15000", (ushort)15000, xover.ByPass, null);
            // The diagram's low frequency follows the corner's value, and AllBypass is the inverse
            // of ByPass.
            Call(Find(view, "monoFilterControl_Low.turnKnob_FreqValue"), "OnKeyDown", new KeyEventArgs(Keys.Up));
            Assert.Equal(xover.LowCorner.Freq.Value, diagram.LowFrep);
            Assert.Equal(!xover.ByPass.Value, diagram.AllBypass);

            // With subtype 3 set first, switching the high corner to Linkwitz-Riley must turn it
            // into 4, and the diagram shows 4.
            xover.HighCorner.SubType.Value = (TBQ_Type)3;
            xover.HighCorner.FType.Value = (uint)EuSeriesOfFilters.LRFilter;
            Assert.Equal((TBQ_Type)4, xover.HighCorner.SubType.Value);
            Assert.Equal(4, diagram.HighOct);
        }

        [Fact]
        public void DuckerViewFadersBypassRoutesAndOutputs()
        {
            var view = Open<DuckerView>("DuckerViewData");
            var data = (DuckerViewData)view.ViewData;
            var ducker = data.DuckerParam;
            // The ducker view is bound to the first InDucker entry, whatever input is current.
            Assert.Same(Dic["InDucker"][0], ducker);
            AssertStageJobs(view, "levelTrackBar_ThresHold", ducker.ThresHold, "myTextBox_Gain", ducker.Gain, "-6", -600, ducker.Bypass, null);

            // Taking the ducker out of bypass routes it back in (router outputs 0 and 2).
            var router = data.AutoMixerDuckerRouter.RouterOuterArray;
            // The reset in AssertStageJobs restored bypass to true; taking it out of bypass must
            // set the two router outputs to 0 and 2.
            router[0].Value = router[1].Value = 1;
            Assert.True(ducker.Bypass.Value);
            Click(view, "checkedButton_ByPass");
            Assert.Equal(new[] { 0, 2 }, new[] { router[0].Value, router[1].Value });

            var out1 = data.OutputMixerValues[0].Value;
            // The first button of the output mixer control toggles the first output mixer value.
            Call(Find(view, "mixerOutputControl1").Controls.OfType<CheckedButton>().First(), "OnClick", EventArgs.Empty);
            Assert.Equal(!out1, data.OutputMixerValues[0].Value);
        }

        [Fact]
        public void FastChannelsMovesTheViewsOfItsSideToTheNextAndPreviousChannel()
        {
            var agc = Open<AgcView>("AgcViewData");
            var limiter = OpenLimiter();
            var comp = Open<CompressView>("CompressViewData");
            var input = CurrentIoView.CurrentInNumber;
            var output = CurrentIoView.CurrentOutNumber;

            // A left click moves the input side forward one channel; both input views rebind to
            // it, and the output stays put.
            Call(Find(agc, "fastChannels1"), "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            Assert.Equal(input + 1, CurrentIoView.CurrentInNumber);
            Assert.Same(Dic["AGC"][input + 1], ((AgcViewData)agc.ViewData).AgcParam);
            Assert.Same(Dic["Compress"][input + 1], ((CompressViewData)comp.ViewData).ComParam);
            Assert.Equal(output, CurrentIoView.CurrentOutNumber);

            Call(Find(limiter, "fastOutputChannels1"), "OnMouseDown", new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0));
            // A right click moves the output back one channel, wrapping from 0 to the last
            // analog-plus-digital output; with 8 and 2 outputs, that is 9.
            var last = (int)(BasicConfig.ModuleInfo.OutChnnNum + BasicConfig.ModuleInfo.OutDigitChnNum) - 1;
            Assert.Equal(output == 0 ? last : output - 1, CurrentIoView.CurrentOutNumber);
            Assert.Same(Dic["Limiter"][CurrentIoView.CurrentOutNumber], ((LimiterViewData)limiter.ViewData).LimParam);

            // Each click is undone by the opposite button, which brings both channels back to
            // where the test started.
            Call(Find(agc, "fastChannels1"), "OnMouseDown", new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0));
            Call(Find(limiter, "fastOutputChannels1"), "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            Assert.Equal(new[] { input, output }, new[] { CurrentIoView.CurrentInNumber, CurrentIoView.CurrentOutNumber });
        }
    }
}
