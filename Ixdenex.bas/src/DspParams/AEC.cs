/*
 * Holds the echo-cancellation settings and converts them to and from AEC_t, whose two bytes match
 * the fields with StructFieldIndex 1 and 2. InMixerIndex is not compiled and stays outside both
 * the struct and SetParamValue.
 */
using System;
using Ixdenex.bas.DesignTime;
using Ixdenex.bas.NetData;
using Ixdenex.bas.Core;
using Ixdenex.bas.Core.Topo_S;

namespace Ixdenex.bas.DspParams
{
    /// <summary>
    /// 回声消除
    /// </summary>
    [RelaType(typeof(AEC_t))]
    public class AEC : BaseParam
    {
        /// <summary>
        /// 输入通道 Mixer (the row of the algorithm's return in the main mixer)
        /// </summary>
        public NotifyValue<uint> InMixerIndex = new NotifyValue<uint>();

        /// <summary>
        /// 回声消除等级
        /// </summary>
        [Compile(StructFieldIndex = 1)]
        public NotifyValue<byte> AECLevel = new NotifyValue<byte>();

        /// <summary>
        /// 噪声抑制等级
        /// </summary>
        [Compile(StructFieldIndex = 2)]
        public NotifyValue<byte> AECNsLevel = new NotifyValue<byte>();

        public AEC()
        {
        }

        public override void InitParam()
        {
            // Both levels range from 0 to 3 and start at 1.
            AECLevel.Max = 3;
            AECLevel.Min = 0;
            AECLevel.Value = 1;
            AECNsLevel.Max = 3;
            AECNsLevel.Min = 0;
            AECNsLevel.Value = 1;
        }

        /// <summary>
        /// 拷贝构造函数
        /// </summary>
        public AEC(AEC param) :
            base(param)
        {
            // Ranges and defaults are set before the source's values are copied over them;
            // InMixerIndex is copied here because SetParamValue does not carry it.
            InitParam();
            InMixerIndex.Value = param.InMixerIndex.Value;
            SetParamValue(param);
        }

        public override void SetParamValue(BaseParam param)
        {
            // param must be an AEC; any other type leaves _param null and the next line throws.
            AEC _param = param as AEC;
            AECLevel.Value = _param.AECLevel.Value;
            AECNsLevel.Value = _param.AECNsLevel.Value;
        }

        public override object Clone()
        {
            return new AEC(this);
        }

        public override object FillAudioStruct()
        {
            // Only the two compiled levels go into the struct, and FillParams reads back the same
            // two.
            return new AEC_t { AECLevel = AECLevel.Value, AECNsLevel = AECNsLevel.Value };
        }

        public override void FillParams(object Aud_struct)
        {
            AEC_t _Aud_struct = (AEC_t)Aud_struct;
            AECLevel.Value = _Aud_struct.AECLevel;
            AECNsLevel.Value = _Aud_struct.AECNsLevel;
        }
    }
}
