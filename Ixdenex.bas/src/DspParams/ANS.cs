/*
 * Holds the noise suppression level, bounded 0 to 3 with default 1, and converts it to and from
 * ANS_t. InMixerIndex sits outside the struct: neither FillAudioStruct nor FillParams touches it,
 * and SetParamValue does not copy it.
 */
using System;
using Ixdenex.bas.DesignTime;
using Ixdenex.bas.NetData;
using Ixdenex.bas.Core;
using Ixdenex.bas.Core.Topo_S;

namespace Ixdenex.bas.DspParams
{
    /// <summary>
    /// 噪声抑制
    /// </summary>
    [RelaType(typeof(ANS_t))]
    public class ANS : BaseParam
    {
        /// <summary>
        /// 输入通道 Mixer (the row of the algorithm's return in the main mixer)
        /// </summary>
        public NotifyValue<uint> InMixerIndex = new NotifyValue<uint>();

        /// <summary>
        /// 抑制等级
        /// </summary>
        [Compile(StructFieldIndex = 1)]
        public NotifyValue<byte> ANSLevel = new NotifyValue<byte>();

        public ANS()
        {
        }

        public override void InitParam()
        {
            // InMixerIndex gets no range or default here.
            ANSLevel.Max = 3;
            ANSLevel.Min = 0;
            ANSLevel.Value = 1;
        }

        /// <summary>
        /// 拷贝构造函数
        /// </summary>
        public ANS(ANS param) :
            base(param)
        {
            InitParam();
            // Copied here because SetParamValue carries only ANSLevel; without this line a clone
            // would lose its mixer row.
            InMixerIndex.Value = param.InMixerIndex.Value;
            SetParamValue(param);
        }

        public override void SetParamValue(BaseParam param)
        {
            ANS _param = param as ANS;
            ANSLevel.Value = _param.ANSLevel.Value;
        }

        public override object Clone()
        {
            return new ANS(this);
        }

        public override object FillAudioStruct()
        {
            return new ANS_t { ANSLevel = ANSLevel.Value };
        }

        public override void FillParams(object Aud_struct)
        {
            ANSLevel.Value = ((ANS_t)Aud_struct).ANSLevel;
        }
    }
}
