/*
 * Tests the packed record encoding and the send queue through the running app: encoding tests
 * convert records with ToBytes and ToStruct and compare sizes and field values, while queue tests
 * drive the panel-setting save handler against a device stub that drops replies. Tests in the
 * "app" collection share one AppFixture, so any state they change on it must be put back.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using PanelControlsDLL.CustomClass;
using PanelControlsDLL.Forms;
using PanelControlsDLL.UserControls;
using Xunit;
using static PanelControl.Tests.AppFixture;
using static PanelControlsDLL.CustomClass.DevManager2;

namespace PanelControl.Tests
{
    /// <summary>
    /// The record encoding the menu and the wire rest on.
    /// </summary>
    public class EncodingTests
    {
        [Fact]
        public void RecordsHaveTheSizesTheirCallersBuild()
        {
            // Four 4-byte address arrays make 16 of the 18 bytes, so the other fields together
            // take two bytes.
            var connect = new ConnectCmdData { ip = new byte[4], mask = new byte[4], gateway = new byte[4], ProIP = new byte[4] };
            Assert.Equal(18, ToBytes(connect).Length);
            Assert.Equal(4, ToBytes(new IsRespCmdData()).Length);
            Assert.Equal(1032, ToBytes(new UpGradeCmdData { packbag = new byte[CtrlBase.SendMaxLen] }).Length);
            // The constructor argument changes only field values, so the encoded length stays the
            // same.
            Assert.Equal(ToBytes(new MultCommandCmdData(0)).Length, ToBytes(new MultCommandCmdData(1)).Length);
        }

        [Fact]
        public void RecordsDecodeToTheValuesEncoded()
        {
            var gain = new GainCmdData { InOrOut = 1, ChnIndex = 7, Max = 60, Min = -720, Step = 5, FirstArea = new byte[256], SecondArea = new byte[256], ThirdArea = new byte[256], FourthArea = new byte[256] };
            gain.ThirdArea[0] = (byte)'G';
            var back = (GainCmdData)ToStruct(ToBytes(gain), typeof(GainCmdData));
            Assert.Equal(new object[] { (byte)1, (byte)7, (short)60, (short)-720, (short)5, (byte)'G' },
                new object[] { back.InOrOut, back.ChnIndex, back.Max, back.Min, back.Step, back.ThirdArea[0] });
            // A 5-byte buffer fills only flag and the four ip bytes; the test expects the
            // remaining fields, such as ViewCount, to decode as zero.
            var connect = (ConnectCmdData)ToStruct(new byte[] { 2, 127, 0, 0, 1 }, typeof(ConnectCmdData));
            Assert.Equal(2, connect.flag);
            Assert.Equal("127.0.0.1", CtrlBase.GetIP(connect.ip));
            Assert.Equal(0, connect.ViewCount);
        }

        [Fact]
        public void WireFrameIsTheMenuFileRecordLayout()
        {
            var msg = new CtrlBase.SendDataMsg();
            // Type MultGain, a 3-byte payload and index 5 are traced below as msg_type 20,
            // msg_index 5 and a data length of 3.
            msg.init((ushort)MsgType.MultGain, new byte[] { 9, 8, 7 }, 5);
            var frame = new tagNetMsg { msg_type = msg.MsgType, msg_index = msg.msg_index, msg_data = msg.SendData }.ToBytes();
            // The frame built from tagNetMsg must match byte for byte the serialization of the
            // message object itself.
            Assert.Equal(StringToFont.ChangeObjectToByte(msg), frame);
            var back = (tagNetMsg)ToStruct(frame, typeof(tagNetMsg));
            Assert.Equal(new object[] { (ushort)20, (byte)5, 3 }, new object[] { back.msg_type, back.msg_index, back.msg_data.Length });
        }
    }

    /// <summary>
    /// One message in flight at a time, resent each second up to three times, then given up.
    /// </summary>
    [Collection("app")]
    public class SendQueueTests
    {
        readonly AppFixture app;
        public SendQueueTests(AppFixture app) { this.app = app; }

        /// <summary>
        /// Reads the private panelSetting field and raises its mouse-down handler on the UI thread,
        /// with the save label as the sender.
        /// </summary>
        void SaveMenu()
        {
            var setting = (PanelSetting)Get(app.Main, "panelSetting");
            app.Ui(() => Call(setting, "Label_ConnState_MouseDown", Get(setting, "label_saveSeting"), EventArgs.Empty));
        }

        [Fact]
        public void LostMessagesAreResentAndTheSaveCompletes()
        {
            var records = new[] { MuteRecord("Mic 1", 1), MuteRecord("Mic 2", 2) };
            app.Fresh(records);
            // Clearing the stub's records leaves only what this save delivers, so the count of 2
            // and the order check see just these records.
            app.Device.Records.Clear();
            // Two dropped messages must still end in a completed save, in the original record
            // order.
            app.Device.LoseNext = 2;
            SaveMenu();
            Assert.True(app.WaitFor(() => app.Device.Records.Count == 2, 10000));
            Assert.Equal(records.Select(r => r.Value), app.Device.Records.Select(r => r.Value));
        }

        [Fact]
        public void UnansweredMessagesTimeOut()
        {
            app.Fresh(MuteRecord("Mic 1", 1));
            // With 1000 drops nothing gets through, so the sender gives up and shows a MsgBox
            // whose text includes the timeout string.
            app.Device.LoseNext = 1000;
            try
            {
                SaveMenu();
                Assert.True(app.WaitFor(() => Application.OpenForms.OfType<MsgBox>().Any(), 10000));
                Assert.Contains(LanguageConfig.timeout[1], app.TakeMessages());
            }
            finally
            {
                // Resets the drop count even when an assertion fails, so later tests on the shared
                // fixture see a device that answers.
                app.Device.LoseNext = 0;
            }
        }
    }
}
