/*
 * A delay settings panel for an output channel. Assigning DelayViewData pushes its delay time,
 * distance and bypass values into the knobs, text boxes and buttons. A resize handler scales the
 * layout from the 207x365 design size. ChangeLanguage reloads the caption texts from resources.
 * The reset button asks for confirmation before resetting the view data.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Ixdenex.bas.Manager;
using Ixdenex.bas.NetData;
using Ixdenex.gui;

namespace Ixdenex.app.View.SimpleView {
    [ToolboxItem(false)]
    public partial class DelayView : BaseView {
        /// <summary>
        /// Backing field for DelayViewData; assign through the property so the controls are
        /// refreshed.
        /// </summary>
        private DelayViewData _delayViewData;

        public DelayView()
            : base(EViewType.Out, true) {
            InitializeComponent();
            // Runs after InitializeComponent because it needs fastOutputChannels1 to exist; it
            // replaces the designer's In setting with Out.
            SetView(EViewType.Out);
            Resize += DelayView_Resize;
            Ratio = 0.567f;
        }

        private void DelayView_Resize(object sender, EventArgs e) {
            // Scales by height against the 365 px design height. For example, Height 730 gives
            // ratio 2, so checkedButton1 moves to Top 76, Left 160.
            var ratio = Height / (float)365;
            checkedButton1.Top = (int)(38 * ratio);
            checkedButton1.Left = (int)(80 * ratio);
            label_Usec.Top = (int)(134 * ratio);
            label_Usec.Left = (int)(34 * ratio);
            // Only the two caption labels and checkedButton1 scale; the controls beneath them keep
            // fixed pixel offsets from those labels.
            label1.Top = label_Usec.Top + 26;
            label1.Left = label_Usec.Left + 16;
            turnKnob_USec.Top = label_Usec.Top + 52;
            turnKnob_USec.Left = label_Usec.Left + 10;
            myTextBox_USec.Top = label_Usec.Top + 102;
            myTextBox_USec.Left = label_Usec.Left + 1;
            // The bottom buttons stay 68 px above the bottom edge, whatever the ratio.
            checkedButton_ByPass.Top = Height - 68;
            checkedButton_ByPass.Left = label_Usec.Left - 2;
            label_Meter.Top = (int)(134 * ratio);
            label_Meter.Left = (int)(111 * ratio);
            normalButton_ResetAll.Top = Height - 68;
            normalButton_ResetAll.Left = label_Meter.Left + 4;
            label3.Left = label_Meter.Left + 19;
            label3.Top = label_Meter.Top + 26;
            turnKnob_Meter.Left = label_Meter.Left + 10;
            turnKnob_Meter.Top = label_Meter.Top + 52;
            myTextBox_Meter.Top = label_Meter.Top + 102;
            myTextBox_Meter.Left = label_Meter.Left + 3;
        }

        public DelayViewData DelayViewData {
            get { return _delayViewData; }
            set {
                _delayViewData = value;
                // Every assignment refreshes the controls, including reassigning the same object.
                UpdateParam();
            }
        }

        public override IViewData ViewData {
            get { return DelayViewData; }
            // A value of another IViewData type throws on the cast; null passes and leaves the
            // controls unchanged.
            set { DelayViewData = (DelayViewData)value; }
        }

        public override void Init() {
            base.Init();
        }

        public override void SetView(EViewType inOrOut) {
            base.SetView(inOrOut);
            fastOutputChannels1.InOrOut = inOrOut;            
        }

        private void UpdateParam() {
            if (DelayViewData != null) {
                // The knob and the text box are loaded with the same TotalUSec value.
                turnKnob_USec.Value = DelayViewData.DelayParam.TotalUSec;
                myTextBox_USec.Value = DelayViewData.DelayParam.TotalUSec;

                turnKnob_Meter.Value = DelayViewData.DelayParam.TotalMeter;
                myTextBox_Meter.Value = DelayViewData.DelayParam.TotalMeter;

                checkedButton_ByPass.Value = DelayViewData.DelayParam.ByPass;
                // Both bypass buttons show the same ByPass state.
                checkedButton1.Value = DelayViewData.DelayParam.ByPass;

                SubTitleValue = DelayViewData.ChannelName;
                // Removing the handler before adding it keeps repeated assignments of the same
                // data from subscribing it more than once.
                DelayViewData.DelayParam.TotalUSec.PropertyChanged -= TotalUSec_Change;
                DelayViewData.DelayParam.TotalUSec.PropertyChanged += TotalUSec_Change;
            }
        }

        private void TotalUSec_Change(object sender, System.ComponentModel.PropertyChangedEventArgs e) {
        }

        public override void ChangeLanguage() {
            base.ChangeLanguage();
            label_Meter.Text = app.Properties.Resources.DelayView_Meter;
            label_Usec.Text = app.Properties.Resources.DelayView_Usec;
            checkedButton_ByPass.CheckText = app.Properties.Resources.DelayView_ByPass_Checked;
            checkedButton_ByPass.UnCheckText = app.Properties.Resources.DelayView_ByPass_UnChecked;
            normalButton_ResetAll.MyText = app.Properties.Resources.DelayView_ResetAll;

            Title = app.Properties.Resources.DelayView_Text;
        }

        private void normalButton_ResetAll_Click(object sender, EventArgs e) {
            var msgForm = new app.ThemeForm.MsgForm(app.Properties.Resources.MainForm_ParamReset, DevManager.GlobalFont);
            // The view data is reset only when the dialog returns OK, using the view's current
            // InOrOut.
            if (msgForm.ShowDialog() == DialogResult.OK) ResetViewData(InOrOut);
        }

        public override void ViewDispose() {
            base.ViewDispose();
            // Detaches the click handler that InitializeComponent attaches, before the control is
            // disposed.
            normalButton_ResetAll.Click -= normalButton_ResetAll_Click_1;            
            Dispose();
        }

        private void label3_Click(object sender, EventArgs e) {
        }

        /// <summary>
        /// This is the handler InitializeComponent attaches to normalButton_ResetAll.Click.
        /// </summary>
        private void normalButton_ResetAll_Click_1(object sender, EventArgs e) {
            var msgForm = new app.ThemeForm.MsgForm(app.Properties.Resources.MainForm_ParamReset, DevManager.GlobalFont);
            if (msgForm.ShowDialog() == DialogResult.OK) ResetViewData(InOrOut);
        }


    }
}
