using System.Collections.Generic;
using Ixdenex.bas.DspParams;
using Ixdenex.bas.NetData;

namespace Ixdenex.app.View.SimpleView
{
    /// <summary>
    /// The pages of the AFC / ANS / AEC mixer: which inputs feed the block, where its result
    /// goes in the main mixer, and the ducker / ANC routing beside it.
    /// </summary>
    public abstract class AlgMixerViewData<T> : ViewData<T> where T : AlgMixerViewData<T>, new()
    {
        public NotifyValue<string>[] InputChanName;
        public NotifyValue<bool>[] MixerValues;
        public NotifyValue<bool>[] DanteMixerValues;
        public NotifyValue<bool>[] DanteOutMixerValues;
        public NotifyValue<bool>[] LocalOutMixerValues;
        public NotifyValue<bool>[] InAncMixerValues;
        public NotifyValue<bool>[] InAutoMixerValues;
        public NotifyValue<bool>[] DanteInAutoMixerValues;
        public NotifyValue<bool>[] InDuckerMixerValues;
        public NotifyValue<bool> SplMixerValues;
        public NotifyValue<bool> DuckerMixerValues;
        public NotifyValue<bool> UsbMixerValue;
        public NotifyValue<bool> UsbMixerValue2;
        public NotifyValue<bool> ByPass;
        public NotifyValue<int> InDuckerrouter;
        public NotifyValue<int> InAnCrouter;
    }

    public class InAfcMixerViewData : AlgMixerViewData<InAfcMixerViewData>
    {
        public List<Filter> EQFilter = new List<Filter>();
        public NotifyValue<int> Threshold;
        public NotifyValue<int> Limiter;
        public NotifyValue<bool> AfcClean;
        public NotifyValue<short> AfcType;
        public NotifyValue<ushort> DecTime;
        /// <summary>The AFC page shows a level and an enable switch; the AFC module holds neither.</summary>
        public NotifyValue<byte> AfcLevel = new NotifyValue<byte>();
        public NotifyValue<bool> IsEnabled = new NotifyValue<bool>();
    }

    public class InAnsMixerViewData : AlgMixerViewData<InAnsMixerViewData>
    {
        public NotifyValue<byte> AnsLevel;
    }

    public class AecViewData : AlgMixerViewData<AecViewData>
    {
        public AEC aec = new AEC();
        public NotifyValue<byte> AecLevel;
        public NotifyValue<byte> AecNsLevel;
        public NotifyValue<bool>[] DanteRemoteMixerValues;
        public NotifyValue<bool>[] LocalMixerValues;
        public NotifyValue<bool>[] RemoteMixerValues;
        /// <summary>Auto-mix flags, ducker column, ANC column.</summary>
        public NotifyValue<bool>[][] ExtMixerValues = new NotifyValue<bool>[3][];
        public NotifyValue<bool>[] ExtBypass;
    }

    /// <summary>
    /// The ANC and ducker pages: the input routed to the block (RouterValue), the inputs it acts on
    /// with their gains, and where its result goes.
    /// </summary>
    public abstract class RouterMixerViewData<T> : ViewData<T> where T : RouterMixerViewData<T>, new()
    {
        public NotifyValue<bool>[] InMixerValues;
        public NotifyValue<bool>[] MixerValues;
        public NotifyValue<short>[] MixerGains;
        public NotifyValue<bool>[] OutputMixerValues;
        public NotifyValue<bool>[] DanteoutputMixerValues;
        public NotifyValue<int> RouterValue;
        public NotifyValue<bool> AfcValue;
        public NotifyValue<bool> AnsValue;
        public NotifyValue<string>[] InputChanName;
    }

    /// <summary>
    /// The ANC (SPL) page.
    /// </summary>
    public class AncViewData : RouterMixerViewData<AncViewData>
    {
        public ANC AncParam = new ANC();
        public NotifyValue<int> DuckerThresHold;
        public Router AutoMixerSplRouter = new Router();
    }

    /// <summary>
    /// The ducker page.
    /// </summary>
    public class DuckerViewData : RouterMixerViewData<DuckerViewData>
    {
        public Ducker DuckerParam = new Ducker();
        public Router AutoMixerDuckerRouter = new Router();
    }

    /// <summary>
    /// The auto-mixer page.
    /// </summary>
    public class AutoMixerViewData : ViewData<AutoMixerViewData>
    {
        public AutoMixer AutoMixerParam = new AutoMixer();
        public NotifyValue<bool> AfcValue;
        public NotifyValue<bool> AnsValue;
        public NotifyValue<bool> UsbMixerValue2;
        public Router AutoMixerDuckerRouter = new Router();
        public NotifyValue<bool>[] OutputMixerValues;
        public NotifyValue<bool>[] DanteOutMixerValues;
        public NotifyValue<string>[] InputChanName;
        public NotifyValue<string>[] DanteInputChanName;
    }
}
