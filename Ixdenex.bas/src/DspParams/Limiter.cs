using System;
using System.ComponentModel;
using Ixdenex.bas.DesignTime;
using Ixdenex.bas.NetData;
using Ixdenex.bas.Core;
using Ixdenex.bas.Core.Topo_S;

namespace Ixdenex.bas.DspParams
{
    /// <summary>
    /// 限幅器
    /// </summary>
    [RelaType(typeof(Limiter_t))]
    public class Limiter : BaseParam
    {
        /// <summary>
        /// 是否直通
        /// </summary>
        [Compile(StructFieldIndex = 1)]
        public NotifyValue<bool> Bypass = new NotifyValue<bool>();

        /// <summary>
        /// 阈值
        /// </summary>
        [Compile(StructFieldIndex = 2)]
        public NotifyValue<int> LThresHold = new NotifyValue<int>();

        /// <summary>
        /// 释放时间 毫秒
        /// </summary>
        [Compile(StructFieldIndex = 3)]
        public NotifyValue<UInt16> LDecay = new NotifyValue<UInt16>();

        /// <summary>
        /// 限幅量 (a reading)
        /// </summary>
        public NotifyValue<int> EffectsDis = new NotifyValue<int>();

        /// <summary>
        /// 输出电平 (a reading)
        /// </summary>
        public NotifyValue<int> OutputMeter = new NotifyValue<int>();

        public Limiter()
        {
        }

        /// <summary>
        /// Ranges and defaults first, handlers last, so the defaults keep the default Bypass of true.
        /// </summary>
        public override void InitParam()
        {
            LThresHold.Max = 0;
            LThresHold.Min = -4800;
            LDecay.Max = 1000;
            LDecay.Min = 1;
            EffectsDis.Max = 0;
            EffectsDis.Min = -3000;
            OutputMeter.Max = 2400;
            OutputMeter.Min = -6000;

            Bypass.Value = true;
            LThresHold.Value = 0;
            LDecay.Value = 100;
            EffectsDis.Value = 0;
            OutputMeter.Value = -6000;

            // A change to either compiled setting clears Bypass. The readings do not.
            LThresHold.PropertyChanged += Bypass_PropertyChanging;
            LDecay.PropertyChanged += Bypass_PropertyChanging;
        }

        private void Bypass_PropertyChanging(Object sender, PropertyChangedEventArgs e)
        {
            Bypass.Value = false;
        }

        /// <summary>
        /// 拷贝构造函数
        /// </summary>
        public Limiter(Limiter param) :
            base(param)
        {
            InitParam();
            SetParamValue(param);
        }

        public override void SetParamValue(BaseParam param)
        {
            Limiter _param = param as Limiter;
            LThresHold.Value = _param.LThresHold.Value;
            LDecay.Value = _param.LDecay.Value;
            // Bypass is copied last, because the copies above clear it.
            Bypass.Value = _param.Bypass.Value;
        }

        public override object Clone()
        {
            return new Limiter(this);
        }

        public override object FillAudioStruct()
        {
            return new Limiter_t
            {
                ByPass = Convert.ToByte(Bypass.Value),
                LThresHold = LThresHold.Value,
                LDecay = LDecay.Value
            };
        }

        public override void FillParams(object Aud_struct)
        {
            Limiter_t _Aud_struct = (Limiter_t)Aud_struct;
            LThresHold.Value = _Aud_struct.LThresHold;
            LDecay.Value = _Aud_struct.LDecay;
            EffectsDis.Value = EffectsDis.max;
            OutputMeter.Value = OutputMeter.min;
            Bypass.Value = Convert.ToBoolean(_Aud_struct.ByPass);
        }
    }
}
