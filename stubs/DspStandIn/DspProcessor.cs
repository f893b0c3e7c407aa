// Stand-in for the networked DSP audio processor the Ixdenex app controls (a device, not rebuilt here).
// It speaks Ixdenex.bas.Core.Protocal on UDP Port, keeps its own topology (a Vertex), users, scenes, GPIO
// levels, USB player and Dante state, and answers from what it receives and stores. Its licence is
// key-locked and it refuses every key. On Port+1 it answers PanelControl's processor search with its name.
// A USB stick with a play list is in; it keeps the number dialled on its TEL line and the wall panels' config.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Ixdenex.bas.Core;
using Ixdenex.bas.DspParams;
using Ixdenex.bas.NetData;
using Ixdenex.bas.TreeMgr;
using static Ixdenex.bas.Core.Protocal;

namespace DspStandIn
{
    public class DspProcessor : IDisposable
    {
        /// <summary>A parameter write as it arrived.</summary>
        public class ParamWrite
        {
            public string Key;
            public int Index;
            public int InfoIndex;
            public int StructFieldIndex;
            public object Value;
        }

        private class User
        {
            public string Password;
            public SubDevice.eUserType Type;
        }

        private readonly Dictionary<string, User> _users = new Dictionary<string, User>
        {
            { "root", new User { Password = "root", Type = SubDevice.eUserType.Root } },
            { "admin", new User { Password = "admin", Type = SubDevice.eUserType.Admin } },
            { "user", new User { Password = "user", Type = SubDevice.eUserType.User } },
        };

        private UdpClient _udp;
        private UdpClient _panelUdp;
        private Timer _pushTimer;
        private volatile bool _running;
        private readonly object _sync = new object();

        private IPEndPoint _session;
        private DateTime _lastSeen;
        private byte[] _upload;
        private byte[] _image;
        private int _imagePacks;
        private byte _playState = 3;
        private string _danteName;
        private readonly Protocal.DanteRxChannel[] _rxChannels = new Protocal.DanteRxChannel[128];
        private readonly Dictionary<EMsgDante, byte[]> _danteSettings = new Dictionary<EMsgDante, byte[]>();

        public int Port { get; }
        public string Name { get; }
        public string Alias { get; private set; }
        public string SerialNo { get; }

        /// <summary>The processor's topology: every parameter value it runs with.</summary>
        public Vertex Vertex { get; } = new Vertex();

        /// <summary>The levels of the 16 GPIO pins (0 off, 1-4 the states the app colours).</summary>
        public byte[] GpioLevels { get; } = new byte[16];

        public Dictionary<int, byte[]> Scenes { get; } = new Dictionary<int, byte[]>();

        public List<ParamWrite> Writes { get; } = new List<ParamWrite>();

        /// <summary>The last firmware image taken, or null.</summary>
        public byte[] Firmware { get; private set; }

        /// <summary>Where each USB press and dial is told (Program: the console).</summary>
        public TextWriter Log { get; set; } = TextWriter.Null;

        /// <summary>The USB player's state: 1 play, 2 pause, 3 stop.</summary>
        public byte PlayState { get { return _playState; } }

        /// <summary>The number of the last call dialled on the TEL line, or null.</summary>
        public string TelNumber { get; private set; }

        /// <summary>The wall panels' config as the app sent it: the inputs' and the outputs' masks (u32 each).</summary>
        public byte[] PanelConfig { get; private set; } = new byte[8];

        public DspProcessor(int port, string name)
        {
            Port = port;
            Name = name;
            Alias = name;
            _danteName = name;
            SerialNo = "SN" + port.ToString("D6", CultureInfo.InvariantCulture);
            for (ushort i = 0; i < _rxChannels.Length; i++)
                _rxChannels[i] = new Protocal.DanteRxChannel { Id = i, RxName = StrBytes("RX" + (i + 1), 32) };
            var usb = (Outputter)Vertex.DspParamDic["Output"][Ixdenex.bas.Configuration.BasicConfig.ModuleInfo.IsDante1616 ? 32 : 16];
            usb.UsbMountstatus[0].Value = true;
            usb.IsPlayListEmpty.Value = false;
        }

        public IEnumerable<string> UserList()
        {
            return _users.Select(u => u.Key + "/" + u.Value.Password + " (" + u.Value.Type + ")");
        }

