using System.Drawing;
using Ixdenex.bas.NetData;

namespace Ixdenex.app.View.SimpleView
{
    /// <summary>
    /// One switch of a mixer grid that its view draws itself inside MixRect: IsChecked is the
    /// mixer value it shows and toggles, the pictures or colours draw the checked, unchecked and
    /// disabled states, MyText is drawn over it.
    /// </summary>
    public class MixButton
    {
        public Rectangle MixRect;
        public bool Visible = true;
        public bool Enabled = true;
        public NotifyValue<bool> IsChecked;
        public string MyText;
        public bool IsShowPic;
        public Image CheckedBackPic;
        public Image UnCheckedBackPic;
        public Image UnEnablePic;
        public Color CheckedColor = Color.FromArgb(1, 232, 243);
        public Color UnCheckedColor = Color.FromArgb(72, 72, 72);
        public Color UnEnabledColor = Color.FromArgb(40, 40, 40);

        /// <summary>Flips the value, if the switch is shown, enabled and bound.</summary>
        public void Toggle()
        {
            if (Visible && Enabled && IsChecked != null)
                IsChecked.Value = !IsChecked.Value;
        }
    }
}
