/*
 * Checks rules the DSP parameter classes keep beyond their struct fields. Raising a compiled
 * setting by 100 clears bypass, while a reading such as a meter leaves it set. AutoMixer channels
 * drive its bypass and gain limits. Loading a struct converts values and resets readings. A meter
 * parses its channel list from a string.
 */
using System;
using System.Linq;
using Ixdenex.bas.Core.Topo_S;
using Ixdenex.bas.DspParams;
using Ixdenex.bas.NetData;
using Xunit;

namespace Ixdenex.bas.Tests
{
    /// <summary>
    /// The rules the parameter classes keep beyond their struct: bypass clearing, the automixer's
    /// channels, the conversions on a load, and the meter's channel list.
    /// </summary>
    public class ParamRuleTests
    {
        [Theory]
        [InlineData(typeof(Compress), "Bypass", "CAttack", true)]
        [InlineData(typeof(Compress), "Bypass", "OutputMeter", false)]
        [InlineData(typeof(ANC), "ByPass", "Gap_Time", true)]
        [InlineData(typeof(ANC), "ByPass", "LevelSense", false)]
        [InlineData(typeof(Expander), "Bypass", "ERatio", true)]
        [InlineData(typeof(AGC), "Bypass", "TargetLevel", true)]
        [InlineData(typeof(AGC), "Bypass", "InputMeter", false)]
        [InlineData(typeof(Limiter), "Bypass", "LDecay", true)]
        [InlineData(typeof(Ducker), "Bypass", "ReleaseTime", true)]
        [InlineData(typeof(Ducker), "Bypass", "Reduction", false)]
        [InlineData(typeof(Delay), "ByPass", "TotalMeter", true)]
        [InlineData(typeof(Equalizer_G), "ByPassAll", "Bandwidth", true)]
        public void ChangingACompiledSettingClearsBypass(Type type, string bypassName, string setting, bool clears)
        {
            var param = (BaseParam)Activator.CreateInstance(type);
            var bypass = (NotifyValue<bool>)type.GetField(bypassName).GetValue(param);
            var value = (INotifyValue)type.GetField(setting).GetValue(param);
            bypass.Value = true;
            // For example, Compress's CAttack goes from its default 100 to 200, with bypass set
            // just before.
            value.Value = Convert.ToInt32(value.Value) + 100;
            Assert.Equal(!clears, bypass.Value);
        }

        [Fact]
        public void NewDynamicsStartBypassedWithTheirDefaults()
        {
            var compress = new Compress();
            Assert.True(compress.Bypass.Value);
            // New Compress defaults: attack 100, decay 100, threshold -300, ratio 100, gain 100.
            Assert.Equal(new object[] { (ushort)100, (ushort)100, -300, 100, 100 },
                new object[] { compress.CAttack.Value, compress.CDecay.Value, compress.CThresHold.Value, compress.CRatio.Value, compress.CGain.Value });
            Assert.True(new Ducker().Bypass.Value);
        }

        [Fact]
        public void AutoMixerBypassFollowsItsChannels()
        {
            var mixer = new AutoMixer();
            mixer.ChanCount.Value = 3;
            // InitParam builds ChanList from ChanCount, so the count must be set first.
            mixer.InitParam();
            Assert.Equal(3, mixer.ChanList.Count);

            mixer.Slope.Value = 200;
            // A slope change alone leaves bypass set; AutoMix on any one channel clears it.
            Assert.True(mixer.ByPass.Value);
            mixer.ChanList[1].AutoMix.Value = true;
            Assert.False(mixer.ByPass.Value);

            mixer.ChanList[2].Gain.Value = 600;
            mixer.AutomixerType.Value = 1;
            // Type 1 lowers the channel gain's Max to 0 and brings the gain of 600 down to it.
            Assert.Equal(0, mixer.ChanList[2].Gain.Value);
            Assert.Equal(0, mixer.ChanList[2].Gain.Max);
        }

        [Fact]
        public void LoadingAStructConvertsAndResetsTheReadings()
        {
            var mixer = new AutoMixer();
            mixer.ChanCount.Value = 4;
            mixer.InitParam();
            mixer.ChanList[3].Mute.Value = true;
            mixer.ChanList[2].AutoMix.Value = true;
            var st = (AutoMixer_t)mixer.FillAudioStruct();
            // One bit per channel: the mute on channel 3 gives 1<<3 = 0x8, and the automix on
            // channel 2 gives 1<<2 = 0x4.
            Assert.Equal(new uint[] { 0x8, 0x4 }, new[] { st.Mute, st.Automix });

            var anc = new ANC();
            anc.Gain.Value = 100;
            anc.FillParams(new ANC_t(0) { ByPass = 1 });
            // Loading ANC_t(0) with ByPass 1 replaces the gain of 100 with -4800 and sets bypass.
            Assert.Equal(-4800, anc.Gain.Value);
            Assert.True(anc.ByPass.Value);

            var compress = new Compress();
            compress.GR.Value = -100;
            compress.OutputMeter.Value = 0;
            compress.FillParams(compress.FillAudioStruct());
            // A load resets the readings: GR to 0 and OutputMeter to -6000, whatever they held
            // before.
            Assert.Equal(new[] { 0, -6000 }, new[] { compress.GR.Value, compress.OutputMeter.Value });

            // An InputNum of 256 makes FillAudioStruct throw OverflowException.
            Assert.Throws<OverflowException>(() => new Meter { InputNum = { Value = 256 } }.FillAudioStruct());
        }

        [Fact]
        public void MeterChannelListComesFromItsString()
        {
            var meter = new Meter { LevelInNumStr = "9" };
            meter.LevelInNumStr = "1,3,,5";
            // Setting the string again replaces the "9" list; empty entries are skipped, and each
            // listed channel gets a level of -78.
            Assert.Equal(new[] { 1, 3, 5 }, meter.LevelInNum);
            Assert.Equal(new[] { -78f, -78f, -78f }, meter.LevelValue.Select(v => v.Value));
            // Any entry that is not a number throws FormatException.
            Assert.Throws<FormatException>(() => meter.LevelInNumStr = "1,x");
        }
    }
}
