/*
 * Keeps a graphic equalizer's shared bandwidth and one gain per band, and converts them to and
 * from Equalizer_G_t. EQNum is not sent in the struct. A change to it throws away GEQGain and
 * builds a new list of that many fresh gains, each hooked so that an edit clears ByPassAll.
 * Copying and struct conversion walk the bands by index, so the band counts on both sides decide
 * how much is transferred.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Ixdenex.bas.DesignTime;
using Ixdenex.bas.NetData;
using Ixdenex.bas.Core;
using Ixdenex.bas.Core.Topo_S;

namespace Ixdenex.bas.DspParams
{
    /// <summary>
    /// 图示均衡器: EQNum fixed bands sharing one Bandwidth. Setting EQNum rebuilds the band gains.
    /// </summary>
    [RelaType(typeof(Equalizer_G_t))]
    public class Equalizer_G : BaseParam
    {
        /// <summary>
        /// 段数
        /// </summary>
        public NotifyValue<uint> EQNum = new NotifyValue<uint>(31);

        /// <summary>
        /// 全部直通
        /// </summary>
        [Compile(StructFieldIndex = 1)]
        public NotifyValue<bool> ByPassAll = new NotifyValue<bool>();

        /// <summary>
        /// 带宽 (Q ×100, the same for every band)
        /// </summary>
        [Compile(StructFieldIndex = 2, DisplayDecimalOffset = 2)]
        public NotifyValue<int> Bandwidth = new NotifyValue<int>();

        /// <summary>
        /// 每段增益 ×100 dB
        /// </summary>
        [Compile(StructFieldIndex = 3, DisplayDecimalOffset = 2)]
        public List<NotifyValue<int>> GEQGain = new List<NotifyValue<int>>();

        public Equalizer_G()
        {
        }

        public override void InitParam()
        {
            Bandwidth.Max = 2000;
            Bandwidth.Min = 10;
            // The default 432 shows as Q 4.32 with two display decimals, within 10..2000.
            Bandwidth.Value = 432;
            // Builds the first band list from EQNum's initial 31 before the EQNum handler exists,
            // so it is built once here.
            InitGEQGain();
            Bandwidth.PropertyChanged += ByPassAll_PropertyChanging;
            EQNum.PropertyChanged += EQNum_PropertyChanged;
        }

        private void EQNum_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            InitGEQGain();
        }

        private void InitGEQGain()
        {
            GEQGain = new List<NotifyValue<int>>();
            for (int i = 0; i < EQNum.Value; i++)
            {
                // Each band is a new object: gains held elsewhere from an earlier list are no
                // longer in GEQGain, and their values are lost.
                NotifyValue<int> gain = new NotifyValue<int>(-1200, 1200);
                gain.PropertyChanged += ByPassAll_PropertyChanging;
                GEQGain.Add(gain);
            }
        }

        /// <summary>
        /// Editing a band gain or the bandwidth takes the equalizer out of ByPassAll.
        /// </summary>
        private void ByPassAll_PropertyChanging(object sender, PropertyChangedEventArgs e)
        {
            ByPassAll.Value = false;
        }

        /// <summary>
        /// 拷贝构造函数
        /// </summary>
        public Equalizer_G(Equalizer_G param) :
            base(param)
        {
            // InitParam builds 31 default bands first; setting EQNum to the source's count then
            // rebuilds the list through the EQNum handler, so SetParamValue sees the source's band
            // count.
            InitParam();
            EQNum.Value = param.EQNum.Value;
            SetParamValue(param);
        }

        public override void SetParamValue(BaseParam param)
        {
            Equalizer_G _param = param as Equalizer_G;
            Bandwidth.Value = _param.Bandwidth.Value;
            // Walks this instance's bands and reads the same index from the source, so the source
            // needs at least as many bands.
            for (int i = 0; i < GEQGain.Count; i++)
                GEQGain[i].Value = _param.GEQGain[i].Value;
            // ByPassAll is copied last, because the copies above clear it.
            ByPassAll.Value = _param.ByPassAll.Value;
        }

        public override object Clone()
        {
            return new Equalizer_G(this);
        }

        public override object FillAudioStruct()
        {
            Equalizer_G_t _Aud_struct = new Equalizer_G_t(0)
            {
                ByPassAll = Convert.ToByte(ByPassAll.Value),
                Bandwidth = Bandwidth.Value
            };
            // Stops at the shorter of the band list and the struct's array: surplus bands are
            // dropped, and with fewer bands, e.g. 10, only the first 10 struct entries are
            // written.
            for (int i = 0; i < GEQGain.Count && i < _Aud_struct.GEQGain.Length; i++)
                _Aud_struct.GEQGain[i] = GEQGain[i].Value;
            return _Aud_struct;
        }

        public override void FillParams(object Aud_struct)
        {
            Equalizer_G_t _Aud_struct = (Equalizer_G_t)Aud_struct;
            Bandwidth.Value = _Aud_struct.Bandwidth;
            // Uses the same bound as FillAudioStruct; loading never changes EQNum.
            for (int i = 0; i < GEQGain.Count && i < _Aud_struct.GEQGain.Length; i++)
                GEQGain[i].Value = _Aud_struct.GEQGain[i];
            ByPassAll.Value = Convert.ToBoolean(_Aud_struct.ByPassAll);
        }
    }
}
