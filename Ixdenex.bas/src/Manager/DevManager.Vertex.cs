using Ixdenex.bas.TreeMgr;

namespace Ixdenex.bas.Manager
{
    public partial class DevManager
    {
        /// <summary>
        /// The topology of the current processor; the default topology while none is connected.
        /// </summary>
        public static Vertex CurrentVertex { get; } = new Vertex();
    }
}
