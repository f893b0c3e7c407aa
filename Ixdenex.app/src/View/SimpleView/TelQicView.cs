/*
 * Shows the phone channel's input and output gain and mute as a narrow strip, the same 62 by 233
 * size as the USB strip. UpdateTelData fetches the strip's data for channel 17 from
 * ViewDataService and passes it through the ViewData setter. The setter hands the live values to
 * the text boxes and buttons, so an edit in a control changes that value. A left click anywhere on
 * the strip except the two mute buttons switches the main view to its phone page.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Ixdenex.app.Properties;
using Ixdenex.app.Service;
using Ixdenex.gui.UserControls;

namespace Ixdenex.app.View.SimpleView
{
    /// <summary>
    /// The telephone strip beside the input strips: the gain and mute of the TEL input and output.
    /// A click opens the dialler in the main view.
    /// </summary>
    [ToolboxItem(false)]
    public class TelQicView : BaseView
    {
        /// <summary>The TEL input and output follow the USB pair (input and output 18).</summary>
        private const int TelChannel = 17;
        private readonly MyLabel _title = new MyLabel { Location = new Point(2, 2), Size = new Size(58, 18) };
        private readonly MyTextBox _inGainBox = new MyTextBox { Location = new Point(7, 30), Size = new Size(48, 16), IsNumberText = true, DecimalOffset = 2 };
        private readonly CheckedButton _inMuteButton = new CheckedButton { Location = new Point(7, 52), Size = new Size(48, 20), MyText = "IN M", ShowMytext = true, CheckedColor = Color.Red };
        private readonly MyTextBox _outGainBox = new MyTextBox { Location = new Point(7, 90), Size = new Size(48, 16), IsNumberText = true, DecimalOffset = 2 };
        private readonly CheckedButton _outMuteButton = new CheckedButton { Location = new Point(7, 112), Size = new Size(48, 20), MyText = "OUT M", ShowMytext = true, CheckedColor = Color.Red };
        /// <summary>
        /// Null until a TelQicViewData is set; a value of any other type also leaves it null.
        /// </summary>
        private TelQicViewData _telQicViewData;

        public TelQicView()
        {
            CanCopy = false;
            Size = new Size(62, 233);
            BackColor = Color.FromArgb(9, 23, 38);
            Controls.AddRange(new Control[] { _title, _inGainBox, _inMuteButton, _outGainBox, _outMuteButton });
            ChangeLanguage();
        }

        public override void ChangeLanguage()
        {
            _title.MyText = Resources.TEL_Title;
        }

        public override IViewData ViewData
        {
            get => _telQicViewData;
            set
            {
                _telQicViewData = value as TelQicViewData;
                // A null or other kind of data returns here. The controls keep the values they
                // were given last, while the getter now returns null.
                if (_telQicViewData == null)
                    return;
                _inGainBox.Value = _telQicViewData.inChanGain;
                _inMuteButton.Value = _telQicViewData.InMute;
                _outGainBox.Value = _telQicViewData.outChanGain;
                _outMuteButton.Value = _telQicViewData.OutMute;
            }
        }

        public void UpdateTelData()
        {
            ViewData = ViewDataService.GetViewData(typeof(TelQicViewData), TelChannel);
        }

        public override void OnControlAndChild_MouseDown(object sender, MouseEventArgs e)
        {
            // The mute buttons toggle in place rather than open the page. Right and middle clicks
            // are ignored and never reach the base handler either.
            if (e.Button != MouseButtons.Left || sender == _inMuteButton || sender == _outMuteButton)
                return;
            var mainView = ViewCollection.GetView<MainView>();
            mainView.SetBtnPanel("All", false);
            mainView.OpenView("tel");
            base.OnControlAndChild_MouseDown(sender, e);
        }
    }
}
