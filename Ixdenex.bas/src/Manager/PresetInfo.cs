using Ixdenex.bas.Core;
using Ixdenex.bas.TreeMgr;

namespace Ixdenex.bas.Manager
{
    /// <summary>
    /// The scenes stored on the current processor.
    /// </summary>
    public class PresetInfo
    {
        /// <summary>
        /// Sends a scene file of the topology topoKey to scene slot `scene` (TopoUpLoading, TopoUpLoaded); the
        /// processor takes it as its current topology, which is then downloaded again. A file of another topology is not sent.
        /// </summary>
        public void UpLoad(int scene, string file, string topoKey)
        {
            var vertex = new Vertex();
            if (vertex.Load(topoKey, file, false))
                DevManager.StartTransfer(Protocal.NetCmd.TopoUpload, (ushort)scene, vertex.ToBytes());
        }

        /// <summary>Stores the processor's current topology as scene `id`.</summary>
        public void SaveAsTopo(int id)
        {
            if (DevManager.CurrentDevice != null)
                DevManager.Send(DevManager.CurrentDevice.Ip, Protocal.NetCmd.SaveScene, (ushort)id, null);
        }

        /// <summary>Makes scene `id` the processor's current topology, then downloads it.</summary>
        public void CallTopo(int id)
        {
            if (DevManager.CurrentDevice != null)
                DevManager.Send(DevManager.CurrentDevice.Ip, Protocal.NetCmd.CallScene, (ushort)id, null);
        }
    }
}
