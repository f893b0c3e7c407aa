/*
 * Manages the UDP sockets used to talk to devices, keeping them in static collections. Unicast
 * sockets are keyed by an integer source index, and multicast sockets by local adapter IP together
 * with the group endpoint. GetMultiNetIp enumerates the adapters, through WMI or a
 * NetworkInterface fallback, into multiNetIpList, whose sourceIndex values tag all data received
 * from the network. The send methods create sockets on first use, and each new socket starts an
 * asynchronous receive that re-arms itself and passes every datagram to DevManager2. A receive
 * failure closes the socket and drops it from its collection, so the next send recreates it.
 * UdpEnd closes every socket.
 */
using System;
using System.Collections.Generic;
using System.Collections;  
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Management;
using System.Net.NetworkInformation;
 

namespace PanelControlsDLL.CustomClass
{
    public class UDP2
    {
        /// <summary>
        /// In MutilCastRecvFunc, datagrams whose source port equals Pro_Port go to
        /// DevManager2.AddDataToList1, and all others go to the Dante handler.
        /// </summary>
        public static int Pro_Port = 5061;
        public static string Pro_MultIp = "230.0.0.11";
        public const int PortU = 10001;
        public const string MultIp = "235.0.0.50";
        public const string VirtualDevIP = "127.0.0.1";
        public const uint IOC_IN = 0x80000000;
        public const uint IOC_VENDOR = 0x18000000;
        /// <summary>
        /// The IOControl codes below exist only on Windows, and WMI only on the .NET Framework.
        /// </summary>
        static readonly bool IsWindows = Environment.OSVersion.Platform == PlatformID.Win32NT;
        /// <summary>
        /// The presence of the Mono.Runtime type marks a Mono process, and in that case
        /// GetMultiNetIp uses the NetworkInterface path.
        /// </summary>
        static readonly bool HasWmi = Type.GetType("Mono.Runtime") == null;

        /// <summary>
        /// UdpInit parses this into ConnectIP.
        /// </summary>
        private static string connectIpString ="192.168.4.1";
        public static IPAddress LocalIP;
        public static IPAddress ConnectIP;

