using System.Collections.Generic;
using Ixdenex.bas.DspParams;

namespace Ixdenex.app.View.SimpleView
{
    // The processing blocks of one channel: each holds the channel's whole parameter object, as
    // AgcViewData does; Paste copies the values into it and Clone copies it.

    public class EqView2Data : ChanViewData<EqView2Data>
    {
        public Equalizer_P EqParam = new Equalizer_P();
    }

    public class GeqViewData : ChanViewData<GeqViewData>
    {
        public Equalizer_G GEqParam = new Equalizer_G();
        public XOVER XoverParam = new XOVER();
        /// <summary>One filter per GEQ band, sharing the band gains and the bandwidth.</summary>
        public List<Filter> GeqFilter = new List<Filter>();
    }

    public class ExpanderViewData : ChanViewData<ExpanderViewData>
    {
        public Expander ExpParam = new Expander();
    }

    public class CompressViewData : ChanViewData<CompressViewData>
    {
        public Compress ComParam = new Compress();
    }

    public class DelayViewData : ChanViewData<DelayViewData>
    {
        public Delay DelayParam = new Delay();
    }

    public class XoverViewData : ChanViewData<XoverViewData>
    {
        public XOVER XoverParam = new XOVER();
    }

    public class LimiterViewData : ChanViewData<LimiterViewData>
    {
        public Limiter LimParam = new Limiter();
    }
}
