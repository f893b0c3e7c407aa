/*
 * Builds the input stage as a fixed grid of controls, then feeds them from an InputSourceViewData.
 * The field initializers create every control at a set position, and the constructor fills the
 * combo lists. The ViewData setter hands each control its matching data member and tracks the
 * data's sensitivity flags so the sensitivity combo follows them. The Dante methods only forward
 * to the hidden DanteSourceControl, which ChangeView shows on Dante channels. Reset asks for
 * confirmation before handing off to the base class's ResetViewData.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Ixdenex.app.Properties;
using Ixdenex.app.ThemeForm;
using Ixdenex.app.UserControls.Component;
using Ixdenex.bas.Configuration;
using Ixdenex.bas.Core;
using Ixdenex.bas.Manager;
using Ixdenex.gui;
using Ixdenex.gui.Lib;
using Ixdenex.gui.UserControls;

namespace Ixdenex.app.View.SimpleView
{
    /// <summary>
    /// The input stage of one input channel: mute, phantom power, invert, sensitivity, the
    /// signal generator (on, type, level, frequency) and the inputs the channel's meter and signal
    /// take (InRouter). On a Dante channel it also shows the channel's Dante source.
    /// </summary>
    [ToolboxItem(false)]
    public class InputSourceView : BaseView
    {
        /// <summary>
        /// Caption colour shared by the four labels that Text builds.
        /// </summary>
        private static readonly Color ForeText = Color.FromArgb(204, 204, 204);
        /// <summary>
        /// The three unnamed toggles are 44 px wide and sit 50 px apart on one row at y 30, leaving
        /// a 6 px gap between them.
        /// </summary>
        private readonly CheckedButton _mute = Button("M", 10, 30, Color.Red);
        private readonly CheckedButton _phant = Button("48V", 60, 30, Color.FromArgb(231, 217, 144));
        private readonly CheckedButton _invert = Button("Ø", 110, 30, Color.FromArgb(1, 232, 243));
        private readonly ComboFormBox _sensitivity = Combo(10, 80);
        /// <summary>
        /// Naming the button makes Button size it 62 px wide, so it spans x 10 to 72 and the
        /// generator type combo at x 76 starts 4 px to its right.
        /// </summary>
        private readonly CheckedButton _genOn = Button("GEN", 10, 130, Color.FromArgb(1, 232, 243), "checkedButton_Gen");
        private readonly ComboFormBox _genType = Combo(76, 130);
        /// <summary>
        /// The level fader fills x 10 to 50 and y 160 to 310; its value box sits just below at y
        /// 315.
        /// </summary>
        private readonly LevelTrackBar _genLevel = new LevelTrackBar { Location = new Point(10, 160), Size = new Size(40, 150), BackColor = Color.FromArgb(28, 33, 36) };
        /// <summary>
        /// Shows the same generator level as the fader, with one decimal place.
        /// </summary>
        private readonly MyTextBox _genLevelBox = new MyTextBox { Location = new Point(5, 315), Size = new Size(50, 16), IsNumberText = true, IsFloat = true, DecimalOffset = 1, IsDisRealValue = true };
        /// <summary>
        /// Whole-number frequency box, placed 18 px under its caption at y 162.
        /// </summary>
        private readonly MyTextBox _genFreq = new MyTextBox { Location = new Point(70, 180), Size = new Size(60, 16), IsNumberText = true, IsDisRealValue = false, DecimalOffset = 0 };
        private readonly ComboFormBox _meterSource = Combo(70, 230);
        private readonly ComboFormBox _signalSource = Combo(70, 280);
        /// <summary>
        /// Each caption sits 18 px above the control it labels; for example, label_Meter at y 212
        /// is over the meter combo at y 230.
        /// </summary>
        private readonly Label _sensitivityLabel = Text("label_Sensitivity", 10, 62), _genFreqLabel = Text("label_Freq", 70, 162),
            _meterLabel = Text("label_Meter", 70, 212), _signalLabel = Text("label_Source", 70, 262);
        /// <summary>
        /// Named, so it is 62 px wide like the GEN button.
        /// </summary>
        private readonly CheckedButton _reset = Button("Reset", 10, 345, Color.Gray, "normalButton_ResetAll");
        /// <summary>
        /// Hidden until ChangeView(true); it sits below the reset button.
        /// </summary>
        private readonly DanteSourceControl _danteSource = new DanteSourceControl { Location = new Point(10, 375), Visible = false };
        /// <summary>
        /// Null until ViewData is given an InputSourceViewData; this is also the object whose
        /// sensitivity events the view is subscribed to.
        /// </summary>
        private InputSourceViewData _viewData;

        public InputSourceView()
            : base(EViewType.Input, true)
        {
            IsShowTitle = true;
            Ratio = 0.4f;
            Size = new Size(200, 460);
            BackColor = Color.FromArgb(9, 23, 38);
            // Four sensitivity steps, shown as "0" to "3", with byte values 0 to 3.
            _sensitivity.DataSource = Enumerable.Range(0, 4).Select(i => new DorpDownPair<string, object>(i.ToString(), (byte)i)).ToList();
            // InRouter takes an input number (0-based) or 255 for none.
            var sources = Enumerable.Range(0, (int)(BasicConfig.ModuleInfo.InChnnNum + BasicConfig.ModuleInfo.InDigitChnNum))
                .Select(i => new DorpDownPair<string, object>("IN " + (i + 1), i)).ToList();
            // With 4 analog and 2 digital inputs, the list is "IN 1" to "IN 6" (values 0 to 5),
            // followed by "-" (255).
            sources.Add(new DorpDownPair<string, object>("-", 255));
            _meterSource.DataSource = sources;
            // Both combos share one list object.
            _signalSource.DataSource = sources;
            _reset.Click += Reset_Click;
            Controls.AddRange(new Control[] { _mute, _phant, _invert, _sensitivityLabel, _sensitivity, _genOn, _genType, _genLevel, _genLevelBox,
                _genFreqLabel, _genFreq, _meterLabel, _meterSource, _signalLabel, _signalSource, _reset, _danteSource });
            // Runs last so the title and generator type list are filled once all controls exist.
            ChangeLanguage();
        }

        /// <summary>
        /// Unnamed buttons are 44 px wide and named ones 62 px, all 22 px high.
        /// </summary>
        private static CheckedButton Button(string text, int x, int y, Color checkedColor, string name = "")
        {
            return new CheckedButton { Name = name, Location = new Point(x, y), Size = new Size(name.Length == 0 ? 44 : 62, 22), MyText = text, ShowMytext = true, CheckedColor = checkedColor };
        }

        private static ComboFormBox Combo(int x, int y)
        {
            return new ComboFormBox { Location = new Point(x, y), Size = new Size(80, 20), ListBackColor = Color.FromArgb(43, 43, 43), ForeColor = Color.White };
        }

        private static Label Text(string name, int x, int y)
        {
            return new Label { Name = name, Location = new Point(x, y), AutoSize = true, ForeColor = ForeText };
        }

        /// <summary>The current input's number among the Dante channels (1-based).</summary>
        public int CurDanteChnNum { get; set; }

        /// <summary>
        /// Rebuilds the generator type list on every call, so the names follow the language while
        /// the values stay 0 to 2 and keep the same choice. The keys are formed as
        /// InputSourceView_Sine, InputSourceView_Pink and InputSourceView_White.
        /// </summary>
        public override void ChangeLanguage()
        {
            Title = Resources.InputSourceView_Text;
            Multilanguage.ChangeLanguage(Resources.ResourceManager, nameof(InputSourceView), this);
            // The generator types 0..2.
            _genType.DataSource = new[] { "Sine", "Pink", "White" }
                .Select((t, i) => new DorpDownPair<string, object>(Resources.ResourceManager.GetString(nameof(InputSourceView) + "_" + t), (byte)i)).ToList();
        }

        public override IViewData ViewData
        {
            get => _viewData;
            set
            {
                // Unsubscribes from the old data first, so its sensitivity changes no longer
                // enable or disable this view's combo.
                if (_viewData != null)
                {
                    _viewData.Sensitivity.PropertyChanged -= Sensitivity_Changed;
                    _viewData.DisSensitivity.PropertyChanged -= Sensitivity_Changed;
                }
                // Anything other than an InputSourceViewData, including null, leaves _viewData
                // null and the setter stops after dropping the old subscriptions.
                _viewData = value as InputSourceViewData;
                if (_viewData == null)
                    return;
                SubTitleValue = _viewData.ChannelName;
                _mute.Value = _viewData.Mute;
                _phant.Value = _viewData.Phant;
                _invert.Value = _viewData.Invert;
                _sensitivity.Value = _viewData.Sensitivity;
                _genOn.Value = _viewData.GAvail;
                _genType.Value = _viewData.GType;
                _genLevel.Value = _viewData.GLevel;
                // The fader and its box both get the generator level.
                _genLevelBox.Value = _viewData.GLevel;
                _genFreq.Value = _viewData.GFreq;
                // The router value picks the list entry; for example, 255 shows "-".
                _meterSource.Value = _viewData.MeterRefInRouterValue;
                _signalSource.Value = _viewData.OutputRefInRouterValue;
                // Both flags call the same handler because either one can change the combo's
                // enabled state.
                _viewData.Sensitivity.PropertyChanged += Sensitivity_Changed;
                _viewData.DisSensitivity.PropertyChanged += Sensitivity_Changed;
                // Applies the new data's current DisSensitivity without waiting for it to change.
                Sensitivity_Changed(null, null);
            }
        }

        /// <summary>The sensitivity can be chosen unless the channel has it switched off.</summary>
        public void Sensitivity_Changed(object sender, EventArgs e)
        {
            // The method is public, so it can run before any data is set; the null check covers
            // that case.
            if (_viewData != null)
                _sensitivity.Enabled = !_viewData.DisSensitivity.Value;
        }

        /// <summary>Shows or hides the Dante source (the current input is a Dante channel).</summary>
        public void ChangeView(bool isDante)
        {
            _danteSource.Visible = isDante;
        }

        /// <summary>The Dante source now shown is that of receive channel rxIndex.</summary>
        public void DanteDevChanged(int rxIndex)
        {
            _danteSource.SetRxIndex(rxIndex);
        }

        /// <summary>
        /// These forward to the Dante source control; the view keeps no Dante state of its own.
        /// </summary>
        public void AddDanteDev(string devName, Protocal.DanteDevice device) => _danteSource.AddDanteDev(devName, device);
        public void AddDanteDevname(string devName) => _danteSource.AddDanteDevname(devName);
        public void AddDanteChn(string devName, string label, string canonicalName, int id) => _danteSource.AddDanteChn(devName, label, canonicalName, id);
        public void AddDanteLable(string devName, string label, string canonicalName, int id) => _danteSource.AddDanteLable(devName, label, canonicalName, id);
        public void RemoveDanteChn(string devName, string label, string canonicalName, int id) => _danteSource.RemoveDanteChn(devName, label, canonicalName, id);
        public void RemoveDanteDev(string devName) => _danteSource.RemoveDanteDev(devName);

        /// <summary>Receive channel rxIndex has a new route: shown if it is the chosen one.</summary>
        public void ShowSelChnName(int rxIndex) => _danteSource.ShowSelChnName(rxIndex);

        private void Reset_Click(object sender, EventArgs e)
        {
            // Only OK resets; closing the dialog any other way leaves the values unchanged.
            if (new MsgForm(Resources.MainForm_ParamReset, DevManager.GlobalFont).ShowDialog() == DialogResult.OK)
                ResetViewData(InOrOut);
        }
    }
}
