/*
 * Channel view data that holds one AGC parameter set: pasting copies values into the existing AGC
 * object, while cloning builds a new view with a cloned AGC and the same channel number.
 */
using Ixdenex.bas;
using Ixdenex.bas.Core.Topo_S;
using Ixdenex.bas.DspParams;

namespace Ixdenex.app.View.SimpleView
{
    public class AgcViewData : ChanViewData<AgcViewData>
    {
        public AGC AgcParam = new AGC();

        public override bool CanPaste(IViewData viewData)
        {
            AgcViewData vd = viewData as AgcViewData;
            return vd != null;
        }

        public override void Paste(IViewData viewData)
        {
            AgcViewData vd = viewData as AgcViewData;
            // Data from any other view type is silently ignored, which matches the check in
            // CanPaste.
            if (vd != null)
                this.AgcParam.SetParamValue(vd.AgcParam);
        }

        public override object Clone()
        {
            var AgcParam = new AgcViewData()
            {
                AgcParam = (AGC)this.AgcParam.Clone(),
            };
            // The channel number is set here because the object initializer above copies only the
            // AGC parameters.
            AgcParam.ChanNumber = this.ChanNumber;
            return AgcParam;
        }
    }
}