        public void Start()
        {
            _udp = new UdpClient(new IPEndPoint(IPAddress.Any, Port)) { EnableBroadcast = true };
            _panelUdp = new UdpClient();
            _panelUdp.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            _panelUdp.Client.Bind(new IPEndPoint(IPAddress.Any, Port + 1));
            try
            {
                _panelUdp.JoinMulticastGroup(IPAddress.Parse("230.0.0.11"));
            }
            catch (SocketException)
            {
            }
            _running = true;
            new Thread(() => Receive(_udp, OnMessage)) { IsBackground = true }.Start();
            new Thread(() => Receive(_panelUdp, OnPanelSearch)) { IsBackground = true }.Start();
            _pushTimer = new Timer(_ => Push(), null, 500, 500);
        }

        public void Dispose()
        {
            _running = false;
            _pushTimer?.Dispose();
            _udp?.Close();
            _panelUdp?.Close();
        }

        private void Receive(UdpClient udp, Action<IPEndPoint, byte[]> handle)
        {
            while (_running)
            {
                try
                {
                    var ep = new IPEndPoint(IPAddress.Any, 0);
                    byte[] buf = udp.Receive(ref ep);
                    lock (_sync)
                        handle(ep, buf);
                }
                catch (SocketException)
                {
                }
                catch (ObjectDisposedException)
                {
                    return;
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine(ex);
                }
            }
        }

        private void Reply(IPEndPoint to, NetCmd cmd, StrCode result, byte[] data = null, ushort sub = 0, ushort num = 0, ushort total = 0, uint src = 0)
        {
            byte[] buf = new TagNetMsg
            {
                MsgType = (ushort)cmd, MsgSub = sub, MsgNum = num, MsgTotalnum = total, Result = (ushort)result,
                MsgSrc = src, msg_data = data
            }.ToBytes();
            try
            {
                _udp.Send(buf, buf.Length, to);
            }
            catch (SocketException)
            {
            }
        }

        /// <summary>The information block a search is answered with: alias, serial, topology key, name at 204..219.</summary>
        private byte[] DevInfo()
        {
            byte[] info = new byte[256];
            StrBytes(Alias, 32).CopyTo(info, 0);
            StrBytes(SerialNo, 32).CopyTo(info, 32);
            StrBytes(Ixdenex.bas.Configuration.BasicConfig.ModuleInfo.TopoKey, 32).CopyTo(info, 64);
            StrBytes(Name, 16).CopyTo(info, 204);
            return info;
        }

        /// <summary>PanelControl's processor search: [u16 16][u8 index], answered as [u16 16][u8 index][info] from Port+1.</summary>
        private void OnPanelSearch(IPEndPoint from, byte[] buf)
        {
            if (buf.Length < 3 || BitConverter.ToUInt16(buf, 0) != 16)
                return;
            byte[] reply = buf.Take(3).Concat(DevInfo()).ToArray();
            _panelUdp.Send(reply, reply.Length, from);
        }

        private bool InSession(IPEndPoint from)
        {
            return _session != null && _session.Equals(from);
        }

