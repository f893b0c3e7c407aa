using System;
using System.ComponentModel;
using Ixdenex.bas.DesignTime;
using Ixdenex.bas.NetData;
using Ixdenex.bas.Core;
using Ixdenex.bas.Core.Topo_S;

namespace Ixdenex.bas.DspParams
{
    /// <summary>
    /// 延时器. TotalUSec counts steps of 10 µs (shown as ms with two decimals); TotalMeter is the
    /// same delay as a distance of sound at 343 m/s, in 1/10000 m. Setting either sets the other.
    /// </summary>
    [RelaType(typeof(Delay_t))]
    public class Delay : BaseParam
    {
        /// <summary>
        /// 是否直通
        /// </summary>
        [Compile(StructFieldIndex = 1)]
        public NotifyValue<bool> ByPass = new NotifyValue<bool>();

        /// <summary>
        /// 延时时间
        /// </summary>
        [Compile(StructFieldIndex = 2, DisplayDecimalOffset = 2)]
        public NotifyValue<int> TotalUSec = new NotifyValue<int>();

        /// <summary>
        /// 延时距离
        /// </summary>
        public NotifyValue<int> TotalMeter = new NotifyValue<int>();

        private bool syncing;

        public Delay()
        {
        }

        /// <summary>
        /// Ranges and defaults first, handlers last, so the defaults keep the default ByPass of true.
        /// </summary>
        public override void InitParam()
        {
            TotalUSec.Max = 100000;
            TotalUSec.Min = 0;
            TotalMeter.Max = ToMeter(TotalUSec.Max);
            TotalMeter.Min = 0;
            ByPass.Value = true;

            TotalUSec.PropertyChanged += TotalUSec_PropertyChanged;
            TotalMeter.PropertyChanged += TotalMeter_PropertyChanged;
        }

        private static int ToMeter(int uSec)
        {
            return (int)Math.Round(uSec * 34.3);
        }

        /// <summary>
        /// A change of the time sets the distance and takes the delay out of bypass.
        /// </summary>
        private void TotalUSec_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            ByPass.Value = false;
            if (syncing)
                return;
            syncing = true;
            TotalMeter.Value = ToMeter(TotalUSec.Value);
            syncing = false;
        }

        private void TotalMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (syncing)
                return;
            syncing = true;
            TotalUSec.Value = (int)Math.Round(TotalMeter.Value / 34.3);
            syncing = false;
        }

        /// <summary>
        /// 拷贝构造函数
        /// </summary>
        public Delay(Delay param) :
            base(param)
        {
            InitParam();
            SetParamValue(param);
        }

        public override void SetParamValue(BaseParam param)
        {
            Delay _param = param as Delay;
            TotalUSec.Value = _param.TotalUSec.Value;
            // ByPass is copied last, because the copy above clears it.
            ByPass.Value = _param.ByPass.Value;
        }

        public override object Clone()
        {
            return new Delay(this);
        }

        public override object FillAudioStruct()
        {
            return new Delay_t
            {
                ByPass = Convert.ToByte(ByPass.Value),
                TotalUSec = TotalUSec.Value
            };
        }

        public override void FillParams(object Aud_struct)
        {
            Delay_t _Aud_struct = (Delay_t)Aud_struct;
            TotalUSec.Value = _Aud_struct.TotalUSec;
            ByPass.Value = Convert.ToBoolean(_Aud_struct.ByPass);
        }
    }
}
