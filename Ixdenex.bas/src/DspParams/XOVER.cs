using System;
using Ixdenex.bas.DesignTime;
using Ixdenex.bas.NetData;
using Ixdenex.bas.Core;
using Ixdenex.bas.Core.Topo_S;

namespace Ixdenex.bas.DspParams
{
    /// <summary>
    /// 分频器: a high-pass LowCorner and a low-pass HighCorner. In a corner, FType is the
    /// EuSeriesOfFilters and SubType the slope (1 = 6 dB/oct ... 4 = 24 dB/oct).
    /// </summary>
    [RelaType(typeof(XOVER_t))]
    public class XOVER : BaseParam
    {
        /// <summary>
        /// 是否直通
        /// </summary>
        [Compile(StructFieldIndex = 1)]
        public NotifyValue<bool> ByPass = new NotifyValue<bool>();

        /// <summary>
        /// 低端分频点 (高通)
        /// </summary>
        public Filter LowCorner = new Filter();

        /// <summary>
        /// 高端分频点 (低通)
        /// </summary>
        public Filter HighCorner = new Filter();

        /// <summary>
        /// The two corners in the order of XOVER_t.Corners, so each corner's values are compiled
        /// with its index in that array.
        /// </summary>
        [Compile]
        private Filter[] corners;

        public XOVER()
        {
        }

        public override void InitParam()
        {
            corners = new[] { LowCorner, HighCorner };
            InitCorner(LowCorner, 20);
            InitCorner(HighCorner, 20000);
            ByPass.Value = true;
        }

        private static void InitCorner(Filter corner, ushort freq)
        {
            corner.Freq.Value = freq;
            corner.FType.Value = (uint)EuSeriesOfFilters.BWFilter;
            corner.SubType.Value = (TBQ_Type)2;
            corner.ByPass.Value = true;
        }

        /// <summary>
        /// 拷贝构造函数
        /// </summary>
        public XOVER(XOVER param) :
            base(param)
        {
            InitParam();
            SetParamValue(param);
        }

        public override void SetParamValue(BaseParam param)
        {
            XOVER _param = param as XOVER;
            LowCorner.SetParamValue(_param.LowCorner);
            HighCorner.SetParamValue(_param.HighCorner);
            ByPass.Value = _param.ByPass.Value;
        }

        public override object Clone()
        {
            return new XOVER(this);
        }

        public override object FillAudioStruct()
        {
            XOVER_t _Aud_struct = new XOVER_t(0) { ByPass = Convert.ToByte(ByPass.Value) };
            _Aud_struct.Corners[0] = (Filter_t)LowCorner.FillAudioStruct();
            _Aud_struct.Corners[1] = (Filter_t)HighCorner.FillAudioStruct();
            return _Aud_struct;
        }

        public override void FillParams(object Aud_struct)
        {
            XOVER_t _Aud_struct = (XOVER_t)Aud_struct;
            LowCorner.FillParams(_Aud_struct.Corners[0]);
            HighCorner.FillParams(_Aud_struct.Corners[1]);
            ByPass.Value = Convert.ToBoolean(_Aud_struct.ByPass);
        }
    }
}
