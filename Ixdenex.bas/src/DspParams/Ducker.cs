/*
 * Keeps the ducker's settings as bounded, observable values and converts them to and from
 * Ducker_t. InitParam hooks all six compiled settings so that any change to them clears Bypass,
 * which is why SetParamValue and FillParams write Bypass after the others. Reduction is a reading:
 * it has a range, is not sent in the struct, and loading a struct resets it.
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
    /// 闪避器: lowers the program by Depth while the trigger is above ThresHold.
    /// </summary>
    [RelaType(typeof(Ducker_t))]
    public class Ducker : BaseParam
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
        public NotifyValue<int> ThresHold = new NotifyValue<int>();

        /// <summary>
        /// 衰减深度
        /// </summary>
        [Compile(StructFieldIndex = 3)]
        public NotifyValue<int> Depth = new NotifyValue<int>();

        /// <summary>
        /// 启动时间 毫秒
        /// </summary>
        [Compile(StructFieldIndex = 4)]
        public NotifyValue<int> AttackTime = new NotifyValue<int>();

        /// <summary>
        /// 保持时间 毫秒
        /// </summary>
        [Compile(StructFieldIndex = 5)]
        public NotifyValue<int> HoldTime = new NotifyValue<int>();

        /// <summary>
        /// 释放时间 毫秒
        /// </summary>
        [Compile(StructFieldIndex = 6)]
        public NotifyValue<int> ReleaseTime = new NotifyValue<int>();

        /// <summary>
        /// 输出增益
        /// </summary>
        [Compile(StructFieldIndex = 7)]
        public NotifyValue<int> Gain = new NotifyValue<int>();

        /// <summary>
        /// 当前衰减量 (a reading)
        /// </summary>
        public NotifyValue<int> Reduction = new NotifyValue<int>();

        /// <summary>
        /// Sets nothing itself; ranges, defaults and the Bypass handlers come only from InitParam.
        /// </summary>
        public Ducker()
        {
        }

        /// <summary>
        /// Ranges and defaults first, handlers last, so the defaults keep the default Bypass of true.
        /// </summary>
        public override void InitParam()
        {
            // Times are bounded in milliseconds, e.g. AttackTime 10..500 and ReleaseTime
            // 10..60000; Reduction's range -9600..0 mirrors Depth's 0..9600.
            ThresHold.Max = 0;
            ThresHold.Min = -6000;
            Depth.Max = 9600;
            Depth.Min = 0;
            AttackTime.Max = 500;
            AttackTime.Min = 10;
            HoldTime.Max = 10000;
            HoldTime.Min = 10;
            ReleaseTime.Max = 60000;
            ReleaseTime.Min = 10;
            Gain.Max = 1200;
            Gain.Min = -7200;
            Reduction.Max = 0;
            Reduction.Min = -9600;

            Bypass.Value = true;
            // Each default lies in its range, e.g. Depth 2000 within 0..9600 and HoldTime 500
            // within 10..10000.
            ThresHold.Value = -3000;
            Depth.Value = 2000;
            AttackTime.Value = 50;
            HoldTime.Value = 500;
            ReleaseTime.Value = 1000;
            Gain.Value = 0;
            // Reduction starts at 0, its upper bound.
            Reduction.Value = 0;

            // A change to any of the six compiled settings clears Bypass. Reduction does not.
            ThresHold.PropertyChanged += Bypass_PropertyChanging;
            Depth.PropertyChanged += Bypass_PropertyChanging;
            AttackTime.PropertyChanged += Bypass_PropertyChanging;
            HoldTime.PropertyChanged += Bypass_PropertyChanging;
            ReleaseTime.PropertyChanged += Bypass_PropertyChanging;
            Gain.PropertyChanged += Bypass_PropertyChanging;
        }

        /// <summary>
        /// Any notification from the six hooked settings forces Bypass off, whatever the sender or
        /// new value.
        /// </summary>
        private void Bypass_PropertyChanging(Object sender, PropertyChangedEventArgs e)
        {
            Bypass.Value = false;
        }

        /// <summary>
        /// 拷贝构造函数
        /// </summary>
        public Ducker(Ducker param) :
            base(param)
        {
            // InitParam runs before the copy so the new instance has its ranges and its own
            // handlers; SetParamValue undoes the Bypass clearing that the copy triggers.
            InitParam();
            SetParamValue(param);
        }

        public override void SetParamValue(BaseParam param)
        {
            // Reduction is not copied: a new instance keeps the 0 set by InitParam, and an
            // existing one keeps its reading.
            Ducker _param = param as Ducker;
            ThresHold.Value = _param.ThresHold.Value;
            Depth.Value = _param.Depth.Value;
            AttackTime.Value = _param.AttackTime.Value;
            HoldTime.Value = _param.HoldTime.Value;
            ReleaseTime.Value = _param.ReleaseTime.Value;
            Gain.Value = _param.Gain.Value;
            // Bypass is copied last, because the copies above clear it.
            Bypass.Value = _param.Bypass.Value;
        }

        public override object Clone()
        {
            // The copy constructor gives the clone its own NotifyValue objects and handlers, so
            // edits to either do not reach the other.
            return new Ducker(this);
        }

        public override object FillAudioStruct()
        {
            // Bypass true becomes byte 1 and false 0; Reduction is not written.
            return new Ducker_t
            {
                ByPass = Convert.ToByte(Bypass.Value),
                ThresHold = ThresHold.Value,
                Depth = Depth.Value,
                AttackTime = AttackTime.Value,
                HoldTime = HoldTime.Value,
                ReleaseTime = ReleaseTime.Value,
                Gain = Gain.Value
            };
        }

        public override void FillParams(object Aud_struct)
        {
            Ducker_t _Aud_struct = (Ducker_t)Aud_struct;
            ThresHold.Value = _Aud_struct.ThresHold;
            Depth.Value = _Aud_struct.Depth;
            AttackTime.Value = _Aud_struct.AttackTime;
            HoldTime.Value = _Aud_struct.HoldTime;
            ReleaseTime.Value = _Aud_struct.ReleaseTime;
            Gain.Value = _Aud_struct.Gain;
            // Reduction is a reading, so loading settings resets it to its max member rather than
            // reading it from the struct.
            Reduction.Value = Reduction.max;
            // Written after the settings, whose handlers would otherwise leave it false; any
            // nonzero byte reads as true.
            Bypass.Value = Convert.ToBoolean(_Aud_struct.ByPass);
        }
    }
}
