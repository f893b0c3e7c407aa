using System.Windows.Forms;

namespace Ixdenex.gui.UserControls
{
    /// <summary>A DataGridView that paints through an off-screen buffer, so a long contact list scrolls without flicker.</summary>
    public class DataGridViewEx : DataGridView
    {
        public DataGridViewEx()
        {
            DoubleBuffered = true;
        }
    }
}
