/*
 * Shows the file being recorded, its time, and the record and stop buttons on a page of the main
 * view. All four come from a UsbRecViewData given through the ViewData setter.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Ixdenex.gui.UserControls;

namespace Ixdenex.app.View.SimpleView
{
    /// <summary>
    /// The USB record page of the main view: the file being recorded, its time, record and stop.
    /// </summary>
    [ToolboxItem(false)]
    public class UsbRecView : BaseView
    {
        private readonly MyLabel _recordName = new MyLabel { Location = new Point(10, 30), Size = new Size(180, 20) };
        private readonly MyLabel _recordTime = new MyLabel { Location = new Point(10, 56), Size = new Size(180, 20) };
        private readonly CheckedButton _recButton = new CheckedButton { Location = new Point(10, 90), Size = new Size(85, 26), MyText = "REC", ShowMytext = true, CheckedColor = Color.Red };
        private readonly CheckedButton _stopButton = new CheckedButton { Location = new Point(105, 90), Size = new Size(85, 26), MyText = "STOP", ShowMytext = true };
        private UsbRecViewData _recViewData;

        public UsbRecView()
        {
            IsShowTitle = true;
            // Matches the size below: 200 / 500 = 0.4, the width-to-height ratio, which TelView
            // works out from its own size.
            Ratio = 0.4f;
            Size = new Size(200, 500);
            BackColor = Color.FromArgb(9, 23, 38);
            Controls.AddRange(new Control[] { _recordName, _recordTime, _recButton, _stopButton });
        }

        public override IViewData ViewData
        {
            get => _recViewData;
            set
            {
                // Data of any other type leaves the field null and the labels and buttons
                // unchanged. With a UsbRecViewData, the controls take its values themselves, so
                // they show and edit the record state directly.
                _recViewData = value as UsbRecViewData;
                if (_recViewData == null)
                    return;
                _recordName.Value = _recViewData.RecordName;
                _recordTime.Value = _recViewData.RecordTime;
                _recButton.Value = _recViewData.Rec;
                _stopButton.Value = _recViewData.Stop;
            }
        }
    }
}
