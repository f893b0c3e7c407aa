/*
 * A compressor settings panel that shows a transfer diagram, gain-reduction and output meters, an
 * output gain track bar, and threshold, ratio, attack and decay knobs, each paired with a text
 * box. Assigning CompViewData, or ViewData, stores the data object and copies its ComParam values
 * into every control through UpdateParam. The constructor builds the layout, selects the In view
 * type and hooks Resize. Resize then rescales positions against a 365-pixel design height. Init
 * sets meter and diagram ranges after base initialization, ChangeLanguage reloads texts from
 * resources, and the reset button asks for confirmation before resetting.
 */
#region

using System;
using System.ComponentModel;
using System.Windows.Forms;
using Ixdenex.app.ThemeForm;
using Ixdenex.bas.DspParams;
using Ixdenex.bas.Manager;
using Ixdenex.bas.NetData;
using Ixdenex.gui;
using Ixdenex.app.Properties;

#endregion

namespace Ixdenex.app.View.SimpleView
{
    /// <summary>
    /// Keeps this control out of the Windows Forms designer toolbox.
    /// </summary>
    [ToolboxItem(false)]
    public class CompressView : BaseView
    {
        /// <summary>
        /// Stays null until CompViewData is assigned; UpdateParam does nothing while it is null.
        /// </summary>
        private CompressViewData _compViewData;
        private Label label_GR;
        private Label label_ThresHold;
        private gui.UserControls.TurnKnob turnKnob_ThresHold;
        private gui.UserControls.MyTextBox myTextBox_ThresHold;
        private Label label_Decay;
        private gui.UserControls.TurnKnob turnKnob_Decay;
        private gui.UserControls.MyTextBox myTextBox_Decay;
        private gui.UserControls.LevelDisplay levelDisplay_GR;
        private Label label_Output;
        private gui.UserControls.LevelDisplay levelDisplay_Output;
        private gui.UserControls.Diagram.CompDiagram compDiagram;
        private gui.UserControls.MyTextBox myTextBox_Attack;
        private gui.UserControls.TurnKnob turnKnob_Attack;
        private Label label_Attack;
        private gui.UserControls.MyTextBox myTextBox_Ratio;
        private gui.UserControls.TurnKnob turnKnob_Ratio;
        private Label label_Ratio;
        private gui.UserControls.LevelTrackBar levelTrackBar_Output;
        private gui.UserControls.MyTextBox myTextBox_Gain;
        private Label label1;
        private Label label2;
        private Label label4;
        private FastChannels fastChannels1;
        private Panel panel1;
        private gui.UserControls.CheckedButton normalButton_ResetAll;
        private gui.UserControls.CheckedButton checkedButton_ByPass;

        public CompressView()
            : base(EViewType.In, true)
        {
            InitializeComponent();
            // Calls the override, so the fast channel selector is set to In along with the base
            // view.
            SetView(EViewType.In);
            Resize += CompressView_Resize;
            Ratio = 0.934f;
        }

        /// <summary>
        /// Rescales the layout whenever the view is resized.
        /// </summary>
        private void CompressView_Resize(object sender, EventArgs e)
        {
            // Horizontal offsets scale with Height, not Width. For example, Height 730 gives ratio
            // 2, so label_Ratio.Left is 190 and turnKnob_Ratio.Left is 192. At the design size of
            // 341x365, the diagram gets (int)(0.566*341)=193 by (int)(0.518*365)=189, matching the
            // layout in InitializeComponent.
            var ratio = Height/365f;
            compDiagram.Width = (int) (0.566f*Width);
            compDiagram.Height = (int) (0.518f*Height);
            panel1.Top = (int) (Height - panel1.Height - 6*ratio);
            panel1.Width = Width - 8;
            // The meter and track bar heights are taken from the diagram height, so the diagram
            // must be sized first.
            levelDisplay_GR.Height = compDiagram.Height - 38;
            levelDisplay_Output.Height = compDiagram.Height - 38;
            levelTrackBar_Output.Height = compDiagram.Height - 53;
            // Reads the track bar's Bottom, so it must come after that bar's height is set above.
            myTextBox_Gain.Top = levelTrackBar_Output.Bottom + 1;
            label_Output.Left = compDiagram.Right;
            levelTrackBar_Output.Left = compDiagram.Right;
            myTextBox_Gain.Left = compDiagram.Right;
            // Depends on myTextBox_Gain.Left, which is assigned on the line before.
            levelDisplay_Output.Left = myTextBox_Gain.Right + (int) (10*ratio);
            label_Ratio.Left = (int) (95*ratio);
            turnKnob_Ratio.Left = label_Ratio.Left + 2;
            myTextBox_Ratio.Left = label_Ratio.Left + 3;
            label_Attack.Left = (int) (157*ratio);
            label2.Left = label_Attack.Left + 21;
            turnKnob_Attack.Left = label_Attack.Left + 29;
            myTextBox_Attack.Left = label_Attack.Left + 29;
            label_Decay.Left = (int) (248*ratio);
            label1.Left = label_Decay.Left + 12;
            turnKnob_Decay.Left = label_Decay.Left + 11;
            myTextBox_Decay.Left = label_Decay.Left + 10;
            normalButton_ResetAll.Left = myTextBox_Decay.Left;
            checkedButton_ByPass.Left = normalButton_ResetAll.Left - 80;
        }

        /// <summary>
        /// The setter refreshes the controls at once. Assigning null stores null and leaves the
        /// controls showing their last values.
        /// </summary>
        public CompressViewData CompViewData
        {
            get { return _compViewData; }
            set
            {
                _compViewData = value;
                UpdateParam();
            }
        }

        public override IViewData ViewData
        {
            get { return CompViewData; }
            // The value is cast to CompressViewData, so any other IViewData type throws
            // InvalidCastException.
            set { CompViewData = (CompressViewData)value; }
        }


        #region IView 成员

