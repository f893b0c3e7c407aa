/*
 * Edits the ANS page: a level choice, four rows of on/off buttons for input and output mixer
 * values, and a set of path buttons. Setting ViewData stores the data and binds every button array
 * and the level box to the matching values. Changing the language reloads the level names and
 * texts, and ResetAll resets through the base view.
 */
using System.Drawing;
using Ixdenex.app.Properties;
using Ixdenex.gui;
using Ixdenex.gui.Lib;
using Ixdenex.gui.UserControls;

namespace Ixdenex.app.View.SimpleView
{
    /// <summary>
    /// The ANS (noise suppression) page: its level, the inputs that feed it, and the outputs, USB,
    /// SPL and ducker paths its result goes to.
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public class InAnsMixerView : BaseView
    {
        private InAnsMixerViewData _ansMixerViewData;
        private ComboFormBox comboFormBox_Level;
        private CheckedButton[] _inputButtons;
        private CheckedButton[] _danteInputButtons;
        private CheckedButton[] _outputButtons;
        private CheckedButton[] _danteOutputButtons;
        private CheckedButton[] _pathButtons;
        private CheckedButton normalButton_ResetAll;

        public InAnsMixerView()
            : base(EViewType.Delay, true)
        {
            InitializeComponent();
        }

        public InAnsMixerViewData InAnsMixerViewData
        {
            get => _ansMixerViewData;
            set
            {
                // Each assignment rebinds all controls. Null leaves them bound to the previous
                // data.
                _ansMixerViewData = value;
                UpdateParam();
            }
        }

        public override IViewData ViewData
        {
            get => InAnsMixerViewData;
            // A value of any other type than InAnsMixerViewData throws on the cast.
            set => InAnsMixerViewData = (InAnsMixerViewData)value;
        }

        public override void ChangeLanguage()
        {
            base.ChangeLanguage();
            Multilanguage.ChangeLanguage(Resources.ResourceManager, "InAnsMixerView", this);
            // Rebuilt here so the level names follow the new language.
            comboFormBox_Level.DataSource = StageControls.LevelNames();
            normalButton_ResetAll.MyText = Resources.CompressView_ResetAll;
            Title = Resources.InAnsMixerView_Text;
        }

        private void UpdateParam()
        {
            if (_ansMixerViewData != null)
            {
                comboFormBox_Level.Value = _ansMixerViewData.AnsLevel;
                // Button arrays and value lists pair up in order: local and Dante inputs, then
                // local and Dante outputs.
                StageControls.Bind(_inputButtons, _ansMixerViewData.MixerValues);
                StageControls.Bind(_danteInputButtons, _ansMixerViewData.DanteMixerValues);
                StageControls.Bind(_outputButtons, _ansMixerViewData.LocalOutMixerValues);
                StageControls.Bind(_danteOutputButtons, _ansMixerViewData.DanteOutMixerValues);
                StageControls.BindPaths(_pathButtons, _ansMixerViewData);
            }
        }

        public override void ViewDispose()
        {
            base.ViewDispose();
            Dispose();
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            _inputButtons = StageControls.Buttons(this, "Input", 16, 10, 22, 8);
            _danteInputButtons = StageControls.Buttons(this, "DanteInput", 16, 10, 92, 8);
            _outputButtons = StageControls.Buttons(this, "Output", 16, 10, 162, 8);
            _danteOutputButtons = StageControls.Buttons(this, "DanteOutput", 16, 10, 232, 8);
            _pathButtons = StageControls.Paths(this, 330, 40, 0, 26);
            comboFormBox_Level = StageControls.Level(this, "Level", 317, 162);
            normalButton_ResetAll = StageControls.ResetAll(this, 330, 330, () => ResetViewData(InOrOut));
            BackColor = Color.FromArgb(9, 23, 38);
            IsShowTitle = true;
            Name = "InAnsMixerView";
            Size = new Size(414, 365);
            ResumeLayout(false);
        }
    }
}
