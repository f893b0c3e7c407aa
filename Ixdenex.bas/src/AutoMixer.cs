/*
 * ChanAutoMixer_t holds one input channel's automixer values, and AutoMixer holds the shared
 * values plus a list of those channels, sized from ChanCount when InitParam runs.
 * AutoMixer.FillAudioStruct packs the shared values and the per-channel Gain, Priority and Mode
 * arrays into AutoMixer_t, and folds each channel's Mute and AutoMix flags into one unsigned
 * value; FillParams reverses this. ByPass is recomputed as "no channel has AutoMix on" whenever a
 * watched value changes. Changing AutomixerType raises or caps the maximum gain of the channels.
 * ChanCount has to be set before InitParam runs, which the copy constructor does.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Ixdenex.bas.DesignTime;
using Ixdenex.bas.NetData;
using Ixdenex.bas.Core;
using Ixdenex.bas.Extensions;
using Ixdenex.bas.Core.Topo_S;


namespace Ixdenex.bas.DspParams
{
    /// <summary>
    /// 单个通道的AutoMixer_t
    /// </summary>
     [RelaType(typeof(AutoMixer_t))]
    public class ChanAutoMixer_t:NotifyData
    {
        /// <summary>
        /// 深度复制
        /// </summary>
        /// <param name="param"></param>
        public void SetParamValue(ChanAutoMixer_t param)
        {
            // Copies values one by one into this channel's own NotifyValue objects, so the two
            // channels share no value objects. The two meter values are copied as well.
            this.Priority.Value = param.Priority.Value;
            this.Gain.Value = param.Gain.Value;
            this.AutoMix.Value = param.AutoMix.Value;
            this.Mute.Value = param.Mute.Value;
            this.Mode.Value = param.Mode.Value;
            this.MixInMeter.Value = param.MixInMeter.Value;
            this.MixGainMeter.Value = param.MixGainMeter.Value;
        }

        /// <summary>
        /// A single channel is never turned into a structure on its own. Its values reach the
        /// device through AutoMixer.FillAudioStruct, which writes them into per-channel arrays and
        /// bit values.
        /// </summary>
        public override object FillAudioStruct()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Reading back is handled by AutoMixer.FillParams, which writes each channel's values by
        /// index.
        /// </summary>
        public override void FillParams(object Aud_struct)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// 自动Mix
        /// </summary>
        [Compile(StructFieldIndex=6)]
        public NotifyValue<Boolean> AutoMix = new NotifyValue<bool>();


        /// <summary>
        /// 最终增益的Gain量
        /// </summary>
        [Compile(StructFieldIndex=9)]
        public NotifyValue<Int16> Gain = new NotifyValue<Int16>();

        /// <summary>
        /// A display value with no Compile attribute. InitChanList gives it a range of -4800 to 0
        /// and starts it at -4800.
        /// </summary>
        public NotifyValue<int> MixGainMeter = new NotifyValue<int>();

        /// <summary>
        /// A display value with no Compile attribute. It starts at -6000 in a range of -6000 to
        /// 2400, and FillParams resets it to its minimum.
        /// </summary>
        public NotifyValue<int> MixInMeter = new NotifyValue<int>();


        /// <summary>
        /// 单路静音
        /// </summary>
        [Compile(StructFieldIndex=7)]
        public NotifyValue<Boolean> Mute = new NotifyValue<bool>();


        /// <summary>
        /// 优先级
        /// </summary>
        [Compile(StructFieldIndex=8)]
        public NotifyValue<Int16> Priority = new NotifyValue<Int16>();

        /// <summary>
        /// 单通道的Mode  Priority（优先级） or Gated（门控）
        /// 默认都是Priority
        /// </summary>
        [Compile(StructFieldIndex = 11)]
        public NotifyValue<Byte> Mode = new NotifyValue<byte>();
    }

    /// <summary>
    /// 自动Mixer的参数信息
    /// </summary>
    [RelaType(typeof(AutoMixer_t))]
    public  class AutoMixer : BaseParam
    {
        public int AutoChnnNum;

        /// <summary>
        /// 是否Bypass
        /// </summary>
        [Compile(StructFieldIndex=1)]
        public NotifyValue<Boolean> ByPass=new NotifyValue<bool>();

        /// <summary>
        /// 通道数量
        /// </summary>
        public NotifyValue<UInt32> ChanCount = new NotifyValue<UInt32>();


        /// <summary>
        /// 针对每个通道的参数信息 通道2 - 通道17 16路
        /// </summary>
        [Compile]
        public List<ChanAutoMixer_t> ChanList = new List<ChanAutoMixer_t>();


        /// <summary>
        /// 输出增益
        /// </summary>
        [Compile(StructFieldIndex=5)]
        public NotifyValue<int> GainOut = new NotifyValue<int>();


        /// <summary> 
        /// 输入通道 Mixer 
        /// </summary>
        public NotifyValue<UInt32> InMixerIndex = new NotifyValue<uint>();
        [Compile(StructFieldIndex = 10)]
        public NotifyValue<Byte> Nom = new NotifyValue<byte>(0x00, 0x10);


        /// <summary>
        /// 单路静音
        /// </summary>
        public NotifyValue<Boolean> Mute = new NotifyValue<bool>();


        /// <summary>
        /// 反应时间
        /// </summary>
        [Compile(StructFieldIndex=3)]
        public NotifyValue<Int16> Response = new NotifyValue<Int16>();


        /// <summary>
        /// 斜率
        /// </summary>
        [Compile(StructFieldIndex=2)]
        public NotifyValue<Int16> Slope = new NotifyValue<Int16>();

       /// <summary>
       ///  配置Automixer的Type   Gated or Priority
       /// </summary>
        [Compile(StructFieldIndex=17)]
       public NotifyValue<Byte> AutomixerType=new NotifyValue<byte>(0x00,0x01);


       /// <summary>
        ///  Gated 设置，Background
       /// </summary>
        [Compile(StructFieldIndex=14)]
        public NotifyValue<Int16> Background=new NotifyValue<short>(0x00, 100);


       /// <summary>
        /// Gated 门控设置 当ID gating 不为0时，有效，用于缩放被加到 Mixer上的ID 值
       /// </summary>
        [Compile(StructFieldIndex= 13)]
        public NotifyValue<Boolean> IdGating=new NotifyValue<bool>(false);

       /// <summary>
        /// Gated 门控设置 
       /// </summary>
        [Compile(StructFieldIndex= 12)]
        public NotifyValue<Boolean> LastMicOn=new NotifyValue<bool>(false);

       /// <summary>
        /// Gated  门控设置  Background  针对背景减去的值   600 dB
       /// </summary>
        [Compile(StructFieldIndex= 15)]
        public NotifyValue<Int16> Depth=new NotifyValue<short>(0x00, 600 * 10);

       /// <summary>
       /// Gated  门控设置  Hold 时间  0～1000
       /// </summary>
        [Compile(StructFieldIndex= 16)]
        public NotifyValue<Int16> HoldTime=new NotifyValue<short>(0x00,1000);

        /// <summary>
        /// The base constructor runs InitParam before ChanCount has been set by any caller, so the
        /// channel list has as many entries as ChanCount holds at that moment.
        /// </summary>
        public AutoMixer()
        {
        }

        #region Override Stuffs
        /// <summary>
        /// Returns the base list unchanged. The base method builds the compile entries with
        /// CompileFiledType.Simple and points each entry's Param at this object.
        /// </summary>
        protected override List<NotifyValueInfo> GetAllCompileFiledInfo()
        {
            return base.GetAllCompileFiledInfo();
        }
        /// <summary>
        /// InitChanList runs first so the channel handlers exist. ByPass and Mute are assigned
        /// before any handler is subscribed, so those two assignments trigger no recomputation.
        /// </summary>
        public override void InitParam()
        {
            //初始化ChanList 16个数据
            this.InitChanList();
            
            //初始化消除直通
            this.ByPass.Value = false;

            //静音
            this.Mute.Value = false;
            
            //斜率
            this.Slope.Max = 300;
            this.Slope.Min = 100;

            //Response
            this.Response.Max = 5000;
            this.Response.Min = 5;
            
            //GainOut
            this.GainOut.Max = 1200;
            this.GainOut.Min = -7200;

            // Mute has no Compile attribute, but changing it still recomputes ByPass.
            this.Mute.PropertyChanged += Bypass_PropertyChanging;
            this.Slope.PropertyChanged += Bypass_PropertyChanging;
            this.Response.PropertyChanged += Bypass_PropertyChanging;
            this.GainOut.PropertyChanged += Bypass_PropertyChanging;
            // AutomixerType gets its own handler, which adjusts channel gain limits instead of
            // ByPass.
            this.AutomixerType.PropertyChanged += new PropertyChangedEventHandler(AutomixerType_PropertyChanged);
            
        }

        /// <summary>
        /// Type 0 lets channel gains go up to 1200; any other type caps them at 0 and lowers
        /// positive gains to 0. Example: a channel at 600 becomes Max 0 and Value 0 when the type
        /// changes to 1. Switching back to 0 restores Max 1200, but the value stays at 0.
        /// </summary>
        void AutomixerType_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (this.AutomixerType.Value==0)
            {

                // Bounded by ChanCount and also by ChanList.Count, because the list keeps the size
                // it had when InitParam ran. If ChanCount grows later, the break stops the loop
                // before an out-of-range index.
                for (int i = 0; i < ChanCount.Value; i++)
                {
                    if (i >= ChanList.Count)
                        break;
                    ChanList[i].Gain.Max=1200;
                }
            }
            else
            {

                for (int i = 0; i < ChanCount.Value; i++)
                {
                    if (i >= ChanList.Count)
                        break;
                    // The maximum is lowered before the value, so a value that is already at or
                    // below 0 is left alone.
                    ChanList[i].Gain.Max = 0;
                    //限制通道增益不超过0
                    if(ChanList[i].Gain.Value>0)
                        ChanList[i].Gain.Value = 0;
                }
            }
        }
        /// <summary>
        /// Bypass 有任何Change 或者pc 传输参数更改之后 设置byPass 为
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Bypass_PropertyChanging(Object sender, PropertyChangedEventArgs e)
        {
            //Mute
            //Slope
            //Response
            //GainOut
            bool anyAutoMix = false;
            // Scans every channel, whatever value changed. ByPass becomes true only when no
            // channel has AutoMix on. Example: AutoMix flags false, true, false give ByPass false;
            // all false, or an empty list, gives ByPass true.
            foreach (ChanAutoMixer_t chan in this.ChanList)
            {
                if (chan.AutoMix.Value == true)
                    anyAutoMix = true;

            }
            this.ByPass.Value = !anyAutoMix;

        }
        #endregion

        /// <summary>
        /// Replaces ChanList with a new list, so channel objects from any earlier list are no
        /// longer reachable through this AutoMixer.
        /// </summary>
        private void InitChanList()
        {
            this.ChanList = new List<ChanAutoMixer_t>();
            // Creates one channel per unit of ChanCount; a ChanCount of 0 gives an empty list.
            for (int i = 0; i < this.ChanCount.Value; i++)
            {
                ChanAutoMixer_t chan = new ChanAutoMixer_t();
                //优先级
                chan.Priority.Max = 10;
                chan.Priority.Min = 0;
                //增益
                chan.Gain.Max = 1200;
                chan.Gain.Min = -7200;
                
                // The meter ranges are set before the starting values, which are the minimums
                // -6000 and -4800.
                chan.MixInMeter.Max = 2400;
                chan.MixInMeter.Min = -6000;
                
                chan.MixInMeter.Value = -6000;
                
                chan.MixGainMeter.Max =0;
                chan.MixGainMeter.Min =-4800;
                chan.MixGainMeter.Value =-4800;

                // Only Priority, Gain, AutoMix and Mute recompute ByPass; Mode and the two meters
                // do not.
                chan.Priority.PropertyChanged += Bypass_PropertyChanging;
                chan.Gain.PropertyChanged += Bypass_PropertyChanging;
                chan.AutoMix.PropertyChanged += Bypass_PropertyChanging;
                chan.Mute.PropertyChanged+=Bypass_PropertyChanging;

                ChanList.Add(chan);
            }
        }

        /// <summary>
        /// 拷贝构造函数
        /// </summary>
        /// <param name="param"></param>
         public AutoMixer(AutoMixer param) :
            base(param)
        {
            // ChanCount is copied before InitParam so the new channel list has the same length as
            // the source's. AutoChnnNum and InMixerIndex are copied here because SetParamValue
            // does not copy them.
            this.ChanCount.Value = param.ChanCount.Value;
            this.AutoChnnNum = param.AutoChnnNum;
            this.InMixerIndex.Value = param.InMixerIndex.Value;

            this.InitParam();
            this.SetParamValue(param);

        }

        /// <summary>
        /// 深度复制属性值
        /// </summary>
        /// <param name="param"></param>
        public override void SetParamValue(BaseParam param)
        {

            // A non-AutoMixer argument makes _param null, so the next line throws a
            // NullReferenceException.
            AutoMixer _param = param as AutoMixer;

            this.Mute.Value = _param.Mute.Value;
            this.Slope.Value = _param.Slope.Value;
            this.Response.Value = _param.Response.Value;
            this.GainOut.Value = _param.GainOut.Value;
            this.IdGating.Value = _param.IdGating.Value;
            this.LastMicOn.Value = _param.LastMicOn.Value;
            // AutomixerType is set before the channel values, so the channel gain limits its
            // handler sets are already in place when the channel gains are copied.
            this.AutomixerType.Value = _param.AutomixerType.Value;
            this.HoldTime.Value = _param.HoldTime.Value;
            this.Depth.Value = _param.Depth.Value;
            this.Background.Value = _param.Background.Value;
            // Loops over this object's channels and indexes the source's list, so the source must
            // have at least as many channels or the indexer throws an ArgumentOutOfRangeException.
            for (int i = 0; i < ChanList.Count; i++)
                ChanList[i].SetParamValue(_param.ChanList[i]);
            // Copied after the channels because each channel assignment above recomputes ByPass;
            // assigning it last keeps the source's value.
            this.ByPass.Value = _param.ByPass.Value;
            this.Nom.Value = _param.Nom.Value;
        }
         /// <summary>
         /// 克隆函数
         /// </summary>
         /// <returns></returns>
         public override object Clone()
         {

             return new AutoMixer(this);
         }

        /// <summary>
        /// 生成设备使用的audio struct  用于编译到设备中 声明在audiochip.cs中的
        /// </summary>
        /// <returns></returns>
         public override object FillAudioStruct()
         {
             // The shared values go straight into the structure, and booleans become 1 or 0.
             AutoMixer_t _Aud_struct = new AutoMixer_t(0)
             {
                 Slope = this.Slope.Value,
                 Response = this.Response.Value,
                 GainOut = this.GainOut.Value, 
                 IdGating=Convert.ToByte(this.IdGating.Value), 
                 LastMic=Convert.ToByte(this.LastMicOn.Value),
                 AutoMixerType=this.AutomixerType.Value,
                 Hold=this.HoldTime.Value,
                 Depth=this.Depth.Value,
                 Background=this.Background.Value
             };
             // Stops at the shorter of the channel list and the structure's Gain array. The
             // Priority and Mode arrays are indexed with the same counter, so they must be at
             // least as long as Gain.
             for (int i = 0; i < ChanList.Count&&i<_Aud_struct.Gain.Length; i++)
             {
                 _Aud_struct.Gain[i] = ChanList[i].Gain.Value;
                 _Aud_struct.Priority[i] = ChanList[i].Priority.Value;
                 _Aud_struct.Mode[i] = ChanList[i].Mode.Value;
             }
             _Aud_struct.Nom = this.Nom.Value;
             // Each channel's Mute flag, in list order, is packed into one unsigned value.
             // FillParams reads it back per channel index with UintGetBitValue, and AutoMix is
             // packed the same way on the next line.
             _Aud_struct.Mute = ChanList.Select(c => c.Mute.Value).ToArray().BoolArrayToUInt();
             _Aud_struct.Automix = ChanList.Select(c => c.AutoMix.Value).ToArray().BoolArrayToUInt();
             // ByPass is sent as its current value, which the handlers keep in step with the
             // channels' AutoMix flags.
             _Aud_struct.ByPass = Convert.ToByte(this.ByPass.Value);
             return _Aud_struct;
         }

        /// <summary>
        /// 从流中填充公共参数
        /// </summary>
        /// <param name="Aud_struct"></param>
         public override void FillParams(object Aud_struct)
         {
             // A direct cast, so an object that is not an AutoMixer_t throws an
             // InvalidCastException.
             AutoMixer_t _Aud_struct = (AutoMixer_t)Aud_struct;
             
             this.Slope.Value = _Aud_struct.Slope;
             this.Response.Value = _Aud_struct.Response;
             this.GainOut.Value = _Aud_struct.GainOut;
             this.IdGating.Value = Convert.ToBoolean(_Aud_struct.IdGating);
             this.LastMicOn.Value = Convert.ToBoolean(_Aud_struct.LastMic);
             // AutomixerType is set before the channel gains, so the gain limits for the new type
             // apply before those gains are written.
             this.AutomixerType.Value = _Aud_struct.AutoMixerType;
             this.HoldTime.Value = _Aud_struct.Hold;
             this.Depth.Value = _Aud_struct.Depth;
             this.Background.Value = _Aud_struct.Background;
             for (int i = 0; i < ChanList.Count && i < _Aud_struct.Gain.Length; i++)
             {
                 ChanList[i].Gain.Value = _Aud_struct.Gain[i];
                 ChanList[i].Priority.Value = _Aud_struct.Priority[i];
                 ChanList[i].AutoMix.Value = _Aud_struct.Automix.UintGetBitValue(i);
                 ChanList[i].Mute.Value = _Aud_struct.Mute.UintGetBitValue(i);
                 // The structure carries no meter readings, so both meters are reset to their
                 // minimums.
                 ChanList[i].MixGainMeter.Value=ChanList[i].MixGainMeter.min;
                 ChanList[i].MixInMeter.Value=ChanList[i].MixInMeter.min;
                 ChanList[i].Mode.Value = _Aud_struct.Mode[i];
             }
              
             // Read last because the channel assignments above recompute ByPass; this restores the
             // device's value. Nom is not watched, so its place after ByPass does not matter.
             this.ByPass.Value = Convert.ToBoolean(_Aud_struct.ByPass);
             this.Nom.Value = _Aud_struct.Nom;
         }
    }
}
