/*
 * Binds one expander parameter set to a panel of knobs, text boxes, a bypass button, a
 * gain-reduction meter and a transfer diagram, and keeps that layout proportional when the view is
 * resized. Assigning ExpViewData, directly or through ViewData, stores the object and pushes its
 * values into every control. Init sets the meter divisions and the diagram's axis ranges.
 * ChangeLanguage swaps label and button texts from resources. The reset button asks for
 * confirmation before calling ResetViewData with the current InOrOut.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Ixdenex.app.Properties;
using Ixdenex.app.ThemeForm;
using Ixdenex.bas.DspParams;
using Ixdenex.bas.Manager;
using Ixdenex.gui;
using Ixdenex.gui.UserControls;
using Ixdenex.gui.UserControls.Diagram;
namespace Ixdenex.app.View.SimpleView
{
    [ToolboxItem(false)]
    public partial class ExpanderView : BaseView
    {
        private ExpanderViewData _expViewData;
        private CheckedButton checkedButton_ByPass;
        private Label label_GR;
        private Label label_ThresHold;
        private Label label_Ratio;
        private TurnKnob turnKnob_ThresHold;
        private TurnKnob turnKnob_Ratio;
        private MyTextBox myTextBox_ThresHold;
        private Label label_Attack;
        private Label label_Decay;
        private TurnKnob turnKnob_Attack;
        private TurnKnob turnKnob_Decay;
        private MyTextBox myTextBox_Attack;
        private MyTextBox myTextBox_Decay;
        private ExpanderDiagram expanderDiagram;
        private LevelDisplay levelDisplay_GR;
        private MyTextBox myTextBox_Ratio;
        private CheckedButton normalButton_ResetAll;
        private Label label1;
        private Label label2;
        private Label label3;
        private FastChannels fastChannels1;
        private Panel panel1;

        public ExpanderView()
            : base(EViewType.VIEW_IN, true)
        {
            // InitializeComponent must run before SetView, because SetView writes to
            // fastChannels1, which only exists once the designer code has created it.
            InitializeComponent();
            SetView(EViewType.VIEW_IN);
            Resize += ExpanderView_Resize;
            Ratio = 0.72f;
        }

        void ExpanderView_Resize(object sender, EventArgs e)
        {
            // Scales against the designed height of 365. For example, Height 292 gives ratio 0.8,
            // so the diagram becomes 158 by 150 and panel1.Top becomes 292 - 140 - 4.8, truncated
            // to 147; the panel's height itself is not scaled.
            float ratio = Height / (float)365;
            expanderDiagram.Size = new Size((int)(198 * ratio), (int)(188 * ratio));
            panel1.Top = (int)(Height - panel1.Height - 6 * ratio);
            panel1.Width = Width - 6;
            expanderDiagram.Top = (int)(28 * ratio);
            label_GR.Left = expanderDiagram.Right + 8;
            levelDisplay_GR.Left = expanderDiagram.Right + 8;
            // At ratio 1 this gives 188 - 37 = 151, the meter's designed height.
            levelDisplay_GR.Height = expanderDiagram.Height - 37;
            // Only each column's label position scales; the knob, text box and unit label keep
            // fixed pixel offsets from it, so a column stays aligned as it moves.
            label_Ratio.Left = (int)(66 * ratio);
            turnKnob_Ratio.Left = label_Ratio.Left + 7;
            myTextBox_Ratio.Left = label_Ratio.Left + 9;
            label_Attack.Left = (int)(121 * ratio);
            label2.Left = label_Attack.Left + 22;
            turnKnob_Attack.Left = label_Attack.Left + 13;
            myTextBox_Attack.Left = label_Attack.Left + 16;
            label_Decay.Left = (int)(194 * ratio);
            label3.Left = label_Decay.Left + 11;
            turnKnob_Decay.Left = label_Decay.Left + 2;
            myTextBox_Decay.Left = label_Decay.Left + 5;
            // Both buttons are chained leftward from the decay text box, so they follow the
            // right-hand column rather than scaling on their own.
            normalButton_ResetAll.Left = myTextBox_Decay.Left - 24;
            checkedButton_ByPass.Left = normalButton_ResetAll.Left - 80;
        }
        public ExpanderViewData ExpViewData
        {
            set
            {
                // The value is stored before the refresh, because UpdateParam reads the field; a
                // null value is stored but leaves the controls unchanged.
                _expViewData = value;
                UpdateParam();
            }
            get { return _expViewData; }
        }

        public override IViewData ViewData
        {
            get { return ExpViewData; }
            // A value of any other IViewData type throws on this cast, while null passes through.
            set { ExpViewData = (ExpanderViewData)value; }
        }

        public override void Init()
        {
            base.Init();
            // Replaces the designer's two-point division with six points, from -3000 up to 0.
            levelDisplay_GR.DividedPoints = new[] { 3 * -1000f, 4 * -600f, 3 * -600f, 2 * -600f, 1 * -600f, 0 * -600f };
            // Both axes have 11 points in steps of 6. Y descends from 0 to -60 while X ascends
            // from -60 to 0, so each index pairs the ends of the range in opposite order.
            var feqrYPoints = new[] { 0, -6f, -12.0f, -18.0f, -24.0f, -30.0f, -36.0f, -42.0f, -48.0f, -54.0f, -60.0f };
            var feqrXPoints = new[] { -60f, -54f, -48f, -42f, -36f, -30f, -24f, -18f, -12, -6f, 0f };
            expanderDiagram.InitCoordRange(feqrXPoints, feqrYPoints);
        }

        public override void SetView(EViewType inOrOut)
        {
            base.SetView(inOrOut);
            fastChannels1.InOrOut = inOrOut;   
        }

        public override void ChangeLanguage()
        {
            base.ChangeLanguage();
            label_Decay.Text = Resources.ExpanderView_Decay;
            label_Attack.Text = Resources.ExpanderView_Attack;
            label_GR.Text = Resources.ExpanderView_GR;
            label_ThresHold.Text = Resources.LimiterView_ThresHold;
            checkedButton_ByPass.CheckText = Resources.ExpanderView_ByPass_Checked;
            checkedButton_ByPass.UnCheckText = Resources.ExpanderView_ByPass_UnChecked;
            normalButton_ResetAll.MyText = Resources.ExpanderView_ResetAll;
            label_Ratio.Text = Resources.ExpanderView_Ratio;
            Title = Resources.ExpanderView_Text;
        }

        private void UpdateParam()
        {

            if (_expViewData != null)
            {
                SubTitleValue = _expViewData.ChannelName;
                expanderDiagram.ExpParam = _expViewData.ExpParam;
                // Each knob and its text box receive the same parameter. ExpParam is dereferenced
                // on every line here, so it must be set whenever the data object is non-null.
                turnKnob_ThresHold.Value = _expViewData.ExpParam.EThresHold;
                turnKnob_Ratio.Value = _expViewData.ExpParam.ERatio;
                turnKnob_Attack.Value = _expViewData.ExpParam.EAttack;
                turnKnob_Decay.Value = _expViewData.ExpParam.EDecay;
                myTextBox_ThresHold.Value = _expViewData.ExpParam.EThresHold;
                myTextBox_Ratio.Value = _expViewData.ExpParam.ERatio;
                myTextBox_Attack.Value = _expViewData.ExpParam.EAttack;
                myTextBox_Decay.Value = _expViewData.ExpParam.EDecay;
                levelDisplay_GR.Value = _expViewData.ExpParam.GR;
                checkedButton_ByPass.Value = _expViewData.ExpParam.Bypass;
            }
        }
        private void normalButton_ResetAll_Click(object sender, EventArgs e)
        {
            var msgBox = new MsgForm(Resources.MainForm_ParamReset, DevManager.GlobalFont);
            // Any dialog result other than OK leaves the parameters untouched.
            if (msgBox.ShowDialog() == DialogResult.OK)
            {
                ResetViewData(InOrOut);
            }
        }

        public override void ViewDispose()
        {
            base.ViewDispose();
            // Runs after the base view's own cleanup and disposes this control itself.
            base.Dispose();
        }

        private void expanderDiagram_Load(object sender, EventArgs e)
        {

        }
    }
}