        /// <summary>
        /// 多播网卡Ip映射列表
        /// </summary>
        public static List<MultiNetIpDic> multiNetIpList = new List<MultiNetIpDic>();
        /// <summary>
        /// There is one instance for each pair of local adapter IP and group endpoint. Its
        /// sourceIndex is copied from the adapter entry so that received data carries it.
        /// </summary>
        private class MulticastClient
        {
            public IPAddress ip;
            public IPEndPoint multiEndPoint;
            public UdpClient udp;
            public int sourceIndex = 0;

        }
        /// <summary>
        /// There is one row for each IPv4 address of an adapter. An adapter with two IPv4 addresses
        /// yields two rows with the same mac and sourceIndex.
        /// </summary>
        public class MultiNetIpDic
        {
            public string mac;
            public IPAddress ip;
            public int sourceIndex;
        }
        /// <summary>
        /// 得到本地所有的网络接口的IP和子网掩码
        /// </summary>
        /// <param name="LocalIP"> IP地址列表, 每三项依次为IP、子网掩码和MAC地址</param>
        /// <returns></returns>
        public static bool DectectNetInterface(ref ArrayList LocalIP)
        {
            // Appends triples of IP, subnet and MAC to the caller's list without clearing it
            // first, and returns false only for a null list.
            if (LocalIP == null)
                return false;
            ManagementClass mc = new ManagementClass("Win32_NetworkAdapterConfiguration");
            ManagementObjectCollection moc = mc.GetInstances();
            foreach (ManagementObject mo in moc)
            {
                if (Convert.ToBoolean(mo["ipEnabled"]) == true)
                {
                    for (int i = 0; i < (mo["IPAddress"] as string[]).Length; i++)
                    {
                        IPAddress ip = IPAddress.Parse((mo["IPAddress"] as string[])[i]);
                        if (ip.ToString().Equals("0.0.0.0"))
                            continue;
                        // The IPSubnet array is read in parallel with IPAddress at the same index
                        // i.
                        IPAddress IPSubnet = IPAddress.Parse((mo["IPSubnet"] as string[])[i]);
                        string MacAddr = mo["MacAddress"].ToString();
                        LocalIP.Add(ip);
                        LocalIP.Add(IPSubnet);
                        LocalIP.Add(MacAddr);
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// 获取当前电脑的DIP网卡Ip集合
        /// </summary>
        public static void GetMultiNetIp()
        {
            // The list is rebuilt on every call, and MutilCastSend calls this before each send, so
            // adapter changes are picked up.
            multiNetIpList.Clear();
            if (!HasWmi)
            {
                // Without WMI the adapters come from NetworkInterface, numbered the same way.
                int index = 0;
                foreach (NetworkInterface ni in NetworkInterface.GetAllNetworkInterfaces())
                {
                    // Counted for every interface, including those without IPv4, so the number
                    // follows enumeration order: the first interface gets index 1 and is stored as
                    // sourceIndex 3.
                    index++;
                    foreach (UnicastIPAddressInformation ua in ni.GetIPProperties().UnicastAddresses)
                        if (ua.Address.AddressFamily == AddressFamily.InterNetwork)
                            multiNetIpList.Add(new MultiNetIpDic() { mac = ni.GetPhysicalAddress().ToString(), ip = ua.Address, sourceIndex = index + 2 });
                }
                return;
            }
            ManagementClass mc = new ManagementClass("Win32_NetworkAdapterConfiguration");
            ManagementObjectCollection moc = mc.GetInstances();
            // Incremented for every WMI configuration, enabled or not, so the first entry yields
            // sourceIndex 1 + 2 = 3 and the third yields 5.
            int sourceIndex = 0;
            //一台电脑多个网卡
            foreach (ManagementObject mo in moc)
            {
                sourceIndex++;
                if (Convert.ToBoolean(mo["ipEnabled"]) == true)
                {
                    for (int i = 0; i < (mo["IPAddress"] as string[]).Length; i++)
                    {
                        string mac = mo["MacAddress"].ToString();
                        IPAddress ip = IPAddress.Parse((mo["IPAddress"] as string[])[i]);
                        // IPv6 addresses in the WMI array are skipped, so only IPv4 rows are
                        // added.
                        if (ip.AddressFamily == AddressFamily.InterNetwork)
                        {
                            multiNetIpList.Add(new MultiNetIpDic() { mac = mac, ip = ip, sourceIndex = sourceIndex + 2 });
                        }
                    }
                }
            }
        }

        public static IPAddress GetLocalBandIP()
        {
            return LocalIP;
        }

        /// <summary>
        /// Only stores the local address and the fixed connect address, and creates no sockets.
        /// </summary>
        public static bool UdpInit(IPAddress LocalIP)
        {
            UDP2.LocalIP = LocalIP;
            ConnectIP = IPAddress.Parse(connectIpString);
            return true;
        }

        //单播创建
        private static UdpClient CreateUnicastUDP(int sourceIndex)
        {
            // Port 0 lets the OS pick an ephemeral port on all interfaces.
            UdpClient fromClient = new UdpClient(0);
            // 0x80000000 | 0x18000000 | 12 = 0x9800000C, which is SIO_UDP_CONNRESET. Passing false
            // stops an ICMP port-unreachable from a previous send from surfacing as a reset that
            // fails the pending receive.
            uint SIO_UDP_CONNRESET = IOC_IN | IOC_VENDOR | 12;
            if (IsWindows) fromClient.Client.IOControl((int)SIO_UDP_CONNRESET, new byte[] { Convert.ToByte(false) }, null);
            // The source index is the async state, which lets UdpRecvFunc find this socket in
            // UnicastClientDic.
            fromClient.BeginReceive(new AsyncCallback(UdpRecvFunc), sourceIndex);
            return fromClient;
        }
        /// <summary>
        /// Same setup as CreateUnicastUDP plus a 5000 ms ReceiveTimeout. Any setup failure is
        /// logged and surfaced as a new Exception.
        /// </summary>
        private static UdpClient CreateUnicastUDPForTimeOut(int sourceIndex) 
        {
            try
            {
                UdpClient fromClient = new UdpClient(0);
                fromClient.Client.ReceiveTimeout = 5000;
                uint SIO_UDP_CONNRESET = IOC_IN | IOC_VENDOR | 12;
                if (IsWindows) fromClient.Client.IOControl((int)SIO_UDP_CONNRESET, new byte[] { Convert.ToByte(false) }, null);
                fromClient.BeginReceive(new AsyncCallback(UdpRecvFunc), sourceIndex);
                return fromClient;
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
                throw new Exception("单播创建失败. ");
            }
        }
        /// <summary>
        /// One socket per source index. Entries are added by InitUnicastClient or UdpSend, and
        /// removed by UdpEnd or after a receive failure.
        /// </summary>
        private static Dictionary<int, UdpClient> UnicastClientDic = new Dictionary<int, UdpClient>();
        /**
         * 多播创建
         */
        private static UdpClient CreateMulticastUDP(IPEndPoint muilAddr, IPAddress sourceIP)
        {
            try
            {
                // Binding to the adapter's IP makes sends leave through that adapter.
                UdpClient udpc = new UdpClient(new IPEndPoint(sourceIP, 0));
                uint SIO_UDP_CONNRESET = IOC_IN | IOC_VENDOR | 12;
                if (IsWindows) udpc.Client.IOControl((int)SIO_UDP_CONNRESET, new byte[] { Convert.ToByte(false) }, null);
                // A unicast address (this machine in tests) is sent to without joining.
                if ((muilAddr.Address.GetAddressBytes()[0] & 0xF0) == 0xE0) udpc.JoinMulticastGroup(muilAddr.Address, sourceIP);
                //经测试， 编程时用setsockopt函数不能设置127.0.0.1这个地址, 只能以3为最小值
                if (IsWindows) udpc.Client.IOControl(IOControlCode.MulticastScope, new byte[] { Convert.ToByte(3) }, null);
                // Together with MulticastLoopback = false below, this keeps the machine from
                // receiving its own multicast sends.
                if (IsWindows) udpc.Client.IOControl(IOControlCode.MultipointLoopback, new byte[] { Convert.ToByte(false) }, null);
                // The state order matters: MutilCastRecvFunc reads index 0 as the group endpoint
                // and index 1 as the source IP.
                List<object> list = new List<object>();
                list.Add(muilAddr);
                list.Add(sourceIP);
                udpc.MulticastLoopback = false;
                udpc.BeginReceive(new AsyncCallback(MutilCastRecvFunc), list);
                return udpc;
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
                throw new Exception("组播创建失败. ");
            }
        }
        private static List<MulticastClient> MulticastClientList = new List<MulticastClient>();
        /// <summary>
        /// Only replaces the stored address and does not rebind existing sockets.
        /// </summary>
        public static bool UdpSetLocalIP(IPAddress localIP)
        {
            try
            {
                LocalIP = localIP;
                return true;
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
                return false;
            }
        }

        //关闭所有UDP套接字
        public static bool UdpEnd()
        {
            // The sockets are copied and the collection cleared before closing. Closing completes
            // the pending receive, and its callback then finds no entry and returns without ending
            // or re-arming.
            List<UdpClient> unicastClients = UnicastClientDic.Values.ToList();
            UnicastClientDic.Clear();
            foreach (UdpClient m in unicastClients) 
            {
                m.Close();
            }
            // The same ordering applies to multicast, because MutilCastRecvFunc looks its client
            // up in MulticastClientList and does nothing when it is absent.
            List<MulticastClient> multicastClients = MulticastClientList.ToList();
            MulticastClientList.Clear();
            foreach (MulticastClient m in multicastClients)
            {
                m.udp.Close();
            }
            return true;
        }
        //初始化设备端口信息
        public static bool InitUnicastClient(int sourceIndex)
        {
            // An existing socket for this index is kept, and false is returned.
            if (!UnicastClientDic.ContainsKey(sourceIndex))
            {
                UnicastClientDic.Add(sourceIndex, CreateUnicastUDP(sourceIndex));
                return true;
            }
            else
                return false;
        }
        /// <summary>
        /// 字典存储设备sourceIp索引
        /// </summary>
        public static Dictionary<IPAddress, int> keyValuePairs_UdpIndex = new Dictionary<IPAddress, int>();
        /// <summary>
        /// 单播发送
        /// </summary>
        /// <param name="IP"></param>
        /// <param name="SendData"></param>
        /// <param name="length"></param>
        /// <returns></returns>
        public static bool UdpSend(IPAddress IP, ref byte[] SendData, int length)
        {
            if (IP == null)
                return false;
            // Only the Dante connection type sends. The device IP must already be mapped in
            // keyValuePairs_UdpIndex, and the datagram goes to port PortU through the socket of
            // the mapped index.
            if (DevManager2.CtType == DevManager2.ConnectType.DanteType)
            {
                if(keyValuePairs_UdpIndex.ContainsKey(IP))
                    return UdpSend(new IPEndPoint(IP, PortU), ref SendData, length, keyValuePairs_UdpIndex[IP]);
                else
                    return false;
            }
            else
            {
                return false;
            }
        }
        public static bool UdpSend(IPEndPoint addr, ref byte[] sendData, int length, int sourceIndex)
        {
            try
            {
                // A missing socket is created here, and creating it also starts its receive loop.
                if (!UnicastClientDic.ContainsKey(sourceIndex))
                {
                    UnicastClientDic.Add(sourceIndex, CreateUnicastUDP(sourceIndex));
                }
                UdpClient udp = UnicastClientDic[sourceIndex];
                int result = udp.Send(sendData, length, addr);
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
                return false;
            }
            return true;
        }
        private static void UdpRecvFunc(IAsyncResult Result)
        {
            // Extract NIC Index
            int sourceIndex = (int)Result.AsyncState;
            // If the entry was removed by UdpEnd or by an earlier failure, the callback returns
            // without calling EndReceive.
            if (UnicastClientDic.ContainsKey(sourceIndex))
            {
                UdpClient udp = UnicastClientDic[sourceIndex];
                try
                {
                    IPEndPoint EndPoint = null;
                    byte[] RecvData = udp.EndReceive(Result, ref EndPoint);
                    // Re-arming before dispatch keeps the socket listening while DevManager2
                    // handles the packet. An exception thrown by the handler still lands in the
                    // catch and closes the socket.
                    udp.BeginReceive(new AsyncCallback(UdpRecvFunc), sourceIndex);
                    DevManager2.Instance.AddDanteDataToList(EndPoint, ref RecvData, sourceIndex);
                }
                catch (Exception e)
                {
                    Console.WriteLine(e);
                    // Any error closes and forgets the socket, so the next UdpSend with this index
                    // creates a new one.
                    udp.Close();
                    UnicastClientDic.Remove(sourceIndex);
                }
            }
        }
        //组播发送
        public static bool MutilCastSend(IPEndPoint multAddr, byte[] SendData, int length)
        {
            try
            {
                // Sends one copy per IPv4 adapter address, reusing sockets that match on IP and
                // endpoint. If a send throws, the remaining adapters are skipped and false is
                // returned.
                GetMultiNetIp();
                foreach (MultiNetIpDic mIPDic in multiNetIpList)
                {
                    // IPEndPoint equality compares both address and port.
                    MulticastClient multiClient = MulticastClientList.FirstOrDefault(m => m.ip.Equals(mIPDic.ip)
                        && m.multiEndPoint.Equals(multAddr));
                    if (multiClient == null)
                    {
                        multiClient = new MulticastClient() { ip = mIPDic.ip, multiEndPoint = multAddr, udp = CreateMulticastUDP(multAddr, mIPDic.ip), sourceIndex = mIPDic.sourceIndex };
                        MulticastClientList.Add(multiClient);
                    }
                    UdpClient multiUdp = multiClient.udp;
                    multiUdp.Send(SendData, length, multAddr);
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Recovers the group endpoint and source IP from the state list built in
        /// CreateMulticastUDP.
        /// </summary>
        private static void MutilCastRecvFunc(IAsyncResult Result)
        {
            List<object> list = Result.AsyncState as List<object>;
            IPEndPoint multAddr = list[0] as IPEndPoint;
            IPAddress sourceIP = list[1] as IPAddress;
            MulticastClient multiclient = MulticastClientList.FirstOrDefault(m => m.ip.Equals(sourceIP) && m.multiEndPoint.Equals(multAddr));
            // A client removed by UdpEnd or by a failure is not found, so the callback exits
            // without ending the receive.
            if (sourceIP != null && multiclient != null)
            {
                UdpClient udp = multiclient.udp;
                try
                {
                    IPEndPoint EndPoint = null;
                    byte[] RecvData = udp.EndReceive(Result, ref EndPoint);
                    udp.BeginReceive(new AsyncCallback(MutilCastRecvFunc), list);
                    // Routes by sender port. For example, a datagram from port 5061 goes to the
                    // static AddDataToList1, and any other port goes to the Dante handler. Both
                    // receive the client's sourceIndex.
                    if (EndPoint.Port == Pro_Port)
                        DevManager2.AddDataToList1(EndPoint, ref RecvData, multiclient.sourceIndex);
                    else
                        DevManager2.Instance.AddDanteDataToList(EndPoint, ref RecvData, multiclient.sourceIndex);
                }
                catch (Exception e)
                {
                    Console.WriteLine(e);
                    udp.Close();
                    // After removal, the next MutilCastSend to this group on this adapter creates
                    // a new socket.
                    MulticastClientList.Remove(multiclient);
                }
            }
        }
    }
}
