/*
 * Holds an expander's settings as observable values and converts them to and from Expander_t.
 * Writing attack, decay, threshold or ratio raises Bypass_PropertyChanging, which clears Bypass,
 * so each copy path (copy constructor, SetParamValue, FillParams) writes Bypass last. GR is a
 * reading kept out of the struct and out of copies.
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
    /// 扩展器
    /// </summary>
    [RelaType(typeof(Expander_t))]
    public class Expander : BaseParam
    {
        /// <summary>
        /// 是否直通
        /// </summary>
        [Compile(StructFieldIndex = 1)]
        public NotifyValue<bool> Bypass = new NotifyValue<bool>();

        /// <summary>
        /// 启动时间 毫秒
        /// </summary>
        [Compile(StructFieldIndex = 2)]
        public NotifyValue<UInt16> EAttack = new NotifyValue<UInt16>();

        /// <summary>
        /// 释放时间 毫秒
        /// </summary>
        [Compile(StructFieldIndex = 3)]
        public NotifyValue<UInt16> EDecay = new NotifyValue<UInt16>();

        /// <summary>
        /// 阈值
        /// </summary>
        [Compile(StructFieldIndex = 4)]
        public NotifyValue<int> EThresHold = new NotifyValue<int>();

        /// <summary>
        /// 比率
        /// </summary>
        [Compile(StructFieldIndex = 5)]
        public NotifyValue<int> ERatio = new NotifyValue<int>();

        /// <summary>
        /// 增益衰减量 (a reading)
        /// </summary>
        public NotifyValue<int> GR = new NotifyValue<int>();

        /// <summary>
        /// Sets nothing: ranges, defaults and the Bypass handlers exist only once InitParam has
        /// run.
        /// </summary>
        public Expander()
        {
        }

        /// <summary>
        /// Ranges and defaults first, handlers last, so the defaults keep the default Bypass of true.
        /// </summary>
        public override void InitParam()
        {
            EAttack.Max = 1000;
            EAttack.Min = 1;
            EDecay.Max = 1000;
            EDecay.Min = 1;
            EThresHold.Max = 0;
            EThresHold.Min = -8000;
            ERatio.Max = 2000;
            ERatio.Min = 100;
            GR.Max = 0;
            GR.Min = -3000;

            // Each default lies inside the range just set, e.g. EThresHold -6000 between -8000 and
            // 0.
            Bypass.Value = true;
            EAttack.Value = 100;
            EDecay.Value = 100;
            EThresHold.Value = -6000;
            ERatio.Value = 200;
            GR.Value = 0;

            // A change to any of the four compiled settings clears Bypass. GR is a reading and does not.
            EAttack.PropertyChanged += Bypass_PropertyChanging;
            EDecay.PropertyChanged += Bypass_PropertyChanging;
            EThresHold.PropertyChanged += Bypass_PropertyChanging;
            ERatio.PropertyChanged += Bypass_PropertyChanging;
        }

        private void Bypass_PropertyChanging(Object sender, PropertyChangedEventArgs e)
        {
            // Runs on every PropertyChanged of a hooked setting, including those raised while
            // copying, so any such write turns processing on.
            Bypass.Value = false;
        }

        /// <summary>
        /// 拷贝构造函数
        /// </summary>
        public Expander(Expander param) :
            base(param)
        {
            // InitParam runs first so the copy has ranges, defaults and handlers; SetParamValue
            // then overwrites the four settings and Bypass, while GR keeps its default of 0.
            InitParam();
            SetParamValue(param);
        }

        public override void SetParamValue(BaseParam param)
        {
            // param must be an Expander: with any other type the as cast yields null and the next
            // line throws.
            Expander _param = param as Expander;
            EAttack.Value = _param.EAttack.Value;
            EDecay.Value = _param.EDecay.Value;
            EThresHold.Value = _param.EThresHold.Value;
            ERatio.Value = _param.ERatio.Value;
            // Bypass is copied last, because the copies above clear it.
            Bypass.Value = _param.Bypass.Value;
        }

        public override object Clone()
        {
            return new Expander(this);
        }

        public override object FillAudioStruct()
        {
            // Convert.ToByte gives 1 for true and 0 for false; GR has no struct field and is left
            // out.
            return new Expander_t
            {
                ByPass = Convert.ToByte(Bypass.Value),
                EAttack = EAttack.Value,
                EDecay = EDecay.Value,
                EThresHold = EThresHold.Value,
                ERatio = ERatio.Value
            };
        }

        public override void FillParams(object Aud_struct)
        {
            Expander_t _Aud_struct = (Expander_t)Aud_struct;
            EAttack.Value = _Aud_struct.EAttack;
            EDecay.Value = _Aud_struct.EDecay;
            EThresHold.Value = _Aud_struct.EThresHold;
            ERatio.Value = _Aud_struct.ERatio;
            GR.Value = GR.max;
            // Written after the four settings, whose change notifications would otherwise clear
            // the Bypass read from the struct; any nonzero ByPass byte gives true.
            Bypass.Value = Convert.ToBoolean(_Aud_struct.ByPass);
        }
    }
}
