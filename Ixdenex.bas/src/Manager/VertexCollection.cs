using Ixdenex.bas.NetData;

namespace Ixdenex.bas.Manager
{
    public static class VertexCollection
    {
        /// <summary>Sends one compiled value of the current topology to the processor, whether or not it changed.</summary>
        public static void SendValueToDevice(INotifyValue value)
        {
            foreach (var pair in DevManager.CurrentVertex.DspParamDic)
                for (int index = 0; index < pair.Value.Count; index++)
                {
                    var infos = pair.Value[index].CompileFiledList;
                    for (int i = 0; i < infos.Count; i++)
                        if (ReferenceEquals(infos[i].NotifyValue, value))
                        {
                            DevManager.SendParam(pair.Key, index, i, infos[i]);
                            return;
                        }
                }
        }
    }
}
