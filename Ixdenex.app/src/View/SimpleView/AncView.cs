/*
 * Shows one set of ANC parameters on fixed-position knobs, text boxes and buttons. Assigning an
 * AncViewData, directly or through the base ViewData property, stores it and immediately copies
 * every value into the controls through UpdateParam. InitializeComponent builds all controls once,
 * mostly through StageControls helpers, and ChangeLanguage re-applies text from the resources
 * whenever the language switches.
 */
using System.Drawing;
using Ixdenex.app.Properties;
using Ixdenex.app.UserControls.Component;
using Ixdenex.gui;
using Ixdenex.gui.Lib;
using Ixdenex.gui.UserControls;

namespace Ixdenex.app.View.SimpleView
{
    /// <summary>
    /// The ANC (ambient noise compensation) page: the sensing input and the inputs it controls with
    /// their gains, the ANC settings, and where its result goes.
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public class AncView : BaseView
    {
        /// <summary>
        /// Stays null until data is assigned; while it is null UpdateParam does nothing and the
        /// controls keep their current values.
        /// </summary>
        private AncViewData _ancViewData;
        private RouterMixerControl ancMixerView;
        private TurnKnob turnKnob_Threshold;
        private MyTextBox myTextBox_Threshold;
        private TurnKnob turnKnob_GainMax;
        private MyTextBox myTextBox_GainMax;
        private TurnKnob turnKnob_GainMin;
        private MyTextBox myTextBox_GainMin;
        private TurnKnob turnKnob_GainRatio;
        private MyTextBox myTextBox_GainRatio;
        private TurnKnob turnKnob_Speed;
        private MyTextBox myTextBox_Speed;
        private TurnKnob turnKnob_GapThreshold;
        private MyTextBox myTextBox_GapThreshold;
        private TurnKnob turnKnob_GapTime;
        private MyTextBox myTextBox_GapTime;
        private TurnKnob turnKnob_GapInterval;
        private MyTextBox myTextBox_GapInterval;
        private CheckedButton checkedButton_Calibrate;
        private CheckedButton checkedButton_FlattenAll;
        private CheckedButton checkedButton_ForceGap;
        private CheckedButton checkedButton_AFC;
        private CheckedButton checkedButton_ANS;
        private MixerOutputControl mixerOutputControl1;
        /// <summary>
        /// Filled by StageControls.Outputs together with mixerOutputControl1, and handed back with
        /// it to BindOutputs so both sets of outputs follow the view data.
        /// </summary>
        private CheckedButton[] _danteOutputButtons;
        private CheckedButton checkedButton_ByPass;
        private CheckedButton normalButton_ResetAll;

        public AncView()
            : base(EViewType.Delay, true)
        {
            InitializeComponent();
        }

        public AncViewData AncViewData
        {
            get => _ancViewData;
            // The field is stored before UpdateParam runs because UpdateParam reads the field, not
            // the incoming value.
            set
            {
                _ancViewData = value;
                UpdateParam();
            }
        }

        public override IViewData ViewData
        {
            get => AncViewData;
            // Any object that is not an AncViewData throws InvalidCastException here; null passes
            // the cast and leaves the controls unchanged.
            set => AncViewData = (AncViewData)value;
        }

        public override void ChangeLanguage()
        {
            base.ChangeLanguage();
            mixerOutputControl1.Changelanguage();
            Multilanguage.ChangeLanguage(Resources.ResourceManager, "AncView", this);
            // These texts are set after the resource pass, so they are what the controls end up
            // showing.
            checkedButton_ByPass.CheckText = Resources.DelayView_ByPass_Checked;
            checkedButton_ByPass.UnCheckText = Resources.DelayView_ByPass_UnChecked;
            normalButton_ResetAll.MyText = Resources.CompressView_ResetAll;
            Title = Resources.AncView_Text;
        }

        private void UpdateParam()
        {
            if (_ancViewData != null)
            {
                var anc = _ancViewData.AncParam;
                // In a chained assignment the knob receives the assigned value itself, not what
                // the text box's getter returns, so both controls start from the same parameter.
                turnKnob_Threshold.Value = myTextBox_Threshold.Value = anc.Threshold;
                turnKnob_GainMax.Value = myTextBox_GainMax.Value = anc.Gain_Max;
                turnKnob_GainMin.Value = myTextBox_GainMin.Value = anc.Gain_Min;
                turnKnob_GainRatio.Value = myTextBox_GainRatio.Value = anc.Gain_Ratio;
                turnKnob_Speed.Value = myTextBox_Speed.Value = anc.Speed;
                turnKnob_GapThreshold.Value = myTextBox_GapThreshold.Value = anc.Gap_Threshold;
                turnKnob_GapTime.Value = myTextBox_GapTime.Value = anc.Gap_Time;
                turnKnob_GapInterval.Value = myTextBox_GapInterval.Value = anc.Gap_Interval;
                checkedButton_Calibrate.Value = anc.Calibrate;
                checkedButton_FlattenAll.Value = anc.FlattenAll;
                checkedButton_ForceGap.Value = anc.ForeceGap;
                checkedButton_ByPass.Value = anc.ByPass;
                // AFC and ANS states come from the view data itself, not from AncParam.
                StageControls.Bind(checkedButton_AFC, _ancViewData.AfcValue);
                StageControls.Bind(checkedButton_ANS, _ancViewData.AnsValue);
                StageControls.BindOutputs(mixerOutputControl1, _danteOutputButtons, _ancViewData.OutputMixerValues, _ancViewData.DanteoutputMixerValues);
                // Without mixer values the routing grid is not refreshed and keeps its previous
                // contents.
                if (_ancViewData.MixerValues != null)
                    ancMixerView.UpdateParam(_ancViewData.RouterValue, _ancViewData.MixerValues, _ancViewData.MixerGains, _ancViewData.InputChanName);
            }
        }

        public override void ViewDispose()
        {
            base.ViewDispose();
            // The mixer control is disposed explicitly before the view disposes itself.
            ancMixerView.Dispose();
            Dispose();
        }

        /// <summary>
        /// Knobs sit in two rows of four, 72 px apart (x 390 to 606, y 22 and 112), with buttons 68
        /// px apart below them; the reset callback reads InOrOut when clicked, not when built.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();
            ancMixerView = new RouterMixerControl
            {
                Name = "ancMixerView",
                Location = new Point(10, 20),
                Size = new Size(373, 280)
            };
            Controls.Add(ancMixerView);
            turnKnob_Threshold = StageControls.Knob(this, "Threshold", 390, 22, 2, out myTextBox_Threshold);
            turnKnob_GainMax = StageControls.Knob(this, "GainMax", 462, 22, 2, out myTextBox_GainMax);
            turnKnob_GainMin = StageControls.Knob(this, "GainMin", 534, 22, 2, out myTextBox_GainMin);
            turnKnob_GainRatio = StageControls.Knob(this, "GainRatio", 606, 22, 2, out myTextBox_GainRatio);
            turnKnob_Speed = StageControls.Knob(this, "Speed", 390, 112, 0, out myTextBox_Speed);
            turnKnob_GapThreshold = StageControls.Knob(this, "GapThreshold", 462, 112, 2, out myTextBox_GapThreshold);
            turnKnob_GapTime = StageControls.Knob(this, "GapTime", 534, 112, 0, out myTextBox_GapTime);
            turnKnob_GapInterval = StageControls.Knob(this, "GapInterval", 606, 112, 0, out myTextBox_GapInterval);
            checkedButton_Calibrate = StageControls.Button(this, "checkedButton_Calibrate", "Calibrate", 390, 210);
            checkedButton_FlattenAll = StageControls.Button(this, "checkedButton_FlattenAll", "Flatten", 458, 210);
            checkedButton_ForceGap = StageControls.Button(this, "checkedButton_ForceGap", "Gap", 526, 210);
            checkedButton_AFC = StageControls.Button(this, "checkedButton_AFC", "AFC", 390, 250);
            checkedButton_ANS = StageControls.Button(this, "checkedButton_ANS", "ANS", 458, 250);
            mixerOutputControl1 = StageControls.Outputs(this, 690, 22, out _danteOutputButtons);
            checkedButton_ByPass = StageControls.ByPass(this, 390, 330);
            normalButton_ResetAll = StageControls.ResetAll(this, 458, 330, () => ResetViewData(InOrOut));
            BackColor = Color.FromArgb(9, 23, 38);
            IsShowTitle = true;
            Name = "AncView";
            Size = new Size(920, 365);
            ResumeLayout(false);
        }
    }
}
