/*
 * Keeps the automatic gain control settings as bounded, observable values and converts them to and
 * from the AGC_t struct. InitParam sets ranges and defaults, then hooks the five compiled settings
 * so that any change to them clears Bypass. The copy constructor, SetParamValue and FillParams
 * therefore write Bypass after the settings, so the copied flag survives. The two meters are
 * readings only: they have ranges, FillAudioStruct leaves them out, and loading a struct resets
 * them.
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
    /// 自动增益控制
    /// </summary>
    [RelaType(typeof(AGC_t))]
    public class AGC : BaseParam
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
        public NotifyValue<int> Threshold = new NotifyValue<int>();

        /// <summary>
        /// 比率
        /// </summary>
        [Compile(StructFieldIndex = 3)]
        public NotifyValue<int> Ratio = new NotifyValue<int>();

        /// <summary>
        /// 启动时间 毫秒
        /// </summary>
        [Compile(StructFieldIndex = 4)]
        public NotifyValue<UInt16> AttackTime = new NotifyValue<UInt16>();

        /// <summary>
        /// 释放时间 毫秒
        /// </summary>
        [Compile(StructFieldIndex = 5)]
        public NotifyValue<UInt16> DecayTime = new NotifyValue<UInt16>();

        /// <summary>
        /// 目标电平
        /// </summary>
        [Compile(StructFieldIndex = 6)]
        public NotifyValue<int> TargetLevel = new NotifyValue<int>();

        /// <summary>
        /// 输入电平 (a reading)
        /// </summary>
        public NotifyValue<int> InputMeter = new NotifyValue<int>();

        /// <summary>
        /// 输出电平 (a reading)
        /// </summary>
        public NotifyValue<int> OuputMeter = new NotifyValue<int>();

        /// <summary>
        /// Sets nothing itself; the ranges, defaults and Bypass handlers come only from InitParam.
        /// </summary>
        public AGC()
        {
        }

        /// <summary>
        /// Ranges and defaults first, handlers last, so the defaults keep the default Bypass of true.
        /// </summary>
        public override void InitParam()
        {
            // Each default below falls inside its range here, e.g. Threshold -4000 within -6000..0
            // and Ratio 200 within 100..2000.
            Threshold.Max = 0;
            Threshold.Min = -6000;
            Ratio.Max = 2000;
            Ratio.Min = 100;
            AttackTime.Max = 1000;
            AttackTime.Min = 1;
            DecayTime.Max = 1000;
            DecayTime.Min = 1;
            TargetLevel.Max = 0;
            TargetLevel.Min = -3000;
            InputMeter.Max = 2400;
            InputMeter.Min = -6000;
            OuputMeter.Max = 2400;
            OuputMeter.Min = -6000;

            Bypass.Value = true;
            Threshold.Value = -4000;
            Ratio.Value = 200;
            AttackTime.Value = 100;
            DecayTime.Value = 100;
            TargetLevel.Value = -1000;
            // Both meters start at the bottom of their -6000..2400 range.
            InputMeter.Value = -6000;
            OuputMeter.Value = -6000;

            // A change to any of the five compiled settings clears Bypass. The meters do not.
            Threshold.PropertyChanged += Bypass_PropertyChanging;
            Ratio.PropertyChanged += Bypass_PropertyChanging;
            AttackTime.PropertyChanged += Bypass_PropertyChanging;
            DecayTime.PropertyChanged += Bypass_PropertyChanging;
            TargetLevel.PropertyChanged += Bypass_PropertyChanging;
        }

        /// <summary>
        /// Ignores the sender and the new value: any notification from the five hooked settings
        /// forces Bypass off.
        /// </summary>
        private void Bypass_PropertyChanging(Object sender, PropertyChangedEventArgs e)
        {
            Bypass.Value = false;
        }

        /// <summary>
        /// 拷贝构造函数
        /// </summary>
        public AGC(AGC param) :
            base(param)
        {
            // InitParam runs first so the new instance has its ranges and handlers before values
            // arrive; without it the copied settings would be unbounded and Bypass would not react
            // to later edits.
            InitParam();
            SetParamValue(param);
        }

        public override void SetParamValue(BaseParam param)
        {
            // Copies only the compiled settings and Bypass; the meters keep whatever this instance
            // already holds.
            AGC _param = param as AGC;
            Threshold.Value = _param.Threshold.Value;
            Ratio.Value = _param.Ratio.Value;
            AttackTime.Value = _param.AttackTime.Value;
            DecayTime.Value = _param.DecayTime.Value;
            TargetLevel.Value = _param.TargetLevel.Value;
            // Bypass is copied last, because the copies above clear it.
            Bypass.Value = _param.Bypass.Value;
        }

        public override object Clone()
        {
            // Builds a fresh instance through the copy constructor, so the clone gets its own
            // values and handlers rather than sharing this one's.
            return new AGC(this);
        }

        public override object FillAudioStruct()
        {
            // Bypass true becomes byte 1 and false becomes 0; the two meters are not written.
            return new AGC_t
            {
                ByPass = Convert.ToByte(Bypass.Value),
                Threshold = Threshold.Value,
                Ratio = Ratio.Value,
                AttackTime = AttackTime.Value,
                DecayTime = DecayTime.Value,
                TargetLevel = TargetLevel.Value
            };
        }

        public override void FillParams(object Aud_struct)
        {
            AGC_t _Aud_struct = (AGC_t)Aud_struct;
            Threshold.Value = _Aud_struct.Threshold;
            Ratio.Value = _Aud_struct.Ratio;
            AttackTime.Value = _Aud_struct.AttackTime;
            DecayTime.Value = _Aud_struct.DecayTime;
            TargetLevel.Value = _Aud_struct.TargetLevel;
            // The meters are readings rather than settings, so loading resets both to their min
            // member instead of taking a value from the struct.
            InputMeter.Value = InputMeter.min;
            OuputMeter.Value = OuputMeter.min;
            // Written after the settings so their handlers cannot leave it false; any nonzero
            // ByPass byte reads as true.
            Bypass.Value = Convert.ToBoolean(_Aud_struct.ByPass);
        }
    }
}
