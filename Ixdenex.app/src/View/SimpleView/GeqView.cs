/*
 * Builds its fader columns on demand from the band gains of the output data it is given.
 * UpdateParam pushes each gain, the shared bandwidth, the bypass and the channel name into the
 * controls. The corner arrow moves between output channels, and ResetAll resets through the base
 * view's ResetViewData.
 */
using System.Collections.Generic;
using System.Drawing;
using Ixdenex.app.Properties;
using Ixdenex.gui;
using Ixdenex.gui.Lib;
using Ixdenex.gui.UserControls;

namespace Ixdenex.app.View.SimpleView
{
    /// <summary>
    /// The graphic equalizer of one output: a fader and a value box per band gain, the bandwidth
    /// all bands share, and the bypass of the whole equalizer.
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public class GeqView : BaseView
    {
        /// <summary>
        /// Horizontal pitch of a band column: band i starts at x = 10 + i × 36, so the third band
        /// (i = 2) starts at 82 and its fader at 90.
        /// </summary>
        private const int BandWidth = 36;
        private GeqViewData _geqViewData;
        private readonly List<LevelTrackBar> _levelTrackBarGains = new List<LevelTrackBar>();
        private readonly List<MyTextBox> _myTextBoxGains = new List<MyTextBox>();
        private FastChannels fastChannels1;
        private TurnKnob turnKnob_Bandwidth;
        private MyTextBox myTextBox_Bandwidth;
        private CheckedButton checkedButton_ByPass;
        private CheckedButton normalButton_ResetAll;

        public GeqView()
            : base(EViewType.Output, true)
        {
            InitializeComponent();
            SetView(EViewType.Output);
            Ratio = 3.3f;
        }

        public GeqViewData GeqViewData
        {
            get => _geqViewData;
            set
            {
                // Each assignment refreshes the controls at once.
                _geqViewData = value;
                UpdateParam();
            }
        }

        public override IViewData ViewData
        {
            get => GeqViewData;
            // A value of another type throws on the cast. A null value passes, and UpdateParam
            // then leaves the controls as they were.
            set => GeqViewData = (GeqViewData)value;
        }

        public override void SetView(EViewType inOrOut)
        {
            base.SetView(inOrOut);
            // Keeps the channel arrow on the same side as the view, so its clicks step through
            // output channels.
            fastChannels1.InOrOut = inOrOut;
        }

        public override void ChangeLanguage()
        {
            base.ChangeLanguage();
            Multilanguage.ChangeLanguage(Resources.ResourceManager, "GeqView", this);
            checkedButton_ByPass.CheckText = Resources.EQView_ByPassAll_Checked;
            checkedButton_ByPass.UnCheckText = Resources.EQView_ByPassAll_UnChecked;
            normalButton_ResetAll.MyText = Resources.EQView_ResetAll;
            Title = Resources.GeqView_Text;
        }

        private void UpdateParam()
        {
            if (_geqViewData != null)
            {
                var gains = _geqViewData.GEqParam.GEQGain;
                // One fader column per band; the columns are made when a data with more bands comes.
                for (int i = _levelTrackBarGains.Count; i < gains.Count; i++)
                    AddBand(i);
                // Columns are never removed. With 31 columns made and data of 15 bands, columns 15
                // to 30 get a null value and are hidden.
                for (int i = 0; i < _levelTrackBarGains.Count; i++)
                {
                    var gain = i < gains.Count ? gains[i] : null;
                    _levelTrackBarGains[i].Value = gain;
                    _myTextBoxGains[i].Value = gain;
                    _levelTrackBarGains[i].Visible = _myTextBoxGains[i].Visible = gain != null;
                }
                turnKnob_Bandwidth.Value = _geqViewData.GEqParam.Bandwidth;
                myTextBox_Bandwidth.Value = _geqViewData.GEqParam.Bandwidth;
                checkedButton_ByPass.Value = _geqViewData.GEqParam.ByPassAll;
                SubTitleValue = _geqViewData.ChannelName;
            }
        }

        private void AddBand(int i)
        {
            int x = 10 + i * BandWidth;
            // Band labels count from 1 while indices start at 0.
            StageControls.Label(this, (i + 1).ToString(), x, 22, BandWidth);
            var levelTrackBar = new LevelTrackBar
            {
                Location = new Point(x + 8, 40),
                Size = new Size(20, 240),
                ForeColor = StageControls.OnColor,
                BackColor = Color.Transparent,
                ValueDecimalOffset = 2
            };
            Controls.Add(levelTrackBar);
            _levelTrackBarGains.Add(levelTrackBar);
            // The value box sits under the fader and is one pixel narrower than the column.
            _myTextBoxGains.Add(StageControls.Box(this, x, 286, 2, BandWidth - 1));
            // Made after Init, so they take the selection click here.
            levelTrackBar.MouseDown += OnControlAndChild_MouseDown;
            _myTextBoxGains[i].MouseDown += OnControlAndChild_MouseDown;
        }

        public override void ViewDispose()
        {
            base.ViewDispose();
            // The view disposes itself after the base clean-up.
            Dispose();
        }

        /// <summary>
        /// The bandwidth, bypass and reset controls sit near x 1125, to the right of the band
        /// columns.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();
            fastChannels1 = StageControls.Channels(this);
            turnKnob_Bandwidth = StageControls.Knob(this, "Bandwidth", 1125, 40, 2, out myTextBox_Bandwidth);
            checkedButton_ByPass = StageControls.ByPass(this, 1128, 300);
            normalButton_ResetAll = StageControls.ResetAll(this, 1128, 330, () => ResetViewData(InOrOut));
            BackColor = Color.FromArgb(9, 23, 38);
            IsShowTitle = true;
            Name = "GeqView";
            Size = new Size(1205, 365);
            ResumeLayout(false);
        }
    }
}
