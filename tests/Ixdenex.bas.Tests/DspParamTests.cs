/*
 * Checks, for each DSP parameter class in Factories, that every compiled value sent to the device
 * sits at its 1-based index in the device struct. It also checks that those values survive a
 * FillAudioStruct/FillParams round trip and a Clone, and that nested values carry the right path
 * and index. The theories run once per factory key. Sent, Slot and Change read structs and values
 * by reflection, so each test needs only a parameter object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Ixdenex.bas.DesignTime;
using Ixdenex.bas.DspParams;
using Ixdenex.bas.NetData;
using Xunit;

namespace Ixdenex.bas.Tests
{
    /// <summary>
    /// The rules every parameter class keeps with its device struct, checked on each class.
    /// </summary>
    public class DspParamTests
    {
        /// <summary>
        /// Each call builds a new object. AutoMixer, Meter, Mixer and Router get channel or level
        /// counts first, so their lists and arrays have elements to check.
        /// </summary>
        static readonly Dictionary<string, Func<BaseParam>> Factories = new Dictionary<string, Func<BaseParam>>
        {
            ["ANC"] = () => new ANC(),
            ["Compress"] = () => new Compress(),
            ["AutoMixer"] = () => { var a = new AutoMixer(); a.ChanCount.Value = 4; a.InitParam(); return a; },
            ["Meter"] = () => new Meter { LevelInNumStr = "1,2" },
            ["Inputter"] = () => new Inputter(),
            ["Outputter"] = () => new Outputter(),
            ["Mixer"] = () => { var m = new Mixer(); m.InNum.Value = 4; m.OutNum.Value = 3; return m; },
            ["Router"] = () => { var r = new Router(); r.OutNum.Value = 5; return r; },
            ["Expander"] = () => new Expander(),
            ["Equalizer_P"] = () => new Equalizer_P(),
            ["Equalizer_G"] = () => new Equalizer_G(),
            ["AGC"] = () => new AGC(),
            ["GEN"] = () => new GEN(),
            ["XOVER"] = () => new XOVER(),
            ["Limiter"] = () => new Limiter(),
            ["Delay"] = () => new Delay(),
            ["AFC"] = () => new AFC(),
            ["ANS"] = () => new ANS(),
            ["AEC"] = () => new AEC(),
            ["Ducker"] = () => new Ducker(),
            ["DCAer"] = () => new DCAer(),
        };

        /// <summary>
        /// There is one theory row per factory key, so a class added to Factories joins every
        /// theory.
        /// </summary>
        public static IEnumerable<object[]> Classes => Factories.Keys.Select(k => new object[] { k });

        /// <summary>The values that go into the device struct: sent, and standing inside the struct
        /// (ANC's indices 128-130 are commands outside it).</summary>
        static List<NotifyValueInfo> Sent(BaseParam p) =>
            p.CompileFiledList.Where(i => !i.NotSendToDevice && i.StructFieldIndex <= StructFields(i.Owner).Length).ToList();

        /// <summary>
        /// These are the public instance fields of the struct type named by the owner's
        /// RelaTypeAttribute. StructFieldIndex counts from 1 into them, hence the &lt;= in Sent and
        /// the - 1 in Slot.
        /// </summary>
        static FieldInfo[] StructFields(NotifyData owner) =>
            owner.GetType().GetCustomAttribute<RelaTypeAttribute>().RelaType.GetFields(BindingFlags.Instance | BindingFlags.Public);

        /// <summary>
        /// A bool maps to 1 or 0 so it compares with numeric struct fields.
        /// </summary>
        static double Num(object v) => v is bool b ? (b ? 1 : 0) : Convert.ToDouble(v);

        /// <summary>Sets the value to another one: a flipped bool, else its max, min or value + 1.</summary>
        static void Change(INotifyValue nv)
        {
            object v = nv.Value;
            if (v is bool b) { nv.Value = !b; return; }
            // max and min are read as fields with exactly those names on the value's runtime type.
            double max = Num(nv.GetType().GetField("max").GetValue(nv)), min = Num(nv.GetType().GetField("min").GetValue(nv));
            double x = Num(v);
            // Enums step up by one. Other values go to max unless already there, then to min, then
            // to x + 1 when all three are equal: 0 in 0..10 becomes 10, and 10 becomes 0.
            nv.Value = v is Enum ? (object)(long)(x + 1) : max != x ? max : min != x ? min : x + 1;
        }

        /// <summary>The value standing at the info's struct index: in the owner's own struct, or (for a
        /// part that has none) in the param's struct at the owner's or the list element's position.</summary>
        static double Slot(BaseParam p, NotifyValueInfo info)
        {
            object st;
            int element = info.ListIndex;
            try { st = info.Owner.FillAudioStruct(); }
            catch (NotSupportedException) { st = p.FillAudioStruct(); if (element < 0 && info.IndexPath.Count > 0) element = info.IndexPath.Last(); }
            object v = StructFields(info.Owner)[info.StructFieldIndex - 1].GetValue(st);
            if (v is Array a) return Num(a.GetValue(element));
            // Arrays are indexed by element. A uint read with an element index is a bitmask with
            // one bit per element, so element 2 of 0b101 gives 1.
            if (element >= 0 && v is uint mask) return (mask >> element) & 1;
            return Num(v);
        }

        [Theory, MemberData(nameof(Classes))]
        public void EachCompiledValueStandsAtItsStructIndex(string name)
        {
            BaseParam p = Factories[name]();
            Assert.NotEmpty(Sent(p));
            foreach (NotifyValueInfo info in Sent(p))
            {
                // This is read before Change so the last assertion proves the slot moved, not only
                // that it matches.
                double before = Slot(p, info);
                Change(info.NotifyValue);
                Assert.Same(p, info.Param);
                Assert.Equal(Num(info.NotifyValue.Value), Slot(p, info));
                Assert.NotEqual(before, Slot(p, info));
            }
        }

        [Fact]
        public void AncGainRatioStartsInsideItsRange()
        {
            var ratio = new ANC().Gain_Ratio;
            Assert.InRange(ratio.Value, ratio.Min, ratio.Max);
        }

        [Theory, MemberData(nameof(Classes))]
        public void FillAudioStructThenFillParamsRestoresEverySentValue(string name)
        {
            BaseParam p = Factories[name]();
            // Every sent value is moved off its default, so a match can only come through the
            // struct and not from two equal defaults.
            Sent(p).ForEach(i => Change(i.NotifyValue));
            BaseParam copy = Factories[name]();
            copy.FillParams(p.FillAudioStruct());
            Assert.Equal(Sent(p).Select(i => i.NotifyValue.Value), Sent(copy).Select(i => i.NotifyValue.Value));
        }

        [Theory, MemberData(nameof(Classes))]
        public void CloneHoldsTheSameValuesInItsOwnObjects(string name)
        {
            BaseParam p = Factories[name]();
            Sent(p).ForEach(i => Change(i.NotifyValue));
            BaseParam clone = (BaseParam)p.Clone();
            Assert.Equal(Sent(p).Select(i => i.NotifyValue.Value), Sent(clone).Select(i => i.NotifyValue.Value));

            // The clone's infos must point at the clone, and changing its first value must leave
            // the original's unchanged, which shows the values are separate objects.
            NotifyValueInfo first = Sent(clone)[0];
            Assert.Same(clone, first.Param);
            object before = Sent(p)[0].NotifyValue.Value;
            Change(first.NotifyValue);
            Assert.Equal(before, Sent(p)[0].NotifyValue.Value);
        }

        [Fact]
        public void CloneKeepsWhereTheBlockSits()
        {
            var anc = new ANC { InMixerIndex = { Value = 20 } };
            var autoMixer = (AutoMixer)Factories["AutoMixer"]();
            autoMixer.InMixerIndex.Value = 19;
            var afc = new AFC { InMixerIndex = { Value = 18 } };
            var mixer = (Mixer)Factories["Mixer"]();
            mixer.AlgIndexValue[0] = 16;
            // InMixerIndex must survive Clone for each of these three classes.
            Assert.Equal(new uint[] { 20, 19, 18 }, new[] { ((ANC)anc.Clone()).InMixerIndex.Value,
                ((AutoMixer)autoMixer.Clone()).InMixerIndex.Value, ((AFC)afc.Clone()).InMixerIndex.Value });
            var copy = (Mixer)mixer.Clone();
            // The clone keeps the factory's InNum 4 and OutNum 3 as well as the AlgIndexValue set
            // after construction.
            Assert.Equal(new[] { 4, 3, 16 }, new[] { (int)copy.InNum.Value, (int)copy.OutNum.Value, copy.AlgIndexValue[0] });
        }

        [Fact]
        public void NestedValuesCarryTheirPathAndIndex()
        {
            var mixer = (Mixer)Factories["Mixer"]();
            var eq = new Equalizer_P();
            var xover = new XOVER();
            var gen = new GEN();
            NotifyValueInfo Find(BaseParam p, INotifyValue nv) => p.CompileFiledList.Single(i => i.NotifyValue == nv);

            // MixMatrix[2, 1] lies in struct field 1, flattened row by row. With 3 entries per
            // row, matching the factory's OutNum, its ListIndex is 2 * 3 + 1 = 7.
            Assert.Equal(new[] { 1, 2 * 3 + 1 }, new[] { Find(mixer, mixer.MixMatrix[2, 1]).StructFieldIndex, Find(mixer, mixer.MixMatrix[2, 1]).ListIndex });
            // A nested filter records its list position in IndexPath, which Slot uses as the
            // element.
            Assert.Equal(new List<int> { 3 }, Find(eq, eq.EQFilter[3].Gain).IndexPath);
            Assert.Equal(new List<int> { 1 }, Find(xover, xover.HighCorner.Freq).IndexPath);
            Assert.Equal(4, Find(gen, gen.SignalGenAttr.Freq).StructFieldIndex);
        }

        [Fact]
        public void MeterLevelsAreListedButNotSent()
        {
            var meter = new Meter { LevelInNumStr = "1,2,3" };
            // LevelInNumStr lists one LevelValue per entry, each marked not sent, while ShowValue
            // is sent at struct index 2.
            Assert.Equal(3, meter.CompileFiledList.Count(i => i.NotSendToDevice && i.Name == "LevelValue"));
            Assert.Equal(2, meter.CompileFiledList.Single(i => i.Name == "ShowValue" && !i.NotSendToDevice).StructFieldIndex);
        }
    }
}