        private void OnMessage(IPEndPoint from, byte[] buf)
        {
            TagNetMsg? m = TagNetMsg.FromBytes(buf);
            if (m == null)
                return;
            TagNetMsg msg = m.Value;
            byte[] data = msg.msg_data;
            var cmd = (NetCmd)msg.MsgType;
            if (cmd == NetCmd.Search)
            {
                Reply(from, cmd, StrCode.Res_OK, DevInfo());
                return;
            }
            if (cmd == NetCmd.Login)
            {
                Login(from, BytesStr(data, 0, 32), BytesStr(data, 32, 32));
                return;
            }
            if (!InSession(from))
            {
                if (cmd == NetCmd.KeepAlive)
                    Reply(from, cmd, StrCode.MSG_OCCUPIED_FAILED);
                return;
            }
            _lastSeen = DateTime.Now;
            switch (cmd)
            {
                case NetCmd.Logout:
                    _session = null;
                    Reply(from, cmd, StrCode.MOD_MCU_LOGOUT_SUCCESS);
                    break;
                case NetCmd.KeepAlive:
                    Reply(from, cmd, StrCode.MSG_CODE_KEEP_ALIVE);
                    break;
                case NetCmd.TopoDownload:
                    byte[] topo = Vertex.ToBytes();
                    var total = (ushort)Math.Max(1, (topo.Length + TOPO_PACK_SIZE - 1) / TOPO_PACK_SIZE);
                    if (msg.MsgNum < total)
                        Reply(from, cmd, StrCode.NETWORK_MSG_OK, Pack(topo, msg.MsgNum), 0, msg.MsgNum, total);
                    break;
                case NetCmd.TopoUpload:
                    if (msg.MsgNum == 0)
                        _upload = new byte[0];
                    if (_upload == null || _upload.Length != msg.MsgNum * TOPO_PACK_SIZE)
                    {
                        _upload = null;
                        Reply(from, cmd, StrCode.FAILURE_STR_CODE, null, msg.MsgSub, msg.MsgNum);
                        break;
                    }
                    _upload = _upload.Concat(data).ToArray();
                    StrCode taken = StrCode.NETWORK_MSG_OK;
                    if (msg.MsgNum + 1 == msg.MsgTotalnum)
                    {
                        try
                        {
                            Vertex.FromBytes(_upload);
                            Scenes[msg.MsgSub] = _upload;
                        }
                        catch (Exception ex) when (ex is InvalidDataException || ex is EndOfStreamException)
                        {
                            taken = StrCode.FAILURE_STR_CODE;
                        }
                        _upload = null;
                    }
                    Reply(from, cmd, taken, null, msg.MsgSub, msg.MsgNum, msg.MsgTotalnum);
                    break;
                case NetCmd.SaveScene:
                    Scenes[msg.MsgSub] = Vertex.ToBytes();
                    Reply(from, cmd, StrCode.Yes, null, msg.MsgSub);
                    break;
                case NetCmd.CallScene:
                    bool known = Scenes.ContainsKey(msg.MsgSub);
                    if (known)
                        Vertex.FromBytes(Scenes[msg.MsgSub]);
                    Reply(from, cmd, known ? StrCode.Yes : StrCode.FAILURE_STR_CODE, null, msg.MsgSub);
                    break;
                case NetCmd.ParamWrite:
                    Write(data);
                    break;
                case NetCmd.Licence:
                    Reply(from, cmd, StrCode.Res_OK, BitConverter.GetBytes(1));
                    break;
                case NetCmd.Register:
                    Reply(from, cmd, StrCode.FAILURE_STR_CODE, BitConverter.GetBytes(1));
                    break;
                case NetCmd.Upgrade:
                    Upgrade(from, msg);
                    break;
                case NetCmd.Alias:
                    Alias = BytesStr(data, 0, data.Length);
                    Reply(from, cmd, StrCode.Res_OK, StrBytes(Alias, 32));
                    break;
                case NetCmd.UsbPlay:
                    var item = (UsbPlayItem)DataPack.ToStruct(data, typeof(UsbPlayItem));
                    if (item.cmd >= 1 && item.cmd <= 3)
                        _playState = item.cmd;
                    Reply(from, cmd, StrCode.Res_OK, DataPack.ToBytes(new UsbPlayItem2 { cmd = _playState, index = item.index }));
                    break;
                case NetCmd.Dante:
                    Dante(from, msg);
                    break;
                case NetCmd.TelDial:
                    TelDial(from, BytesStr(data, 0, data.Length));
                    break;
                case NetCmd.PanelConfig:
                    // A config is stored; with or without one, the stored config is answered.
                    if (data.Length > 0)
                        PanelConfig = data;
                    Reply(from, cmd, StrCode.Res_OK, PanelConfig);
                    break;
            }
        }

        private void Login(IPEndPoint from, string name, string password)
        {
            User user;
            if (!_users.TryGetValue(name, out user) || user.Password != password)
                Reply(from, NetCmd.Login, StrCode.MOD_MCU_LOGIN_ERR);
            else if (_session != null && !_session.Equals(from) && (DateTime.Now - _lastSeen).TotalSeconds < 10)
                Reply(from, NetCmd.Login, StrCode.MOD_MCU_LOGIN_USERER);
            else
            {
                _session = from;
                _lastSeen = DateTime.Now;
                Reply(from, NetCmd.Login, StrCode.MOD_MCU_LOGIN_OK, new[] { (byte)user.Type });
            }
        }

        private static byte[] Pack(byte[] all, int n)
        {
            return all.Skip(n * TOPO_PACK_SIZE).Take(TOPO_PACK_SIZE).ToArray();
        }

