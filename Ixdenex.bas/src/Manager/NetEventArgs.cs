using System;
using System.Net;
using Ixdenex.bas.Core;

namespace Ixdenex.bas.Manager
{
    /// <summary>
    /// What a processor reported: the result, the message's header fields and its decoded content.
    /// </summary>
    public class NetEventArgs : EventArgs
    {
        public IPAddress Ip { get; set; }

        public Protocal.StrCode Result { get; set; }

        public ushort MsgSub { get; set; }

        /// <summary>The requester's IPv4 address the processor echoes.</summary>
        public uint MsgSrc { get; set; }

        public ushort MsgNum { get; set; }

        public ushort MsgTotalnum { get; set; }

        public object Obj { get; set; }

        public NetEventArgs()
        {
        }

        public NetEventArgs(IPAddress ip, Protocal.StrCode result, object obj = null)
        {
            Ip = ip;
            Result = result;
            Obj = obj;
        }
    }
}
