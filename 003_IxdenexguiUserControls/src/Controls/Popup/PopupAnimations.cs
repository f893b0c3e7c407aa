using System;

namespace Ixdenex.gui.Controls.Popup
{
    /// <summary>How a Popup appears: a direction (or Center) combined with Slide, Roll or Blend.</summary>
    [Flags]
    public enum PopupAnimations
    {
        None = 0,
        LeftToRight = 0x1,
        RightToLeft = 0x2,
        TopToBottom = 0x4,
        BottomToTop = 0x8,
        Center = 0x10,
        Slide = 0x40000,
        Blend = 0x80000,
        Roll = 0x100000,
        SystemDefault = 0x200000
    }
}