        /// <summary>key[32], index, infoIndex, StructFieldIndex, then the value as invariant text.</summary>
        private void Write(byte[] data)
        {
            var r = new BinaryReader(new MemoryStream(data));
            string key = BytesStr(r.ReadBytes(32), 0, 32);
            int index = r.ReadInt32();
            int infoIndex = r.ReadInt32();
            int field = r.ReadInt32();
            string text = Encoding.UTF8.GetString(r.ReadBytes(data.Length - 44));
            Type t = Vertex.DspParamDic[key][index].CompileFiledList[infoIndex].ValueType;
            object value = t.IsEnum ? Enum.ToObject(t, long.Parse(text, CultureInfo.InvariantCulture))
                : Convert.ChangeType(text, t, CultureInfo.InvariantCulture);
            Vertex.ApplyValue(key, index, infoIndex, value);
            Writes.Add(new ParamWrite { Key = key, Index = index, InfoIndex = infoIndex, StructFieldIndex = field, Value = value });
            UsbPress(Vertex.DspParamDic[key][index].CompileFiledList[infoIndex], value);
        }

        /// <summary>
        /// A press on the USB output's player or recorder (its values compiled beyond the struct, kept in
        /// Vertex like every write): play/pause plays or pauses the player, stop stops it. The status
        /// request (UsbPlay cmd 226) is answered from this state.
        /// </summary>
        private void UsbPress(NotifyValueInfo info, object value)
        {
            if (!(info.Param is Outputter) || info.StructFieldIndex < 128)
                return;
            if (info.Name == "playpu")
                _playState = (bool)value ? (byte)1 : (byte)2;
            else if (info.Name == "stop")
                _playState = 3;
            Log.WriteLine("USB {0} = {1}; player state {2} (1 play, 2 pause, 3 stop)", info.Name, value, _playState);
        }

        /// <summary>A call on the TEL line: the number is kept and answered; an empty number is refused.</summary>
        private void TelDial(IPEndPoint from, string number)
        {
            bool ok = number.Trim().Length > 0;
            if (ok)
                TelNumber = number;
            Log.WriteLine("TEL dial '{0}': {1}", number, ok ? "calling" : "refused");
            Reply(from, NetCmd.TelDial, ok ? StrCode.Res_OK : StrCode.FAILURE_STR_CODE, StrBytes(number, 16));
        }

        /// <summary>Takes the image packet by packet; a packet out of order fails the upgrade.</summary>
        private void Upgrade(IPEndPoint from, TagNetMsg msg)
        {
            if (msg.MsgNum == 0)
            {
                _image = new byte[0];
                _imagePacks = 0;
            }
            if (_image == null || msg.MsgNum != _imagePacks)
            {
                _image = null;
                Reply(from, NetCmd.UpgradeResult, StrCode.FAILURE_STR_CODE);
                return;
            }
            _image = _image.Concat(msg.msg_data).ToArray();
            _imagePacks++;
            Reply(from, NetCmd.Upgrade, StrCode.NETWORK_MSG_OK, null, 0, msg.MsgNum, msg.MsgTotalnum);
            if (_imagePacks < msg.MsgTotalnum)
                return;
            bool ok = _image.Length > 0;
            if (ok)
                Firmware = _image;
            _image = null;
            Reply(from, NetCmd.UpgradeResult, ok ? StrCode.Yes : StrCode.FAILURE_STR_CODE);
            // The processor restarts with the new image: the session ends.
            _session = null;
        }

