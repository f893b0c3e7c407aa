/*
 * Runs one theory over six stage views opened from MainView's flow. For each stage it takes the
 * parameter a row's accessor picks, reads its default from the reset backup, and changes it
 * through the named control. A combo box gets a different entry; a knob gets one Up or Down key
 * step. Reset, answered with OK, must then bring the backup value back.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Ixdenex.app.Service;
using Ixdenex.app.View.SimpleView;
using Ixdenex.bas.DspParams;
using Ixdenex.bas.Manager;
using Ixdenex.bas.NetData;
using Ixdenex.gui.UserControls;
using Xunit;
using static Ixdenex.app.Tests.ViewTests;

namespace Ixdenex.app.Tests
{
    /// <summary>
    /// The stage views built in code (GEQ, output, auto-mixer, ANC, AEC, ANS) as MainView opens them
    /// from its flow, on the default topology.
    /// </summary>
    [Collection("App views")]
    public class StageViewTests
    {
        static StageViewTests()
        {
            LoadDefaultTopo();
        }

        /// <summary>
        /// Each row gives the view data key to open, the private field name of the control, and how
        /// to reach the parameter from the view data.
        /// </summary>
        public static IEnumerable<object[]> Stages => new[]
        {
            new object[] { "GeqViewData", "turnKnob_Bandwidth", (Func<IViewData, INotifyValue>)(d => ((GeqViewData)d).GEqParam.Bandwidth) },
            new object[] { "OutputSensitivityViewData", "turnKnob_Sensitivity", (Func<IViewData, INotifyValue>)(d => ((OutputSensitivityViewData)d).SensitivityValue) },
            new object[] { "AutoMixerViewData", "turnKnob_Response", (Func<IViewData, INotifyValue>)(d => ((AutoMixerViewData)d).AutoMixerParam.Response) },
            new object[] { "AncViewData", "turnKnob_Threshold", (Func<IViewData, INotifyValue>)(d => ((AncViewData)d).AncParam.Threshold) },
            new object[] { "AecViewData", "comboFormBox_Level", (Func<IViewData, INotifyValue>)(d => ((AecViewData)d).AecLevel) },
            new object[] { "InAnsMixerViewData", "comboFormBox_Level", (Func<IViewData, INotifyValue>)(d => ((InAnsMixerViewData)d).AnsLevel) },
        };

        /// <summary>
        /// A control of the opened stage changes its processor parameter; reset, answered with OK,
        /// gives it back its default.
        /// </summary>
        [Theory]
        [MemberData(nameof(Stages))]
        public void AControlChangesItsParameterAndResetRestoresIt(string dataKey, string control, Func<IViewData, INotifyValue> parameter)
        {
            var view = Open(dataKey);
            var value = parameter(view.ViewData);
            // Read before the control changes anything, so it is the backup and not the edited
            // value.
            var backup = BackupOf(value);
            var before = value.Value;

            var c = Field(view, control);
            // The first list entry whose value differs from the current one, so the choice is
            // always a real change.
            if (c is ComboFormBox combo)
                Call(combo, "Choose", ((IList)combo.DataSource).Cast<DorpDownPair<string, object>>().First(p => !p.Value.Equals(before)));
            else
                Call(c, "OnKeyDown", new KeyEventArgs(Convert.ToDouble(before) < Convert.ToDouble(value.GetType().GetProperty("Max").GetValue(value)) ? Keys.Up : Keys.Down));
            Assert.NotEqual(before, value.Value);

            ClickAnsweringOk((Control)Field(view, "normalButton_ResetAll"));
            Assert.Equal(backup, value.Value);
        }
    }
}
