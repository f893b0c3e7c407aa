/*
 * Shows one output's sensitivity knob and its mute, TEL and invert toggles. InitializeComponent
 * builds the controls through StageControls, and the constructor then calls SetView so the channel
 * picker knows it serves outputs. Setting the data stores it and calls UpdateParam, which hands
 * each control its matching member.
 */
using System.Drawing;
using Ixdenex.app.Properties;
using Ixdenex.gui;
using Ixdenex.gui.Lib;
using Ixdenex.gui.UserControls;

namespace Ixdenex.app.View.SimpleView
{
    /// <summary>
    /// The output stage of one output: its sensitivity, mute, TEL and invert.
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public class OutputSensitivityView : BaseView
    {
        /// <summary>
        /// Null until the data is set; UpdateParam does nothing while it is null.
        /// </summary>
        private OutputSensitivityViewData _outputSensitivityViewData;
        private FastChannels fastChannels1;
        private TurnKnob turnKnob_Sensitivity;
        private MyTextBox myTextBox_Sensitivity;
        private CheckedButton checkedButton_Mute;
        private CheckedButton checkedButton_Tel;
        private CheckedButton checkedButton_Invert;
        private CheckedButton normalButton_ResetAll;

        public OutputSensitivityView()
            : base(EViewType.Output, true)
        {
            // This must run before SetView, which writes to fastChannels1.
            InitializeComponent();
            SetView(EViewType.Output);
            Ratio = 0.4f;
        }

        public OutputSensitivityViewData OutputSensitivityViewData
        {
            get => _outputSensitivityViewData;
            set
            {
                // Stores the data first, because UpdateParam reads the field.
                _outputSensitivityViewData = value;
                UpdateParam();
            }
        }

        public override IViewData ViewData
        {
            get => OutputSensitivityViewData;
            // A direct cast, so data of another type throws; null passes through and leaves the
            // controls unchanged.
            set => OutputSensitivityViewData = (OutputSensitivityViewData)value;
        }

        public override void SetView(EViewType inOrOut)
        {
            base.SetView(inOrOut);
            fastChannels1.InOrOut = inOrOut;
        }

        public override void ChangeLanguage()
        {
            // The base runs first; the reset text and the title are then set here directly.
            base.ChangeLanguage();
            Multilanguage.ChangeLanguage(Resources.ResourceManager, "OutputSensitivityView", this);
            normalButton_ResetAll.MyText = Resources.CompressView_ResetAll;
            Title = Resources.OutputSensitivityView_Text;
        }

        private void UpdateParam()
        {
            if (_outputSensitivityViewData != null)
            {
                // The knob and its box both get the same sensitivity value.
                turnKnob_Sensitivity.Value = _outputSensitivityViewData.SensitivityValue;
                myTextBox_Sensitivity.Value = _outputSensitivityViewData.SensitivityValue;
                checkedButton_Mute.Value = _outputSensitivityViewData.MuteValue;
                checkedButton_Tel.Value = _outputSensitivityViewData.TelValue;
                checkedButton_Invert.Value = _outputSensitivityViewData.InvertValue;
                SubTitleValue = _outputSensitivityViewData.ChannelName;
            }
        }

        public override void ViewDispose()
        {
            base.ViewDispose();
            // Disposes the control itself after the base cleanup.
            Dispose();
        }

        /// <summary>
        /// The knob caption is at (37, 40) and its box at (45, 106); the toggles sit 30 px apart
        /// from y 150, and the reset button is at y 330.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();
            fastChannels1 = StageControls.Channels(this);
            turnKnob_Sensitivity = StageControls.Knob(this, "Sensitivity", 37, 40, 0, out myTextBox_Sensitivity);
            checkedButton_Mute = StageControls.Button(this, "checkedButton_Mute", "Mute", 40, 150);
            checkedButton_Tel = StageControls.Button(this, "checkedButton_Tel", "TEL", 40, 180);
            checkedButton_Invert = StageControls.Button(this, "checkedButton_Invert", "Invert", 40, 210);
            normalButton_ResetAll = StageControls.ResetAll(this, 40, 330, () => ResetViewData(InOrOut));
            BackColor = Color.FromArgb(9, 23, 38);
            IsShowTitle = true;
            Name = "OutputSensitivityView";
            Size = new Size(146, 365);
            ResumeLayout(false);
        }
    }
}
