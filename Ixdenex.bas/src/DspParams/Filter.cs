/*
 * Holds one filter's type, frequency, gain, Q and order as observable values and converts them to
 * and from Filter_t. It hooks no handlers of its own, so ByPass is independent of the other
 * fields. Equalizer_P attaches handlers to Freq, Gain, QValue and SubType to clear its ByPassAll.
 */
using System;
using System.ComponentModel;
using Ixdenex.bas.DesignTime;
using Ixdenex.bas.NetData;
using Ixdenex.bas.Core;
using Ixdenex.bas.Core.Topo_S;

namespace Ixdenex.bas.DspParams
{
    /// <summary>
    /// 单个滤波器 (one EQ band, or one corner of a crossover)
    /// Gain and QValue are stored ×100 (dB, Q).
    /// </summary>
    [RelaType(typeof(Filter_t))]
    public class Filter : BaseParam
    {
        /// <summary>
        /// 是否直通
        /// </summary>
        [Compile(StructFieldIndex = 1)]
        public NotifyValue<bool> ByPass = new NotifyValue<bool>();

        /// <summary>
        /// 滤波器系列 (EuSeriesOfFilters for a crossover)
        /// </summary>
        [Compile(StructFieldIndex = 2)]
        public NotifyValue<uint> FType = new NotifyValue<uint>();

        /// <summary>
        /// 滤波器类型 / 分频斜率
        /// </summary>
        [Compile(StructFieldIndex = 3)]
        public NotifyValue<TBQ_Type> SubType = new NotifyValue<TBQ_Type>();

        /// <summary>
        /// 频率 Hz
        /// </summary>
        [Compile(StructFieldIndex = 4)]
        public NotifyValue<ushort> Freq = new NotifyValue<ushort>();

        /// <summary>
        /// 增益 ×100 dB
        /// </summary>
        [Compile(StructFieldIndex = 5, DisplayDecimalOffset = 2)]
        public NotifyValue<int> Gain = new NotifyValue<int>();

        /// <summary>
        /// Q值 ×100
        /// </summary>
        [Compile(StructFieldIndex = 6, DisplayDecimalOffset = 2)]
        public NotifyValue<int> QValue = new NotifyValue<int>();

        /// <summary>
        /// 阶数
        /// </summary>
        [Compile(StructFieldIndex = 7)]
        public NotifyValue<uint> FOrder = new NotifyValue<uint>();

        public Filter()
        {
        }

        public override void InitParam()
        {
            // Only Freq, Gain and QValue get ranges here; ByPass, FType, SubType and FOrder get
            // none.
            Freq.Max = 20000;
            Freq.Min = 20;
            Gain.Max = 1500;
            Gain.Min = -1500;
            QValue.Max = 2000;
            QValue.Min = 10;

            // Freq defaults to 1000 Hz and QValue to 141, shown as 1.41; Gain keeps its starting
            // value.
            Freq.Value = 1000;
            QValue.Value = 141;
        }

        /// <summary>
        /// 拷贝构造函数
        /// </summary>
        public Filter(Filter param) :
            base(param)
        {
            // InitParam runs before the copy so the new filter is bounded like any other.
            InitParam();
            SetParamValue(param);
        }

        public override void SetParamValue(BaseParam param)
        {
            Filter _param = param as Filter;
            FType.Value = _param.FType.Value;
            SubType.Value = _param.SubType.Value;
            Freq.Value = _param.Freq.Value;
            Gain.Value = _param.Gain.Value;
            QValue.Value = _param.QValue.Value;
            FOrder.Value = _param.FOrder.Value;
            // Nothing in this class clears ByPass, so its place in the order has no effect here;
            // an enclosing Equalizer_P sees the field copies above through its own handlers.
            ByPass.Value = _param.ByPass.Value;
        }

        public override object Clone()
        {
            return new Filter(this);
        }

        public override object FillAudioStruct()
        {
            // SubType is stored as its enum's byte value, and ByPass as 1 or 0.
            return new Filter_t
            {
                ByPass = Convert.ToByte(ByPass.Value),
                FType = FType.Value,
                SubType = (byte)SubType.Value,
                Freq = Freq.Value,
                Gain = Gain.Value,
                QValue = QValue.Value,
                FOrder = FOrder.Value
            };
        }

        public override void FillParams(object Aud_struct)
        {
            Filter_t _Aud_struct = (Filter_t)Aud_struct;
            FType.Value = _Aud_struct.FType;
            // Reverses the casts in FillAudioStruct: the SubType byte becomes TBQ_Type again and
            // any nonzero ByPass byte reads as true.
            SubType.Value = (TBQ_Type)_Aud_struct.SubType;
            Freq.Value = _Aud_struct.Freq;
            Gain.Value = _Aud_struct.Gain;
            QValue.Value = _Aud_struct.QValue;
            FOrder.Value = _Aud_struct.FOrder;
            ByPass.Value = Convert.ToBoolean(_Aud_struct.ByPass);
        }
    }
}
