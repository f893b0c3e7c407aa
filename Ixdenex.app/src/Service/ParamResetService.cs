using System.Collections.Generic;
using Ixdenex.bas.DspParams;
using Ixdenex.bas.TreeMgr;

namespace Ixdenex.app.Service
{
    /// <summary>
    /// Keeps the parameters of the default topology, which Reset pastes back into the views.
    /// </summary>
    public static class ParamResetService
    {
        public static Dictionary<string, List<BaseParam>> DspParamBackupDic { get; private set; } = new Dictionary<string, List<BaseParam>>();

        /// <summary>
        /// Builds a topology of its own, which holds the default values, and keeps its parameters.
        /// </summary>
        public static void Init()
        {
            DspParamBackupDic = new Vertex().DspParamDic;
        }
    }
}
