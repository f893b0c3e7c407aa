/*
 * Shows the auto-mixer settings with one strip for each input channel present on the module.
 * UpdateParam joins the local and Dante channel names into one list, maps each list position to
 * its channel number, and fills strips in order, creating a strip only when none is free. Strips
 * that are not needed are hidden rather than removed, so later updates reuse them. The settings
 * panel is then moved to sit after the last shown strip and the view width follows it.
 */
using System.Collections.Generic;
using System.Drawing;
using Ixdenex.app.Properties;
using Ixdenex.app.UserControls.Component;
using Ixdenex.bas.Configuration;
using Ixdenex.bas.NetData;
using Ixdenex.gui;
using Ixdenex.gui.Lib;
using Ixdenex.gui.UserControls;

namespace Ixdenex.app.View.SimpleView
{
    /// <summary>
    /// The auto-mixer page: one strip per input channel, the auto-mixer settings, and where its
    /// result goes.
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public class AutoMixerView : BaseView
    {
        /// <summary>
        /// Horizontal step between strips in pixels; each strip is drawn 2 px narrower to leave a
        /// gap, and the same step places panel1.
        /// </summary>
        private const int StripWidth = 66;
        private AutoMixerViewData _autoMixerViewData;
        /// <summary>
        /// Only grows: AddStrip appends and nothing removes, so the strip at position k is always
        /// at x = 8 + 66k.
        /// </summary>
        private readonly List<ChanAutoMixerControl> _chanControls = new List<ChanAutoMixerControl>();
        /// <summary>
        /// Holds every shared setting control, so moving panel1.Left moves them all together.
        /// </summary>
        private System.Windows.Forms.Panel panel1;
        private TurnKnob turnKnob_Response;
        private MyTextBox myTextBox_Response;
        private TurnKnob turnKnob_Slope;
        private MyTextBox myTextBox_Slope;
        private TurnKnob turnKnob_GainOut;
        private MyTextBox myTextBox_GainOut;
        private TurnKnob turnKnob_Background;
        private MyTextBox myTextBox_Background;
        private TurnKnob turnKnob_Depth;
        private MyTextBox myTextBox_Depth;
        private TurnKnob turnKnob_HoldTime;
        private MyTextBox myTextBox_HoldTime;
        private TurnKnob turnKnob_Nom;
        private MyTextBox myTextBox_Nom;
        private TurnKnob turnKnob_Type;
        private MyTextBox myTextBox_Type;
        private CheckedButton checkedButton_LastMicOn;
        private CheckedButton checkedButton_IdGating;
        private CheckedButton checkedButton_AFC;
        private CheckedButton checkedButton_ANS;
        private CheckedButton checkedButton_USB2;
        private MixerOutputControl mixerOutputControl1;
        private CheckedButton[] _danteOutputButtons;
        private CheckedButton checkedButton_ByPass;
        private CheckedButton normalButton_ResetAll;

        public AutoMixerView()
            : base(EViewType.Delay, true)
        {
            InitializeComponent();
        }

        public AutoMixerViewData AutoMixerViewData
        {
            get => _autoMixerViewData;
            set
            {
                _autoMixerViewData = value;
                UpdateParam();
            }
        }

        public override IViewData ViewData
        {
            get => AutoMixerViewData;
            set => AutoMixerViewData = (AutoMixerViewData)value;
        }

        public override void ChangeLanguage()
        {
            base.ChangeLanguage();
            mixerOutputControl1.Changelanguage();
            Multilanguage.ChangeLanguage(Resources.ResourceManager, "AutoMixerView", this);
            checkedButton_ByPass.CheckText = Resources.AutoMixerView_ByPass_Checked;
            checkedButton_ByPass.UnCheckText = Resources.DelayView_ByPass_UnChecked;
            normalButton_ResetAll.MyText = Resources.CompressView_ResetAll;
            foreach (var chanControl in _chanControls)
                chanControl.ChangeLanguage();
            Title = Resources.AutoMixerView_Text;
        }

        private void UpdateParam()
        {
            if (_autoMixerViewData != null)
            {
                var autoMixer = _autoMixerViewData.AutoMixerParam;
                // The local inputs, then the Dante inputs (channel 16 on); an input without a name
                // is not on this module.
                var names = new List<NotifyValue<string>>();
                // Stops at InChnnNum or at the end of the name array, whichever comes first; a
                // null array adds no local names.
                for (int i = 0; i < BasicConfig.ModuleInfo.InChnnNum && _autoMixerViewData.InputChanName != null && i < _autoMixerViewData.InputChanName.Length; i++)
                    names.Add(_autoMixerViewData.InputChanName[i]);
                for (int i = 0; _autoMixerViewData.DanteInputChanName != null && i < _autoMixerViewData.DanteInputChanName.Length; i++)
                    names.Add(_autoMixerViewData.DanteInputChanName[i]);
                int shown = 0;
                for (int i = 0; i < names.Count; i++)
                {
                    // Example with InChnnNum 8: list position 3 is channel 3, and position 10 (the
                    // third Dante name) is 10 - 8 + 16 = channel 18.
                    int chan = i < BasicConfig.ModuleInfo.InChnnNum ? i : i - (int)BasicConfig.ModuleInfo.InChnnNum + 16;
                    // Skipped entries use no strip, so the shown strips stay packed from the left
                    // with no gaps.
                    if (names[i] == null || chan >= autoMixer.ChanList.Count)
                        continue;
                    // shown grows by one for each filled strip, so at most one strip is added per
                    // pass and the list is never longer than the largest count ever shown.
                    if (_chanControls.Count == shown)
                        AddStrip();
                    _chanControls[shown].CamParam = autoMixer.ChanList[chan];
                    _chanControls[shown].TitleText = names[i].Value;
                    _chanControls[shown].Visible = true;
                    shown++;
                }
                // Strips left over from an earlier, larger channel set are hidden.
                for (int i = shown; i < _chanControls.Count; i++)
                    _chanControls[i].Visible = false;
                // Example: 5 shown strips put panel1 at 8 + 5 × 66 = 338; with its width of 530 it
                // ends at 868, so the view becomes 872 wide.
                panel1.Left = 8 + shown * StripWidth;
                Width = panel1.Right + 4;

                turnKnob_Response.Value = myTextBox_Response.Value = autoMixer.Response;
                turnKnob_Slope.Value = myTextBox_Slope.Value = autoMixer.Slope;
                turnKnob_GainOut.Value = myTextBox_GainOut.Value = autoMixer.GainOut;
                turnKnob_Background.Value = myTextBox_Background.Value = autoMixer.Background;
                turnKnob_Depth.Value = myTextBox_Depth.Value = autoMixer.Depth;
                turnKnob_HoldTime.Value = myTextBox_HoldTime.Value = autoMixer.HoldTime;
                turnKnob_Nom.Value = myTextBox_Nom.Value = autoMixer.Nom;
                turnKnob_Type.Value = myTextBox_Type.Value = autoMixer.AutomixerType;
                checkedButton_LastMicOn.Value = autoMixer.LastMicOn;
                checkedButton_IdGating.Value = autoMixer.IdGating;
                checkedButton_ByPass.Value = autoMixer.ByPass;
                StageControls.Bind(checkedButton_AFC, _autoMixerViewData.AfcValue);
                StageControls.Bind(checkedButton_ANS, _autoMixerViewData.AnsValue);
                StageControls.Bind(checkedButton_USB2, _autoMixerViewData.UsbMixerValue2);
                // The USB2 button is bound only on this page; the AFC, ANS and output bindings
                // match the other views.
                StageControls.BindOutputs(mixerOutputControl1, _danteOutputButtons, _autoMixerViewData.OutputMixerValues, _autoMixerViewData.DanteOutMixerValues);
            }
        }

        private void AddStrip()
        {
            // Placed by its index in the list, so it lines up with the panel offset that
            // UpdateParam computes from shown.
            var chanControl = new ChanAutoMixerControl
            {
                Location = new Point(8 + _chanControls.Count * StripWidth, 20),
                Size = new Size(StripWidth - 2, 288)
            };
            // Presses on a strip go to the base view's OnControlAndChild_MouseDown handler, like
            // the view's other controls.
            chanControl.MouseDown += OnControlAndChild_MouseDown;
            Controls.Add(chanControl);
            _chanControls.Add(chanControl);
        }

        public override void ViewDispose()
        {
            base.ViewDispose();
            // The strips were added to Controls, so disposing the view disposes them as well.
            Dispose();
        }

        /// <summary>
        /// Positions inside panel1 are relative to the panel; the starting width of 546 fits the
        /// panel with no strips before UpdateParam recomputes it.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();
            panel1 = new System.Windows.Forms.Panel
            {
                Location = new Point(8, 18),
                Size = new Size(530, 345),
                BackColor = Color.Transparent
            };
            turnKnob_Response = StageControls.Knob(panel1, "Response", 0, 4, 0, out myTextBox_Response);
            turnKnob_Slope = StageControls.Knob(panel1, "Slope", 72, 4, 0, out myTextBox_Slope);
            turnKnob_GainOut = StageControls.Knob(panel1, "GainOut", 144, 4, 2, out myTextBox_GainOut);
            turnKnob_Nom = StageControls.Knob(panel1, "Nom", 216, 4, 0, out myTextBox_Nom);
            turnKnob_Background = StageControls.Knob(panel1, "Background", 0, 94, 0, out myTextBox_Background);
            turnKnob_Depth = StageControls.Knob(panel1, "Depth", 72, 94, 2, out myTextBox_Depth);
            turnKnob_HoldTime = StageControls.Knob(panel1, "HoldTime", 144, 94, 0, out myTextBox_HoldTime);
            turnKnob_Type = StageControls.Knob(panel1, "Type", 216, 94, 0, out myTextBox_Type);
            checkedButton_LastMicOn = StageControls.Button(panel1, "checkedButton_LastMicOn", "LastMicOn", 0, 194, 100);
            checkedButton_IdGating = StageControls.Button(panel1, "checkedButton_IdGating", "Gating", 110, 194, 100);
            checkedButton_AFC = StageControls.Button(panel1, "checkedButton_AFC", "AFC", 0, 234);
            checkedButton_ANS = StageControls.Button(panel1, "checkedButton_ANS", "ANS", 72, 234);
            checkedButton_USB2 = StageControls.Button(panel1, "checkedButton_USB2", "USB2", 144, 234);
            mixerOutputControl1 = StageControls.Outputs(panel1, 300, 4, out _danteOutputButtons);
            checkedButton_ByPass = StageControls.ByPass(panel1, 0, 312);
            normalButton_ResetAll = StageControls.ResetAll(panel1, 72, 312, () => ResetViewData(InOrOut));
            Controls.Add(panel1);
            BackColor = Color.FromArgb(9, 23, 38);
            IsShowTitle = true;
            Name = "AutoMixerView";
            Size = new Size(546, 365);
            ResumeLayout(false);
        }
    }
}
