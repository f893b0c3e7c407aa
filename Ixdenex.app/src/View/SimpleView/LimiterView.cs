/*
 * Shows a limiter for one output channel: a transfer diagram, a meter fed from EffectsDis, an
 * output-level meter, threshold and decay knobs with matching text boxes, and bypass and reset
 * buttons. Data arrives through ViewData or LimViewData, whose setter calls UpdateParam to copy
 * the LimParam fields into these controls. A Resize handler rescales and re-chains the layout from
 * the diagram's size. Init sets the diagram's coordinate range and the meters' division marks.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Ixdenex.bas;
using Ixdenex.bas.Manager;
using Ixdenex.bas.NetData;
using Ixdenex.gui;
using Ixdenex.gui.Lib;
using Ixdenex.app.ThemeForm;
using Ixdenex.app.Properties;
namespace Ixdenex.app.View.SimpleView
{
    /// <summary>
    /// 限幅器视图
    /// </summary>
    [ToolboxItem(false)]
    public partial class LimiterView : BaseView
    {
        public LimiterView():base(EViewType.OutputView,true)
        {
            InitializeComponent();
            // Must follow InitializeComponent, because SetView sets InOrOut on a child control
            // created there.
            this.SetView(EViewType.OutputView);
            this.Resize += new EventHandler(LimiterView_Resize);
            this.Ratio = 0.833F;
        }

        void LimiterView_Resize(object sender, EventArgs e)
        {
            // Both sizes scale with the view; at the designer size of 300x365 this gives a 189x186
            // diagram.
            limiterDiagram.Width = (int)(0.63 * Width);
            limiterDiagram.Height = (int)(0.51f * Height);
            // Scale factor against the designer height of 365, so at that height the offsets below
            // reproduce the designer positions, e.g. label_Decay.Left = 95.
            float ratio = this.Height / 365f;
            // The meters and labels are chained rightward from the diagram, so this order matters:
            // label_Output and levelDisplay_Output read label_EffectsDis.Right, which is only
            // valid after label_EffectsDis has been moved.
            label_EffectsDis.Left = limiterDiagram.Right + 4;
            levelDisplay_EffectsDis.Left = limiterDiagram.Right + 2;
            levelDisplay_EffectsDis.Height = limiterDiagram.Height - 36;
            label_Output.Left = label_EffectsDis.Right + 1;
            levelDisplay_Output.Left = label_EffectsDis.Right + 10;
            levelDisplay_Output.Height = levelDisplay_EffectsDis.Height;
            // Keeps the control panel against the bottom edge; at height 365 Top = 365 - 139 - 6 =
            // 220.
            panel1.Top = (int)(Height - panel1.Height - 6 * ratio);
            panel1.Width = Width-8;
            label_Decay.Left = (int)(95 * ratio);
            label2.Left = label_Decay.Left +29;
            turnKnob_Decay.Left = label_Decay.Left + 24;
            myTextBox_Decay.Left = label_Decay.Left + 24;
            // The bypass button sits 61 px left of the first meter, and the reset button sits 80
            // px to the right of the bypass button.
            checkedButton_ByPass.Left = levelDisplay_EffectsDis.Left - 61;
            normalButton_ResetAll.Left = checkedButton_ByPass.Left + 80;
        }

        #region 私有变量
        //限制器视图数据
        private LimiterViewData _limViewData = null;
        #endregion

        #region 公共属性

        /// <summary>
        /// 限制器视图数据
        /// </summary>
        public LimiterViewData LimViewData
        {
            get { return _limViewData; }
            // Every assignment refreshes the controls, but a null value leaves them showing the
            // previous data.
            set
            {
                _limViewData = value;
                UpdateParam();
            }
        }
        #endregion

        #region 公共方法

        public override IViewData ViewData
        {
            get
            {
                return LimViewData;
            }
            set
            {
                // A non-null value of any other IViewData type throws InvalidCastException here,
                // while null passes through.
                LimViewData = (LimiterViewData)value;
            }
        }

        public override void SetView(EViewType inOrOut)
        {
            base.SetView(inOrOut);
            // The channel selector takes the same input/output type as the view.
            fastOutputChannels1.InOrOut = inOrOut;
            base.SetView(inOrOut);
        }

        /// <summary>
        /// 国际化
        /// </summary>
        public override void ChangeLanguage()
        {
            base.ChangeLanguage();
            // The bypass and reset texts come from the DelayView resource entries.
            this.checkedButton_ByPass.CheckText = Resources.DelayView_ByPass_Checked;
            this.checkedButton_ByPass.UnCheckText = Resources.DelayView_ByPass_UnChecked;
            this.normalButton_ResetAll.MyText = Resources.DelayView_ResetAll;
            this.label_ThresHold.Text = Resources.LimiterView_ThresHold;
            this.label_Decay.Text = Resources.LimiterView_Decay;
            this.label_EffectsDis.Text = Resources.LimiterView_EffectsDis;
            this.label_Output.Text = Resources.MainView_Output;
            this.Title = Resources.LimiterView_Text;
        }

        /// <summary>
        /// 限制器初始化
        /// </summary>
        public override void Init()
        {
            base.Init();
            // Runs on each Init, after base.Init, so these ranges and marks replace the designer
            // values.
            limiterDiagram.InitCoordRange(-48, 0, 6, 0, -48, -6);
            levelDisplay_EffectsDis.DividedPoints = new float[] { -3000, -2400, -1800, -1200, -600, 0};
            // These output marks run from -6000 to 2400, the same as the meter's MinValue and
            // MaxValue in the designer.
            levelDisplay_Output.DividedPoints = new float[] { -6000, -4800, -3600, -2400, -1200, 0, 1200, 2400 };
        }
        #endregion

        #region 私有方法
        /// <summary>
        /// 更新数据
        /// </summary>
        void UpdateParam()
        {
            // Only the view data is checked for null, so a non-null LimViewData must carry a
            // LimParam.
            if (LimViewData != null)
            {
                limiterDiagram.LimitParam = LimViewData.LimParam;
                this.levelDisplay_EffectsDis.Value = LimViewData.LimParam.EffectsDis;
                this.levelDisplay_Output.Value = LimViewData.LimParam.OutputMeter;
                // Threshold and decay each go to both the knob and its text box, so the two always
                // start out showing the same value.
                this.turnKnob_Threshold.Value = LimViewData.LimParam.LThresHold;
                this.turnKnob_Decay.Value = LimViewData.LimParam.LDecay;
                this.myTextBox_ThresHold.Value = LimViewData.LimParam.LThresHold;
                this.myTextBox_Decay.Value = LimViewData.LimParam.LDecay;
                this.checkedButton_ByPass.Value = LimViewData.LimParam.Bypass;
                this.SubTitleValue = LimViewData.ChannelName;
            }
        }

        /// <summary>
        /// 参数重置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void normalButton_ResetAll_Click(object sender, EventArgs e)
        {
            MsgForm mf = new MsgForm(Resources.MainForm_ParamReset, DevManager.GlobalFont);
            // Any result other than OK, including closing the dialog, leaves the parameters
            // unchanged.
            if (mf.ShowDialog() == DialogResult.OK)
            {
                ResetViewData(InOrOut);
            }
        }

        public override void ViewDispose()
        {
            base.ViewDispose();
            // Detaches the reset handler attached in InitializeComponent before the control is
            // disposed.
            this.normalButton_ResetAll.Click -= new EventHandler(normalButton_ResetAll_Click_1);
            Dispose();
        }
        #endregion

        private void levelDisplay_EffectsDis_Click(object sender, EventArgs e)
        {

        }

        private void normalButton_ResetAll_Click_1(object sender, EventArgs e)
        {
            MsgForm mf = new MsgForm(Resources.MainForm_ParamReset, DevManager.GlobalFont);
            // The reset only happens after the user confirms it; ResetViewData receives the view's
            // current input/output type.
            if (mf.ShowDialog() == DialogResult.OK)
            {
                ResetViewData(InOrOut);
            }
        }
    }
}
