/*
 * Shows six buttons for USB playback and gives each one the matching member of a PlayListViewData.
 * The view adds no click handlers of its own. It uses the base class's parameterless constructor,
 * unlike the other stages.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Ixdenex.gui.UserControls;

namespace Ixdenex.app.View.SimpleView
{
    /// <summary>
    /// The USB play page of the main view: play/pause, previous, next and stop of the play list,
    /// and the mute of the two play channels.
    /// </summary>
    [ToolboxItem(false)]
    public class PlayListView : BaseView
    {
        /// <summary>
        /// Transport row at y 30: four 40 px buttons at x 10, 56, 102 and 148, so the last one ends
        /// at x 188 inside the 200 px width.
        /// </summary>
        private readonly CheckedButton _preButton = new CheckedButton { Location = new Point(10, 30), Size = new Size(40, 26), MyText = "|<", ShowMytext = true };
        private readonly CheckedButton _playButton = new CheckedButton { Location = new Point(56, 30), Size = new Size(40, 26), MyText = ">", ShowMytext = true, CheckedColor = Color.LimeGreen };
        private readonly CheckedButton _nextButton = new CheckedButton { Location = new Point(102, 30), Size = new Size(40, 26), MyText = ">|", ShowMytext = true };
        private readonly CheckedButton _stopButton = new CheckedButton { Location = new Point(148, 30), Size = new Size(40, 26), MyText = "[]", ShowMytext = true };
        /// <summary>
        /// Mute row at y 66: two 85 px buttons at x 10 and 103, one for each play channel.
        /// </summary>
        private readonly CheckedButton _muteButton = new CheckedButton { Location = new Point(10, 66), Size = new Size(85, 26), MyText = "M", ShowMytext = true, CheckedColor = Color.Red };
        private readonly CheckedButton _mute2Button = new CheckedButton { Location = new Point(103, 66), Size = new Size(85, 26), MyText = "M", ShowMytext = true, CheckedColor = Color.Red };
        /// <summary>
        /// Null until ViewData is given a PlayListViewData.
        /// </summary>
        private PlayListViewData _playListViewData;

        public PlayListView()
        {
            IsShowTitle = true;
            Ratio = 0.4f;
            Size = new Size(200, 500);
            BackColor = Color.FromArgb(9, 23, 38);
            Controls.AddRange(new Control[] { _preButton, _playButton, _nextButton, _stopButton, _muteButton, _mute2Button });
        }

        public override IViewData ViewData
        {
            get => _playListViewData;
            set
            {
                // Anything other than a PlayListViewData, including null, stops here and leaves
                // the buttons as they were.
                _playListViewData = value as PlayListViewData;
                if (_playListViewData == null)
                    return;
                // Each button gets its own data member, in the same order as the fields above.
                _preButton.Value = _playListViewData.Prebtn;
                _playButton.Value = _playListViewData.Playpau;
                _nextButton.Value = _playListViewData.Nextbtn;
                _stopButton.Value = _playListViewData.Stopbtn;
                _muteButton.Value = _playListViewData.Mute;
                _mute2Button.Value = _playListViewData.Mute2;
            }
        }
    }
}
