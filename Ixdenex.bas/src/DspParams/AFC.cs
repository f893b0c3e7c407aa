/*
 * Holds the feedback-suppression settings plus a list of notch filters and converts them to and
 * from AFC_t. InitParam sets ranges and defaults, builds EQNum filters and hooks EQNum, so every
 * later change replaces the list with fresh default filters. The copy constructor, SetParamValue,
 * FillAudioStruct and FillParams all walk the filter list by index, so the list's length decides
 * how many filters are copied.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Ixdenex.bas.DesignTime;
using Ixdenex.bas.NetData;
using Ixdenex.bas.Core;
using Ixdenex.bas.Core.Topo_S;

namespace Ixdenex.bas.DspParams
{
    /// <summary>
    /// 反馈抑制: EQNum notch filters. Setting EQNum rebuilds the filters with their defaults.
    /// </summary>
    [RelaType(typeof(AFC_t))]
    public class AFC : BaseParam
    {
        /// <summary>
        /// 滤波器数
        /// </summary>
        public NotifyValue<uint> EQNum = new NotifyValue<uint>(16);

        /// <summary>
        /// 输入通道 Mixer (the row of the algorithm's return in the main mixer)
        /// </summary>
        public NotifyValue<uint> InMixerIndex = new NotifyValue<uint>();

        /// <summary>
        /// 是否直通
        /// </summary>
        [Compile(StructFieldIndex = 1)]
        public NotifyValue<bool> ByPass = new NotifyValue<bool>();

        /// <summary>
        /// 检测阈值
        /// </summary>
        [Compile(StructFieldIndex = 2)]
        public NotifyValue<int> Threshold = new NotifyValue<int>();

        /// <summary>
        /// 最大衰减
        /// </summary>
        [Compile(StructFieldIndex = 3)]
        public NotifyValue<int> Limiter = new NotifyValue<int>();

        /// <summary>
        /// 检测时间 毫秒
        /// </summary>
        [Compile(StructFieldIndex = 4)]
        public NotifyValue<UInt16> DetectionTime = new NotifyValue<UInt16>();

        /// <summary>
        /// 清除所有滤波器
        /// </summary>
        [Compile(StructFieldIndex = 5)]
        public NotifyValue<bool> AFCClean = new NotifyValue<bool>();

        /// <summary>
        /// 抑制方式 (0: off)
        /// </summary>
        [Compile(StructFieldIndex = 6)]
        public NotifyValue<short> AFCType = new NotifyValue<short>();

        /// <summary>
        /// 陷波滤波器
        /// </summary>
        [Compile]
        public List<Filter> EQFilter = new List<Filter>();

        public AFC()
        {
        }

        public override void InitParam()
        {
            // Threshold runs from -6000 to 0 and starts at -2000; Limiter runs from -3000 to 0,
            // starting at -1200.
            Threshold.Max = 0;
            Threshold.Min = -6000;
            Limiter.Max = 0;
            Limiter.Min = -3000;
            // DetectionTime is 1 to 1000 ms, defaulting to 100; AFCType is 0 to 4.
            DetectionTime.Max = 1000;
            DetectionTime.Min = 1;
            AFCType.Max = 4;
            AFCType.Min = 0;

            // The suppressor starts bypassed.
            ByPass.Value = true;
            Threshold.Value = -2000;
            Limiter.Value = -1200;
            DetectionTime.Value = 100;
            InitEQFilter();
            // From here on any EQNum change discards the current filters and their settings.
            EQNum.PropertyChanged += EQNum_PropertyChanged;
        }

        private void EQNum_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            InitEQFilter();
        }

        private void InitEQFilter()
        {
            // A new list replaces the old one, so filters held from before no longer belong to
            // this param; ChnnIndex numbers them 0 to EQNum-1.
            EQFilter = new List<Filter>();
            for (int i = 0; i < EQNum.Value; i++)
                EQFilter.Add(new Filter() { ChnnIndex = i });
        }

        /// <summary>
        /// 拷贝构造函数
        /// </summary>
        public AFC(AFC param) :
            base(param)
        {
            InitParam();
            // EQNum is copied before SetParamValue so the list is rebuilt to the source's count
            // first; SetParamValue reads the source's filter at every local index, so the source
            // needs at least as many filters.
            EQNum.Value = param.EQNum.Value;
            InMixerIndex.Value = param.InMixerIndex.Value;
            SetParamValue(param);
        }

        public override void SetParamValue(BaseParam param)
        {
            AFC _param = param as AFC;
            Threshold.Value = _param.Threshold.Value;
            Limiter.Value = _param.Limiter.Value;
            DetectionTime.Value = _param.DetectionTime.Value;
            AFCClean.Value = _param.AFCClean.Value;
            AFCType.Value = _param.AFCType.Value;
            // Copies each filter's values in place rather than replacing the list.
            for (int i = 0; i < EQFilter.Count; i++)
                EQFilter[i].SetParamValue(_param.EQFilter[i]);
            ByPass.Value = _param.ByPass.Value;
        }

        public override object Clone()
        {
            return new AFC(this);
        }

        public override object FillAudioStruct()
        {
            // AFC_t(0) supplies all 16 filter slots; an EQNum above 255 makes Convert.ToByte throw
            // OverflowException.
            AFC_t _Aud_struct = new AFC_t(0)
            {
                ByPass = Convert.ToByte(ByPass.Value),
                Threshold = Threshold.Value,
                Limiter = Limiter.Value,
                DetectionTime = DetectionTime.Value,
                AFCClean = Convert.ToByte(AFCClean.Value),
                AFCType = AFCType.Value,
                EQNum = Convert.ToByte(EQNum.Value)
            };
            // Copies at most 16 filters: with EQNum 8, slots 8 to 15 stay zeroed Filter_t; with
            // 20, filters 16 to 19 are left out while the struct's EQNum still says 20.
            for (int i = 0; i < EQFilter.Count && i < _Aud_struct.EQFilter.Length; i++)
                _Aud_struct.EQFilter[i] = (Filter_t)EQFilter[i].FillAudioStruct();
            return _Aud_struct;
        }

        public override void FillParams(object Aud_struct)
        {
            AFC_t _Aud_struct = (AFC_t)Aud_struct;
            Threshold.Value = _Aud_struct.Threshold;
            Limiter.Value = _Aud_struct.Limiter;
            DetectionTime.Value = _Aud_struct.DetectionTime;
            AFCClean.Value = Convert.ToBoolean(_Aud_struct.AFCClean);
            AFCType.Value = _Aud_struct.AFCType;
            // EQNum is not read from the struct, so the list keeps its length and only the first
            // min(count, 16) filters take the device's values.
            for (int i = 0; i < EQFilter.Count && i < _Aud_struct.EQFilter.Length; i++)
                EQFilter[i].FillParams(_Aud_struct.EQFilter[i]);
            ByPass.Value = Convert.ToBoolean(_Aud_struct.ByPass);
        }
    }
}
