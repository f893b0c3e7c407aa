using System.Windows.Forms;

namespace PanelControlsDLL.UserControls
{
    /// <summary>
    /// SplitContainer that names the panel it collapses.
    /// </summary>
    public class SplitContainerEx : SplitContainer
    {
        public enum SplitterPanelEnum
        {
            Panel1,
            Panel2,
        }

        public SplitterPanelEnum CollpasePanel { get; set; } = SplitterPanelEnum.Panel1;
    }
}
