/*
 * Sends and receives the panel and processor protocol over UDP, one frame per datagram. Outgoing
 * requests are built as tagNetMsg frames and passed to UDP2 as unicast or multicast. Incoming
 * datagrams arrive at AddDanteDataToList (panels) or AddDataToList1 (processors); they are decoded
 * and handed to Raise. Raise fires the matching static event on the UI thread of the form kept by
 * Start. ToBytes and ToStruct convert between the Pack=1 payload structs and raw bytes.
 */
using System;
using System.Net;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace PanelControlsDLL.CustomClass
{
    /// <summary>
    /// Panel and processor protocol. Every message, both ways, is one UDP datagram laid out as
    /// [u16 MsgType LE][u8 msg_index][payload] (tagNetMsg, the layout of
    /// StringToFont.ChangeObjectToByte); payloads are the sequential Pack=1 structs below.
    /// Replies are routed by MsgType to the static events, raised on the UI thread of the form
    /// given to Start.
    /// Processor search: the request is the frame [Search][0] with no payload, multicast to
    /// Pro_MultIp:Pro_Port; a processor answers from port Pro_Port with [Search][0][info], where
    /// info holds its name (UTF-8, NUL-padded) at bytes 204..219 and is longer than 220 bytes.
    /// </summary>
    public class DevManager2
    {
        /// <summary>
        /// Raise reads the owner form only from this instance, so Start must be called on Instance
        /// for events to reach the UI thread.
        /// </summary>
        public static DevManager2 Instance { get; } = new DevManager2();

        public enum ConnectType
        {
            UsbType,
            DanteType,
        }
        /// <summary>
        /// UDP2 sends unicast only in DanteType.
        /// </summary>
        public static ConnectType CtType = ConnectType.DanteType;

        /// <summary>
        /// Heartbeat ticks without a heartbeat after which a save is refused.
        /// </summary>
        public const int HeartMaxCount = 10;

        /// <summary>
        /// Message types. An IsResp acknowledgement names the type it answers in its msgtype.
        /// </summary>
        public enum MsgType : byte
        {
            Connect = 1,
            HeartPack = 2,
            PanelMute = 3,
            Gain = 4,
            Preset = 5,
            UpdateMixer = 7,
            UpgradeFile = 8,
            ModifyIP = 9,
            SetLang = 10,
            BackgroundPic = 11,
            UpgradeReatedFile = 12,
            ClearMenu = 13,
            Encryption = 14,
            IOChange = 15,
            /// <summary>
            /// On a little-endian machine value 16 is written as the header bytes 0x10 0x00, so a
            /// search request with index 0 is the three bytes 0x10 0x00 0x00.
            /// </summary>
            Search = 16,
            /// <summary>
            /// A frame of this type is decoded as IsRespCmdData and raised on IsRespResEvent; its
            /// msgtype byte names the request being acknowledged.
            /// </summary>
            IsResp = 17,
            MultPanelMute = 19,
            MultGain = 20,
            MultUpdateMixer = 21,
        }

        /// <summary>
        /// Record types as PanelMenuSetting decodes them; equal to the MsgType each record is sent with.
        /// </summary>
        public enum Type
        {
            /// <summary>
            /// Each value equals the MsgType byte its record travels with, e.g. MUTE is 3 like
            /// PanelMute, so the two enums convert by plain casts.
            /// </summary>
            MUTE = (int)MsgType.PanelMute,
            MULT_MUTE = (int)MsgType.MultPanelMute,
            GAIN = (int)MsgType.Gain,
            MULT_GAIN = (int)MsgType.MultGain,
            PRESET = (int)MsgType.Preset,
            MIXER = (int)MsgType.UpdateMixer,
            COMMAND = (int)MsgType.IOChange,
            REMOTE_HOSTMSG = (int)MsgType.MultUpdateMixer,
        }

        /// <summary>
        /// Record types as PanelSetting decodes them.
        /// </summary>
        public static class CmdStatus
        {
            /// <summary>
            /// These are ushort so they compare directly with tagNetMsg.msg_type without a cast.
            /// </summary>
            public const ushort MuteData = (ushort)MsgType.PanelMute;
            public const ushort Mult_MuteData = (ushort)MsgType.MultPanelMute;
            public const ushort GainData = (ushort)MsgType.Gain;
            public const ushort Mult_GainData = (ushort)MsgType.MultGain;
            public const ushort PresetData = (ushort)MsgType.Preset;
            public const ushort SourceMixerSetData = (ushort)MsgType.UpdateMixer;
            public const ushort CommandSetData = (ushort)MsgType.IOChange;
            public const ushort Mult_CommandSetData = (ushort)MsgType.MultUpdateMixer;
        }

        public class USBMessage
        {
            /// <summary>
            /// Holds the frame bytes after the three-byte header, and is an empty array when the
            /// frame has no payload. It stays unset for datagrams routed through AddDataToList1.
            /// </summary>
            public byte[] Payload;
        }

        public class USBEventArgs : EventArgs
        {
            /// <summary>
            /// Source address of the datagram.
            /// </summary>
            public IPAddress ip;
            /// <summary>
            /// The third byte of the frame, copied unchanged from the received datagram.
            /// </summary>
            public byte msg_index;
            public USBMessage USBMsg;
        }

        /// <summary>
        /// A raw datagram from a processor.
        /// </summary>
        public class NetData
        {
            public IPEndPoint Ip;
            /// <summary>
            /// The whole datagram, header included, exactly as it was received.
            /// </summary>
            public byte[] Data;
        }

        /// <summary>
        /// One frame: [u16 msg_type LE][u8 msg_index][msg_data].
        /// </summary>
        public struct tagNetMsg : IStruct
        {
            public ushort msg_type;
            public byte msg_index;
            public byte[] msg_data;

            /// <summary>
            /// A null msg_data produces only the header; e.g. msg_type 2, index 5, no payload gives
            /// 3 bytes, [2,0,5] on a little-endian machine.
            /// </summary>
            public byte[] ToBytes()
            {
                byte[] data = msg_data ?? new byte[0];
                byte[] buf = new byte[3 + data.Length];
                BitConverter.GetBytes(msg_type).CopyTo(buf, 0);
                buf[2] = msg_index;
                data.CopyTo(buf, 3);
                return buf;
            }

            /// <summary>
            /// Needs at least position+3 bytes, or BitConverter or the index throws. Every byte
            /// after the header becomes msg_data, so a frame must fill the rest of the array, and
            /// position ends at data.Length.
            /// </summary>
            public void FromBytes(byte[] data, ref int position)
            {
                msg_type = BitConverter.ToUInt16(data, position);
                msg_index = data[position + 2];
                msg_data = new byte[data.Length - position - 3];
                Array.Copy(data, position + 3, msg_data, 0, msg_data.Length);
                position = data.Length;
            }
        }

        /// <summary>
        /// Pack=1 removes padding, so this is exactly 6 bytes on the wire: 4 address bytes, then
        /// isAuto and isAonline.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct SearchDeviceCmdData
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public byte[] ip;
            /// <summary>1 when the panel takes its address automatically.</summary>
            public byte isAuto;
            public byte isAonline;
        }

        /// <summary>
        /// 18 bytes: flag, four 4-byte address arrays in field order, then ViewCount.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct ConnectCmdData
        {
            /// <summary>Request: 0 connect, 1 disconnect. Reply: 0 online, 1 offline, 2 logged in elsewhere. Modify IP: 0 static, 1 automatic.</summary>
            public byte flag;
            /// <summary>
            /// The four address bytes are stored in array order; the marshaller does no byte
            /// swapping.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public byte[] ip;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public byte[] mask;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public byte[] gateway;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public byte[] ProIP;
            public byte ViewCount;
        }

        /// <summary>
        /// 4 bytes. The same layout also decodes UpgradeFile and ClearMenu replies.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct IsRespCmdData
        {
            public byte flag;
            public byte msgtype;
            public byte state;
            public byte ViewCount;
        }

        /// <summary>
        /// 2 + 4 × 256 = 1026 bytes; a PanelMute frame carrying it is 1029 bytes long.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct MuteCmdData
        {
            public byte InOrOut;
            public byte ChnIndex;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
            public byte[] FirstArea;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
            public byte[] SecondArea;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
            public byte[] ThirdArea;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
            public byte[] FourthArea;
        }

        /// <summary>
        /// One more byte than MuteCmdData (1027), because a channel range From..To replaces the
        /// single ChnIndex.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct MultMuteCmdData
        {
            public byte InOrOut;
            public byte FromChnIndex;
            public byte ToChnIndex;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
            public byte[] FirstArea;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
            public byte[] SecondArea;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
            public byte[] ThirdArea;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
            public byte[] FourthArea;
        }

        /// <summary>
        /// 2 + 3 × 2 + 1024 = 1032 bytes. The short fields are marshalled in the machine's byte
        /// order at offsets 2, 4 and 6.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct GainCmdData
        {
            public byte InOrOut;
            public byte ChnIndex;
            /// <summary>Tenths of a dB.</summary>
            public short Max;
            public short Min;
            public short Step;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
            public byte[] FirstArea;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
            public byte[] SecondArea;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
            public byte[] ThirdArea;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
            public byte[] FourthArea;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct MultGainCmdData
        {
            public byte InOrOut;
            public byte FromChnIndex;
            public byte ToChnIndex;
            public short Max;
            public short Min;
            public short Step;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
            public byte[] FirstArea;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
            public byte[] SecondArea;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
            public byte[] ThirdArea;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
            public byte[] FourthArea;
        }

        /// <summary>
        /// 1050 bytes: flag, type, 4 address bytes, the 4-byte port, 16 command bytes and four
        /// 256-byte areas.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct CommandCmdData
        {
            public byte flag;
            /// <summary>0 = UDP.</summary>
            public byte type;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public byte[] addrIp;
            /// <summary>
            /// With Pack=1 this int sits unaligned at offsets 6..9, with no padding before it.
            /// </summary>
            public int port;
            /// <summary>The command as hex text.</summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] cmd;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
            public byte[] FirstArea;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
            public byte[] SecondArea;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
            public byte[] ThirdArea;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
            public byte[] FourthArea;
        }

        /// <summary>
        /// One half of a long command: type 0 carries the glyphs, type 1 the text.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct MultCommandCmdData
        {
            /// <summary>
            /// 649 bytes in all: 1 + 4 + 4 + 128 + 2 × 256.
            /// </summary>
            public byte type;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public byte[] addrIp;
            public int port;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
            public byte[] cmd;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
            public byte[] FirstArea;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
            public byte[] SecondArea;

            /// <summary>
            /// Allocates each array at its SizeConst length; default(MultCommandCmdData) leaves all
            /// of them null instead.
            /// </summary>
            public MultCommandCmdData(int _type)
            {
                type = (byte)_type;
                addrIp = new byte[4];
                port = 0;
                cmd = new byte[128];
                FirstArea = new byte[256];
                SecondArea = new byte[256];
            }
        }

        /// <summary>
        /// 16 + 2 × 256 = 528 bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct PresetCmdData
        {
            /// <summary>Scene numbers to recall in turn, 0 = unused.</summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] Value;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
            public byte[] FirstArea;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
            public byte[] ThirdArea;
        }

        /// <summary>
        /// 1 + 32 + 2 × 256 = 545 bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct MixerCmdData
        {
            /// <summary>Mixer output, from 1.</summary>
            public byte OutChn;
            /// <summary>Mixer inputs switched by the entry, from 1; 0 = unused.</summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public byte[] InChn;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
            public byte[] FirstArea;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
            public byte[] ThirdArea;
        }

        /// <summary>
        /// 2 + 2 + 4 + 1024 = 1032 bytes; packbag is always 1024 bytes on the wire, whatever the
        /// other fields hold.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct UpGradeCmdData
        {
            /// <summary>Packet number, from 1.</summary>
            public ushort flag;
            public ushort CurrDataLenth;
            public int FileLength;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1024)]
            public byte[] packbag;
        }

        /// <summary>
        /// 4 bytes: three LangType bytes, then CurrLang.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct LangaueData
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public byte[] LangType;
            /// <summary>0 zh-CN, 1 en-US, 2 zh-CHT.</summary>
            public byte CurrLang;
        }

        /// <summary>
        /// 1 + 2 × 256 = 513 bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct LogoData
        {
            /// <summary>0 = standby display enabled.</summary>
            public byte flag;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
            public byte[] LogoContent;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
            public byte[] ContentTemplate;
        }

        /// <summary>
        /// The events are static, so every subscriber shares them. They fire only through Raise,
        /// with the decoded struct or raw data as sender.
        /// </summary>
        public static event EventHandler<USBEventArgs> SearchResEvent;
        public static event EventHandler<USBEventArgs> ProcessorSearchResEvent;
        public static event EventHandler<USBEventArgs> ConnectPanelResEvent;
        public static event EventHandler<USBEventArgs> PorcessorResEvent;
        public static event EventHandler<USBEventArgs> IsRespResEvent;
        public static event EventHandler<USBEventArgs> UpgradingResEvent;
        public static event EventHandler<USBEventArgs> ClearMenuResEvent;
        public static event EventHandler<USBEventArgs> HeartResEvent;
        public static event EventHandler<USBEventArgs> MutePanelResEvent;
        public static event EventHandler<USBEventArgs> MultMutePanelResEvent;
        public static event EventHandler<USBEventArgs> GainPanelResEvent;
        public static event EventHandler<USBEventArgs> MultGainPanelResEvent;
        public static event EventHandler<USBEventArgs> PresetPanelResEvent;
        public static event EventHandler<USBEventArgs> CommandResEvent;
        public static event EventHandler<USBEventArgs> MixerResEvent;
        public static event EventHandler<USBEventArgs> MultCommandResEvent;
        public static event EventHandler<USBEventArgs> TestLogResEvent;

        /// <summary>
        /// Null until Start runs; while it is null, Raise calls handlers directly on the thread
        /// that received the datagram.
        /// </summary>
        Control owner;

        /// <summary>
        /// Keeps the form whose UI thread raises the events. Sockets start receiving on their first send.
        /// </summary>
        public void Start(MainForm form)
        {
            owner = form;
        }

        /// <summary>
        /// Frames data with the 3-byte header and returns UDP2.UdpSend's result. E.g. a 1026-byte
        /// MuteCmdData payload with msgType 3 goes out as a 1029-byte datagram.
        /// </summary>
        public static bool SendByteData(IPAddress ip, ushort msgType, byte[] data, byte msg_index = 0)
        {
            byte[] buf = new tagNetMsg { msg_type = msgType, msg_index = msg_index, msg_data = data }.ToBytes();
            return UDP2.UdpSend(ip, ref buf, buf.Length);
        }

        public static void SearchDevInfo(IPEndPoint multAddr)
        {
            // The request is the bare 3-byte header with index 0 and no payload, sent by
            // multicast.
            byte[] buf = new tagNetMsg { msg_type = (ushort)MsgType.Search }.ToBytes();
            UDP2.MutilCastSend(multAddr, buf, buf.Length);
        }

        public static void SearchProDevInfo(IPEndPoint multAddr)
        {
            // Sends the same datagram as SearchDevInfo; only the multicast address passed in tells
            // a processor search from a panel search.
            SearchDevInfo(multAddr);
        }

        /// <summary>
        /// A datagram from a panel: routed by its MsgType.
        /// </summary>
        public void AddDanteDataToList(IPEndPoint ep, ref byte[] data, int srcIdx)
        {
            // Frames shorter than the header would make FromBytes throw, so they are dropped
            // without any event.
            if (data == null || data.Length < 3)
                return;
            // tagNetMsg implements IStruct, so ToStruct decodes it through FromBytes from offset
            // 0.
            tagNetMsg msg = (tagNetMsg)ToStruct(data, typeof(tagNetMsg));
            USBEventArgs e = new USBEventArgs
            {
                ip = ep.Address,
                msg_index = msg.msg_index,
                USBMsg = new USBMessage { Payload = msg.msg_data },
            };
            // A type with no case here, such as SetLang, Encryption or UpgradeReatedFile, is
            // dropped and raises nothing.
            switch ((MsgType)msg.msg_type)
            {
                // ToStruct zero-pads a short payload, so a truncated reply gives zero fields
                // rather than an exception.
                case MsgType.Search: Raise(SearchResEvent, ToStruct(msg.msg_data, typeof(SearchDeviceCmdData)), e); break;
                case MsgType.Connect: Raise(ConnectPanelResEvent, ToStruct(msg.msg_data, typeof(ConnectCmdData)), e); break;
                // ModifyIP replies reuse the ConnectCmdData layout; their flag follows the Modify
                // IP meaning given on that field.
                case MsgType.ModifyIP: Raise(PorcessorResEvent, ToStruct(msg.msg_data, typeof(ConnectCmdData)), e); break;
                case MsgType.IsResp: Raise(IsRespResEvent, ToStruct(msg.msg_data, typeof(IsRespCmdData)), e); break;
                case MsgType.UpgradeFile: Raise(UpgradingResEvent, ToStruct(msg.msg_data, typeof(IsRespCmdData)), e); break;
                case MsgType.ClearMenu: Raise(ClearMenuResEvent, ToStruct(msg.msg_data, typeof(IsRespCmdData)), e); break;
                case MsgType.BackgroundPic: Raise(TestLogResEvent, ToStruct(msg.msg_data, typeof(LogoData)), e); break;
                // These cases pass a null sender, so handlers must read the payload from
                // e.USBMsg.Payload themselves.
                case MsgType.HeartPack: Raise(HeartResEvent, null, e); break;
                case MsgType.PanelMute: Raise(MutePanelResEvent, null, e); break;
                case MsgType.MultPanelMute: Raise(MultMutePanelResEvent, null, e); break;
                case MsgType.Gain: Raise(GainPanelResEvent, null, e); break;
                case MsgType.MultGain: Raise(MultGainPanelResEvent, null, e); break;
                case MsgType.Preset: Raise(PresetPanelResEvent, null, e); break;
                case MsgType.IOChange: Raise(CommandResEvent, null, e); break;
                case MsgType.UpdateMixer: Raise(MixerResEvent, null, e); break;
                case MsgType.MultUpdateMixer: Raise(MultCommandResEvent, null, e); break;
            }
        }

        /// <summary>
        /// A datagram from a processor (source port Pro_Port).
        /// </summary>
        public static void AddDataToList1(IPEndPoint ep, ref byte[] data, int srcIdx)
        {
            // Uses the same header-length guard as the panel path.
            if (data == null || data.Length < 3)
                return;
            // No MsgType check happens here, so every datagram of 3 or more bytes reaches
            // ProcessorSearchResEvent. The sender keeps the full datagram, msg_index is byte 2,
            // and USBMsg stays null.
            Raise(ProcessorSearchResEvent, new NetData { Ip = ep, Data = data }, new USBEventArgs { ip = ep.Address, msg_index = data[2] });
        }

        /// <summary>
        /// handler is a snapshot of the event's delegate list taken by the caller, so subscribing
        /// or unsubscribing during dispatch does not change this call.
        /// </summary>
        static void Raise(EventHandler<USBEventArgs> handler, object sender, USBEventArgs e)
        {
            if (handler == null)
                return;
            Control c = Instance.owner;
            // BeginInvoke needs a window handle. Before the form's handle exists, or after it is
            // gone, the handler runs synchronously on the caller's thread; otherwise it is queued
            // and runs later, in posting order.
            if (c != null && c.IsHandleCreated)
                c.BeginInvoke(handler, sender, e);
            else
                handler(sender, e);
        }

        /// <summary>
        /// A struct's bytes: IStruct writes itself, any other struct is marshalled sequentially.
        /// </summary>
        public static byte[] ToBytes(object obj)
        {
            // IStruct types such as tagNetMsg serialize themselves, because their variable-length
            // array cannot be marshalled.
            if (obj is IStruct)
                return ((IStruct)obj).ToBytes();
            // Marshal.SizeOf follows the Pack=1 layout, e.g. 1026 for MuteCmdData.
            int size = Marshal.SizeOf(obj.GetType());
            byte[] buf = new byte[size];
            // The unmanaged buffer is freed in the finally block, even when StructureToPtr throws.
            IntPtr ptr = Marshal.AllocHGlobal(size);
            try
            {
                // false because the freshly allocated block holds no earlier structure to release.
                Marshal.StructureToPtr(obj, ptr, false);
                Marshal.Copy(ptr, buf, 0, size);
            }
            finally
            {
                Marshal.FreeHGlobal(ptr);
            }
            return buf;
        }

        /// <summary>
        /// The struct of type t read from data; data shorter than the struct reads as zero-padded.
        /// </summary>
        public static object ToStruct(byte[] data, System.Type t)
        {
            // IStruct types read the whole array from position 0, so the array must start at the
            // frame header.
            if (typeof(IStruct).IsAssignableFrom(t))
            {
                IStruct s = (IStruct)Activator.CreateInstance(t);
                int position = 0;
                s.FromBytes(data, ref position);
                return s;
            }
            // The buffer is at least the struct's size. E.g. 2 bytes decoded as the 4-byte
            // IsRespCmdData leave state and ViewCount at 0, and bytes past the struct's size are
            // ignored.
            byte[] buf = new byte[Math.Max(Marshal.SizeOf(t), data.Length)];
            Array.Copy(data, buf, data.Length);
            // Pinning keeps the buffer's address fixed while PtrToStructure reads it.
            GCHandle handle = GCHandle.Alloc(buf, GCHandleType.Pinned);
            try
            {
                return Marshal.PtrToStructure(handle.AddrOfPinnedObject(), t);
            }
            finally
            {
                handle.Free();
            }
        }
    }

    /// <summary>
    /// Command record codes as CommandView sends them.
    /// </summary>
    public enum RevCmdName
    {
        /// <summary>
        /// These equal IOChange (15) and MultUpdateMixer (21), so a command record code is also the
        /// MsgType its frame carries.
        /// </summary>
        RT_COMMAND_ALL_PARAM = (int)DevManager2.MsgType.IOChange,
        RT_COMMAND_MULT_ALL_PARAM = (int)DevManager2.MsgType.MultUpdateMixer,
    }
}
