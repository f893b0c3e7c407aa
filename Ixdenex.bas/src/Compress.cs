/*
 * Holds the compressor settings, which are attack, decay, gain, threshold and ratio, plus Bypass
 * and two display values, GR and OutputMeter. FillAudioStruct writes the five settings and Bypass
 * into Compressor_t, and FillParams reads them back. A new instance starts with Bypass true and
 * preset values, because those values are assigned before the change handlers are attached. After
 * that, editing any of the five settings sets Bypass to false.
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
    /// 压缩器
    /// </summary>
    [RelaType(typeof(Compressor_t))]
    public  class Compress : BaseParam
    {
        /// <summary>
        /// /是否直通
        /// </summary>
        [Compile(StructFieldIndex=1)]
        public NotifyValue<Boolean> Bypass = new NotifyValue<bool>();

        /// <summary>
        /// 压缩算法参数  CAttack     毫秒
        /// </summary>
        [Compile(StructFieldIndex=2)]
        public NotifyValue<UInt16> CAttack = new NotifyValue<UInt16>();

         /// <summary>
        /// 压缩算法参数  CDecay          毫秒
        /// </summary>
         [Compile(StructFieldIndex=3)]
        public NotifyValue<UInt16> CDecay = new NotifyValue<UInt16>();

        /// <summary>
        /// 压缩算法参数  CGain          增益
        /// </summary>
         [Compile(StructFieldIndex=4)]
        public NotifyValue<int> CGain = new NotifyValue<int>();

        /// <summary>
        /// 压缩算法参数   CRatio     比率
        /// </summary>   
        [Compile(StructFieldIndex=6)]
        public NotifyValue<int> CRatio = new NotifyValue<int>();

        /// <summary>
        /// 压缩算法参数   CThresHold    阈值
        /// </summary>
        [Compile(StructFieldIndex=5)]
        public NotifyValue<int> CThresHold = new NotifyValue<int>();

        /// <summary>
        /// GR and OutputMeter have no Compile attribute. The copy constructor copies them, and
        /// FillParams resets them to their resting values.
        /// </summary>
        public NotifyValue<int> GR = new NotifyValue<int>();
        public NotifyValue<int> OutputMeter = new NotifyValue<int>();

        public Compress()
        {

        }
        /// <summary>
        /// The order is ranges first, then starting values, then subscriptions. Because the preset
        /// values are assigned before the handlers exist, a new compressor stays in Bypass.
        /// </summary>
        public override void InitParam()
        {
            //CAttack
            this.CAttack.Max = 1000;
            this.CAttack.Min = 1;

            //CDecay
            this.CDecay.Max = 1000;
            this.CDecay.Min = 1;

            //CThresHold
            this.CThresHold.Max = 0;
            this.CThresHold.Min = -4800;

            //CRatio
            this.CRatio.Max = 2000;
            this.CRatio.Min = 100;

            //CGain
            this.CGain.Max = 3000;
            this.CGain.Min = -2400;

            //GR
            this.GR.Max = 0;
            this.GR.Min = -3000;
            this.GR.Value = 0;


            //OutputMeter
            this.OutputMeter.Max = 2400;
            this.OutputMeter.Min = -6000;

            this.OutputMeter.Value = -6000;

            this.Bypass.Value = true;
            this.CAttack.Value = 100;
            this.CDecay.Value = 100;
            this.CThresHold.Value = -300;
            this.CRatio.Value = 100;
            this.CGain.Value = 100;

            // Bypass itself is not watched, so assigning it never clears itself.
            this.CAttack.PropertyChanged += Bypass_PropertyChanging;
            this.CDecay.PropertyChanged+=Bypass_PropertyChanging;
            this.CThresHold.PropertyChanged += Bypass_PropertyChanging;
            this.CRatio.PropertyChanged+=Bypass_PropertyChanging;
            this.CGain.PropertyChanged += Bypass_PropertyChanging;

        }

        /// <summary>
        /// Byass 中的属性改变的时候，直接设置任何属性改变之后，bypass 为false
        /// 多个控件绑定Value属性   Text属性
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Bypass_PropertyChanging(Object sender, PropertyChangedEventArgs e)
        {
            // Clears Bypass on any watched change, whatever the new value is.
            this.Bypass.Value = false;
        }

        /// <summary>
        /// 拷贝构造函数
        /// </summary>
        /// <param name="param"></param>
        public Compress(Compress param) :
            base(param)
        {
            // InitParam resets the values to their defaults and attaches the handlers. GR and
            // OutputMeter are copied here because SetParamValue does not copy them.
            this.InitParam();
            this.GR.Value = param.GR.Value;
            this.OutputMeter.Value = param.OutputMeter.Value;

            this.SetParamValue(param);
        }

        /// <summary>
        /// 设置参数的值
        /// </summary>
        /// <param name="param"></param>
        public override void SetParamValue(BaseParam param)
        {
            Compress _param = param as Compress;
            this.CAttack.Value = _param.CAttack.Value;
            this.CDecay.Value = _param.CDecay.Value;
            this.CThresHold.Value = _param.CThresHold.Value;
            this.CRatio.Value = _param.CRatio.Value;
            this.CGain.Value = _param.CGain.Value;


            // Copied last because the five assignments above can fire the handler and clear
            // Bypass.
            this.Bypass.Value = _param.Bypass.Value;
        }

        /// <summary>
        /// 克隆函数
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
            return new Compress(this);
        }

        /// <summary>
        /// 生成设备使用的audio struct  用于编译到设备中 声明在audiochip.cs中的
        /// </summary>
        /// <returns></returns>
        public override object FillAudioStruct()
        {
            // Only the five settings and Bypass are sent; Bypass becomes 1 when true and 0 when
            // false.
            return new Compressor_t(0)
            {
                CAttack=this.CAttack.Value,
                CDecay=this.CDecay.Value,
                CGain=this.CGain.Value,
                CThresHold=this.CThresHold.Value,
                CRatio=this.CRatio.Value,
                ByPass=Convert.ToByte(this.Bypass.Value)
            };
        }

        /// <summary>
        /// 从流中填充公共参数
        /// </summary>
        /// <param name="Aud_struct"></param>
        public override void FillParams(object Aud_struct)
        {
            Compressor_t _Aud_struct = (Compressor_t)Aud_struct;
            this.CAttack.Value = _Aud_struct.CAttack;
            this.CDecay.Value = _Aud_struct.CDecay;
            this.CGain.Value = _Aud_struct.CGain;
            this.CThresHold.Value = _Aud_struct.CThresHold;
            this.CRatio.Value = _Aud_struct.CRatio;

            // The structure carries no meter readings, so OutputMeter goes to its minimum of -6000
            // and GR to its maximum of 0.
            this.OutputMeter.Value = this.OutputMeter.min;
            this.GR.Value = this.GR.max;
            // Read last for the same reason as in SetParamValue. Any nonzero byte reads back as
            // true.
            this.Bypass.Value = Convert.ToBoolean(_Aud_struct.ByPass);

        }
    }
}
