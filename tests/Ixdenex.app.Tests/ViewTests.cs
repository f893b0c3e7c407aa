using System;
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

namespace Ixdenex.app.Tests
{
    /// <summary>
    /// What the view tests share: the default topology with its reset backup, the views' private
    /// members, opening a stage from MainView's flow and answering the reset question, as the user does.
    /// </summary>
    internal static class ViewTests
    {
        public static void LoadDefaultTopo()
        {
            DevManager.CurrentVertex.LoadDefaultTopo();
            ParamResetService.Init();
        }

        public static object Field(object o, string name) =>
            o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);

        public static object Call(object o, string method, params object[] args) =>
            o.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, args);

        /// <summary>The control at a path of names below c, e.g. "monoFilterControl_Low.turnKnob_FreqValue".</summary>
        public static Control Find(Control c, string path) => path.Split('.').Aggregate(c, (p, name) => p.Controls.Find(name, true).First());

        /// <summary>Double-clicks the flow button of the stage holding dataKey, as the user opens it.</summary>
        public static BaseView Open(string dataKey)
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

        /// <summary>Clicks the control and answers the question it asks with OK (Yes where there is no OK).</summary>
        public static void ClickAnsweringOk(Control c)
        {
            EventHandler answer = (s, e) =>
            {
                foreach (var form in Application.OpenForms.OfType<MsgForm>().ToList())
                    form.DialogResult = form.Controls.Find("button_OK", true).Any() ? DialogResult.OK : DialogResult.Yes;
            };
            Application.Idle += answer;
            try { Call(c, "OnClick", EventArgs.Empty); }
            finally { Application.Idle -= answer; }
        }

        /// <summary>The backup (default) value of a parameter value, found at the same place in the backup topology.</summary>
        public static object BackupOf(INotifyValue value) =>
            DevManager.CurrentVertex.DspParamDic.SelectMany(pair => pair.Value.Select((param, i) => BackupIn(param, ParamResetService.DspParamBackupDic[pair.Key][i], value))).First(v => v != null);

        private static object BackupIn(object live, object backup, INotifyValue value)
        {
            foreach (var f in live.GetType().GetFields())
            {
                var v = f.GetValue(live);
                var found = v == value ? ((INotifyValue)f.GetValue(backup)).Value : v is BaseParam ? BackupIn(v, f.GetValue(backup), value) : null;
                if (found != null)
                    return found;
            }
            return null;
        }
    }
}
