/*
 * Drives DevManager's device link against a DspProcessor that the collection fixture starts on the
 * loopback interface. Tests search, log in and wait for the topology download, then check
 * settings, meters, GPIO levels, licence, scene upload, firmware upgrade, routing pages, USB play
 * status and keep-alive behaviour. WaitFor subscribes to a DevManager event, runs an action and
 * returns the first matching event. LogIn reuses a session left by an earlier test, since the
 * fixture, DevManager's static state and the processor are shared by the whole collection.
 * BusyWindow blocks a real UI thread to test how the link behaves when its window is slow.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DspStandIn;
using Ixdenex.bas.Configuration;
using Ixdenex.bas.Core;
using Ixdenex.bas.Manager;
using Ixdenex.bas.NetData;
using Ixdenex.bas.TreeMgr;
using Xunit;

namespace Ixdenex.bas.Tests
{
    /// <summary>The stand-in processor on ModuleInfo.Port, and the device link started without a form.</summary>
    public class StandInFixture : IDisposable
    {
        public DspProcessor Dsp { get; private set; }

        public StandInFixture()
        {
            // The processor must already listen before the link starts, so that the first search
            // gets an answer.
            PowerOn();
            // Passing null starts the link without a window; BusyWindow hands it a form for a
            // while and then switches it back to null.
            DevManager.Instance.Start(null);
        }

        public void PowerOn()
        {
            Dsp = new DspProcessor(BasicConfig.ModuleInfo.Port, "DSP-Test");
            Dsp.Start();
        }

        public void Dispose()
        {
            // The link stops before its peer goes away.
            DevManager.Instance.Stop();
            Dsp.Dispose();
        }
    }

    /// <summary>
    /// Parallel runs are off because every test shares DevManager's static state, one session and
    /// one port.
    /// </summary>
    [CollectionDefinition("DevManager", DisableParallelization = true)]
    public class DevManagerCollection : ICollectionFixture<StandInFixture>
    {
    }

    /// <summary>Run inside a private network namespace (tests/run.sh): they send UDP on loopback.</summary>
    [Collection("DevManager")]
    public class DevManagerTests
    {
        private readonly StandInFixture _fixture;
        private readonly DspProcessor _dsp;

        public DevManagerTests(StandInFixture fixture)
        {
            _fixture = fixture;
            // xUnit builds a new class instance for each test, so after a test calls PowerOn again
            // the next test picks up the new processor here.
            _dsp = fixture.Dsp;
        }

        private static NetEventArgs WaitFor(Action<EventHandler<NetEventArgs>> add, Action<EventHandler<NetEventArgs>> remove,
            Action act, Func<NetEventArgs, bool> when = null, int ms = 20000)
        {
            var got = new TaskCompletionSource<NetEventArgs>();
            // The handler is added before act runs, so an event raised inside act is not missed.
            // TrySetResult keeps only the first matching event and ignores later ones.
            EventHandler<NetEventArgs> h = (s, e) => { if (when == null || when(e)) got.TrySetResult(e); };
            add(h);
            try
            {
                act();
                // Waits 20 s by default; a timeout fails the test with this message.
                Assert.True(got.Task.Wait(ms), "the event did not come");
                return got.Task.Result;
            }
            finally
            {
                // Runs even when the assert fails, so no handler stays on the static event.
                remove(h);
            }
        }

        private static LogicDevice Search()
        {
            WaitFor(h => DevManager.GetDeviceListed += h, h => DevManager.GetDeviceListed -= h,
                () => DevManager.Refresh(BasicConfig.ModuleInfo.TopoKey));
            // Single throws unless exactly one found device has the loopback address.
            return DevManager.AvableDevices.Single(d => d.Ip.Equals(IPAddress.Loopback));
        }

        private static void LogIn()
        {
            // Reuses a live session; TopoAnalysised is taken as the sign that a new login has
            // finished.
            if (DevManager.ConnState)
                return;
            LogicDevice dev = Search();
            WaitFor(h => DevManager.TopoAnalysised += h, h => DevManager.TopoAnalysised -= h,
                () => DevManager.Login(dev, "root", "root"));
        }

        private static void Until(Func<bool> condition)
        {
            // Polls up to 100 times at 50 ms, about 5 s, and then asserts the condition once more.
            for (int i = 0; i < 100 && !condition(); i++)
                System.Threading.Thread.Sleep(50);
            Assert.True(condition());
        }

        /// <summary>Gives the link a window, as the app's main form, keeps its thread busy for ms after act, then
        /// lets the queued events run a keep-alive later.</summary>
        private static void BusyWindow(int ms, Action act)
        {
            Form form = null;
            var shown = new ManualResetEventSlim();
            // An STA thread with its own message loop, as a WinForms main form needs.
            var ui = new Thread(() =>
            {
                form = new Form();
                form.Shown += (s, e) => shown.Set();
                Application.Run(form);
            }) { IsBackground = true };
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            // Invoke needs the form's handle, so the test waits until the form has been shown.
            Assert.True(shown.Wait(20000));
            DevManager.Instance.Start(form);
            try
            {
                // Runs act on the form's thread and then blocks that thread for ms, so anything
                // the link queues to the form waits.
                form.Invoke(new Action(() => { act(); Thread.Sleep(ms); }));
                Thread.Sleep(1500);
                // Invoke queues behind the work posted during the sleeps and returns only after
                // that work has run.
                form.Invoke(new Action(() => { }));
            }
            finally
            {
                // Switches the link back to no window before the form closes, which ends
                // Application.Run and the thread.
                DevManager.Instance.Start(null);
                form.Invoke(new Action(form.Close));
            }
        }

        [Fact]
        public void SearchLoginAndTopologyDownload()
        {
            // Logs off first so that the login below downloads the topology again.
            DevManager.LoginOff();
            LogicDevice dev = Search();
            Assert.Equal("DSP-Test", dev.Name);
            ((Ixdenex.bas.DspParams.Compress)_dsp.Vertex.DspParamDic["Compress"][1]).CGain.Value = -1234;
            var progress = new List<Protocal.TagNetMsg>();
            EventHandler<NetEventArgs> loading = (s, e) => progress.Add((Protocal.TagNetMsg)e.Obj);
            DevManager.TopoDownLoading += loading;
            WaitFor(h => DevManager.TopoAnalysised += h, h => DevManager.TopoAnalysised -= h,
                () => DevManager.Login(dev, "root", "root"));
            DevManager.TopoDownLoading -= loading;

            Assert.True(DevManager.ConnState);
            Assert.Equal(SubDevice.eUserType.Root, DevManager.CurrentUser.UserType);
            // The last progress message reports the final message number out of the total.
            Assert.Equal(progress.Last().MsgTotalnum, progress.Last().MsgNum);
            Assert.Equal(-1234, ((Ixdenex.bas.DspParams.Compress)DevManager.CurrentVertex.DspParamDic["Compress"][1]).CGain.Value);
        }

        [Fact]
        public void WrongPasswordIsRefused()
        {
            LogicDevice dev = Search();
            // Results equal to NETWORK_MSG_SEND_OK are skipped, so the next result is the
            // processor's answer.
            NetEventArgs e = WaitFor(h => DevManager.DeviceLogining += h, h => DevManager.DeviceLogining -= h,
                () => DevManager.Login(dev, "root", "wrong"), x => x.Result != Protocal.StrCode.NETWORK_MSG_SEND_OK);
            Assert.Equal(Protocal.StrCode.MOD_MCU_LOGIN_ERR, e.Result);
        }

        [Fact]
        public void LoginWithoutAnswerTimesOut()
        {
            // An address at which the test expects no processor to answer.
            var absent = new LogicDevice { Ip = IPAddress.Parse("127.0.0.2") };
            NetEventArgs e = WaitFor(h => DevManager.DeviceLogining += h, h => DevManager.DeviceLogining -= h,
                () => DevManager.Login(absent, "root", "root"), x => x.Result != Protocal.StrCode.NETWORK_MSG_SEND_OK);
            Assert.Equal(Protocal.StrCode.NETWORK_MSG_TIME_OUT, e.Result);
            Assert.Equal(absent.Ip, e.Ip);
            Assert.False(DevManager.ConnState);
        }

        [Fact]
        public void ParameterChangeReachesItsStructField()
        {
            LogIn();
            var param = DevManager.CurrentVertex.DspParamDic["Compress"][2];
            NotifyValueInfo info = param.CompileFiledList.Single(i => i.Name == "CThresHold");
            int before = _dsp.Writes.Count;
            // Lowers the threshold by 300; the test then waits for the write to reach the
            // processor.
            info.NotifyValue.Value = (int)info.NotifyValue.Value - 300;

            Until(() => _dsp.Writes.Count > before);
            // StructFieldIndex is 1-based: 5 is checked below as GetFields()[4], the CThresHold
            // field.
            Assert.Equal(5, _dsp.Writes.Last().StructFieldIndex);
            object device = _dsp.Vertex.DspParamDic["Compress"][2].FillAudioStruct();
            object mine = param.FillAudioStruct();
            var field = device.GetType().GetFields()[info.StructFieldIndex - 1];
            Assert.Equal("CThresHold", field.Name);
            Assert.Equal(field.GetValue(mine), field.GetValue(device));
        }

        [Fact]
        public void MetersAndGpioLevelsArrive()
        {
            LogIn();
            var meter = (Ixdenex.bas.DspParams.Meter)_dsp.Vertex.DspParamDic["InMeter"][0];
            meter.LevelValue[2].Value = -12f;
            // The GPIO level is set on the processor's side; the event filter below waits for
            // index 5 to carry 3.
            _dsp.GpioLevels[5] = 3;

            NetEventArgs e = WaitFor(h => DevManager.GpioLevelUpdated += h, h => DevManager.GpioLevelUpdated -= h, () => { },
                x => ((List<byte>)x.Obj)[5] == 3);
            // The GPIO list has 16 entries, and the meter reading must appear in the client's own
            // InMeter.
            Assert.Equal(16, ((List<byte>)e.Obj).Count);
            var mine = (Ixdenex.bas.DspParams.Meter)DevManager.CurrentVertex.DspParamDic["InMeter"][0];
            Until(() => mine.LevelValue[2].Value == -12f);
        }

        [Fact]
        public void LicenceReadsLockedAndAKeyIsRefused()
        {
            LogIn();
            NetEventArgs e = WaitFor(h => DevManager.GetLicenced += h, h => DevManager.GetLicenced -= h, DevManager.GetLicenceInfo);
            // A non-zero Status is read as locked, both before and after the refused key.
            Assert.NotEqual(0, ((Protocal.LicenceInfo)e.Obj).Status);
            e = WaitFor(h => DevManager.GetLicenced += h, h => DevManager.GetLicenced -= h, () => DevManager.RegisterLicence("0123-4567"));
            Assert.Equal(Protocal.StrCode.FAILURE_STR_CODE, e.Result);
            Assert.NotEqual(0, ((Protocal.LicenceInfo)e.Obj).Status);
        }

        [Fact]
        public void UploadedSceneComesBack()
        {
            LogIn();
            // A fresh Vertex with default parameters, changed only in the TotalUSec of Delay 3.
            var scene = new Vertex();
            ((Ixdenex.bas.DspParams.Delay)scene.DspParamDic["Delay"][3]).TotalUSec.Value = 7700;
            string file = Path.GetTempFileName();
            scene.Save(file);
            var steps = new List<NetEventArgs>();
            EventHandler<NetEventArgs> uploading = (s, e) => steps.Add(e);
            DevManager.TopoUpLoading += uploading;
            // The upload to slot 2 ends when the link analyses the topology again, which brings
            // the 7700 back into CurrentVertex.
            WaitFor(h => DevManager.TopoAnalysised += h, h => DevManager.TopoAnalysised -= h,
                () => DevManager.CurrentPresetInfo.UpLoad(2, file, BasicConfig.ModuleInfo.TopoKey));
            DevManager.TopoUpLoading -= uploading;
            File.Delete(file);

            Assert.NotEmpty(steps);
            Assert.True(_dsp.Scenes.ContainsKey(2));
            Assert.Equal(7700, ((Ixdenex.bas.DspParams.Delay)DevManager.CurrentVertex.DspParamDic["Delay"][3]).TotalUSec.Value);
        }

        [Fact]
        public void FirmwareUpgradeReportsProgressAndResult()
        {
            LogIn();
            string file = Path.GetTempFileName();
            // 2500 bytes counting 0 to 255 and wrapping, so the image can be compared byte for
            // byte.
            byte[] image = Enumerable.Range(0, 2500).Select(i => (byte)i).ToArray();
            File.WriteAllBytes(file, image);
            var progress = new List<int>();
            EventHandler<NetEventArgs> imaging = (s, e) =>
            {
                var m = (Protocal.TagNetMsg)e.Obj;
                // Integer percent: with 3 messages, 1*100/3 = 33, 2*100/3 = 66 and 3*100/3 = 100,
                // the list asserted below.
                progress.Add(m.MsgNum * 100 / m.MsgTotalnum);
            };
            DevManager.UpdateImageing += imaging;
            NetEventArgs result = WaitFor(h => DevManager.UpdateDev += h, h => DevManager.UpdateDev -= h, () => DevManager.UpgradeDev(file));
            DevManager.UpdateImageing -= imaging;
            // Logs off after the upgrade, so the next test's LogIn starts a new session.
            DevManager.LoginOff();
            File.Delete(file);

            Assert.Equal(new[] { 33, 66, 100 }, progress);
            Assert.Equal(Protocal.StrCode.Yes, result.Result);
            Assert.Equal(image, _dsp.Firmware);
        }

        [Fact]
        public void DanteRouteChangeIsAnnouncedAndReadBackByPage()
        {
            LogIn();
            var route = new Protocal.DanteRxChannel { Id = 9, TxChnName = Protocal.StrBytes("Mic", 32) };
            NetEventArgs e = WaitFor(h => DevManager.DanteEvent += h, h => DevManager.DanteEvent -= h,
                () => Protocal.SendDanteData(DevManager.CurrentDevice.Ip, route.ToBytes(), Protocal.EMsgDante.dchr));
            Assert.Equal(Protocal.EMsgDante.DANTE_CHANGE, (Protocal.EMsgDante)e.MsgSub);
            // Only the bit with value 2 of the announced flags is checked.
            Assert.Equal(2u, (uint)e.Obj & 2u);

            e = WaitFor(h => DevManager.DanteEvent += h, h => DevManager.DanteEvent -= h,
                () => Protocal.SendDanteData(DevManager.CurrentDevice.Ip, 0, Protocal.EMsgDante.dchri, 1));
            Assert.Equal(Protocal.EMsgDante.DANTE_RXCHN, (Protocal.EMsgDante)e.MsgSub);
            // MsgSrc must equal the local IPv4 address, read as a UInt32 from its bytes.
            Assert.Equal(BitConverter.ToUInt32(UDP.LocalIP.GetAddressBytes(), 0), e.MsgSrc);
            Assert.Equal(16, e.MsgTotalnum);
            var chns = (Protocal.DanteRxChannel[])e.Obj;
            // A page of 8 entries out of a total of 16; entry 1 carries the name sent above.
            Assert.Equal(8, chns.Length);
            Assert.Equal("Mic", Protocal.BytesStr(chns[1].TxChnName, 0, 32));
        }

        [Fact]
        public void UsbPlayStatusFollowsThePlayer()
        {
            LogIn();
            IPAddress ip = DevManager.CurrentDevice.Ip;
            // The first request only waits for any status event; the status after the second
            // request must report cmd 1.
            WaitFor(h => DevManager.UsbPlayStatusGetted += h, h => DevManager.UsbPlayStatusGetted -= h,
                () => Protocal.PlayUsbPlayList(ip, new Protocal.UsbPlayItem { cmd = 1 }));
            NetEventArgs e = WaitFor(h => DevManager.UsbPlayStatusGetted += h, h => DevManager.UsbPlayStatusGetted -= h,
                () => Protocal.PlayUsbPlayList(ip, new Protocal.UsbPlayItem { cmd = 226 }));
            Assert.Equal(1, ((Protocal.UsbPlayItem2)e.Obj).cmd);
        }

        [Fact]
        public void ABusyWindowKeepsTheSession()
        {
            LogIn();
            // Lowers the keep-alive limit so that the 12 s busy window exceeds it.
            SubDevice.MAX_KEEP_ALIVE_TIME = 4;
            int lost = 0;
            EventHandler<NetEventArgs> count = (s, e) => lost++;
            DevManager.DeviceReconnect += count;
            DevManager.DeviceLogoff += count;
            try
            {
                // Longer than the keep-alive limit and than the 10 s after which the processor ends a silent session.
                BusyWindow(12000, () => { });
            }
            finally
            {
                DevManager.DeviceReconnect -= count;
                DevManager.DeviceLogoff -= count;
            }
            // Any reconnect or logoff event during the busy window adds to lost.
            Assert.Equal(0, lost);
            Assert.True(DevManager.ConnState);
        }

        [Fact]
        public void LostLinkReconnectsOnceWhenTheProcessorReturns()
        {
            LogIn();
            // A limit of 1 makes the lost link show up within the 5 s busy window.
            SubDevice.MAX_KEEP_ALIVE_TIME = 1;
            int raised = 0;
            EventHandler<NetEventArgs> count = (s, e) => raised++;
            DevManager.DeviceReconnect += count;
            try
            {
                // The window is busy for several limits while the link is lost.
                BusyWindow(5000, _dsp.Dispose);
                // Exactly one DeviceReconnect must be raised, even though the link stays lost
                // across several limits.
                Assert.Equal(1, raised);
                Assert.False(DevManager.ConnState);
                Assert.True(DevManager.IsReconnect);
                // PowerOn starts a new processor on the same port; DeviceRecSucc marks the session
                // as restored.
                WaitFor(h => DevManager.DeviceRecSucc += h, h => DevManager.DeviceRecSucc -= h, _fixture.PowerOn);
                Assert.True(DevManager.ConnState);
            }
            finally
            {
                DevManager.DeviceReconnect -= count;
                // Puts back the limit of 4, which the busy-window test also sets.
                SubDevice.MAX_KEEP_ALIVE_TIME = 4;
            }
        }
    }
}
