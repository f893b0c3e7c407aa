using System.Linq;
using System.Windows.Forms;
using Ixdenex.app.Service;
using Ixdenex.bas.Configuration;
using Ixdenex.gui;

namespace Ixdenex.app.View.SimpleView
{
    /// <summary>
    /// The small arrow in a stage view's corner: a left click moves the views of its side (InOrOut) to the
    /// next channel, a right click to the previous one, as a click on that channel's strip does.
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public class FastChannels : Control
    {
        public FastChannels()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            Cursor = Cursors.Hand;
        }

        public EViewType InOrOut { get; set; } = EViewType.Input;

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left)
                MoveChannel(1);
            else if (e.Button == MouseButtons.Right)
                MoveChannel(-1);
        }

        /// <summary>Moves the current channel of this side by step, wrapping round its channels.</summary>
        public void MoveChannel(int step)
        {
            var isInput = InOrOut == EViewType.Input;
            if (!isInput && InOrOut != EViewType.Output)
                return;
            // As many channels as the side has strips.
            var info = BasicConfig.ModuleInfo;
            var count = (int)(isInput ? info.InChnnNum + info.InDigitChnNum : info.OutChnnNum + info.OutDigitChnNum);
            if (count == 0)
                return;
            var current = isInput ? CurrentIoView.CurrentInNumber : CurrentIoView.CurrentOutNumber;
            var chan = ((current + step) % count + count) % count;
            if (isInput)
                CurrentIoView.CurrentInNumber = chan;
            else
                CurrentIoView.CurrentOutNumber = chan;
            foreach (var viewType in ViewCollection.BaseMainViewDic.Values.Where(v => v.InOrOut == InOrOut).Select(v => v.GetType()).Distinct().ToList())
                ViewCollection.UpdateViewData(viewType, chan, InOrOut, 0);
        }
    }
}
