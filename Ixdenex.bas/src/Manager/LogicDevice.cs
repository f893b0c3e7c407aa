using System.Net;
using Ixdenex.bas.Core;

namespace Ixdenex.bas.Manager
{
    /// <summary>
    /// A processor found on the network.
    /// </summary>
    public class LogicDevice
    {
        public IPAddress Ip { get; set; }

        /// <summary>The model name the processor reports.</summary>
        public string Name { get; set; }

        public string TopoKey { get; set; }

        public string DeviceSerialNo { get; set; }

        /// <summary>Whether the processor answers (search or keep-alive).</summary>
        public bool IsConnect { get; set; }

        public DeviceInfo DevInfo { get; } = new DeviceInfo();

        public class DeviceInfo
        {
            public MainCtrl MainCtrlInfo { get; } = new MainCtrl();
        }

        public class MainCtrl
        {
            public string MainCtrlAlias { get; set; } = "";
        }

        public override string ToString()
        {
            return Ip + " " + DevInfo.MainCtrlInfo.MainCtrlAlias;
        }
    }

    /// <summary>A user of a processor.</summary>
    public class UserInfo
    {
        public string Name { get; set; }

        public byte[] Password { get; set; }

        public SubDevice.eUserType UserType { get; set; }
    }
}
