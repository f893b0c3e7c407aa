using System;
using System.Drawing;
using System.Windows.Forms;

namespace Ixdenex.gui.UserControls
{
    /// <summary>A menu item whose drop-down takes the item's font, so sub-items follow a global font change.</summary>
    public class UToolStripMenuItem : ToolStripMenuItem
    {
        public UToolStripMenuItem()
        {
        }

        public UToolStripMenuItem(string text, Image image, EventHandler onClick) : base(text, image, onClick)
        {
        }

        public UToolStripMenuItem(string text, Image image, params ToolStripItem[] dropDownItems) : base(text, image, dropDownItems)
        {
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            if (HasDropDownItems) DropDown.Font = Font;
        }
    }
}