        private void Dante(IPEndPoint from, TagNetMsg msg)
        {
            var code = (EMsgDante)msg.MsgSub;
            byte[] data = msg.msg_data;
            Action<EMsgDante, byte[], ushort, ushort> reply = (ev, d, num, total) =>
                Reply(from, NetCmd.Dante, StrCode.Res_OK, d, (ushort)ev, num, total, msg.MsgSrc);
            switch (code)
            {
                case EMsgDante.dnfin:
                    // One device (this one) in three pages of 1024 bytes; after the last page, its transmit
                    // channels are announced as found on the network.
                    byte[] dev = new byte[3072];
                    var self = new DanteDevice { DevName = StrBytes(_danteName, 32), TxChnNum = 16, RxChnNum = 128 };
                    DataPack.ToBytes(self).CopyTo(dev, 0);
                    int page = msg.MsgNum % 3;
                    reply(EMsgDante.DANTE_DEVICES, dev.Skip(page * 1024).Take(1024).ToArray(), msg.MsgNum, 3);
                    for (ushort i = 0; page == 2 && i < self.TxChnNum; i++)
                        reply(EMsgDante.DANTE_NETCHN, DataPack.ToBytes(new DanteNetChanged
                        {
                            NodeType = 1, NodeChange = 0, DeviceName = self.DevName, CanonicalName = StrBytes("TX" + (i + 1), 32), Id = i
                        }), 0, 1);
                    break;
                case EMsgDante.dchri:
                    byte[] chns = _rxChannels.Skip(msg.MsgNum * 8).Take(8).SelectMany(c => c.ToBytes()).ToArray();
                    reply(EMsgDante.DANTE_RXCHN, chns, msg.MsgNum, (ushort)(_rxChannels.Length / 8));
                    break;
                case EMsgDante.dchr:
                case EMsgDante.dcr:
                    var rx = (Protocal.DanteRxChannel)DataPack.ToStruct(data, typeof(Protocal.DanteRxChannel));
                    if (rx.Id < _rxChannels.Length)
                        _rxChannels[rx.Id] = rx;
                    reply(EMsgDante.DANTE_CHANGE, BitConverter.GetBytes(1u << 1), 0, 1);
                    break;
                case EMsgDante.dct:
                    var tx = (DanteTxChannel)DataPack.ToStruct(data, typeof(DanteTxChannel));
                    _danteSettings[code] = data;
                    reply(EMsgDante.DANTE_NETCHN, DataPack.ToBytes(new DanteNetChanged
                    {
                        NodeType = 2, NodeChange = 0, DeviceName = StrBytes(_danteName, 32), LabelName = tx.TxName,
                        CanonicalName = StrBytes("TX" + (tx.Id + 1), 32), Id = tx.Id
                    }), 0, 1);
                    break;
                case EMsgDante.dn:
                    _danteName = BytesStr(data, 0, data.Length);
                    break;
                case EMsgDante.dia:
                case EMsgDante.dsrr:
                case EMsgDante.dlats:
                case EMsgDante.dmd:
                case EMsgDante.dsysr:
                case EMsgDante.dcconf:
                    _danteSettings[code] = data;
                    break;
                case EMsgDante.denc:
                    // denc both sets (with a struct) and asks (with the boxed 0 of a query).
                    if (data.Length == 4 && _danteSettings.ContainsKey(code) && BitConverter.ToInt32(data, 0) == 0)
                        reply(code, _danteSettings[code], 0, 1);
                    else
                        _danteSettings[code] = data;
                    break;
                default:
                    // A query answers with what its setter stored (same message code).
                    EMsgDante setter = code == EMsgDante.dsr ? EMsgDante.dsrr : code == EMsgDante.dlatr ? EMsgDante.dlats
                        : code == EMsgDante.dmid ? EMsgDante.dmd : code == EMsgDante.dinta || code == EMsgDante.dintgi ? EMsgDante.dia
                        : code;
                    byte[] stored;
                    if (code == EMsgDante.dni)
                        stored = StrBytes(_danteName, 32);
                    else if (!_danteSettings.TryGetValue(setter, out stored))
                        stored = new byte[0];
                    reply(code, stored, 0, 1);
                    break;
            }
        }

        /// <summary>While a user is logged in: the Meter params' levels and the GPIO levels; a silent session ends after 10 s.</summary>
        private void Push()
        {
            lock (_sync)
            {
                if (_session == null)
                    return;
                if ((DateTime.Now - _lastSeen).TotalSeconds > 10)
                {
                    _session = null;
                    return;
                }
                foreach (var pair in Vertex.DspParamDic)
                    for (int index = 0; index < pair.Value.Count; index++)
                    {
                        if (!(pair.Value[index] is Meter))
                            continue;
                        List<NotifyValueInfo> infos = pair.Value[index].CompileFiledList;
                        var ms = new MemoryStream();
                        var w = new BinaryWriter(ms);
                        w.Write(StrBytes(pair.Key, 32));
                        w.Write(index);
                        var levels = Enumerable.Range(0, infos.Count).Where(i => infos[i].Name == "LevelValue").ToList();
                        w.Write(levels.Count);
                        foreach (int i in levels)
                        {
                            w.Write(i);
                            w.Write(Convert.ToSingle(infos[i].NotifyValue.Value));
                        }
                        Reply(_session, NetCmd.Meter, StrCode.Res_OK, ms.ToArray());
                    }
                Reply(_session, NetCmd.Gpio, StrCode.Res_OK, (byte[])GpioLevels.Clone());
            }
        }
    }
}
