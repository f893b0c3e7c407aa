using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Ixdenex.app.Service;
using Ixdenex.app.ThemeForm;
using Ixdenex.app.View.SimpleView;
using Ixdenex.bas.DspParams;
using Ixdenex.bas.Manager;
using Ixdenex.bas.NetData;
using Ixdenex.gui.UserControls;
using Xunit;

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
            DevManager.CurrentVertex.LoadDefaultTopo();
            ParamResetService.Init();
        }

        private static object Field(object o, string name) =>
            o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);

        private static object Call(object o, string method, params object[] args) =>
            o.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, args);

        /// <summary>Double-clicks the flow button of the stage holding dataKey, as the user opens it.</summary>
        private static BaseView Open(string dataKey)
        {
            if (!ViewCollection.BaseMainViewDic.ContainsKey(dataKey))
            {
                var main = ViewCollection.GetView<MainView>();
                var flows = ((MainViewData)Field(main, "_mViewData")).FlowViewDatas;
                var index = flows.FindIndex(f => f.ViewDataKey.Split('_').Contains(dataKey)).ToString();
                Call(main, "pnlSmallFlow_DoubleClick", ((List<UPanel>)Field(main, "_flowUPanels")).First(u => index.Equals(u.Tag)), EventArgs.Empty);
            }
            return ViewCollection.BaseMainViewDic[dataKey];
        }

        /// <summary>The default of a parameter's value: the same field of the same module in the backup.</summary>
        private static object BackupOf(INotifyValue value)
        {
            foreach (var pair in DevManager.CurrentVertex.DspParamDic)
                for (var i = 0; i < pair.Value.Count; i++)
                    foreach (var f in pair.Value[i].GetType().GetFields().Where(f => f.GetValue(pair.Value[i]) == value))
                        return ((INotifyValue)f.GetValue(ParamResetService.DspParamBackupDic[pair.Key][i])).Value;
            throw new ArgumentException("not a parameter value");
        }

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
            var backup = BackupOf(value);
            var before = value.Value;

            var c = Field(view, control);
            if (c is ComboFormBox combo)
                Call(combo, "Choose", ((IList)combo.DataSource).Cast<DorpDownPair<string, object>>().First(p => !p.Value.Equals(before)));
            else
                Call(c, "OnKeyDown", new KeyEventArgs(Convert.ToDouble(before) < Convert.ToDouble(value.GetType().GetProperty("Max").GetValue(value)) ? Keys.Up : Keys.Down));
            Assert.NotEqual(before, value.Value);

            EventHandler answer = (s, e) =>
            {
                foreach (var form in Application.OpenForms.OfType<MsgForm>().ToList())
                    form.DialogResult = DialogResult.OK;
            };
            Application.Idle += answer;
            try { Call(Field(view, "normalButton_ResetAll"), "OnClick", EventArgs.Empty); }
            finally { Application.Idle -= answer; }
            Assert.Equal(backup, value.Value);
        }
    }
}
