using System;

namespace Ixdenex.gui.Controls.Popup
{
    /// <summary>How a Popup appears: the sides it grows from combined with Slide.</summary>
    [Flags]
    public enum PopupAnimations
    {
        LeftToRight = 0x1,
        RightToLeft = 0x2,
        TopToBottom = 0x4,
        BottomToTop = 0x8,
        Slide = 0x40000,
        SystemDefault = 0x200000
    }
}
