/*
 * Builds and parses the datagrams exchanged with the processors and defines the payload layouts
 * they carry. TagNetMsg frames every message by hand with BinaryWriter and BinaryReader, while the
 * fixed-layout payload classes become bytes through DataPack. The send helpers pack a payload and
 * hand it to DevManager.Send with a NetCmd kind and a sub-code. CorePackDatas holds the
 * LogicDevice of each processor found, keyed by address; IPAddress compares by value, so two
 * instances of the same address share one entry. The numeric enum values and the struct field
 * order are what goes on the wire, so reordering a member changes the protocol.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Runtime.InteropServices;
using System.Text;
using Ixdenex.bas.Manager;

namespace Ixdenex.bas.Core
{
    /// <summary>
    /// The processor's wire protocol. Every datagram is a TagNetMsg header (18 bytes, little-endian)
    /// followed by MsgLen bytes of msg_data. Requests go to the processor on ModuleInfo.Port (5060);
    /// the processor answers the sender's endpoint. PanelControl's processor search goes to Port+1 in
    /// PanelControl's own framing ([u16 16][u8 index]) and is answered [u16 16][u8 index][info], the
    /// name at info bytes 204..219.
    /// </summary>
    public static class Protocal
    {
        /// <summary>
        /// ToBytes writes this at the start of every header, and FromBytes checks it first to
        /// reject any datagram that does not start with it.
        /// </summary>
        public const ushort MSG_HEAD = 0x5AA5;
        public const int TOPO_PACK_SIZE = 1024;

        /// <summary>Result codes of a reply.</summary>
        public enum StrCode : ushort
        {
            /// <summary>
            /// Values count up from 0 in declaration order: Res_OK is 1, MOD_MCU_LOGIN_OK is 7 and
            /// FAILURE_STR_CODE is 14.
            /// </summary>
            Yes = 0,
            Res_OK,
            NETWORK_MSG_OK,
            NETWORK_MSG_SEND_OK,
            NETWORK_MSG_TIME_OUT,
            NETWORK_CONNECT_SUCCESS,
            NETWORK_CONNECT_FAILURE,
            MOD_MCU_LOGIN_OK,
            MOD_MCU_LOGIN_ERR,
            MOD_MCU_LOGIN_USERER,
            MOD_MCU_LOGOUT_SUCCESS,
            MOD_MCU_LOGOUT_FAILURE,
            MSG_CODE_KEEP_ALIVE,
            MSG_OCCUPIED_FAILED,
            FAILURE_STR_CODE
        }

        /// <summary>The kind of a message (TagNetMsg.MsgType).</summary>
        public enum NetCmd : ushort
        {
            /// <summary>
            /// Numbering starts at 1 and follows declaration order, so Dante is 17 and PanelConfig
            /// 21; inserting a member shifts every later code.
            /// </summary>
            Search = 1,
            Login,
            Logout,
            KeepAlive,
            TopoDownload,
            TopoUpload,
            SaveScene,
            CallScene,
            ParamWrite,
            Meter,
            Gpio,
            Licence,
            Register,
            Upgrade,
            UpgradeResult,
            UsbPlay,
            Dante,
            Alias,
            CpuFull,
            TelDial,
            PanelConfig
        }

        /// <summary>Dante commands (sent with NetCmd.Dante) and the events the processor answers with.</summary>
        public enum EMsgDante : ushort
        {
            /// <summary>
            /// The commands run from 1 (dnfin) to 21 (dni) in this order; SendDanteData passes the
            /// chosen one as the sub-code beside NetCmd.Dante.
            /// </summary>
            dnfin = 1, dfin, dn, dia, dchr, dct, dcr, dintgi, dmid, dsr, dsrr, denc, dlatr, dlats, dmd, dinta,
            dsysr, dcconf, dswv, dchri, dni,
            /// <summary>
            /// The events start at 0x100, so DANTE_CHANGE is 0x101 and DANTE_NETCHN 0x103, apart
            /// from the command range.
            /// </summary>
            DANTE_DEVICES = 0x100, DANTE_CHANGE, DANTE_RXCHN, DANTE_NETCHN
        }

        /// <summary>The message header; msg_data follows it on the wire.</summary>
        public struct TagNetMsg
        {
            /// <summary>
            /// The header is 2+2+2+4+2+2+2+2 = 18 bytes; MsgHead is filled on parse, but ToBytes
            /// writes the MSG_HEAD constant instead of this field.
            /// </summary>
            public ushort MsgHead;
            public ushort MsgType;
            public ushort MsgSub;
            public uint MsgSrc;
            public ushort MsgNum;
            public ushort MsgTotalnum;
            public ushort Result;
            /// <summary>
            /// ToBytes ignores this field and writes the length of msg_data, so it need not be set
            /// before sending; FromBytes fills it from the wire.
            /// </summary>
            public ushort MsgLen;
            /// <summary>
            /// A managed array, which is why the header is written field by field in ToBytes rather
            /// than marshalled through DataPack.
            /// </summary>
            public byte[] msg_data;

            public byte[] ToBytes()
            {
                // BinaryWriter writes every field little-endian, matching the header layout the
                // protocol states.
                var ms = new MemoryStream();
                var w = new BinaryWriter(ms);
                // A null payload is sent as an empty one with length 0, giving an 18-byte
                // datagram.
                byte[] data = msg_data ?? new byte[0];
                w.Write(MSG_HEAD); w.Write(MsgType); w.Write(MsgSub); w.Write(MsgSrc);
                w.Write(MsgNum); w.Write(MsgTotalnum); w.Write(Result); w.Write((ushort)data.Length);
                // The payload starts at byte 18, so a 3-byte UsbPlayItem yields a 21-byte
                // datagram.
                w.Write(data);
                return ms.ToArray();
            }

            /// <summary>Null when the datagram is not a message of this protocol.</summary>
            public static TagNetMsg? FromBytes(byte[] buf)
            {
                // Anything shorter than the 18-byte header, or not starting with the marker, is
                // rejected before any field is read.
                if (buf == null || buf.Length < 18 || BitConverter.ToUInt16(buf, 0) != MSG_HEAD)
                    return null;
                var r = new BinaryReader(new MemoryStream(buf));
                var m = new TagNetMsg
                {
                    MsgHead = r.ReadUInt16(), MsgType = r.ReadUInt16(), MsgSub = r.ReadUInt16(), MsgSrc = r.ReadUInt32(),
                    MsgNum = r.ReadUInt16(), MsgTotalnum = r.ReadUInt16(), Result = r.ReadUInt16(), MsgLen = r.ReadUInt16()
                };
                // Takes the smaller of the declared length and the bytes present: a 30-byte
                // datagram declaring MsgLen 20 gives 12 payload bytes, and bytes past MsgLen are
                // ignored.
                m.msg_data = r.ReadBytes(Math.Min(m.MsgLen, buf.Length - 18));
                return m;
            }
        }

        /// <summary>The processor's licence state: Status 0 is licensed, anything else is key-locked.</summary>
        public class LicenceInfo
        {
            public int Status;
        }

        /// <summary>A USB player command; cmd 226 asks for the play status.</summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct UsbPlayItem
        {
            /// <summary>
            /// With Pack=1 this is 3 bytes: cmd, then index with no padding before it.
            /// </summary>
            public byte cmd;
            public ushort index;
        }

        /// <summary>The USB play status: cmd 1 play, 2 pause, 3 stop.</summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct UsbPlayItem2
        {
            public byte cmd;
            public ushort index;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public class DanteDevice
        {
            /// <summary>
            /// DataPack marshals these as fixed 32- and 4-byte blocks; StrBytes(name, 32) builds a
            /// name field of that length.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)] public byte[] DevName = new byte[32];
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)] public byte[] Ip = new byte[4];
            /// <summary>
            /// The record totals 40 bytes: 32-byte name, 4-byte address, then two 16-bit counts.
            /// </summary>
            public ushort TxChnNum;
            public ushort RxChnNum;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public class Dantelocal
        {
            /// <summary>
            /// 36 bytes: the same name and address fields as DanteDevice, without the channel
            /// counts.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)] public byte[] DevName = new byte[32];
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)] public byte[] Ip = new byte[4];
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public class DanteRxChannel
        {
            /// <summary>
            /// 99 bytes: a 2-byte Id, three 32-byte names and one Status byte.
            /// </summary>
            public ushort Id;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)] public byte[] RxName = new byte[32];
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)] public byte[] TxChnName = new byte[32];
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)] public byte[] TxDevName = new byte[32];
            public byte Status;
            public byte[] ToBytes() { return DataPack.ToBytes(this); }
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public class DanteTxChannel
        {
            /// <summary>
            /// 34 bytes: the Id and one 32-byte name.
            /// </summary>
            public ushort Id;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)] public byte[] TxName = new byte[32];
            public byte[] ToBytes() { return DataPack.ToBytes(this); }
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public class DanteLocalAddr
        {
            /// <summary>
            /// 13 bytes: a Mode byte followed by address, mask and gateway of 4 bytes each.
            /// </summary>
            public byte Mode;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)] public byte[] Ip = new byte[4];
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)] public byte[] Mask = new byte[4];
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)] public byte[] Gateway = new byte[4];
            public byte[] ToBytes() { return DataPack.ToBytes(this); }
        }

        /// <summary>
        /// These single-value payloads marshal to 4 bytes for a uint field and 1 byte for a byte
        /// field.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public class DanteSrate { public uint Srate; public byte[] ToBytes() { return DataPack.ToBytes(this); } }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public class DanteEnc { public uint Enc; public byte[] ToBytes() { return DataPack.ToBytes(this); } }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public class DanteRxLatency { public uint Latency; public byte[] ToBytes() { return DataPack.ToBytes(this); } }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public class DanteSysReset { public byte Reset; public byte[] ToBytes() { return DataPack.ToBytes(this); } }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public class DanteClearConf { public byte Clear; public byte[] ToBytes() { return DataPack.ToBytes(this); } }

        /// <summary>A change on the Dante network: NodeType 1 device, 2 channel; NodeChange 0 added, 2 removed.</summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public class DanteNetChanged
        {
            /// <summary>
            /// 100 bytes in all: two code bytes, three 32-byte names and a 16-bit Id;
            /// DataPack.ToStruct zero-fills a shorter payload.
            /// </summary>
            public byte NodeType;
            public byte NodeChange;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)] public byte[] DeviceName = new byte[32];
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)] public byte[] CanonicalName = new byte[32];
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)] public byte[] LabelName = new byte[32];
            public ushort Id;
        }

        /// <summary>The processors found, by IP.</summary>
        public static Dictionary<IPAddress, LogicDevice> CorePackDatas = new Dictionary<IPAddress, LogicDevice>();

        /// <summary>Sends a Dante command; data is a byte[] or a boxed int, num the page asked for.</summary>
        public static void SendDanteData(IPAddress ip, object data, EMsgDante code, ushort num = 0)
        {
            // A byte[] is sent as it is; anything else goes through Convert.ToInt32 and becomes 4
            // bytes, so 48000 is sent as 80 BB 00 00 on a little-endian host, null becomes four
            // zero bytes, and a value that cannot convert throws before anything is sent.
            byte[] bytes = data as byte[] ?? BitConverter.GetBytes(Convert.ToInt32(data));
            DevManager.Send(ip, NetCmd.Dante, (ushort)code, bytes, num);
        }

        public static void PlayUsbPlayList(IPAddress ip, UsbPlayItem item)
        {
            // The 3-byte packed item is the whole payload, sent with sub-code 0.
            DevManager.Send(ip, NetCmd.UsbPlay, 0, DataPack.ToBytes(item));
        }

        /// <summary>A fixed-length UTF-8 field, zero-padded.</summary>
        public static byte[] StrBytes(string s, int len)
        {
            // The result is always len bytes: longer text is cut at len bytes, which can split a
            // multi-byte UTF-8 character, and null gives all zeros; "ab" with len 4 gives 61 62 00
            // 00.
            byte[] buf = new byte[len];
            byte[] src = Encoding.UTF8.GetBytes(s ?? "");
            Array.Copy(src, buf, Math.Min(len, src.Length));
            return buf;
        }

        public static string BytesStr(byte[] buf, int offset, int len)
        {
            // Only trailing zero bytes are trimmed, so a 32-byte field holding "Mic" and 29 zeros
            // reads back as "Mic", while bytes after an inner zero are kept.
            return Encoding.UTF8.GetString(buf, offset, len).TrimEnd('\0');
        }
    }
}
