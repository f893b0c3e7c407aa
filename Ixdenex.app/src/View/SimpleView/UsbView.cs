/*
 * Shows the USB record gain, the record and stop buttons and the file name as a narrow strip.
 * UpdateUsbData hides the strip's container when the module has no USB, then fetches a UsbViewData
 * and passes it through the ViewData setter. The setter binds the controls to its values and
 * listens to the gain, so each change to it is copied to the second USB channel's gain. A left
 * click on the strip, except on record or stop, opens the record page of the main view.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Ixdenex.app.Properties;
using Ixdenex.app.Service;
using Ixdenex.bas.Configuration;
using Ixdenex.gui.UserControls;

namespace Ixdenex.app.View.SimpleView
{
    /// <summary>
    /// The USB record strip beside the input strips: record gain (both USB channels), record and
    /// stop. A click opens the USB record view in the main view.
    /// </summary>
    [ToolboxItem(false)]
    public class UsbView : BaseView
    {
        private readonly MyLabel _title = new MyLabel { Location = new Point(2, 2), Size = new Size(58, 18) };
        /// <summary>
        /// The knob and the text box below are given the same ChanGain value, so turning one shows
        /// in the other.
        /// </summary>
        private readonly TurnKnob _gainKnob = new TurnKnob { Location = new Point(11, 40), Size = new Size(40, 40), DecimalOffset = 2 };
        private readonly MyTextBox _gainBox = new MyTextBox { Location = new Point(7, 90), Size = new Size(48, 16), IsNumberText = true, DecimalOffset = 2 };
        private readonly CheckedButton _recButton = new CheckedButton { Location = new Point(7, 120), Size = new Size(48, 20), MyText = "REC", ShowMytext = true, CheckedColor = Color.Red };
        private readonly CheckedButton _stopButton = new CheckedButton { Location = new Point(7, 146), Size = new Size(48, 20), MyText = "STOP", ShowMytext = true };
        private readonly MyLabel _recordName = new MyLabel { Location = new Point(2, 176), Size = new Size(58, 18) };
        private UsbViewData _usbViewData;

        public UsbView()
        {
            CanCopy = false;
            Size = new Size(62, 233);
            BackColor = Color.FromArgb(9, 23, 38);
            Controls.AddRange(new Control[] { _title, _gainKnob, _gainBox, _recButton, _stopButton, _recordName });
            ChangeLanguage();
        }

        public override void ChangeLanguage()
        {
            _title.MyText = Resources.RECTitle;
        }

        public override IViewData ViewData
        {
            get => _usbViewData;
            set
            {
                // Detaching from the old data comes first, even when the new value is null. This
                // stops an old gain from still driving the old Chan2Gain, and keeps a repeated
                // update with the same data from adding the handler twice.
                if (_usbViewData != null)
                    _usbViewData.ChanGain.PropertyChanged -= ChanGain_PropertyChanged;
                _usbViewData = value as UsbViewData;
                if (_usbViewData == null)
                    return;
                _gainKnob.Value = _usbViewData.ChanGain;
                _gainBox.Value = _usbViewData.ChanGain;
                _recButton.Value = _usbViewData.Rec;
                _stopButton.Value = _usbViewData.Stop;
                _recordName.Value = _usbViewData.RecordName;
                _usbViewData.ChanGain.PropertyChanged += ChanGain_PropertyChanged;
            }
        }

        /// <summary>Both USB record channels take the one gain.</summary>
        private void ChanGain_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Runs on any property change of ChanGain without checking the property name. It
            // writes through the data set last, which is the only one still subscribed.
            _usbViewData.Chan2Gain.Value = _usbViewData.ChanGain.Value;
        }

        /// <summary>Hides the panel without USB and takes the USB record data.</summary>
        public void UpdateUsbData()
        {
            // Parent is null until the strip is placed in a container. The data is still fetched
            // when the container is hidden.
            if (Parent != null)
                Parent.Visible = BasicConfig.ModuleInfo.IsHaveUSB;
            ViewData = ViewDataService.GetViewData(typeof(UsbViewData));
        }

        public override void OnControlAndChild_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left || sender == _recButton || sender == _stopButton)
                return;
            var mainView = ViewCollection.GetView<MainView>();
            mainView.SetBtnPanel("All", false);
            mainView.OpenView("rec");
            base.OnControlAndChild_MouseDown(sender, e);
        }
    }
}
