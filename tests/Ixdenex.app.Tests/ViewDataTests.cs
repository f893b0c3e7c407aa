/*
 * Checks ViewDataService's builders against the default topology, which is reloaded before every
 * test. Every concrete IViewData type must build data that reaches live parameter objects. Reset
 * must restore backup values, and copy must paste only onto views of the same kind. A type name
 * that resolves to nothing must give null from every overload. Reachable walks object graphs
 * through enumerables and public fields, and its results are compared with the live parameter set.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Ixdenex.app.Service;
using Ixdenex.app.View.SimpleView;
using Ixdenex.bas.Configuration;
using Ixdenex.bas.DspParams;
using Ixdenex.bas.Manager;
using Ixdenex.bas.NetData;
using Ixdenex.gui;
using Xunit;

namespace Ixdenex.app.Tests
{
    public class ViewDataTests
    {
        public ViewDataTests()
        {
            // Loads the defaults and a fresh reset backup, so no test sees values another test
            // changed.
            ViewTests.LoadDefaultTopo();
        }

        private static Dictionary<string, List<BaseParam>> Dic => DevManager.CurrentVertex.DspParamDic;

        /// <summary>Each overload gives null for a type registered under another shape.</summary>
        private static IViewData Build(Type t, int ch) =>
            ViewDataService.GetViewData(t) ?? ViewDataService.GetViewData(t, ch)
            ?? ViewDataService.GetViewData(t, ch, EViewType.Input, 0) ?? ViewDataService.GetViewData(t, new MatrixParm(), new List<int>());

        /// <summary>The parameters, values and arrays reachable through an object's public fields.</summary>
        private static IEnumerable<object> Reachable(object o, HashSet<object> seen)
        {
            // Stops at null, strings, primitives and anything already visited. The seen set is
            // shared through the recursion, so cycles and shared objects are walked only once.
            if (o == null || o is string || o.GetType().IsPrimitive || !seen.Add(o))
                yield break;
            yield return o;
            // A collection gives its items instead of its fields. Any other object gives the
            // values of its public instance fields; properties are not followed.
            var children = o is IEnumerable items ? items.Cast<object>()
                : o.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance).Select(f => f.GetValue(o));
            foreach (var child in children)
                foreach (var r in Reachable(child, seen))
                    yield return r;
        }

        [Fact]
        public void EveryBuilderBindsTheLiveParameterValues()
        {
            // The live set holds every INotifyValue and BaseParam reachable from each parameter
            // list of the topology. Each list is walked with its own seen set.
            var live = new HashSet<object>(Dic.Values.SelectMany(l => Reachable(l, new HashSet<object>())).Where(o => o is INotifyValue || o is BaseParam));
            var types = typeof(IViewData).Assembly.GetTypes().Where(t => !t.IsAbstract && typeof(IViewData).IsAssignableFrom(t)).ToList();
            // Pins the number of concrete IViewData types in the assembly, so adding or removing
            // one changes this count.
            Assert.Equal(31, types.Count);
            foreach (var t in types)
            {
                var data = Build(t, 1);
                Assert.True(data != null, t.Name);
                // The Dante 16x16 grid is an empty model on other modules.
                if (t == typeof(MatrixMixerViewData) && !BasicConfig.ModuleInfo.IsDante1616)
                    continue;
                // Passes when at least one object reachable from the built data is in the live
                // set.
                Assert.True(Reachable(data, new HashSet<object>()).Any(live.Contains), t.Name);
            }
            var strip = (InputViewData)ViewDataService.GetViewData(typeof(InputViewData), 1);
            // Flips the strip's mute and expects the topology's Inputter for channel 1 to show the
            // same value.
            strip.Mute.Value = !strip.Mute.Value;
            Assert.Equal(strip.Mute.Value, ((Inputter)Dic["InputSource"][1]).Mute.Value);
        }

        [Fact]
        public void ResetPastesTheDefaultValuesOfTheSameChannel()
        {
            var comp = (CompressViewData)ViewDataService.GetViewData(typeof(CompressViewData), 1, EViewType.Input, 0);
            var defaultThreshold = ((Compress)ParamResetService.DspParamBackupDic["Compress"][1]).CThresHold.Value;
            // Moves the threshold 100 below its default so that Reset has something to restore.
            comp.ComParam.CThresHold.Value = defaultThreshold - 100;
            comp.Reset(EViewType.Input);
            Assert.Equal(defaultThreshold, ((Compress)Dic["Compress"][1]).CThresHold.Value);

            var strip = (InputViewData)ViewDataService.GetViewData(typeof(InputViewData), 1);
            var defaultMute = ((Inputter)ParamResetService.DspParamBackupDic["InputSource"][1]).Mute.Value;
            strip.Mute.Value = !defaultMute;
            strip.Reset(EViewType.Input);
            Assert.Equal(defaultMute, ((Inputter)Dic["InputSource"][1]).Mute.Value);
        }

        [Fact]
        public void CopyOnOneChannelPastesOnAnotherOfTheSameKindOnly()
        {
            // Wraps the data in a BaseView with copying allowed, so that selection can drive the
            // clipboard.
            BaseView View(IViewData data) => new BaseView { ViewData = data, CanCopy = true };
            var from = View(ViewDataService.GetViewData(typeof(CompressViewData), 1, EViewType.Input, 0));
            var to = View(ViewDataService.GetViewData(typeof(CompressViewData), 2, EViewType.Input, 0));
            var other = View(ViewDataService.GetViewData(typeof(ExpanderViewData), 2, EViewType.Input, 0));
            SelectedBinding.Binding("Test", from, to, other);
            var source = (Compress)Dic["Compress"][1];
            var target = (Compress)Dic["Compress"][2];
            var expander = (Expander)Dic["Expander"][2];
            var expanderValues = Reachable(expander, new HashSet<object>()).OfType<INotifyValue>().Select(v => v.Value).ToList();
            // Keeps the source 300 above the target, so the paste visibly changes the target.
            source.CThresHold.Value = target.CThresHold.Value + 300;

            from.IsSelected = true;
            ClipboardOperate.Copy();
            // Raising the source after the copy shows that the pasted value is the one taken at
            // copy time. For example, with target T and source T+300, the copy holds T+300, the
            // source becomes T+400, and after the paste the target is T+300, which is source minus
            // 100.
            source.CThresHold.Value += 100;
            to.IsSelected = true;
            ClipboardOperate.Paste();
            Assert.Equal(source.CThresHold.Value - 100, target.CThresHold.Value);

            // Pasting compressor values onto an expander view must leave every expander value as
            // it was recorded.
            other.IsSelected = true;
            ClipboardOperate.Paste();
            Assert.Equal(expanderValues, Reachable(expander, new HashSet<object>()).OfType<INotifyValue>().Select(v => v.Value));

            var dante = (DanteChnViewData)ViewDataService.GetViewData(typeof(DanteChnViewData));
            var danteCopy = (DanteChnViewData)dante.Clone();
            // v?.Value lets null entries compare as null. NotSame shows that Clone makes new value
            // objects rather than sharing them.
            Assert.Equal(dante.InMeterValues.Select(v => v?.Value), danteCopy.InMeterValues.Select(v => v?.Value));
            Assert.NotSame(dante.InMeterValues[0], danteCopy.InMeterValues[0]);
        }

        [Fact]
        public void ANameThatResolvesToNoTypeGivesNoData()
        {
            // With throwOnError false, GetType gives null when the name does not resolve, so each
            // overload is called with a null type.
            var t = typeof(IViewData).Assembly.GetType("Ixdenex.app.View.SimpleView.EqViewData", false);
            Assert.Null(ViewDataService.GetViewData(t));
            Assert.Null(ViewDataService.GetViewData(t, 0));
            Assert.Null(ViewDataService.GetViewData(t, 0, EViewType.Input, 0));
            Assert.Null(ViewDataService.GetViewData(t, new MatrixParm(), new List<int>()));
        }
    }
}
