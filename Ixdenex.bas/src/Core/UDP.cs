using System.Net;
using System.Net.Sockets;

namespace Ixdenex.bas.Core
{
    /// <summary>
    /// The local side of the processor link.
    /// </summary>
    public static class UDP
    {
        /// <summary>The local IPv4 address the link to the processors goes out from.</summary>
        public static IPAddress LocalIP = IPAddress.Loopback;

        /// <summary>Sets LocalIP to the address the system routes towards target (nothing is sent).</summary>
        public static void SelectLocalIP(IPAddress target, int port)
        {
            try
            {
                using (var s = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp))
                {
                    s.Connect(target, port);
                    LocalIP = ((IPEndPoint)s.LocalEndPoint).Address;
                }
            }
            catch (SocketException)
            {
            }
        }
    }
}
