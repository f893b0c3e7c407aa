/*
 * Holds the noise-cancellation settings as observable values, each with its own allowed range, and
 * converts them to and from the device structure ANC_t. FillAudioStruct writes nine values into
 * that structure, and FillParams reads the same values back. InitParam sets the ranges and a few
 * starting values, then subscribes a handler to eight tuning values that sets ByPass to false
 * whenever one of them changes. The copy constructor runs InitParam and then SetParamValue, and
 * Clone goes through the copy constructor. Both copy paths assign ByPass last, so the value taken
 * from the source or the device wins over the false the handler writes.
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
    /// 噪声消除的参数
    /// </summary>
    [RelaType(typeof(ANC_t))]
    public  class ANC : BaseParam
    {
        /// <summary>
        /// 是否直通
        /// </summary>
        [Compile(StructFieldIndex=1)]
        public NotifyValue<bool> ByPass = new NotifyValue<bool>();

        /// <summary>
        /// 校准
        /// </summary>
        [Compile(StructFieldIndex = 129)]
        public NotifyValue<bool> Calibrate = new NotifyValue<bool>();

         /// <summary>
        /// 平整所有
        /// </summary>
        [Compile(StructFieldIndex = 130)]
        public NotifyValue<bool> FlattenAll = new NotifyValue<bool>();

        /// <summary>
        /// 强制噪声消除
        /// </summary>
        [Compile(StructFieldIndex = 128)]
        public NotifyValue<bool> ForeceGap = new NotifyValue<bool>();

        /// <summary>
        /// 输入通道 Mixer 
        /// </summary>
        public NotifyValue<UInt32> InMixerIndex = new NotifyValue<UInt32>();

        /// <summary>
        /// 增益量
        /// </summary>
        public NotifyValue<Int16> Gain = new NotifyValue<Int16>();


        /// <summary>
        /// 增益最大量
        /// </summary>
        [Compile(StructFieldIndex=3)]
        public NotifyValue<Int16> Gain_Max = new NotifyValue<Int16>();


        /// <summary>
        /// 增益最下量
        /// </summary>
        [Compile(StructFieldIndex=4)]
        public NotifyValue<Int16> Gain_Min=new NotifyValue<Int16>();


        /// <summary>
        /// 输出增益
        /// </summary>
        public NotifyValue<Int16> Gain_Out=new NotifyValue<Int16>();


        /// <summary>
        /// 增益比率
        /// </summary>
        [Compile(StructFieldIndex=5)]
        public NotifyValue<Int16> Gain_Ratio=new NotifyValue<Int16>();


        /// <summary>
        /// Gap之间的间隔
        /// </summary>
        [Compile(StructFieldIndex=9)]
        public NotifyValue<Int16> Gap_Interval=new NotifyValue<Int16>();


        /// <summary>
        /// 消除的阈值
        /// </summary>
        [Compile(StructFieldIndex=7)]
        public NotifyValue<Int16> Gap_Threshold=new NotifyValue<Int16>();


        /// <summary>
        /// gap相关的变量，gap之间的间隔
        /// </summary>
        [Compile(StructFieldIndex=8)]
        public NotifyValue<Int16> Gap_Time=new NotifyValue<Int16>();

        /// <summary>
        /// gap的状态
        /// </summary>
        
        public NotifyValue<Boolean> GapStatus =new NotifyValue<bool>();

        /// <summary>
        /// 更新HighGain的增益值 
        /// </summary>
        public NotifyValue<Int16> HighGain = new NotifyValue<Int16>();

        /// <summary>
        /// 噪声消除 水平检测
        /// </summary>
        public NotifyValue<Int16> LevelSense = new NotifyValue<Int16>();

        /// <summary>
        /// 更新LowGain的增益值 
        /// </summary>
        public NotifyValue<Int16> LowGain = new NotifyValue<Int16>();


        /// <summary>
        /// 可以进行gap操作的变化速率
        /// </summary>
        [Compile(StructFieldIndex=6)]
        public NotifyValue<Int16> Speed = new NotifyValue<Int16>();

        /// <summary>
        /// 阈值，
        /// 当输入的信号大于阈值的时候，进行
        /// </summary>
        [Compile(StructFieldIndex=2)]
        public NotifyValue<Int16> Threshold = new NotifyValue<Int16>();

        /// <summary>
        /// 更新的间隔
        /// 单位样本点  离多少个样本点更新一次
        /// </summary>
        public NotifyValue<Int16> Update_Interval = new NotifyValue<Int16>();

        /// <summary>
        /// The base parameterless constructor calls InitParam, so a new instance already has its
        /// ranges, starting values and handlers when this body runs.
        /// </summary>
        public ANC()
        {
            
        }

        /// <summary>
        /// Runs once per instance: from BaseParam's parameterless constructor for a new object, or
        /// explicitly from the copy constructor, because the base copy constructor does not call
        /// it. It sets ranges first and subscribes the handlers at the end, so the starting values
        /// below do not clear ByPass.
        /// </summary>
        public override void InitParam()
        {
            //噪声消除 自适应 阈值
            Threshold.Max = 1200;
            Threshold.min = -6000;
            
            //输出增益
            Gain_Out.Max = 2000;
            Gain_Out.Min = -3000;
        
            //输出增益最大量
            Gain_Max.Max = 2000;
            Gain_Max.Min = -3000;
            //输出增益最小量
            Gain_Min.Max = 2000;
            Gain_Min.Min = -3000;
            
            //增益调整斜率
            Gain_Ratio.Max = 200;
            Gain_Ratio.Min = 50;
            // Gain_Ratio starts at 100, inside its 50 to 200 range.
            Gain_Ratio.Value = 100;

            //噪声消除速度
            Speed.Max = 60;
            Speed.Min = 1;

            //噪声消除 门限检测
            Gap_Threshold.Max = -2000;
            Gap_Threshold.Min = -6000;
            
            
            //噪声消除 门限检出时长
            Gap_Time.Max = 2000;
            Gap_Time.Min = 1;
            
            //噪声消除间隔
            Gap_Interval.Max = 60;
            Gap_Interval.Min = 1;

            //噪声消除 水平检测
            LevelSense.Max = 2400;
            LevelSense.Min = -6000;
            // LevelSense starts at its minimum of -6000.
            LevelSense.Value = -6000;

            //增益
            Gain.Max = 3600;
            Gain.Min = -4800;
            // Gain starts at its minimum of -4800, which is the same value FillParams writes back.
            Gain.Value = -4800;

            // HighGain and LowGain accept the full Int16 range. They are not written to the device
            // structure and are not watched by the ByPass handler.
            HighGain.Max = Int16.MaxValue;
            HighGain.Min = Int16.MinValue;
            LowGain.Max = Int16.MaxValue;
            LowGain.Min = Int16.MinValue;

            // These are the same eight values that FillAudioStruct sends alongside ByPass, so
            // editing any one of them sends ByPass as 0 on the next build of the structure.
            Threshold.PropertyChanged += BypassChanging;
            Gain_Max.PropertyChanged += BypassChanging;
            Gain_Min.PropertyChanged += BypassChanging;
            Gain_Ratio.PropertyChanged += BypassChanging;
            Speed.PropertyChanged += BypassChanging;
            Gap_Threshold.PropertyChanged += BypassChanging;
            Gap_Time.PropertyChanged += BypassChanging;
            Gap_Interval.PropertyChanged += BypassChanging;
            
        }

        /// <summary>
        /// Ignores the sender and the event arguments. Any watched change clears ByPass, whichever
        /// value changed and whatever its new value is.
        /// </summary>
        private void BypassChanging(Object sender, PropertyChangedEventArgs e)
        {
            ByPass.Value = false;
        }

        /// <summary>
        /// 拷贝构造函数
        /// </summary>
        /// <param name="param"></param>
        public ANC(ANC param) :
            base(param)
        {
            // Ranges and handlers must exist before the values are copied. InMixerIndex is copied
            // here because SetParamValue does not copy it.
            InitParam();
            InMixerIndex.Value = param.InMixerIndex.Value;
            SetParamValue(param);
        }

        /// <summary>
        /// 设置参数值
        /// </summary>
        public override void SetParamValue(BaseParam param)
        {
            // A non-ANC argument makes _param null, so the next line throws a
            // NullReferenceException.
            ANC _param = param as ANC;

            Threshold.Value = _param.Threshold.Value;
            Gain_Out.Value = _param.Gain_Out.Value;
            Gain_Max.Value = _param.Gain_Max.Value;
            Gain_Min.Value = _param.Gain_Min.Value;
            Gain_Ratio.Value = _param.Gain_Ratio.Value;
            Speed.Value = _param.Speed.Value;
            Gap_Threshold.Value = _param.Gap_Threshold.Value;
            Gap_Time.Value = _param.Gap_Time.Value;
            Gap_Interval.Value = _param.Gap_Interval.Value;
            Update_Interval.Value = _param.Update_Interval.Value;
            LevelSense.Value = _param.LevelSense.Value;
            LowGain.Value = _param.LowGain.Value;
            HighGain.Value = _param.HighGain.Value;
            Gain.Value = _param.Gain.Value;
            // Fields that are never sent to the device, such as GapStatus and LowGain, are copied
            // here too, so a clone matches its source in every value this method lists.
            GapStatus.Value = _param.GapStatus.Value;
            FlattenAll.Value = _param.FlattenAll.Value;
            ForeceGap.Value = _param.ForeceGap.Value;
            Calibrate.Value = _param.Calibrate.Value;
            // Kept last because the assignments above can fire BypassChanging and set ByPass to
            // false; copying it here restores the source's state.
            ByPass.Value = _param.ByPass.Value;
        }

        /// <summary>
        /// 克隆函数
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
            // Clone goes through the copy constructor, so the copy gets its own value objects and
            // its own handlers.
            return new ANC(this);
        }

        /// <summary>
        /// 生成设备使用的audio struct  用于编译到设备中 声明在audiochip.cs中的
        /// </summary>
        /// <returns></returns>
        public override object FillAudioStruct()
        {
            // Only these nine values reach the device structure. ByPass becomes 1 when true and 0
            // when false.
            return new ANC_t(0)
            {
                Threshold = this.Threshold.Value,
                Gain_Max = this.Gain_Max.Value,
                Gain_Min = this.Gain_Min.Value,
                Gain_Ratio = this.Gain_Ratio.Value,
                Speed=this.Speed.Value,
                Gap_Threshold=this.Gap_Threshold.Value,
                Gap_Time=this.Gap_Time.Value,
                Gap_Interval=this.Gap_Interval.Value,
                ByPass=Convert.ToByte(this.ByPass.Value)
            };
        }

        /// <summary>
        /// 从流中填充公共参数
        /// </summary>
        /// <param name="Aud_struct"></param>
        public override void FillParams(object Aud_struct)
        {
            // A direct cast, so an object that is not an ANC_t throws an InvalidCastException.
            ANC_t _Aud_struct = (ANC_t)Aud_struct;
            this.Threshold.Value = _Aud_struct.Threshold;
            this.Gain_Max.Value= _Aud_struct.Gain_Max;
            this.Gain_Min.Value = _Aud_struct.Gain_Min;
            this.Gain_Ratio.Value = _Aud_struct.Gain_Ratio;
            // Gain is not read from the structure. It is reset to -4800, its minimum.
            this.Gain.Value = -4800;
            this.Speed.Value = _Aud_struct.Speed;
            this.Gap_Threshold.Value = _Aud_struct.Gap_Threshold;
            this.Gap_Time.Value = _Aud_struct.Gap_Time;
            this.Gap_Interval.Value = _Aud_struct.Gap_Interval;
            // Assigned last because the tuning values set above fire BypassChanging. Any nonzero
            // byte reads back as true.
            this.ByPass.Value = Convert.ToBoolean(_Aud_struct.ByPass);
        }
    }
}
