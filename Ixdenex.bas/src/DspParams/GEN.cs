/*
 * Holds the signal generator's settings and converts them to and from a GEN_t. GEN owns the
 * on-flag and the signal type, plus a nested SignalGenAttr_t for level and frequency.
 * FillAudioStruct flattens all four into one GEN_t and FillParams reads them back. The copy
 * constructor rebuilds a separate instance through InitParam and then SetParamValue.
 */
using System;
using Ixdenex.bas.DesignTime;
using Ixdenex.bas.NetData;
using Ixdenex.bas.Core;
using Ixdenex.bas.Core.Topo_S;

namespace Ixdenex.bas.DspParams
{
    /// <summary>
    /// 信号发生器的电平与频率. Has no struct of its own: its values go into the GEN_t built by GEN.
    /// </summary>
    [RelaType(typeof(GEN_t))]
    public class SignalGenAttr_t : NotifyData
    {
        /// <summary>
        /// 电平
        /// </summary>
        [Compile(StructFieldIndex = 3, DisplayDecimalOffset = 2)]
        public NotifyValue<short> Level = new NotifyValue<short>(-7200, 1200);

        /// <summary>
        /// 频率 Hz
        /// </summary>
        [Compile(StructFieldIndex = 4)]
        public NotifyValue<ushort> Freq = new NotifyValue<ushort>(20, 20000);

        /// <summary>
        /// Always throws: GEN.FillAudioStruct writes Level and Freq straight into GEN_t, so this
        /// group is never turned into a struct by itself.
        /// </summary>
        public override object FillAudioStruct()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Also always throws, since GEN.FillParams reads Level and Freq out of the GEN_t itself.
        /// </summary>
        public override void FillParams(object Aud_struct)
        {
            throw new NotSupportedException();
        }
    }

    /// <summary>
    /// 信号发生器
    /// </summary>
    [RelaType(typeof(GEN_t))]
    public class GEN : BaseParam
    {
        /// <summary>
        /// 开启
        /// </summary>
        [Compile(StructFieldIndex = 1)]
        public NotifyValue<bool> Avail = new NotifyValue<bool>();

        /// <summary>
        /// 信号类型 (0 sine, 1 pink noise, 2 white noise)
        /// </summary>
        [Compile(StructFieldIndex = 2)]
        public NotifyValue<byte> SignalGenType = new NotifyValue<byte>(0, 2);

        /// <summary>
        /// 电平与频率
        /// </summary>
        [Compile]
        public SignalGenAttr_t SignalGenAttr = new SignalGenAttr_t();

        public GEN()
        {
        }

        /// <summary>
        /// Both defaults lie inside the ranges the fields were built with (-7200..1200 and
        /// 20..20000). Avail and SignalGenType are left as constructed.
        /// </summary>
        public override void InitParam()
        {
            SignalGenAttr.Level.Value = -2000;
            SignalGenAttr.Freq.Value = 1000;
        }

        /// <summary>
        /// 拷贝构造函数
        /// </summary>
        public GEN(GEN param) :
            base(param)
        {
            // InitParam runs before the copy, so the source's values replace these defaults;
            // SetParamValue copies all four settings.
            InitParam();
            SetParamValue(param);
        }

        public override void SetParamValue(BaseParam param)
        {
            GEN _param = param as GEN;
            SignalGenType.Value = _param.SignalGenType.Value;
            SignalGenAttr.Level.Value = _param.SignalGenAttr.Level.Value;
            SignalGenAttr.Freq.Value = _param.SignalGenAttr.Freq.Value;
            Avail.Value = _param.Avail.Value;
        }

        public override object Clone()
        {
            return new GEN(this);
        }

        public override object FillAudioStruct()
        {
            // The bool Avail becomes 1 or 0 for the struct; level and frequency come from the
            // nested SignalGenAttr.
            return new GEN_t
            {
                Avail = Convert.ToByte(Avail.Value),
                SignalGenType = SignalGenType.Value,
                Level = SignalGenAttr.Level.Value,
                Freq = SignalGenAttr.Freq.Value
            };
        }

        public override void FillParams(object Aud_struct)
        {
            GEN_t _Aud_struct = (GEN_t)Aud_struct;
            SignalGenType.Value = _Aud_struct.SignalGenType;
            SignalGenAttr.Level.Value = _Aud_struct.Level;
            SignalGenAttr.Freq.Value = _Aud_struct.Freq;
            // Any nonzero Avail byte reads back as true, so 1 and 2 both switch the generator on.
            Avail.Value = Convert.ToBoolean(_Aud_struct.Avail);
        }
    }
}
