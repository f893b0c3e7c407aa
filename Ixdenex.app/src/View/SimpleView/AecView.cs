/*
 * Shows the echo-cancelling block's levels and routing on one page. InitializeComponent has
 * StageControls create the button groups, the two level combos and the reset button at fixed
 * positions. Assigning AecViewData, directly or through ViewData, runs UpdateParam, which pushes
 * the two levels into the combos and binds each button group to its matching list of mixer values
 * in the data. ChangeLanguage retranslates the page and refills both level lists from
 * StageControls.LevelNames.
 */
using System.Drawing;
using Ixdenex.app.Properties;
using Ixdenex.gui;
using Ixdenex.gui.Lib;
using Ixdenex.gui.UserControls;

namespace Ixdenex.app.View.SimpleView
{
    /// <summary>
    /// The AEC (echo cancelling) page: its echo and noise suppression levels, the local and remote
    /// inputs that feed it, and the outputs, USB, SPL and ducker paths its result goes to.
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public class AecView : BaseView
    {
        private AecViewData _aecViewData;
        private ComboFormBox comboFormBox_Level;
        private ComboFormBox comboFormBox_NsLevel;
        private CheckedButton[] _localButtons;
        private CheckedButton[] _remoteButtons;
        private CheckedButton[] _danteLocalButtons;
        private CheckedButton[] _danteRemoteButtons;
        private CheckedButton[] _outputButtons;
        private CheckedButton[] _danteOutputButtons;
        private CheckedButton[] _pathButtons;
        private CheckedButton normalButton_ResetAll;

        public AecView()
            : base(EViewType.Delay, true)
        {
            InitializeComponent();
        }

        public AecViewData AecViewData
        {
            get => _aecViewData;
            set
            {
                _aecViewData = value;
                // Runs on every assignment; a null leaves the controls as they were.
                UpdateParam();
            }
        }

        public override IViewData ViewData
        {
            get => AecViewData;
            // The explicit cast throws InvalidCastException for any other IViewData type; null
            // passes through.
            set => AecViewData = (AecViewData)value;
        }

        public override void ChangeLanguage()
        {
            base.ChangeLanguage();
            Multilanguage.ChangeLanguage(Resources.ResourceManager, "AecView", this);
            // New list objects are assigned on each language change so the level names follow the
            // language.
            comboFormBox_Level.DataSource = StageControls.LevelNames();
            comboFormBox_NsLevel.DataSource = StageControls.LevelNames();
            normalButton_ResetAll.MyText = Resources.CompressView_ResetAll;
            Title = Resources.AecView_Text;
        }

        private void UpdateParam()
        {
            if (_aecViewData != null)
            {
                comboFormBox_Level.Value = _aecViewData.AecLevel;
                comboFormBox_NsLevel.Value = _aecViewData.AecNsLevel;
                StageControls.Bind(_localButtons, _aecViewData.LocalMixerValues);
                StageControls.Bind(_remoteButtons, _aecViewData.RemoteMixerValues);
                StageControls.Bind(_danteLocalButtons, _aecViewData.DanteMixerValues);
                StageControls.Bind(_danteRemoteButtons, _aecViewData.DanteRemoteMixerValues);
                StageControls.Bind(_outputButtons, _aecViewData.LocalOutMixerValues);
                StageControls.Bind(_danteOutputButtons, _aecViewData.DanteOutMixerValues);
                StageControls.BindPaths(_pathButtons, _aecViewData);
            }
        }

        public override void ViewDispose()
        {
            base.ViewDispose();
            // The control itself is disposed only after the base view has done its own cleanup.
            Dispose();
        }

        /// <summary>
        /// Layout is suspended while the controls are created and resumed with false, so no layout
        /// pass runs at this point. The reset button's callback resets the view data for the
        /// current InOrOut side.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();
            // The local side has the inputs and three more paths, the remote side one more.
            _localButtons = StageControls.Buttons(this, "Local", 19, 10, 22, 8);
            _remoteButtons = StageControls.Buttons(this, "Remote", 17, 10, 116, 8);
            _danteLocalButtons = StageControls.Buttons(this, "DanteLocal", 16, 10, 210, 8);
            _danteRemoteButtons = StageControls.Buttons(this, "DanteRemote", 16, 10, 280, 8);
            _outputButtons = StageControls.Buttons(this, "Output", 16, 330, 22, 8);
            _danteOutputButtons = StageControls.Buttons(this, "DanteOutput", 16, 330, 92, 8);
            _pathButtons = StageControls.Paths(this, 330, 166, 68, 0);
            comboFormBox_Level = StageControls.Level(this, "Level", 330, 210);
            comboFormBox_NsLevel = StageControls.Level(this, "NsLevel", 430, 210);
            normalButton_ResetAll = StageControls.ResetAll(this, 534, 330, () => ResetViewData(InOrOut));
            BackColor = Color.FromArgb(9, 23, 38);
            IsShowTitle = true;
            Name = "AecView";
            Size = new Size(640, 365);
            ResumeLayout(false);
        }
    }
}