        public override void Init()
        {
            base.Init();
            compDiagram.InitCoordRange(-48, 0f, 6f, 0, -48f, -6f);
            // These replace the two-point tick arrays given in InitializeComponent with full tick
            // lists.
            levelDisplay_GR.DividedPoints = new float[] {-3000, -2400, -1800, -1200, -600, 0};
            levelDisplay_Output.DividedPoints = new float[] {-6000, -4800, -3600, -2400, -1200, 0, 1200, 2400};
            levelTrackBar_Output.DividedPoints = new[] {-2400, -1800, -1200, -600, 0, 600, 1200, 1600, 1800, 2400, 3000};
        }

        public override void SetView(EViewType inOrOut)
        {
            base.SetView(inOrOut);
            fastChannels1.InOrOut = inOrOut;
        }

        #endregion

        /// <summary>
        /// Copies parameters one way, from the data into the controls. Each knob and its text box
        /// receive the same value. ComParam is dereferenced without a check, so it must not be
        /// null.
        /// </summary>
        private void UpdateParam()
        {
            if (_compViewData != null)
            {
                compDiagram.CompParam = _compViewData.ComParam;
                levelDisplay_GR.Value = _compViewData.ComParam.GR;
                levelDisplay_Output.Value = _compViewData.ComParam.OutputMeter;
                turnKnob_ThresHold.Value = _compViewData.ComParam.CThresHold;
                turnKnob_Ratio.Value = _compViewData.ComParam.CRatio;
                turnKnob_Attack.Value = _compViewData.ComParam.CAttack;
                turnKnob_Decay.Value = _compViewData.ComParam.CDecay;
                myTextBox_ThresHold.Value = _compViewData.ComParam.CThresHold;
                myTextBox_Ratio.Value = _compViewData.ComParam.CRatio;
                myTextBox_Attack.Value = _compViewData.ComParam.CAttack;
                myTextBox_Decay.Value = _compViewData.ComParam.CDecay;
                levelTrackBar_Output.Value = _compViewData.ComParam.CGain;
                myTextBox_Gain.Value = _compViewData.ComParam.CGain;
                checkedButton_ByPass.Value = _compViewData.ComParam.Bypass;
                // Shows the channel name as the view's subtitle.
                SubTitleValue = _compViewData.ChannelName;
            }
        }

        /// <summary>
        /// The threshold label and the bypass button texts reuse resource strings from other views.
        /// </summary>
        public override void ChangeLanguage()
        {
            base.ChangeLanguage();
            label_GR.Text = Resources.CompressView_GR;
            label_Output.Text =Resources.CompressView_Output;
            label_Attack.Text = Resources.CompressView_Attack;
            label_Decay.Text = Resources.CompressView_Decay;
            label_Ratio.Text =Resources.CompressView_Ratio;
            label_ThresHold.Text =Resources.AGCView_ThresHold;
            checkedButton_ByPass.CheckText = Resources.DelayView_ByPass_Checked;
            checkedButton_ByPass.UnCheckText = Resources.DelayView_ByPass_UnChecked;
            this.normalButton_ResetAll.MyText = Resources.CompressView_ResetAll;
            this.Title = Resources.CompressView_Text;
        }

        private void normalButton_ResetAll_Click(object sender, EventArgs e)
        {
            MsgForm msgform = new MsgForm(Resources.MainForm_ParamReset, DevManager.GlobalFont);
            if (msgform.ShowDialog() == DialogResult.OK)
            {
                this.ResetViewData(this.InOrOut);
            }
        }

        /// <summary>
        /// Runs the base cleanup first, then disposes this control itself.
        /// </summary>
        public override void ViewDispose()
        {
            base.ViewDispose();
            Dispose();
        }

        /// <summary>
        /// The button's Click event is wired to this handler in InitializeComponent. Parameters are
        /// reset for the current InOrOut only when the dialog returns OK.
        /// </summary>
        private void normalButton_ResetAll_Click_1(object sender, EventArgs e)
        {
            MsgForm msgform = new MsgForm(Resources.MainForm_ParamReset,DevManager.GlobalFont);
            if (msgform.ShowDialog() == DialogResult.OK)
            {
                this.ResetViewData(this.InOrOut);
            }
        }

