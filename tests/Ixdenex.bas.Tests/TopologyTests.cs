/*
 * Tests Vertex, which keeps every DSP block's params in DspParamDic, a dictionary from block key
 * to a list of param objects. The first test checks the sizes of the default topology. The second
 * writes a changed scene to a .dat or .xml file, resets to defaults and loads the file back into
 * the same objects. The third copies all values between two Vertex instances through ToBytes and
 * FromBytes. The last checks which changes raise ParamValueChanged and what the event points at.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Ixdenex.bas.Configuration;
using Ixdenex.bas.DspParams;
using Ixdenex.bas.NetData;
using Ixdenex.bas.TreeMgr;
using Xunit;

namespace Ixdenex.bas.Tests
{
    public class TopologyTests
    {
        [Fact]
        public void DefaultTopologyHasTheModuleChannelsAndEveryKeyTheViewsRead()
        {
            var dic = new Vertex().DspParamDic;
            // Per-channel blocks hold one entry per input, analog plus digital, so each of their
            // lists must have this many entries.
            int inputs = (int)(BasicConfig.ModuleInfo.InChnnNum + BasicConfig.ModuleInfo.InDigitChnNum);
            foreach (var key in new[] { "Expander", "INPEQ5", "OUTPEQ31", "AGC", "Compress", "Delay", "XOVER", "Limiter", "GEN" })
                Assert.Equal(inputs, dic[key].Count);
            foreach (var key in new[] { "InMeter", "OutMeter3", "INAFCMixer", "INDuckerMixer", "AutoMixer", ConstSignal.InRouter,
                "InAGCRouter", "InDuckerRouter", "AFC", "InANS", "AEC", "InANC", "InDucker" })
                Assert.Single(dic[key]);
            Assert.Equal(8, dic["DCA"].Count);
            Assert.True(dic[ConstSignal.InputSource].Count >= 34 && dic[ConstSignal.Output].Count >= 34);
            // The mixer key depends on a ModuleInfo flag, so the test makes the same choice as the
            // topology it built.
            var mixer = (Mixer)dic[BasicConfig.ModuleInfo.IsDante1616 ? ConstSignal.D1616AllMixer : ConstSignal.AllMixer][0];
            Assert.True(mixer.MixMatrix.GetLength(0) >= 32 && mixer.MixMatrix.GetLength(1) >= 32 && mixer.OutputNum.Value < 34);
            Assert.True(((Meter)dic["InMeter"][0]).LevelValue.Count >= 34);
            // More than 65 outputs are needed because the bytes test writes index 65 of this
            // router.
            Assert.True(((Router)dic["InAGCRouter"][0]).RouterOuterArray.Length > 65);
            Assert.True(((AutoMixer)dic[ConstSignal.AutoMixer][0]).ChanList.Count >= BasicConfig.MaxChannelCount);
        }

        [Theory]
        [InlineData(".dat")]
        [InlineData(".xml")]
        public void SceneSavedAndLoadedBackRestoresChangedValues(string extension)
        {
            var vertex = new Vertex();
            // Index 3 is the fourth input, whose alias reads "IN4" after a reset.
            var input = (Inputter)vertex.DspParamDic[ConstSignal.InputSource][3];
            var compress = (Compress)vertex.DspParamDic["Compress"][2];
            var mixer = (Mixer)vertex.DspParamDic[ConstSignal.AllMixer][0];
            var meter = (Meter)vertex.DspParamDic["InMeter"][0];
            input.Alias.Value = "Lectern";
            input.ChanGain.Value = -1250;
            compress.CGain.Value = 300;       // clears Bypass
            // Bypass is set after CGain on purpose. In the other order the gain write would clear
            // it, and the saved scene would hold false.
            compress.Bypass.Value = true;
            mixer.MixMatrix[5, 7].Value = true;
            // A meter reading is changed too, so the round trip is checked for readings as well as
            // settings.
            meter.LevelValue[4].Value = -12.3f;
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + extension);
            try
            {
                if (extension == ".dat") vertex.Save(path); else vertex.SaveToXmlFile(path);
                // The reset happens in place. The objects fetched above stay the live ones, so
                // their defaults, and after the load their restored values, can be read through
                // them.
                vertex.LoadDefaultTopo();
                Assert.Equal("IN4", input.Alias.Value);
                Assert.False(mixer.MixMatrix[5, 7].Value);

                string key = BasicConfig.ModuleInfo.TopoKey;
                // The first argument is a topology key, and a file loads only when it matches;
                // here it is the module's own TopoKey.
                Assert.True(extension == ".dat" ? vertex.Load(key, path, false) : vertex.LoadXml(key, path, false));
                Assert.Equal("Lectern", input.Alias.Value);
                Assert.Equal(-1250, input.ChanGain.Value);
                Assert.Equal(300, compress.CGain.Value);
                Assert.True(compress.Bypass.Value);
                Assert.True(mixer.MixMatrix[5, 7].Value);
                Assert.Equal(-12.3f, meter.LevelValue[4].Value);

                vertex.LoadDefaultTopo();
                // A key that does not match makes the load return false and leaves every value at
                // its default.
                Assert.False(extension == ".dat" ? vertex.Load("other", path, false) : vertex.LoadXml("other", path, false));
                Assert.Equal("IN4", input.Alias.Value);
            }
            finally
            {
                // Runs on success or failure, so no temp file is left behind.
                File.Delete(path);
            }
        }

        [Fact]
        public void BytesCarryEveryValueToAnotherTopology()
        {
            var from = new Vertex();
            ((Outputter)from.DspParamDic[ConstSignal.Output][20]).Alias.Value = "Lobby";
            ((Router)from.DspParamDic["InAGCRouter"][0]).RouterOuterArray[65].Value = 7;
            var to = new Vertex();
            var events = new List<string>();
            to.ParamValueChanged += (key, index, infoIndex, info) => events.Add(key);
            // FromBytes fills the second instance from the first's serialized values. Both were
            // built the same way, so their lists line up index by index.
            to.FromBytes(from.ToBytes());
            Assert.Equal("Lobby", ((Outputter)to.DspParamDic[ConstSignal.Output][20]).Alias.Value);
            Assert.Equal(7, ((Router)to.DspParamDic["InAGCRouter"][0]).RouterOuterArray[65].Value);
            // Copying values this way raises no ParamValueChanged, unlike a direct write through a
            // param.
            Assert.Empty(events);
            // A short malformed payload is refused with InvalidDataException.
            Assert.Throws<InvalidDataException>(() => to.FromBytes(new byte[] { 4, (byte)'X', (byte)'X', (byte)'X', (byte)'X' }));
        }

        [Fact]
        public void ParamValueChangedReportsTheChangedCompiledValue()
        {
            var vertex = new Vertex();
            var events = new List<Tuple<string, int, int, NotifyValueInfo>>();
            vertex.ParamValueChanged += (key, index, infoIndex, info) => events.Add(Tuple.Create(key, index, infoIndex, info));
            var mixer = (Mixer)vertex.DspParamDic[ConstSignal.AllMixer][0];

            mixer.MixMatrix[2, 3].Value = true;
            var e = Assert.Single(events);
            Assert.Equal(ConstSignal.AllMixer, e.Item1);
            Assert.Equal(0, e.Item2);
            // The event carries the compiled field entry: its NotifyValue is the matrix cell
            // itself, and infoIndex locates that entry in the mixer's CompileFiledList.
            Assert.Same(mixer.MixMatrix[2, 3], e.Item4.NotifyValue);
            Assert.Same(e.Item4, mixer.CompileFiledList[e.Item3]);
            Assert.Equal(1, e.Item4.StructFieldIndex);

            // A reading, a device push and a change while sending is off are not reported.
            ((Meter)vertex.DspParamDic["InMeter"][0]).LevelValue[0].Value = -3;
            // ApplyValue writes false into the field the event named, and the cell changes without
            // raising a second event.
            vertex.ApplyValue(e.Item1, e.Item2, e.Item3, false);
            Assert.False(mixer.MixMatrix[2, 3].Value);
            // With IsSendToDevice off, a direct write changes the value but is not reported, so
            // the list still holds only the first event.
            vertex.IsSendToDevice = false;
            mixer.MixMatrix[2, 3].Value = true;
            Assert.Single(events);
        }
    }
}
