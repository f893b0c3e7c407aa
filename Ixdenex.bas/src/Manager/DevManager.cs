/*
 * Runs the one UDP link to the processors. Start opens a broadcast-enabled socket on a
 * system-chosen port. A background thread decodes each datagram and hands it to Handle through
 * Post, and a one-second timer sends keep-alives and checks login timeouts. Post runs work on the
 * owner form's thread, or under a lock when there is no usable form; most of the shared static
 * state is changed through it. A successful login downloads the topology packet by packet, and
 * uploads and firmware go out one chunk per acknowledgement. Changes to CurrentVertex's compiled
 * values are sent back as ParamWrite messages.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Ixdenex.bas.Configuration;
using Ixdenex.bas.Core;
using Ixdenex.bas.NetData;
using static Ixdenex.bas.Core.Protocal;

namespace Ixdenex.bas.Manager
{
    /// <summary>
    /// The link to the processors: search, login and keep-alive, the topology and scenes, parameter
    /// writes, and what the processor reports. Every event is raised on the UI thread of the form
    /// Start receives (on the receiving thread when there is none).
    /// </summary>
    public partial class DevManager
    {
        public static DevManager Instance { get; } = new DevManager();

        /// <summary>
        /// Taken by Post only when no form thread can run the action, so work coming from the
        /// receive and timer threads does not overlap there.
        /// </summary>
        private static readonly object _sync = new object();
        private static UdpClient _udp;
        private static Thread _recvThread;
        private static System.Threading.Timer _timer;
        private static Control _owner;
        /// <summary>
        /// Volatile because ReceiveLoop reads it on its own thread to decide whether to keep
        /// looping.
        /// </summary>
        private static volatile bool _running;

        /// <summary>
        /// Key of the last Refresh. OnSearched drops answers carrying another key, and while it is
        /// null every answer is accepted.
        /// </summary>
        private static string _searchKey;
        /// <summary>
        /// The login awaiting an answer. OnLogin, the Tick timeout and Disconnect clear it, and a
        /// new Login replaces it.
        /// </summary>
        private static LoginRequest _pendingLogin;
        /// <summary>
        /// Keep-alives sent since the last answer. The timer thread increments it and the receive
        /// thread resets it.
        /// </summary>
        private static int _missed;
        /// <summary>
        /// True while a downloaded topology is being applied, so SendParam does not echo the
        /// received values back.
        /// </summary>
        private static bool _applying;
        /// <summary>
        /// Topology bytes gathered so far; null means no packet 0 has been accepted since the last
        /// request.
        /// </summary>
        private static byte[] _topoBuf;
        /// <summary>
        /// The single outgoing transfer. Starting another one replaces it, and acknowledgements for
        /// the old one are then ignored.
        /// </summary>
        private static Transfer _tx;

        private class LoginRequest
        {
            public LogicDevice Device;
            public string Name;
            public string Password;
            /// <summary>
            /// When the request was last sent; Tick measures its 3-second timeout from here.
            /// </summary>
            public DateTime Time;
        }

        private class Transfer
        {
            public NetCmd Cmd;
            public ushort Sub;
            public byte[] Data;
            /// <summary>
            /// Number of packets, counted once when the transfer starts.
            /// </summary>
            public ushort Total;
            public IPAddress Ip;
        }

        public static LogicDevice CurrentDevice { get; private set; }

        public static LogicDevice LastDevice { get; private set; }

        public static List<LogicDevice> AvableDevices { get; } = new List<LogicDevice>();

        public static UserInfo CurrentUser { get; private set; } = new UserInfo { Name = "", UserType = SubDevice.eUserType.User };

        public static UserInfo LastLoginUser { get; private set; }

        public static PresetInfo CurrentPresetInfo { get; } = new PresetInfo();

        /// <summary>Logged in to CurrentDevice and the link answers.</summary>
        public static bool ConnState { get; private set; }

        /// <summary>The link was lost and the login is being tried again.</summary>
        public static bool IsReconnect { get; private set; }

        /// <summary>The processor answered the last keep-alive.</summary>
        public static bool IsRecvMsg { get; private set; }

        /// <summary>
        /// Screen DPI over 96, e.g. 144 dpi gives 1.5; it stays 1 if the query fails.
        /// </summary>
        public static float DpixRatio { get; private set; } = 1f;

        private static Font _globalFont = new Font("宋体", 9F);

        public static Font GlobalFont
        {
            get { return _globalFont; }
            // Each assignment raises GlobalFontChanged with a null sender, even when the font is
            // the same.
            set
            {
                _globalFont = value;
                GlobalFontChanged?.Invoke(null, EventArgs.Empty);
            }
        }

        public static event EventHandler GlobalFontChanged;
        public static event EventHandler CurrentUserChanged;
        /// <summary>
        /// These events are raised from inside Post work (Handle, Tick, LinkLost, Login), so they
        /// run on the owner form's thread when it has one.
        /// </summary>
        public static event EventHandler<NetEventArgs> GetDeviceListed;
        public static event EventHandler<NetEventArgs> DeviceLogining;
        public static event EventHandler<NetEventArgs> DeviceLogined;
        public static event EventHandler<NetEventArgs> DeviceLogoff;
        public static event EventHandler<NetEventArgs> DeviceReconnect;
        public static event EventHandler<NetEventArgs> DeviceRecSucc;
        public static event EventHandler<NetEventArgs> TopoDownLoading;
        public static event EventHandler<NetEventArgs> TopoDownLoaded;
        public static event EventHandler<NetEventArgs> TopoAnalysised;
        public static event EventHandler<NetEventArgs> TopoUpLoading;
        public static event EventHandler<NetEventArgs> TopoUpLoaded;
        public static event EventHandler<NetEventArgs> UpdateImageing;
        public static event EventHandler<NetEventArgs> UpdateImaged;
        public static event EventHandler<NetEventArgs> UpdateDev;
        public static event EventHandler<NetEventArgs> GetLicenced;
        public static event EventHandler<NetEventArgs> SetAliased;
        public static event EventHandler<NetEventArgs> DanteEvent;
        public static event EventHandler<NetEventArgs> CpuFullEvent;
        public static event EventHandler<NetEventArgs> GpioLevelUpdated;
        public static event EventHandler<NetEventArgs> UsbPlayStatusGetted;
        public static event EventHandler<NetEventArgs> TelDialed;
        public static event EventHandler<NetEventArgs> PanelConfigGetted;

        private static int Port { get { return BasicConfig.ModuleInfo.Port; } }

        private static IPAddress SearchAddress { get { return BasicConfig.SearchAddress; } }

        /// <summary>Opens the link. owner is the form whose UI thread raises the events (may be null).</summary>
        public void Start(Form owner)
        {
            // The owner is replaced and the DPI re-read even when already running, so a second
            // Start only moves the events to another form.
            _owner = owner;
            try
            {
                using (Graphics g = Graphics.FromHwnd(IntPtr.Zero))
                    DpixRatio = g.DpiX / 96f;
            }
            catch (Exception)
            {
            }
            if (_running)
                return;
            // Runs before the socket opens; Send reads UDP.LocalIP for each message's MsgSrc.
            UDP.SelectLocalIP(SearchAddress, Port);
            // Port 0 lets the system pick the local port, and broadcast is enabled so Refresh can
            // send to SearchAddress when it is a broadcast address.
            _udp = new UdpClient(new IPEndPoint(IPAddress.Any, 0)) { EnableBroadcast = true };
            // Set before the thread starts, because ReceiveLoop exits at once while it is false.
            _running = true;
            _recvThread = new Thread(ReceiveLoop) { IsBackground = true, Name = "DevManager" };
            _recvThread.Start();
            // First fires after 1 s and then every second. KeepAlive runs on the timer thread
            // itself, while Tick is posted.
            _timer = new System.Threading.Timer(_ => { KeepAlive(); Post(Tick); }, null, 1000, 1000);
            CurrentVertex.ParamValueChanged += OnParamValueChanged;
        }

        public void Stop()
        {
            if (!_running)
                return;
            // Posted first; on another thread it may run after the socket is closed, and its
            // Logout send then fails silently.
            LoginOff();
            _running = false;
            CurrentVertex.ParamValueChanged -= OnParamValueChanged;
            _timer.Dispose();
            // Closing the socket makes the blocked Receive throw. ReceiveLoop catches that, sees
            // _running false and ends.
            _udp.Close();
        }

        /// <summary>Searches the processors of this topology (module type); answers fill AvableDevices.</summary>
        public static void Refresh(string topoKey)
        {
            _searchKey = topoKey;
            // Keeps the connected processor in the list even if it belongs to another topology.
            Post(() => AvableDevices.RemoveAll(d => d.TopoKey != topoKey && !d.Equals(CurrentDevice)));
            // The search carries the key as a fixed 32-byte field.
            Send(SearchAddress, NetCmd.Search, 0, StrBytes(topoKey, 32));
        }

        public static void Login(LogicDevice device, string userName, string password)
        {
            Post(() =>
            {
                // Switching processors ends the old session first. This runs on the form's thread,
                // where Post runs LoginOff at once, so the logoff comes before the new request.
                if (ConnState && CurrentDevice != null && !CurrentDevice.Ip.Equals(device.Ip))
                    LoginOff();
                // Replaces any pending request, so an answer from the previously asked processor
                // is ignored by OnLogin.
                _pendingLogin = new LoginRequest { Device = device, Name = userName, Password = password };
                SendLogin();
                // Reports only that the request went out; DeviceLogining is raised again with the
                // timeout or the processor's answer.
                Raise(DeviceLogining, new NetEventArgs(device.Ip, StrCode.NETWORK_MSG_SEND_OK));
            });
        }

        private static void SendLogin()
        {
            // Stamped on every send, so each retry restarts Tick's 3-second window.
            _pendingLogin.Time = DateTime.Now;
            // The payload is 64 bytes: the name in 32, then the password in 32.
            Send(_pendingLogin.Device.Ip, NetCmd.Login, 0,
                StrBytes(_pendingLogin.Name, 32).Concat(StrBytes(_pendingLogin.Password, 32)).ToArray());
        }

        public static void LoginOff()
        {
            Post(() =>
            {
                if (!ConnState && !IsReconnect)
                    return;
                // Logout goes out only on a live session; while reconnecting, the session is
                // simply dropped.
                if (ConnState)
                    Send(CurrentDevice.Ip, NetCmd.Logout, 0, null);
                Disconnect(new NetEventArgs(LastDevice?.Ip, StrCode.MOD_MCU_LOGOUT_SUCCESS));
            });
        }

        /// <summary>Ends the session and tells the window (DeviceLogoff with e, then CurrentUserChanged).</summary>
        private static void Disconnect(NetEventArgs e)
        {
            // Clears the pending login and transfer as well, so late answers to either find
            // nothing to act on.
            ConnState = false;
            IsReconnect = false;
            IsRecvMsg = false;
            _pendingLogin = null;
            _tx = null;
            CurrentDevice = null;
            Raise(DeviceLogoff, e);
            CurrentUserChanged?.Invoke(null, EventArgs.Empty);
        }

        /// <summary>Logs off the current processor and logs in to another with the last user.</summary>
        public static void ToggleDev(LogicDevice device)
        {
            // OnLogin stores the password as UTF-8 bytes, and it is decoded back here. Both calls
            // post in order, so the logoff runs before the new login; with no earlier user, only
            // the logoff happens.
            UserInfo user = LastLoginUser;
            LoginOff();
            if (user != null)
                Login(device, user.Name, System.Text.Encoding.UTF8.GetString(user.Password));
        }

        public static void GetLicenceInfo()
        {
            // The answer arrives as GetLicenced through the Licence case of Handle.
            if (CurrentDevice != null)
                Send(CurrentDevice.Ip, NetCmd.Licence, 0, null);
        }

        /// <summary>Sends a licence key; the answer comes as GetLicenced (Result Yes when it was taken).</summary>
        public static void RegisterLicence(string key)
        {
            if (CurrentDevice != null)
                Send(CurrentDevice.Ip, NetCmd.Register, 0, StrBytes(key, 64));
        }

        public static void SetAlias(string alias)
        {
            if (CurrentDevice != null)
                Send(CurrentDevice.Ip, NetCmd.Alias, 0, StrBytes(alias, 32));
        }

        /// <summary>Dials a number on the TEL line; the answer comes as TelDialed (Res_OK, or a refusal), Obj the number.</summary>
        public static void TelDial(string number)
        {
            if (CurrentDevice != null)
                Send(CurrentDevice.Ip, NetCmd.TelDial, 0, StrBytes(number, 16));
        }

        /// <summary>Sends the wall panels' config (null asks for it); the answer comes as PanelConfigGetted, Obj the config kept.</summary>
        public static void PanelConfig(byte[] config)
        {
            if (CurrentDevice != null)
                Send(CurrentDevice.Ip, NetCmd.PanelConfig, 0, config);
        }

        /// <summary>Sends a firmware file in packets: UpdateImageing per packet, UpdateImaged, then UpdateDev with the result.</summary>
        public static void UpgradeDev(string file)
        {
            // The file is read on the caller's thread, so a read error reaches the caller; the
            // transfer itself starts on the form's thread.
            byte[] data = File.ReadAllBytes(file);
            Post(() => StartTransfer(NetCmd.Upgrade, 0, data));
        }

        internal static void StartTransfer(NetCmd cmd, ushort sub, byte[] data)
        {
            if (CurrentDevice == null)
                return;
            // Total is the packet count rounded up and at least 1. A length of two and a half
            // packet sizes gives 3, and empty data gives 1 empty packet.
            _tx = new Transfer { Cmd = cmd, Sub = sub, Data = data, Ip = CurrentDevice.Ip,
                Total = (ushort)Math.Max(1, (data.Length + TOPO_PACK_SIZE - 1) / TOPO_PACK_SIZE) };
            // Only packet 0 goes out here; OnTransferAck sends each later packet after the
            // previous one is acknowledged.
            SendChunk(0);
        }

        private static void SendChunk(int n)
        {
            // Full TOPO_PACK_SIZE chunks except the last, which takes the remainder; Math.Max
            // keeps the length at 0 for empty data.
            int len = Math.Max(0, Math.Min(TOPO_PACK_SIZE, _tx.Data.Length - n * TOPO_PACK_SIZE));
            byte[] chunk = new byte[len];
            Array.Copy(_tx.Data, n * TOPO_PACK_SIZE, chunk, 0, len);
            // The packet number and total in the header let the processor place each chunk.
            Send(_tx.Ip, _tx.Cmd, _tx.Sub, chunk, (ushort)n, _tx.Total);
        }

        /// <summary>Sends a message to a processor.</summary>
        public static void Send(IPAddress ip, NetCmd cmd, ushort sub, byte[] data, ushort num = 0, ushort total = 0)
        {
            // Reads the socket once into a local, so Send before Start, or with no address,
            // returns without sending.
            UdpClient udp = _udp;
            if (udp == null || ip == null)
                return;
            var msg = new TagNetMsg
            {
                MsgType = (ushort)cmd, MsgSub = sub, MsgNum = num, MsgTotalnum = total, msg_data = data,
                MsgSrc = BitConverter.ToUInt32(UDP.LocalIP.GetAddressBytes(), 0)
            };
            byte[] buf = msg.ToBytes();
            try
            {
                // A failed send counts as a lost datagram; a lost link is detected by the
                // keep-alive count instead.
                udp.Send(buf, buf.Length, new IPEndPoint(ip, Port));
            }
            catch (Exception ex) when (ex is SocketException || ex is ObjectDisposedException)
            {
            }
        }

        /// <summary>Sends a changed compiled value of the topology to its struct field on the processor.</summary>
        internal static void SendParam(string key, int index, int infoIndex, NotifyValueInfo info)
        {
            // Nothing is sent without a session, while a downloaded topology is being applied, or
            // for values marked NotSendToDevice.
            if (!ConnState || _applying || info.NotSendToDevice)
                return;
            object v = info.NotifyValue.Value;
            // Enums go as their integer text and other values in invariant culture, so 1.5 is sent
            // as "1.5" on any system language.
            string text = v is Enum ? Convert.ToInt64(v).ToString(CultureInfo.InvariantCulture) : Convert.ToString(v, CultureInfo.InvariantCulture);
            var ms = new MemoryStream();
            var w = new BinaryWriter(ms);
            // The layout is a 32-byte key, then index and infoIndex as 4-byte little-endian ints,
            // then StructFieldIndex, then the UTF-8 text with no length prefix, filling the rest
            // of the message.
            w.Write(StrBytes(key, 32));
            w.Write(index);
            w.Write(infoIndex);
            w.Write(info.StructFieldIndex);
            w.Write(System.Text.Encoding.UTF8.GetBytes(text));
            Send(CurrentDevice.Ip, NetCmd.ParamWrite, 0, ms.ToArray());
        }

        private static void OnParamValueChanged(string key, int index, int infoIndex, NotifyValueInfo info)
        {
            // Runs on whichever thread changed the value; SendParam itself does the filtering.
            SendParam(key, index, infoIndex, info);
        }

        private static void Post(Action action)
        {
            Control owner = _owner;
            // With no live form handle, the action falls through to the locked path below.
            if (owner != null && owner.IsHandleCreated && !owner.IsDisposed)
            {
                // Already on the form's thread, so the action runs at once and in order with the
                // caller.
                if (!owner.InvokeRequired)
                {
                    action();
                    return;
                }
                try
                {
                    // Run in the window's own context: its language, not the one this thread had.
                    using (System.Threading.ExecutionContext.SuppressFlow())
                        owner.BeginInvoke(action);
                    return;
                }
                catch (InvalidOperationException)
                {
                }
            }
            // Also reached when BeginInvoke throws because the handle went away after the check.
            // Actions passed to BeginInvoke do not take this lock.
            lock (_sync)
                action();
        }

        private static void Raise(EventHandler<NetEventArgs> handler, NetEventArgs e)
        {
            // Every event carries a null sender.
            handler?.Invoke(null, e);
        }

        private static void ReceiveLoop()
        {
            while (_running)
            {
                try
                {
                    // Declared inside the loop, so each posted Handle captures its own sender
                    // address.
                    var ep = new IPEndPoint(IPAddress.Any, 0);
                    byte[] buf = _udp.Receive(ref ep);
                    // A datagram that does not decode gives null and is dropped.
                    TagNetMsg? msg = TagNetMsg.FromBytes(buf);
                    // An answer to the keep-alive is counted here, not behind a busy window.
                    if (msg != null && msg.Value.MsgType == (ushort)NetCmd.KeepAlive && ep.Address.Equals(CurrentDevice?.Ip))
                        _missed = 0;
                    if (msg != null)
                        Post(() => Handle(ep.Address, msg.Value));
                }
                catch (Exception ex) when (ex is SocketException || ex is ObjectDisposedException)
                {
                }
            }
        }

        /// <summary>Once a second on the timer's thread: the keep-alive and the count of missed answers, so that a
        /// busy window never loses the session; only the lost link goes to the window's thread.</summary>
        private static void KeepAlive()
        {
            LogicDevice dev = CurrentDevice;
            if (!ConnState || dev == null)
                return;
            Send(dev.Ip, NetCmd.KeepAlive, 0, null);
            // Interlocked.Increment returns the new count, so LinkLost is posted once the count
            // passes MAX_KEEP_ALIVE_TIME. After LinkLost clears ConnState, the early return above
            // stops further counting.
            if (Interlocked.Increment(ref _missed) > SubDevice.MAX_KEEP_ALIVE_TIME)
                Post(() => LinkLost(dev));
        }

        /// <summary>Once a second: login timeout and the retried login while reconnecting.</summary>
        private static void Tick()
        {
            // Fires when 3 seconds have passed since the request was last sent.
            if (_pendingLogin != null && (DateTime.Now - _pendingLogin.Time).TotalSeconds >= 3)
            {
                // While reconnecting, the login is resent every 3 seconds, and Tick keeps doing so
                // as long as a request is pending.
                if (IsReconnect)
                    SendLogin();
                else
                {
                    IPAddress ip = _pendingLogin.Device.Ip;
                    _pendingLogin = null;
                    // A first login gives up after one timeout and tells the window.
                    Raise(DeviceLogining, new NetEventArgs(ip, StrCode.NETWORK_MSG_TIME_OUT));
                }
            }
        }

        /// <summary>Starts the reconnect; DeviceReconnect once (the counts posted after the first find the link down).</summary>
        private static void LinkLost(LogicDevice dev)
        {
            // Later posts queued by KeepAlive, or a processor that is no longer current, change
            // nothing.
            if (!ConnState || dev != CurrentDevice)
                return;
            ConnState = false;
            IsRecvMsg = false;
            IsReconnect = true;
            dev.IsConnect = false;
            // A transfer in progress is dropped, and its later acknowledgements are ignored.
            _tx = null;
            // Reuses the credentials of the last successful login.
            _pendingLogin = new LoginRequest { Device = dev, Name = LastLoginUser.Name,
                Password = System.Text.Encoding.UTF8.GetString(LastLoginUser.Password) };
            SendLogin();
            Raise(DeviceReconnect, new NetEventArgs(dev.Ip, StrCode.NETWORK_MSG_TIME_OUT));
        }

        private static void Handle(IPAddress ip, TagNetMsg msg)
        {
            byte[] data = msg.msg_data;
            var result = (StrCode)msg.Result;
            var e = new NetEventArgs(ip, result)
            {
                MsgSub = msg.MsgSub, MsgSrc = msg.MsgSrc, MsgNum = msg.MsgNum, MsgTotalnum = msg.MsgTotalnum
            };
            // True for messages from CurrentDevice's address. CurrentDevice stays set during a
            // reconnect, so this does not imply ConnState.
            bool fromCurrent = CurrentDevice != null && CurrentDevice.Ip.Equals(ip);
            switch ((NetCmd)msg.MsgType)
            {
                case NetCmd.Search:
                    OnSearched(ip, data, e);
                    break;
                case NetCmd.Login:
                    OnLogin(ip, data, e);
                    break;
                case NetCmd.KeepAlive:
                    // Keep-alive answers from other addresses, or while reconnecting, are ignored.
                    if (!fromCurrent || !ConnState)
                        break;
                    IsRecvMsg = true;
                    // An answer with MSG_OCCUPIED_FAILED ends the session outright instead of
                    // starting a reconnect.
                    if (result == StrCode.MSG_OCCUPIED_FAILED)
                        Disconnect(e);
                    break;
                case NetCmd.TopoDownload:
                    if (fromCurrent)
                        OnTopoPack(msg);
                    break;
                case NetCmd.TopoUpload:
                case NetCmd.Upgrade:
                    if (fromCurrent)
                        OnTransferAck(msg, e);
                    break;
                case NetCmd.CallScene:
                    // After a scene call the processor accepted, the whole topology is downloaded
                    // again.
                    if (fromCurrent && result == StrCode.Yes)
                        RequestTopo();
                    break;
                case NetCmd.UpgradeResult:
                    // The upgrade result is passed on whatever address it came from.
                    Raise(UpdateDev, e);
                    break;
                case NetCmd.Meter:
                    if (fromCurrent)
                        OnMeter(data);
                    break;
                case NetCmd.Gpio:
                    // A level sent before a log-off reached the processor leaves the indicators grey.
                    if (!fromCurrent || !ConnState)
                        break;
                    e.Obj = new List<byte>(data);
                    Raise(GpioLevelUpdated, e);
                    break;
                case NetCmd.Licence:
                case NetCmd.Register:
                    // Both the query and a registration answer with a status in the first 4 bytes.
                    e.Obj = new LicenceInfo { Status = BitConverter.ToInt32(data, 0) };
                    Raise(GetLicenced, e);
                    break;
                case NetCmd.Alias:
                    if (fromCurrent)
                        CurrentDevice.DevInfo.MainCtrlInfo.MainCtrlAlias = BytesStr(data, 0, data.Length);
                    Raise(SetAliased, e);
                    break;
                case NetCmd.UsbPlay:
                    e.Obj = (UsbPlayItem2)DataPack.ToStruct(data, typeof(UsbPlayItem2));
                    Raise(UsbPlayStatusGetted, e);
                    break;
                case NetCmd.TelDial:
                    e.Obj = BytesStr(data, 0, data.Length);
                    if (fromCurrent)
                        Raise(TelDialed, e);
                    break;
                case NetCmd.PanelConfig:
                    e.Obj = data;
                    if (fromCurrent)
                        Raise(PanelConfigGetted, e);
                    break;
                case NetCmd.Dante:
                    // How the payload is decoded depends on MsgSub; see DanteObj.
                    e.Obj = DanteObj((EMsgDante)msg.MsgSub, data);
                    Raise(DanteEvent, e);
                    break;
                case NetCmd.CpuFull:
                    e.Obj = data;
                    Raise(CpuFullEvent, e);
                    break;
            }
        }

        private static void OnSearched(IPAddress ip, byte[] data, NetEventArgs e)
        {
            // A search answer needs at least 220 bytes: alias 0-31, serial 32-63, topology key
            // 64-95 and name 204-219.
            if (data.Length < 220)
                return;
            string topoKey = BytesStr(data, 64, 32);
            if (_searchKey != null && topoKey != _searchKey)
                return;
            // Matched by address and updated in place, so repeated answers refresh one entry
            // instead of adding duplicates.
            LogicDevice dev = AvableDevices.Find(d => d.Ip.Equals(ip));
            if (dev == null)
            {
                dev = new LogicDevice { Ip = ip };
                AvableDevices.Add(dev);
            }
            dev.DevInfo.MainCtrlInfo.MainCtrlAlias = BytesStr(data, 0, 32);
            dev.DeviceSerialNo = BytesStr(data, 32, 32);
            dev.TopoKey = topoKey;
            dev.Name = BytesStr(data, 204, 16);
            dev.IsConnect = true;
            // The device is also recorded in CorePackDatas under its address.
            CorePackDatas[ip] = dev;
            e.Obj = dev;
            Raise(GetDeviceListed, e);
        }

        private static void OnLogin(IPAddress ip, byte[] data, NetEventArgs e)
        {
            LoginRequest req = _pendingLogin;
            // Only an answer from the processor of the pending request counts.
            if (req == null || !req.Device.Ip.Equals(ip))
                return;
            // Cleared before the result is checked, so any answer ends this attempt. A refused
            // login raises DeviceLogining only outside a reconnect.
            _pendingLogin = null;
            if (e.Result != StrCode.MOD_MCU_LOGIN_OK)
            {
                if (!IsReconnect)
                    Raise(DeviceLogining, e);
                return;
            }
            bool reconnected = IsReconnect;
            // LastDevice outlives the session and is what LoginOff reports.
            CurrentDevice = LastDevice = req.Device;
            CurrentDevice.IsConnect = true;
            // The first byte of the answer gives the user type.
            CurrentUser = LastLoginUser = new UserInfo
            {
                Name = req.Name,
                Password = System.Text.Encoding.UTF8.GetBytes(req.Password),
                UserType = (SubDevice.eUserType)data[0]
            };
            ConnState = true;
            IsReconnect = false;
            IsRecvMsg = true;
            // Reset so that keep-alives missed before the login cannot trigger LinkLost.
            _missed = 0;
            // Events fire in this order: DeviceRecSucc (after a reconnect only), DeviceLogining,
            // CurrentUserChanged, DeviceLogined; then the topology is requested.
            if (reconnected)
                Raise(DeviceRecSucc, e);
            Raise(DeviceLogining, e);
            CurrentUserChanged?.Invoke(null, EventArgs.Empty);
            Raise(DeviceLogined, e);
            RequestTopo();
        }

        /// <summary>Asks for the processor's topology, packet by packet.</summary>
        internal static void RequestTopo()
        {
            // Cleared so no packet is accepted until packet 0 of this download arrives.
            _topoBuf = null;
            Send(CurrentDevice.Ip, NetCmd.TopoDownload, 0, null, 0);
        }

        private static void OnTopoPack(TagNetMsg msg)
        {
            if (msg.MsgNum == 0)
                _topoBuf = new byte[0];
            // Packet n is taken only when exactly n full packets are already held; e.g. packet 2
            // needs 2 * TOPO_PACK_SIZE bytes. Duplicates, out-of-order packets and a total of 0
            // are dropped.
            if (_topoBuf == null || _topoBuf.Length != msg.MsgNum * TOPO_PACK_SIZE || msg.MsgTotalnum == 0)
                return;
            _topoBuf = _topoBuf.Concat(msg.msg_data).ToArray();
            // Progress counts from 1: after packet 0 of 3 it reports 1 of 3.
            var progress = new TagNetMsg { MsgNum = (ushort)(msg.MsgNum + 1), MsgTotalnum = msg.MsgTotalnum };
            Raise(TopoDownLoading, new NetEventArgs(CurrentDevice.Ip, StrCode.NETWORK_MSG_OK, progress));
            if (msg.MsgNum + 1 < msg.MsgTotalnum)
            {
                // Only one packet is asked for at a time; the next request goes out when the
                // current one arrives.
                Send(CurrentDevice.Ip, NetCmd.TopoDownload, 0, null, (ushort)(msg.MsgNum + 1));
                return;
            }
            byte[] topo = _topoBuf;
            _topoBuf = null;
            // The flag keeps SendParam quiet while FromBytes sets values, and finally clears it
            // even if FromBytes throws.
            _applying = true;
            try
            {
                CurrentVertex.FromBytes(topo);
            }
            finally
            {
                _applying = false;
            }
            var done = new NetEventArgs(CurrentDevice.Ip, StrCode.NETWORK_MSG_OK);
            // Both events share the same arguments and follow each other directly.
            Raise(TopoDownLoaded, done);
            Raise(TopoAnalysised, done);
        }

        private static void OnTransferAck(TagNetMsg msg, NetEventArgs e)
        {
            Transfer tx = _tx;
            // Acknowledgements for another command, or with no transfer running, are ignored.
            if (tx == null || (ushort)tx.Cmd != msg.MsgType)
                return;
            bool upgrade = tx.Cmd == NetCmd.Upgrade;
            // Any result other than NETWORK_MSG_OK aborts, and the abort is reported through the
            // final event of that kind.
            if (e.Result != StrCode.NETWORK_MSG_OK)
            {
                _tx = null;
                Raise(upgrade ? UpdateDev : TopoUpLoaded, e);
                return;
            }
            var progress = new TagNetMsg { MsgNum = (ushort)(msg.MsgNum + 1), MsgTotalnum = tx.Total };
            e.Obj = progress;
            Raise(upgrade ? UpdateImageing : TopoUpLoading, e);
            // The acknowledgement of packet n sends packet n+1, and the acknowledgement of the
            // last packet ends the transfer.
            if (msg.MsgNum + 1 < tx.Total)
            {
                SendChunk(msg.MsgNum + 1);
                return;
            }
            _tx = null;
            Raise(upgrade ? UpdateImaged : TopoUpLoaded, e);
            // After a topology upload, the topology is downloaded back from the processor.
            if (!upgrade)
                RequestTopo();
        }

        /// <summary>Levels the processor pushes into its Meter params: key, index, count, then (infoIndex, value) pairs.</summary>
        private static void OnMeter(byte[] data)
        {
            // BinaryReader reads the ints and floats little-endian; count pairs follow the 40-byte
            // header.
            var r = new BinaryReader(new MemoryStream(data));
            string key = BytesStr(r.ReadBytes(32), 0, 32);
            int index = r.ReadInt32();
            int count = r.ReadInt32();
            for (int i = 0; i < count; i++)
                CurrentVertex.ApplyValue(key, index, r.ReadInt32(), r.ReadSingle());
        }

        private static object DanteObj(EMsgDante sub, byte[] data)
        {
            switch (sub)
            {
                case EMsgDante.DANTE_CHANGE:
                    // The first 4 bytes are read as a uint.
                    return BitConverter.ToUInt32(data, 0);
                case EMsgDante.DANTE_NETCHN:
                    return DataPack.ToStruct(data, typeof(DanteNetChanged));
                case EMsgDante.DANTE_RXCHN:
                    // The payload is cut into struct-sized blocks and a trailing partial block is
                    // ignored; with a 40-byte struct, 100 bytes give 2 channels.
                    int size = System.Runtime.InteropServices.Marshal.SizeOf(typeof(DanteRxChannel));
                    var chns = new DanteRxChannel[data.Length / size];
                    for (int i = 0; i < chns.Length; i++)
                        chns[i] = (DanteRxChannel)DataPack.ToStruct(data.Skip(i * size).Take(size).ToArray(), typeof(DanteRxChannel));
                    return chns;
                default:
                    // Other subtypes pass the raw bytes on.
                    return data;
            }
        }
    }
}
