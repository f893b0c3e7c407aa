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
        private CheckedButton checkedButton_USB;
        private CheckedButton checkedButton_USB2;
        private CheckedButton checkedButton_SPL;
        private CheckedButton checkedButton_Ducker;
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
                _ansMixerViewData = value;
                UpdateParam();
            }
        }

        public override IViewData ViewData
        {
            get => InAnsMixerViewData;
            set => InAnsMixerViewData = (InAnsMixerViewData)value;
        }

        public override void ChangeLanguage()
        {
            base.ChangeLanguage();
            Multilanguage.ChangeLanguage(Resources.ResourceManager, "InAnsMixerView", this);
            comboFormBox_Level.DataSource = StageControls.LevelNames();
            normalButton_ResetAll.MyText = Resources.CompressView_ResetAll;
            Title = Resources.InAnsMixerView_Text;
        }

        private void UpdateParam()
        {
            if (_ansMixerViewData != null)
            {
                comboFormBox_Level.Value = _ansMixerViewData.AnsLevel;
                StageControls.Bind(_inputButtons, _ansMixerViewData.MixerValues);
                StageControls.Bind(_danteInputButtons, _ansMixerViewData.DanteMixerValues);
                StageControls.Bind(_outputButtons, _ansMixerViewData.LocalOutMixerValues);
                StageControls.Bind(_danteOutputButtons, _ansMixerViewData.DanteOutMixerValues);
                StageControls.Bind(checkedButton_USB, _ansMixerViewData.UsbMixerValue);
                StageControls.Bind(checkedButton_USB2, _ansMixerViewData.UsbMixerValue2);
                StageControls.Bind(checkedButton_SPL, _ansMixerViewData.SplMixerValues);
                StageControls.Bind(checkedButton_Ducker, _ansMixerViewData.DuckerMixerValues);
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
            checkedButton_USB = StageControls.Button(this, "checkedButton_USB", "USB", 330, 40);
            checkedButton_USB2 = StageControls.Button(this, "checkedButton_USB2", "USB2", 330, 66);
            checkedButton_SPL = StageControls.Button(this, "checkedButton_SPL", "SPL", 330, 92);
            checkedButton_Ducker = StageControls.Button(this, "checkedButton_Ducker", "Ducker", 330, 118);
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
