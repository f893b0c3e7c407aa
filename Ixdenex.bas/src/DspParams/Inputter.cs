/*
 * Holds one input channel's settings and converts them to and from an Inputter_t. Only the six
 * fields with a struct index go into the struct. Alias and DisSensitivity are copied between
 * instances but never sent, and ShowTip is neither copied nor sent. InitParam gives gain and
 * sensitivity their limits, and the copy constructor runs it before copying the values.
 */
using System;
using Ixdenex.bas.DesignTime;
using Ixdenex.bas.NetData;
using Ixdenex.bas.Core;
using Ixdenex.bas.Core.Topo_S;

namespace Ixdenex.bas.DspParams
{
    /// <summary>
    /// 输入通道
    /// </summary>
    [RelaType(typeof(Inputter_t))]
    public class Inputter : BaseParam
    {
        /// <summary>
        /// 通道名称
        /// </summary>
        public NotifyValue<string> Alias = new NotifyValue<string>("");

        /// <summary>
        /// 静音
        /// </summary>
        [Compile(StructFieldIndex = 1)]
        public NotifyValue<bool> Mute = new NotifyValue<bool>();

        /// <summary>
        /// 通道增益
        /// </summary>
        [Compile(StructFieldIndex = 2, DisplayDecimalOffset = 2)]
        public NotifyValue<short> ChanGain = new NotifyValue<short>();

        /// <summary>
        /// 幻象电源
        /// </summary>
        [Compile(StructFieldIndex = 3)]
        public NotifyValue<bool> Phant = new NotifyValue<bool>();

        /// <summary>
        /// 反相
        /// </summary>
        [Compile(StructFieldIndex = 4)]
        public NotifyValue<bool> Invert = new NotifyValue<bool>();

        /// <summary>
        /// 灵敏度
        /// </summary>
        [Compile(StructFieldIndex = 5)]
        public NotifyValue<byte> Sensitivity = new NotifyValue<byte>();

        /// <summary>
        /// 电平表 前/后
        /// </summary>
        [Compile(StructFieldIndex = 6)]
        public NotifyValue<bool> IsPre = new NotifyValue<bool>();

        /// <summary>
        /// 开关灵敏度 (the sensitivity control is disabled)
        /// </summary>
        public NotifyValue<bool> DisSensitivity = new NotifyValue<bool>();

        /// <summary>
        /// 提示灯 (a reading)
        /// </summary>
        public NotifyValue<bool> ShowTip = new NotifyValue<bool>();

        public Inputter()
        {
        }

        /// <summary>
        /// ChanGain and Sensitivity were constructed without limits, and this is the only place
        /// that sets them; no value is assigned here, so each keeps its constructed value.
        /// </summary>
        public override void InitParam()
        {
            ChanGain.Max = 1200;
            ChanGain.Min = -7200;
            Sensitivity.Max = 3;
            Sensitivity.Min = 0;
        }

        /// <summary>
        /// 拷贝构造函数
        /// </summary>
        public Inputter(Inputter param) :
            base(param)
        {
            // Limits are set before the values are copied, so each copied gain and sensitivity
            // lands on a field that already has its range.
            InitParam();
            SetParamValue(param);
        }

        public override void SetParamValue(BaseParam param)
        {
            Inputter _param = param as Inputter;
            // Alias and DisSensitivity are copied here because the struct carries neither of them;
            // ShowTip is left out of the copy.
            Alias.Value = _param.Alias.Value;
            Mute.Value = _param.Mute.Value;
            ChanGain.Value = _param.ChanGain.Value;
            Phant.Value = _param.Phant.Value;
            Invert.Value = _param.Invert.Value;
            Sensitivity.Value = _param.Sensitivity.Value;
            IsPre.Value = _param.IsPre.Value;
            DisSensitivity.Value = _param.DisSensitivity.Value;
        }

        public override object Clone()
        {
            return new Inputter(this);
        }

        public override object FillAudioStruct()
        {
            // Each bool becomes 1 or 0, while ChanGain and Sensitivity go over unchanged; the six
            // fields match struct indexes 1 to 6.
            return new Inputter_t
            {
                Mute = Convert.ToByte(Mute.Value),
                ChanGain = ChanGain.Value,
                Phant = Convert.ToByte(Phant.Value),
                Invert = Convert.ToByte(Invert.Value),
                Sensitivity = Sensitivity.Value,
                IsPre = Convert.ToByte(IsPre.Value)
            };
        }

        public override void FillParams(object Aud_struct)
        {
            Inputter_t _Aud_struct = (Inputter_t)Aud_struct;
            // Any nonzero byte reads back as true. Alias and DisSensitivity are not in the struct,
            // so they keep their current values.
            Mute.Value = Convert.ToBoolean(_Aud_struct.Mute);
            ChanGain.Value = _Aud_struct.ChanGain;
            Phant.Value = Convert.ToBoolean(_Aud_struct.Phant);
            Invert.Value = Convert.ToBoolean(_Aud_struct.Invert);
            Sensitivity.Value = _Aud_struct.Sensitivity;
            IsPre.Value = Convert.ToBoolean(_Aud_struct.IsPre);
            // The tip light is a reading and goes out after a load.
            ShowTip.Value = false;
        }
    }
}
