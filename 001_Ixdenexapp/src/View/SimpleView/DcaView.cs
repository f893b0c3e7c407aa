using System.Linq;

namespace Ixdenex.app.View.SimpleView
{
    /// <summary>
    /// One DCA or group: its view data, and whether any channel belongs to it.
    /// </summary>
    public class DcaView : BaseView
    {
        public DcaViewData DViewData => ViewData as DcaViewData;

        public bool IsDcaUse()
        {
            return DViewData != null && DViewData.DcAerParam.ChanValueList.Any(v => v.Value);
        }
    }
}
