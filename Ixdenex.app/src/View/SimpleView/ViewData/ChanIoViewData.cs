using Ixdenex.bas.DspParams;
using Ixdenex.bas.NetData;

namespace Ixdenex.app.View.SimpleView
{
    /// <summary>
    /// One input strip of the main window.
    /// </summary>
    public class InputViewData : ChanViewData<InputViewData>
    {
        public NotifyValue<float> MeterValue;
        public NotifyValue<string> ChanName;
        public NotifyValue<short> ChanGain;
        public NotifyValue<short> chanGain => ChanGain;
        /// <summary>The gain with the DCA and group offsets, worked out by the strip itself.</summary>
        public NotifyValue<int> ValidChanGain = new NotifyValue<int>();
        public NotifyValue<byte> Sensitivity;
        public NotifyValue<bool> DisSensitivity;
        public NotifyValue<bool> IsPreMeter;
        public NotifyValue<bool> Mute;
        public NotifyValue<bool> ShowTip;
        public NotifyValue<bool> Phant;
        public NotifyValue<bool> ExpanderBypass;
        public NotifyValue<bool> EqualizerBypass;
        public NotifyValue<bool> AgcBypass;
        public NotifyValue<bool> CommpressBypass;
        public NotifyValue<bool>[] Mix;
    }

    /// <summary>
    /// One output strip of the main window.
    /// </summary>
    public class OutputViewData : ChanViewData<OutputViewData>
    {
        public NotifyValue<float> MeterValue;
        public NotifyValue<string> ChanName;
        public NotifyValue<short> ChanGain;
        public NotifyValue<short> chanGain => ChanGain;
        public NotifyValue<int> ValidChanGain;
        public NotifyValue<byte> Sensitivity;
        public NotifyValue<bool> IsPreMeter;
        public NotifyValue<bool> Mute;
        public NotifyValue<bool> ShowTip;
        public NotifyValue<bool> Delay_bypass;
        public NotifyValue<bool> Equalizer_bypass;
        public NotifyValue<bool> Xover_bypass;
        public NotifyValue<bool> Invert_disable;
        public NotifyValue<bool> Limit_bypass;
        public NotifyValue<bool>[] RecordEnabled = new NotifyValue<bool>[32];
        public NotifyValue<bool> RecordValued;
        public NotifyValue<bool>[] Mix;
    }

    /// <summary>
    /// One Dante output strip.
    /// </summary>
    public class DanteOutViewData : ChanViewData<DanteOutViewData>
    {
        public NotifyValue<string> ChanName;
        public NotifyValue<short> ChanGain;
        public NotifyValue<int> ValidChanGain;
        public NotifyValue<byte> Sensitivity;
        public NotifyValue<bool> IsPreMeter;
        public NotifyValue<bool> Mute;
        public NotifyValue<bool> ShowTip;
        public NotifyValue<bool> Invert_disable;
        public NotifyValue<bool>[] RecordEnabled = new NotifyValue<bool>[32];
        public NotifyValue<bool> RecordValued;
        public NotifyValue<bool>[] Mix;
    }

    /// <summary>
    /// The input source page of one input: level, phantom power, signal generator and routing.
    /// </summary>
    public class InputSourceViewData : ChanViewData<InputSourceViewData>
    {
        public NotifyValue<bool> Invert;
        public NotifyValue<bool> Phant;
        public NotifyValue<bool> Mute;
        public NotifyValue<byte> Sensitivity;
        public NotifyValue<bool> DisSensitivity;
        public NotifyValue<short> GLevel;
        public NotifyValue<ushort> GFreq;
        public NotifyValue<bool> GAvail;
        public NotifyValue<byte> GType;
        public NotifyValue<int> MeterRefInRouterValue;
        public NotifyValue<int> OutputRefInRouterValue;
    }

    /// <summary>
    /// The output page of one output, with the TEL flags of the first 16 outputs.
    /// </summary>
    public class OutputSensitivityViewData : ChanViewData<OutputSensitivityViewData>
    {
        public NotifyValue<byte> SensitivityValue;
        public NotifyValue<bool> MuteValue;
        public NotifyValue<bool> TelValue;
        public NotifyValue<bool> InvertValue;
        public NotifyValue<bool>[] TelValues;
    }

    /// <summary>
    /// The phone strip: its input and output channel and their mixer routes.
    /// </summary>
    public class TelQicViewData : ViewData<TelQicViewData>
    {
        public NotifyValue<short> inChanGain;
        public NotifyValue<short> outChanGain;
        public NotifyValue<bool> InMute;
        public NotifyValue<bool> OutMute;
        public NotifyValue<bool>[] InMix;
        public NotifyValue<bool>[] OutMix;
    }

    /// <summary>
    /// One DCA or group.
    /// </summary>
    public class DcaViewData : ChanViewData<DcaViewData>
    {
        public DCAer DcAerParam = new DCAer();
    }
}
