/*
 * Holds a Dante channel view's values as arrays of notifying values: channel names, meter levels,
 * bypass flags, and jagged mixer, gain and extra-mixer grids. Pasting accepts only another
 * DanteChnViewData and leaves the copying to the base class, and cloning adds nothing to the base
 * copy.
 */
using Ixdenex.bas.NetData;

namespace Ixdenex.app.View.SimpleView
{
    public class DanteChnViewData:ViewData<DanteChnViewData>
    {
        public NotifyValue<string>[] DanteInChanName;
        public NotifyValue<string>[] DanteOutChanName;
        /// <summary>
        /// Four slots, each null until assigned. The other arrays stay null until they are set from
        /// outside.
        /// </summary>
        public NotifyValue<bool>[] ExtBypass = new NotifyValue<bool>[4];
        public NotifyValue<float>[] InMeterValues;
        public NotifyValue<float>[] OutMeterValues;
        /// <summary>
        /// Jagged arrays, so each inner row is a separate array that must be created before it is
        /// indexed.
        /// </summary>
        public NotifyValue<bool>[][] ExtMixer;
        public NotifyValue<short>[][] Gain;
        public NotifyValue<bool>[][] MixerValues;

        public override bool CanPaste(IViewData viewData)
        {
            DanteChnViewData vd = viewData as DanteChnViewData;
            // A null argument or any other view data type gives false, because the as-cast yields
            // null.
            return vd != null;
        }

        public override void Paste(IViewData viewData)
        {
            base.Paste(viewData);
        }

        public override object Clone()
        {
            DanteChnViewData vd = (DanteChnViewData)base.Clone();
            return vd;
        }
    }
}
