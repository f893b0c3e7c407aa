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
    /// 参量均衡器: EQNum bands, each a Filter. Setting EQNum rebuilds the bands with their defaults.
    /// </summary>
    [RelaType(typeof(Equalizer_P_t))]
    public class Equalizer_P : BaseParam
    {
        /// <summary>
        /// Default band centres, one octave apart.
        /// </summary>
        private static readonly ushort[] DefaultFreq = { 31, 63, 125, 250, 500, 1000, 2000, 4000, 8000, 16000 };

        /// <summary>
        /// 段数
        /// </summary>
        public NotifyValue<uint> EQNum = new NotifyValue<uint>(10);

        /// <summary>
        /// 全部直通
        /// </summary>
        [Compile(StructFieldIndex = 1)]
        public NotifyValue<bool> ByPassAll = new NotifyValue<bool>();

        /// <summary>
        /// 每段的滤波器
        /// </summary>
        [Compile]
        public List<Filter> EQFilter = new List<Filter>();

        public Equalizer_P()
        {
        }

        public override void InitParam()
        {
            InitEQFilter();
            EQNum.PropertyChanged += EQNum_PropertyChanged;
        }

        private void EQNum_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            InitEQFilter();
        }

        /// <summary>
        /// Replaces the bands with EQNum flat peaking bands. Editing a band's shape takes the
        /// equalizer out of ByPassAll; a band's own ByPass does not.
        /// </summary>
        private void InitEQFilter()
        {
            EQFilter = new List<Filter>();
            for (int i = 0; i < EQNum.Value; i++)
            {
                Filter filter = new Filter() { ChnnIndex = i };
                filter.Freq.Value = DefaultFreq[i % DefaultFreq.Length];
                filter.Freq.PropertyChanged += ByPassAll_PropertyChanging;
                filter.Gain.PropertyChanged += ByPassAll_PropertyChanging;
                filter.QValue.PropertyChanged += ByPassAll_PropertyChanging;
                filter.SubType.PropertyChanged += ByPassAll_PropertyChanging;
                EQFilter.Add(filter);
            }
        }

        private void ByPassAll_PropertyChanging(object sender, PropertyChangedEventArgs e)
        {
            ByPassAll.Value = false;
        }

        /// <summary>
        /// 拷贝构造函数
        /// </summary>
        public Equalizer_P(Equalizer_P param) :
            base(param)
        {
            InitParam();
            EQNum.Value = param.EQNum.Value;
            SetParamValue(param);
        }

        /// <summary>
        /// Copies band by band; the source must have at least as many bands.
        /// </summary>
        public override void SetParamValue(BaseParam param)
        {
            Equalizer_P _param = param as Equalizer_P;
            for (int i = 0; i < EQFilter.Count; i++)
                EQFilter[i].SetParamValue(_param.EQFilter[i]);
            // ByPassAll is copied last, because the band copies clear it.
            ByPassAll.Value = _param.ByPassAll.Value;
        }

        public override object Clone()
        {
            return new Equalizer_P(this);
        }

        public override object FillAudioStruct()
        {
            Equalizer_P_t _Aud_struct = new Equalizer_P_t(0) { ByPassAll = Convert.ToByte(ByPassAll.Value) };
            for (int i = 0; i < EQFilter.Count && i < _Aud_struct.EQFilter.Length; i++)
                _Aud_struct.EQFilter[i] = (Filter_t)EQFilter[i].FillAudioStruct();
            return _Aud_struct;
        }

        public override void FillParams(object Aud_struct)
        {
            Equalizer_P_t _Aud_struct = (Equalizer_P_t)Aud_struct;
            for (int i = 0; i < EQFilter.Count && i < _Aud_struct.EQFilter.Length; i++)
                EQFilter[i].FillParams(_Aud_struct.EQFilter[i]);
            ByPassAll.Value = Convert.ToBoolean(_Aud_struct.ByPassAll);
        }
    }
}
