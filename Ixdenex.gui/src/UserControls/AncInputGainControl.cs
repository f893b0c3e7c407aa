using System.Drawing;
using System.Windows.Forms;
using Ixdenex.bas.NetData;

namespace Ixdenex.gui.UserControls
{
    /// <summary>
    /// One input's strip in a ducker/ANC mixer: a switch that puts the input in the mix, a gain
    /// fader and the gain in dB below it.
    /// </summary>
    public class AncInputGainControl : UserControl
    {
        private readonly CheckedButton _mix = new CheckedButton
        {
            Dock = DockStyle.Top, Height = 22, CheckText = "ON", UnCheckText = "OFF",
            CheckedColor = Color.FromArgb(231, 217, 144), UnCheckedColor = Color.DarkGray
        };
        private readonly LevelTrackBar _gain = new LevelTrackBar
        {
            Dock = DockStyle.Fill, DividedPoints = new[] { -7200, -3600, -1200, -800, -400, 0, 400, 800, 1200 }
        };
        private readonly MyTextBox _gainText = new MyTextBox
        {
            Dock = DockStyle.Bottom, IsFloat = true, DecimalOffset = 1, IsNumberText = true, TextAlign = HorizontalAlignment.Center
        };

        public AncInputGainControl()
        {
            Controls.Add(_gain);
            Controls.Add(_mix);
            Controls.Add(_gainText);
        }

        /// <summary>Binds the mix switch and the gain (hundredths of a dB).</summary>
        public void UpdateParam(NotifyValue<bool> mix, NotifyValue<short> gain)
        {
            _mix.Value = mix;
            _gain.Value = gain;
            _gainText.Value = gain;
        }
    }
}