        /// <summary>
        /// Layout is suspended while the controls are built, then resumed. panel1 groups the bottom
        /// knob row, and every location here is the 341x365 baseline that the Resize handler
        /// rescales.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CompressView));
            this.panel1 = new Panel();
            this.normalButton_ResetAll = new gui.UserControls.CheckedButton();
            this.checkedButton_ByPass = new gui.UserControls.CheckedButton();
            this.label_Decay = new Label();
            this.label_ThresHold = new Label();
            this.label4 = new Label();
            this.turnKnob_ThresHold = new gui.UserControls.TurnKnob();
            this.label2 = new Label();
            this.turnKnob_Decay = new gui.UserControls.TurnKnob();
            this.label1 = new Label();
            this.myTextBox_ThresHold = new gui.UserControls.MyTextBox();
            this.label_Ratio = new Label();
            this.myTextBox_Decay = new gui.UserControls.MyTextBox();
            this.label_Attack = new Label();
            this.turnKnob_Attack = new gui.UserControls.TurnKnob();
            this.myTextBox_Attack = new gui.UserControls.MyTextBox();
            this.myTextBox_Ratio = new gui.UserControls.MyTextBox();
            this.turnKnob_Ratio = new gui.UserControls.TurnKnob();
            this.fastChannels1 = new FastChannels();
            this.myTextBox_Gain = new gui.UserControls.MyTextBox();
            this.levelTrackBar_Output = new gui.UserControls.LevelTrackBar();
            this.levelDisplay_Output = new gui.UserControls.LevelDisplay();
            this.levelDisplay_GR = new gui.UserControls.LevelDisplay();
            this.label_Output = new Label();
            this.label_GR = new Label();
            this.compDiagram = new gui.UserControls.Diagram.CompDiagram();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.normalButton_ResetAll);
            this.panel1.Controls.Add(this.checkedButton_ByPass);
            this.panel1.Controls.Add(this.label_Decay);
            this.panel1.Controls.Add(this.label_ThresHold);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.turnKnob_ThresHold);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.turnKnob_Decay);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.myTextBox_ThresHold);
            this.panel1.Controls.Add(this.label_Ratio);
            this.panel1.Controls.Add(this.myTextBox_Decay);
            this.panel1.Controls.Add(this.label_Attack);
            this.panel1.Controls.Add(this.turnKnob_Attack);
            this.panel1.Controls.Add(this.myTextBox_Attack);
            this.panel1.Controls.Add(this.myTextBox_Ratio);
            this.panel1.Controls.Add(this.turnKnob_Ratio);
            this.panel1.Location = new System.Drawing.Point(4, 223);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(326, 137);
            this.panel1.TabIndex = 29;
            // 
            // normalButton_ResetAll
            // 
            this.normalButton_ResetAll.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.normalButton_ResetAll.BackColor = System.Drawing.Color.Transparent;
            this.normalButton_ResetAll.Checked = false;
            this.normalButton_ResetAll.CheckedBackPic = Resources.convex;
            this.normalButton_ResetAll.CheckedColor = System.Drawing.Color.DarkGray;
            this.normalButton_ResetAll.CheckFontColor = System.Drawing.Color.Black;
            this.normalButton_ResetAll.CheckText = null;
            this.normalButton_ResetAll.ControlId = 0;
            this.normalButton_ResetAll.Cursor = Cursors.Default;
            this.normalButton_ResetAll.DefalutColor = System.Drawing.Color.Red;
            this.normalButton_ResetAll.EnterColor = System.Drawing.Color.Gray;
            this.normalButton_ResetAll.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.normalButton_ResetAll.ForeColor = System.Drawing.Color.FromArgb(203, 204, 204);
            this.normalButton_ResetAll.IsChangeMvColor = false;
            this.normalButton_ResetAll.IsExternalPaint = false;
            this.normalButton_ResetAll.IsSetp = false;
            this.normalButton_ResetAll.LinkControlId = 0;
            this.normalButton_ResetAll.Location = new System.Drawing.Point(242, 112);
            this.normalButton_ResetAll.MyText = "全部复位";
            this.normalButton_ResetAll.Name = "normalButton_ResetAll";
            this.normalButton_ResetAll.ShowCheckedPic = false;
            this.normalButton_ResetAll.ShowMytext = true;
            this.normalButton_ResetAll.ShowPic = true;
            this.normalButton_ResetAll.ShowRound = false;
            this.normalButton_ResetAll.ShowText = true;
            this.normalButton_ResetAll.Size = new System.Drawing.Size(64, 22);
            this.normalButton_ResetAll.TabIndex = 20;
            this.normalButton_ResetAll.TabStop = false;
            this.normalButton_ResetAll.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.normalButton_ResetAll.TextHAlign = System.Drawing.StringAlignment.Center;
            this.normalButton_ResetAll.TextVAlign = System.Drawing.StringAlignment.Center;
            this.normalButton_ResetAll.UnCheckedBackPic = Resources.convex;
            this.normalButton_ResetAll.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.normalButton_ResetAll.UnCheckFontColor = System.Drawing.Color.Black;
            this.normalButton_ResetAll.UnCheckText = null;
            this.normalButton_ResetAll.UnEnabledColor = System.Drawing.Color.DimGray;
            this.normalButton_ResetAll.UnEnabledColors = null;
            this.normalButton_ResetAll.UnEnablePic = (System.Drawing.Image)resources.GetObject("normalButton_ResetAll.UnEnablePic");
            this.normalButton_ResetAll.UnEnableText = null;
            this.normalButton_ResetAll.Click += new EventHandler(this.normalButton_ResetAll_Click_1);
            // 
            // checkedButton_ByPass
            // 
            this.checkedButton_ByPass.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.checkedButton_ByPass.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_ByPass.Checked = false;
            this.checkedButton_ByPass.CheckedBackPic = Resources.convex;
            this.checkedButton_ByPass.CheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton_ByPass.CheckFontColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.checkedButton_ByPass.CheckText = "直通";
            this.checkedButton_ByPass.ControlId = 0;
            this.checkedButton_ByPass.Cursor = Cursors.Default;
            this.checkedButton_ByPass.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_ByPass.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_ByPass.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.checkedButton_ByPass.ForeColor = System.Drawing.Color.FromArgb(203, 204, 204);
            this.checkedButton_ByPass.IsChangeMvColor = false;
            this.checkedButton_ByPass.IsExternalPaint = false;
            this.checkedButton_ByPass.IsSetp = false;
            this.checkedButton_ByPass.LinkControlId = 0;
            this.checkedButton_ByPass.Location = new System.Drawing.Point(162, 112);
            this.checkedButton_ByPass.MyText = "直通";
            this.checkedButton_ByPass.Name = "checkedButton_ByPass";
            this.checkedButton_ByPass.ShowCheckedPic = true;
            this.checkedButton_ByPass.ShowMytext = false;
            this.checkedButton_ByPass.ShowPic = true;
            this.checkedButton_ByPass.ShowRound = false;
            this.checkedButton_ByPass.ShowText = true;
            this.checkedButton_ByPass.Size = new System.Drawing.Size(64, 22);
            this.checkedButton_ByPass.TabIndex = 19;
            this.checkedButton_ByPass.TabStop = false;
            this.checkedButton_ByPass.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_ByPass.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_ByPass.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_ByPass.UnCheckedBackPic = Resources.concave;
            this.checkedButton_ByPass.UnCheckedColor = System.Drawing.Color.FromArgb(1, 232, 243);
            this.checkedButton_ByPass.UnCheckFontColor = System.Drawing.Color.FromArgb(1, 232, 243);
            this.checkedButton_ByPass.UnCheckText = "启用";
            this.checkedButton_ByPass.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton_ByPass.UnEnabledColors = null;
            this.checkedButton_ByPass.UnEnablePic = (System.Drawing.Image)resources.GetObject("checkedButton_ByPass.UnEnablePic");
            this.checkedButton_ByPass.UnEnableText = "直通";
            // 
            // label_Decay
            // 
            this.label_Decay.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.label_Decay.Location = new System.Drawing.Point(248, 0);
            this.label_Decay.Name = "label_Decay";
            this.label_Decay.Size = new System.Drawing.Size(74, 16);
            this.label_Decay.TabIndex = 1;
            this.label_Decay.Text = "恢复时间";
            this.label_Decay.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_ThresHold
            // 
            this.label_ThresHold.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.label_ThresHold.Location = new System.Drawing.Point(1, 0);
            this.label_ThresHold.Name = "label_ThresHold";
            this.label_ThresHold.Size = new System.Drawing.Size(88, 16);
            this.label_ThresHold.TabIndex = 1;
            this.label_ThresHold.Text = "阈值";
            this.label_ThresHold.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.label4.Location = new System.Drawing.Point(20, 17);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(49, 16);
            this.label4.TabIndex = 18;
            this.label4.Text = "(dBFS)";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // turnKnob_ThresHold
            // 
            this.turnKnob_ThresHold.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_ThresHold.BackgroundImageLayout = ImageLayout.Stretch;
            this.turnKnob_ThresHold.ControlId = 0;
            this.turnKnob_ThresHold.CurrentValue = -100;
            this.turnKnob_ThresHold.DecimalOffset = 1;
            this.turnKnob_ThresHold.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.turnKnob_ThresHold.ForeColor = System.Drawing.Color.FromArgb(203, 204, 204);
            this.turnKnob_ThresHold.IsCustChangeValue = false;
            this.turnKnob_ThresHold.IsDrawRing = true;
            this.turnKnob_ThresHold.IsExternalPaint = false;
            this.turnKnob_ThresHold.IsSetp = true;
            this.turnKnob_ThresHold.IsStepChangeVale = false;
            this.turnKnob_ThresHold.LinkControlId = 0;
            this.turnKnob_ThresHold.Location = new System.Drawing.Point(19, 40);
            this.turnKnob_ThresHold.MyStepValue = 1;
            this.turnKnob_ThresHold.MyText = Resources.InitForm_;
            this.turnKnob_ThresHold.Name = "turnKnob_ThresHold";
            this.turnKnob_ThresHold.Padding = new Padding(7, 6, 0, 0);
            this.turnKnob_ThresHold.RingPadding = 15;
            this.turnKnob_ThresHold.RingPaddingV = 14;
            this.turnKnob_ThresHold.Size = new System.Drawing.Size(44, 44);
            this.turnKnob_ThresHold.StepCount = 60;
            this.turnKnob_ThresHold.StepValue = 30;
            this.turnKnob_ThresHold.TabIndex = 0;
            this.turnKnob_ThresHold.TabStop = false;
            this.turnKnob_ThresHold.TurnKnobBackGroundImage = (System.Drawing.Image)resources.GetObject("turnKnob_ThresHold.TurnKnobBackGroundImage");
            this.turnKnob_ThresHold.TurnKnobImage = (System.Drawing.Image)resources.GetObject("turnKnob_ThresHold.TurnKnobImage");
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.label2.Location = new System.Drawing.Point(178, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 16);
            this.label2.TabIndex = 16;
            this.label2.Text = "(ms)";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // turnKnob_Decay
            // 
            this.turnKnob_Decay.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_Decay.BackgroundImageLayout = ImageLayout.Stretch;
            this.turnKnob_Decay.ControlId = 0;
            this.turnKnob_Decay.CurrentValue = -100;
            this.turnKnob_Decay.DecimalOffset = 0;
            this.turnKnob_Decay.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.turnKnob_Decay.ForeColor = System.Drawing.Color.FromArgb(203, 204, 204);
            this.turnKnob_Decay.IsCustChangeValue = false;
            this.turnKnob_Decay.IsDrawRing = true;
            this.turnKnob_Decay.IsExternalPaint = false;
            this.turnKnob_Decay.IsSetp = false;
            this.turnKnob_Decay.IsStepChangeVale = false;
            this.turnKnob_Decay.LinkControlId = 0;
            this.turnKnob_Decay.Location = new System.Drawing.Point(265, 40);
            this.turnKnob_Decay.MyStepValue = 1;
            this.turnKnob_Decay.MyText = Resources.InitForm_;
            this.turnKnob_Decay.Name = "turnKnob_Decay";
            this.turnKnob_Decay.Padding = new Padding(7, 6, 0, 0);
            this.turnKnob_Decay.RingPadding = 15;
            this.turnKnob_Decay.RingPaddingV = 14;
            this.turnKnob_Decay.Size = new System.Drawing.Size(44, 44);
            this.turnKnob_Decay.StepCount = 60;
            this.turnKnob_Decay.StepValue = 4;
            this.turnKnob_Decay.TabIndex = 6;
            this.turnKnob_Decay.TabStop = false;
            this.turnKnob_Decay.TurnKnobBackGroundImage = (System.Drawing.Image)resources.GetObject("turnKnob_Decay.TurnKnobBackGroundImage");
            this.turnKnob_Decay.TurnKnobImage = (System.Drawing.Image)resources.GetObject("turnKnob_Decay.TurnKnobImage");
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.label1.Location = new System.Drawing.Point(260, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 16);
            this.label1.TabIndex = 15;
            this.label1.Text = "(ms)";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // myTextBox_ThresHold
            // 
            this.myTextBox_ThresHold.BackColor = System.Drawing.Color.Black;
            this.myTextBox_ThresHold.BackgroundImage = (System.Drawing.Image)resources.GetObject("myTextBox_ThresHold.BackgroundImage");
            this.myTextBox_ThresHold.BackgroundImageLayout = ImageLayout.Stretch;
            this.myTextBox_ThresHold.ControlId = 0;
            this.myTextBox_ThresHold.CurrentValue = null;
            this.myTextBox_ThresHold.DecimalOffset = 1;
            this.myTextBox_ThresHold.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.myTextBox_ThresHold.ForeColor = System.Drawing.Color.FromArgb(203, 204, 204);
            this.myTextBox_ThresHold.IsDisRealValue = true;
            this.myTextBox_ThresHold.IsExternalPaint = false;
            this.myTextBox_ThresHold.IsFloat = true;
            this.myTextBox_ThresHold.IsLimiter = false;
            this.myTextBox_ThresHold.IsNegative = true;
            this.myTextBox_ThresHold.IsNumberText = true;
            this.myTextBox_ThresHold.IsRestricted = false;
            this.myTextBox_ThresHold.IsSetp = false;
            this.myTextBox_ThresHold.LinkControlId = 0;
            this.myTextBox_ThresHold.Location = new System.Drawing.Point(20, 86);
            this.myTextBox_ThresHold.MaxLength = 4;
            this.myTextBox_ThresHold.MaxVal = 0F;
            this.myTextBox_ThresHold.MinVal = 0F;
            this.myTextBox_ThresHold.MyPattern = "[1-9]";
            this.myTextBox_ThresHold.MyText = "";
            this.myTextBox_ThresHold.Name = "myTextBox_ThresHold";
            this.myTextBox_ThresHold.ReadOnly = false;
            this.myTextBox_ThresHold.RegexString = "";
            this.myTextBox_ThresHold.SelectionLength = 0;
            this.myTextBox_ThresHold.SelectionStart = 0;
            this.myTextBox_ThresHold.ShowInvert = false;
            this.myTextBox_ThresHold.Size = new System.Drawing.Size(42, 17);
            this.myTextBox_ThresHold.TabIndex = 1;
            this.myTextBox_ThresHold.TextAlign = HorizontalAlignment.Center;
            // 
            // label_Ratio
            // 
            this.label_Ratio.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.label_Ratio.Location = new System.Drawing.Point(95, 0);
            this.label_Ratio.Name = "label_Ratio";
            this.label_Ratio.Size = new System.Drawing.Size(50, 16);
            this.label_Ratio.TabIndex = 13;
            this.label_Ratio.Text = "比率";
            this.label_Ratio.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // myTextBox_Decay
            // 
            this.myTextBox_Decay.BackColor = System.Drawing.Color.Black;
            this.myTextBox_Decay.BackgroundImage = (System.Drawing.Image)resources.GetObject("myTextBox_Decay.BackgroundImage");
            this.myTextBox_Decay.BackgroundImageLayout = ImageLayout.Stretch;
            this.myTextBox_Decay.ControlId = 0;
            this.myTextBox_Decay.CurrentValue = null;
            this.myTextBox_Decay.DecimalOffset = 0;
            this.myTextBox_Decay.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.myTextBox_Decay.ForeColor = System.Drawing.Color.FromArgb(203, 204, 204);
            this.myTextBox_Decay.IsDisRealValue = true;
            this.myTextBox_Decay.IsExternalPaint = false;
            this.myTextBox_Decay.IsFloat = false;
            this.myTextBox_Decay.IsLimiter = false;
            this.myTextBox_Decay.IsNegative = false;
            this.myTextBox_Decay.IsNumberText = true;
            this.myTextBox_Decay.IsRestricted = false;
            this.myTextBox_Decay.IsSetp = false;
            this.myTextBox_Decay.LinkControlId = 0;
            this.myTextBox_Decay.Location = new System.Drawing.Point(258, 86);
            this.myTextBox_Decay.MaxLength = 5;
            this.myTextBox_Decay.MaxVal = 0F;
            this.myTextBox_Decay.MinVal = 0F;
            this.myTextBox_Decay.MyPattern = "[1-9]";
            this.myTextBox_Decay.MyText = "";
            this.myTextBox_Decay.Name = "myTextBox_Decay";
            this.myTextBox_Decay.ReadOnly = false;
            this.myTextBox_Decay.RegexString = "";
            this.myTextBox_Decay.SelectionLength = 0;
            this.myTextBox_Decay.SelectionStart = 0;
            this.myTextBox_Decay.ShowInvert = false;
            this.myTextBox_Decay.Size = new System.Drawing.Size(42, 17);
            this.myTextBox_Decay.TabIndex = 4;
            this.myTextBox_Decay.TextAlign = HorizontalAlignment.Center;
            // 
            // label_Attack
            // 
            this.label_Attack.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.label_Attack.Location = new System.Drawing.Point(157, 0);
            this.label_Attack.Name = "label_Attack";
            this.label_Attack.Size = new System.Drawing.Size(95, 16);
            this.label_Attack.TabIndex = 8;
            this.label_Attack.Text = "启动时间";
            this.label_Attack.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // turnKnob_Attack
            // 
            this.turnKnob_Attack.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_Attack.BackgroundImageLayout = ImageLayout.Stretch;
            this.turnKnob_Attack.ControlId = 0;
            this.turnKnob_Attack.CurrentValue = -100;
            this.turnKnob_Attack.DecimalOffset = 0;
            this.turnKnob_Attack.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.turnKnob_Attack.ForeColor = System.Drawing.Color.FromArgb(203, 204, 204);
            this.turnKnob_Attack.IsCustChangeValue = false;
            this.turnKnob_Attack.IsDrawRing = true;
            this.turnKnob_Attack.IsExternalPaint = false;
            this.turnKnob_Attack.IsSetp = false;
            this.turnKnob_Attack.IsStepChangeVale = false;
            this.turnKnob_Attack.LinkControlId = 0;
            this.turnKnob_Attack.Location = new System.Drawing.Point(182, 40);
            this.turnKnob_Attack.MyStepValue = 1;
            this.turnKnob_Attack.MyText = Resources.InitForm_;
            this.turnKnob_Attack.Name = "turnKnob_Attack";
            this.turnKnob_Attack.Padding = new Padding(7, 6, 0, 0);
            this.turnKnob_Attack.RingPadding = 15;
            this.turnKnob_Attack.RingPaddingV = 14;
            this.turnKnob_Attack.Size = new System.Drawing.Size(44, 44);
            this.turnKnob_Attack.StepCount = 60;
            this.turnKnob_Attack.StepValue = 4;
            this.turnKnob_Attack.TabIndex = 4;
            this.turnKnob_Attack.TabStop = false;
            this.turnKnob_Attack.TurnKnobBackGroundImage = (System.Drawing.Image)resources.GetObject("turnKnob_Attack.TurnKnobBackGroundImage");
            this.turnKnob_Attack.TurnKnobImage = (System.Drawing.Image)resources.GetObject("turnKnob_Attack.TurnKnobImage");
            // 
            // myTextBox_Attack
            // 
            this.myTextBox_Attack.BackColor = System.Drawing.Color.Black;
            this.myTextBox_Attack.BackgroundImage = (System.Drawing.Image)resources.GetObject("myTextBox_Attack.BackgroundImage");
            this.myTextBox_Attack.BackgroundImageLayout = ImageLayout.Stretch;
            this.myTextBox_Attack.ControlId = 0;
            this.myTextBox_Attack.CurrentValue = null;
            this.myTextBox_Attack.DecimalOffset = 0;
            this.myTextBox_Attack.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.myTextBox_Attack.ForeColor = System.Drawing.Color.FromArgb(203, 204, 204);
            this.myTextBox_Attack.IsDisRealValue = true;
            this.myTextBox_Attack.IsExternalPaint = false;
            this.myTextBox_Attack.IsFloat = false;
            this.myTextBox_Attack.IsLimiter = false;
            this.myTextBox_Attack.IsNegative = false;
            this.myTextBox_Attack.IsNumberText = true;
            this.myTextBox_Attack.IsRestricted = false;
            this.myTextBox_Attack.IsSetp = false;
            this.myTextBox_Attack.LinkControlId = 0;
            this.myTextBox_Attack.Location = new System.Drawing.Point(176, 86);
            this.myTextBox_Attack.MaxLength = 5;
            this.myTextBox_Attack.MaxVal = 0F;
            this.myTextBox_Attack.MinVal = 0F;
            this.myTextBox_Attack.MyPattern = "[1-9]";
            this.myTextBox_Attack.MyText = "";
            this.myTextBox_Attack.Name = "myTextBox_Attack";
            this.myTextBox_Attack.ReadOnly = false;
            this.myTextBox_Attack.RegexString = "";
            this.myTextBox_Attack.SelectionLength = 0;
            this.myTextBox_Attack.SelectionStart = 0;
            this.myTextBox_Attack.ShowInvert = false;
            this.myTextBox_Attack.Size = new System.Drawing.Size(42, 17);
            this.myTextBox_Attack.TabIndex = 3;
            this.myTextBox_Attack.TextAlign = HorizontalAlignment.Center;
            // 
            // myTextBox_Ratio
            // 
            this.myTextBox_Ratio.BackColor = System.Drawing.Color.Black;
            this.myTextBox_Ratio.BackgroundImage = (System.Drawing.Image)resources.GetObject("myTextBox_Ratio.BackgroundImage");
            this.myTextBox_Ratio.BackgroundImageLayout = ImageLayout.Stretch;
            this.myTextBox_Ratio.ControlId = 0;
            this.myTextBox_Ratio.CurrentValue = null;
            this.myTextBox_Ratio.DecimalOffset = 1;
            this.myTextBox_Ratio.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.myTextBox_Ratio.ForeColor = System.Drawing.Color.FromArgb(203, 204, 204);
            this.myTextBox_Ratio.IsDisRealValue = true;
            this.myTextBox_Ratio.IsExternalPaint = false;
            this.myTextBox_Ratio.IsFloat = true;
            this.myTextBox_Ratio.IsLimiter = false;
            this.myTextBox_Ratio.IsNegative = false;
            this.myTextBox_Ratio.IsNumberText = true;
            this.myTextBox_Ratio.IsRestricted = false;
            this.myTextBox_Ratio.IsSetp = false;
            this.myTextBox_Ratio.LinkControlId = 0;
            this.myTextBox_Ratio.Location = new System.Drawing.Point(98, 86);
            this.myTextBox_Ratio.MaxLength = 4;
            this.myTextBox_Ratio.MaxVal = 0F;
            this.myTextBox_Ratio.MinVal = 0F;
            this.myTextBox_Ratio.MyPattern = "[1-9]";
            this.myTextBox_Ratio.MyText = "";
            this.myTextBox_Ratio.Name = "myTextBox_Ratio";
            this.myTextBox_Ratio.ReadOnly = false;
            this.myTextBox_Ratio.RegexString = "";
            this.myTextBox_Ratio.SelectionLength = 0;
            this.myTextBox_Ratio.SelectionStart = 0;
            this.myTextBox_Ratio.ShowInvert = false;
            this.myTextBox_Ratio.Size = new System.Drawing.Size(42, 17);
            this.myTextBox_Ratio.TabIndex = 2;
            this.myTextBox_Ratio.TextAlign = HorizontalAlignment.Center;
            // 
            // turnKnob_Ratio
            // 
            this.turnKnob_Ratio.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_Ratio.BackgroundImageLayout = ImageLayout.Stretch;
            this.turnKnob_Ratio.ControlId = 0;
            this.turnKnob_Ratio.CurrentValue = -100;
            this.turnKnob_Ratio.DecimalOffset = 1;
            this.turnKnob_Ratio.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.turnKnob_Ratio.ForeColor = System.Drawing.Color.FromArgb(203, 204, 204);
            this.turnKnob_Ratio.IsCustChangeValue = false;
            this.turnKnob_Ratio.IsDrawRing = true;
            this.turnKnob_Ratio.IsExternalPaint = false;
            this.turnKnob_Ratio.IsSetp = false;
            this.turnKnob_Ratio.IsStepChangeVale = false;
            this.turnKnob_Ratio.LinkControlId = 0;
            this.turnKnob_Ratio.Location = new System.Drawing.Point(97, 40);
            this.turnKnob_Ratio.MyStepValue = 1;
            this.turnKnob_Ratio.MyText = Resources.InitForm_;
            this.turnKnob_Ratio.Name = "turnKnob_Ratio";
            this.turnKnob_Ratio.Padding = new Padding(7, 6, 0, 0);
            this.turnKnob_Ratio.RingPadding = 15;
            this.turnKnob_Ratio.RingPaddingV = 14;
            this.turnKnob_Ratio.Size = new System.Drawing.Size(44, 44);
            this.turnKnob_Ratio.StepCount = 60;
            this.turnKnob_Ratio.StepValue = 4;
            this.turnKnob_Ratio.TabIndex = 2;
            this.turnKnob_Ratio.TabStop = false;
            this.turnKnob_Ratio.TurnKnobBackGroundImage = (System.Drawing.Image)resources.GetObject("turnKnob_Ratio.TurnKnobBackGroundImage");
            this.turnKnob_Ratio.TurnKnobImage = (System.Drawing.Image)resources.GetObject("turnKnob_Ratio.TurnKnobImage");
            // 
            // fastChannels1
            // 
            this.fastChannels1.BackColor = System.Drawing.Color.Transparent;
            this.fastChannels1.BackgroundImage = Resources.DownArrow;
            this.fastChannels1.BackgroundImageLayout = ImageLayout.Zoom;
            this.fastChannels1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.fastChannels1.InOrOut = EViewType.In;
            this.fastChannels1.Location = new System.Drawing.Point(1, 1);
            this.fastChannels1.Margin = new Padding(4, 5, 4, 5);
            this.fastChannels1.Name = "fastChannels1";
            this.fastChannels1.Size = new System.Drawing.Size(19, 15);
            this.fastChannels1.TabIndex = 28;
            // 
            // myTextBox_Gain
            // 
            this.myTextBox_Gain.BackColor = System.Drawing.Color.Black;
            this.myTextBox_Gain.BackgroundImage = (System.Drawing.Image)resources.GetObject("myTextBox_Gain.BackgroundImage");
            this.myTextBox_Gain.BackgroundImageLayout = ImageLayout.Stretch;
            this.myTextBox_Gain.ControlId = 0;
            this.myTextBox_Gain.CurrentValue = null;
            this.myTextBox_Gain.DecimalOffset = 2;
            this.myTextBox_Gain.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.myTextBox_Gain.ForeColor = System.Drawing.Color.FromArgb(203, 204, 204);
            this.myTextBox_Gain.IsDisRealValue = true;
            this.myTextBox_Gain.IsExternalPaint = false;
            this.myTextBox_Gain.IsFloat = true;
            this.myTextBox_Gain.IsLimiter = false;
            this.myTextBox_Gain.IsNegative = true;
            this.myTextBox_Gain.IsNumberText = true;
            this.myTextBox_Gain.IsRestricted = false;
            this.myTextBox_Gain.IsSetp = false;
            this.myTextBox_Gain.LinkControlId = 0;
            this.myTextBox_Gain.Location = new System.Drawing.Point(234, 186);
            this.myTextBox_Gain.MaxLength = 0;
            this.myTextBox_Gain.MaxVal = 0F;
            this.myTextBox_Gain.MinVal = 0F;
            this.myTextBox_Gain.MyPattern = "[1-9]";
            this.myTextBox_Gain.MyText = "";
            this.myTextBox_Gain.Name = "myTextBox_Gain";
            this.myTextBox_Gain.ReadOnly = false;
            this.myTextBox_Gain.RegexString = "";
            this.myTextBox_Gain.SelectionLength = 0;
            this.myTextBox_Gain.SelectionStart = 0;
            this.myTextBox_Gain.ShowInvert = false;
            this.myTextBox_Gain.Size = new System.Drawing.Size(42, 17);
            this.myTextBox_Gain.TabIndex = 0;
            this.myTextBox_Gain.TextAlign = HorizontalAlignment.Center;
            // 
            // levelTrackBar_Output
            // 
            this.levelTrackBar_Output.BackColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_Output.BackgroundImageLayout = ImageLayout.None;
            this.levelTrackBar_Output.BackImage = new System.Drawing.Rectangle(0, 0, 12, 171);
            this.levelTrackBar_Output.ButtonImage = Resources.Track_VerticalBtn;
            this.levelTrackBar_Output.CausesValidation = false;
            this.levelTrackBar_Output.ControlId = 0;
            this.levelTrackBar_Output.CurrentValidValue = 0;
            this.levelTrackBar_Output.CurrentValue = 0;
            this.levelTrackBar_Output.DividedPoints = new int[] {-48, 30};
            this.levelTrackBar_Output.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.levelTrackBar_Output.ForeColor = System.Drawing.Color.FromArgb(203, 204, 204);
            this.levelTrackBar_Output.IsButtonRec = false;
            this.levelTrackBar_Output.IsExternalPaint = false;
            this.levelTrackBar_Output.IsOnButtonLocation = false;
            this.levelTrackBar_Output.IsSetp = false;
            this.levelTrackBar_Output.IsShowGroupPoint = false;
            this.levelTrackBar_Output.LinkControlId = 0;
            this.levelTrackBar_Output.Location = new System.Drawing.Point(246, 45);
            this.levelTrackBar_Output.MarkAlign = gui.Lib.MarkAlign.Right;
            this.levelTrackBar_Output.MarkWidth = 22;
            this.levelTrackBar_Output.MaxValue = 30;
            this.levelTrackBar_Output.MinValue = -48;
            this.levelTrackBar_Output.MyText = Resources.InitForm_;
            this.levelTrackBar_Output.Name = "levelTrackBar_Output";
            this.levelTrackBar_Output.Orientation = Orientation.Vertical;
            this.levelTrackBar_Output.Size = new System.Drawing.Size(41, 136);
            this.levelTrackBar_Output.TabIndex = 14;
            this.levelTrackBar_Output.TabStop = false;
            this.levelTrackBar_Output.ValueDecimalOffset = 1;
            // 
            // levelDisplay_Output
            // 
            this.levelDisplay_Output.BackColor = System.Drawing.Color.Transparent;
            this.levelDisplay_Output.BackgroundImageLayout = ImageLayout.None;
            this.levelDisplay_Output.ControlId = 0;
            this.levelDisplay_Output.CurrentValue = -48F;
            this.levelDisplay_Output.DividedPoints = new float[] {-6000F, 2400F};
            this.levelDisplay_Output.DownToUpImage = Resources.Level_Display;
            this.levelDisplay_Output.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.levelDisplay_Output.ForeColor = System.Drawing.Color.FromArgb(203, 204, 204);
            this.levelDisplay_Output.IsExternalPaint = false;
            this.levelDisplay_Output.IsLimitMeterValue = false;
            this.levelDisplay_Output.IsSetp = false;
            this.levelDisplay_Output.IsUpToDown = false;
            this.levelDisplay_Output.LinkControlId = 0;
            this.levelDisplay_Output.Location = new System.Drawing.Point(297, 44);
            this.levelDisplay_Output.MarkAlign = gui.Lib.MarkAlign.Right;
            this.levelDisplay_Output.MarkWidth = 20;
            this.levelDisplay_Output.MaxValue = 2400F;
            this.levelDisplay_Output.MeterBackImage = Resources.Level_Display_Bg;
            this.levelDisplay_Output.MinMeterValue = 0F;
            this.levelDisplay_Output.MinValue = -6000F;
            this.levelDisplay_Output.MyText = Resources.InitForm_;
            this.levelDisplay_Output.Name = "levelDisplay_Output";
            this.levelDisplay_Output.Size = new System.Drawing.Size(35, 151);
            this.levelDisplay_Output.TabIndex = 5;
            this.levelDisplay_Output.TabStop = false;
            this.levelDisplay_Output.UpToDownImage = Resources.Level_UpToDown;
            this.levelDisplay_Output.ValueDecimalOffset = 2;
            // 
            // levelDisplay_GR
            // 
            this.levelDisplay_GR.BackColor = System.Drawing.Color.Transparent;
            this.levelDisplay_GR.BackgroundImageLayout = ImageLayout.None;
            this.levelDisplay_GR.ControlId = 0;
            this.levelDisplay_GR.CurrentValue = 0F;
            this.levelDisplay_GR.DividedPoints = new float[] {-48F, 0F};
            this.levelDisplay_GR.DownToUpImage = Resources.Level_Display;
            this.levelDisplay_GR.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.levelDisplay_GR.ForeColor = System.Drawing.Color.FromArgb(203, 204, 204);
            this.levelDisplay_GR.IsExternalPaint = false;
            this.levelDisplay_GR.IsLimitMeterValue = false;
            this.levelDisplay_GR.IsSetp = false;
            this.levelDisplay_GR.IsUpToDown = true;
            this.levelDisplay_GR.LinkControlId = 0;
            this.levelDisplay_GR.Location = new System.Drawing.Point(8, 44);
            this.levelDisplay_GR.MarkAlign = gui.Lib.MarkAlign.Left;
            this.levelDisplay_GR.MarkWidth = 20;
            this.levelDisplay_GR.MaxValue = 0F;
            this.levelDisplay_GR.MeterBackImage = Resources.Level_Display_Bg;
            this.levelDisplay_GR.MinMeterValue = 0F;
            this.levelDisplay_GR.MinValue = -48F;
            this.levelDisplay_GR.MyText = Resources.InitForm_;
            this.levelDisplay_GR.Name = "levelDisplay_GR";
            this.levelDisplay_GR.Size = new System.Drawing.Size(35, 151);
            this.levelDisplay_GR.TabIndex = 5;
            this.levelDisplay_GR.TabStop = false;
            this.levelDisplay_GR.UpToDownImage = Resources.Level_UpToDown;
            this.levelDisplay_GR.ValueDecimalOffset = 2;
            // 
            // label_Output
            // 
            this.label_Output.AutoSize = true;
            this.label_Output.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.label_Output.Location = new System.Drawing.Point(239, 26);
            this.label_Output.Name = "label_Output";
            this.label_Output.Size = new System.Drawing.Size(29, 12);
            this.label_Output.TabIndex = 1;
            this.label_Output.Text = "输出";
            this.label_Output.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_GR
            // 
            this.label_GR.AutoSize = true;
            this.label_GR.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.label_GR.Location = new System.Drawing.Point(10, 26);
            this.label_GR.Name = "label_GR";
            this.label_GR.Size = new System.Drawing.Size(41, 12);
            this.label_GR.TabIndex = 1;
            this.label_GR.Text = "压缩量";
            this.label_GR.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // compDiagram
            // 
            this.compDiagram.BackColor = System.Drawing.Color.Transparent;
            this.compDiagram.CompParam = null;
            this.compDiagram.FeqrXPoints = new float[] {60F, 54F, 48F, 42F, 36F, 30F, 24F, 18F, 12F, 6F, 0F};
            this.compDiagram.Font = new System.Drawing.Font("微软雅黑", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.compDiagram.GridBackColor = System.Drawing.Color.Transparent;
            this.compDiagram.GridBackImage = null;
            this.compDiagram.GridColor = System.Drawing.Color.FromArgb(51, 59, 63);
            this.compDiagram.GridNotMarkWidth = 10;
            this.compDiagram.GridPadding = new Padding(0);
            this.compDiagram.LineColor = System.Drawing.Color.White;
            this.compDiagram.Location = new System.Drawing.Point(46, 28);
            this.compDiagram.MarkAround = AnchorStyles.Bottom | AnchorStyles.Left;
            this.compDiagram.MarkPadding = new Padding(30, 20, 30, 20);
            this.compDiagram.Name = "compDiagram";
            this.compDiagram.Size = new System.Drawing.Size(193, 189);
            this.compDiagram.TabIndex = 11;
            this.compDiagram.TabStop = false;
            // 
            // CompressView
            // 
            this.BackColor = System.Drawing.Color.FromArgb(9, 23, 38);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.fastChannels1);
            this.Controls.Add(this.myTextBox_Gain);
            this.Controls.Add(this.levelTrackBar_Output);
            this.Controls.Add(this.levelDisplay_Output);
            this.Controls.Add(this.levelDisplay_GR);
            this.Controls.Add(this.label_Output);
            this.Controls.Add(this.label_GR);
            this.Controls.Add(this.compDiagram);
            this.IsShowTitle = true;
            this.Name = "CompressView";
            this.Size = new System.Drawing.Size(341, 365);
            this.Title = "压缩器";
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
