/*
 * A crossover editor view that pairs a high and a low filter editor with a response diagram, a
 * channel selector, and global bypass and reset buttons. Assigning ViewData casts to
 * XoverViewData, whose setter runs UpdateParam. UpdateParam hands the high and low corner
 * parameters to the two editors and subscribes XOVERParam_Changed to their ByPass, Freq, FType and
 * FOrder. ViewData then calls that handler once, and each later change calls it again. The handler
 * copies the types, frequencies, slopes and bypass flags into the diagram. Resize rescales the
 * layout from the designer height of 365, and the constructor must run InitializeComponent before
 * SetView.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Ixdenex.app.Properties;
using Ixdenex.bas;
using Ixdenex.bas.Core.Topo_S;
using Ixdenex.bas.DspParams;
using Ixdenex.bas.NetData;
using Ixdenex.gui;
using Ixdenex.gui.Lib;
using Ixdenex.gui.UserControls;

namespace Ixdenex.app.View.SimpleView
{
    /// <summary>
    ///     分频器
    /// </summary>
    [ToolboxItem(false)]
    public class XoverView : BaseView
    {
        /// <summary>
        /// Backing store for XoverViewData. It is null until data is assigned, and UpdateParam and
        /// XOVERParam_Changed both test it before touching any control.
        /// </summary>
        private XoverViewData _xoverViewData;
        /// <summary>
        /// Editor for the low corner. The designer places it on the right at Left 214, and Resize
        /// keeps that offset scaled by height.
        /// </summary>
        private Ixdenex.app.UserControls.Component.MonoFilterSimpleComboControl monoFilterControl_Low;
        /// <summary>
        /// Editor for the high corner. It sits at Left 5, and Resize changes its size but never
        /// moves it.
        /// </summary>
        private Ixdenex.app.UserControls.Component.MonoFilterSimpleComboControl monoFilterControl_High;
        /// <summary>
        /// Draws the crossover response. XOVERParam_Changed sets its frequencies, slopes, filter
        /// types and bypass flags.
        /// </summary>
        private Ixdenex.gui.UserControls.FilterViewBase xoverDiagram1;
        /// <summary>
        /// Channel selector in the top-left corner. SetView keeps its InOrOut in step with the
        /// view.
        /// </summary>
        private FastChannels fastOutputChannels1;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// The designer wires Click to normalButton_ResetAll_Click_1, and ViewDispose unhooks that
        /// same handler.
        /// </summary>
        private Ixdenex.gui.UserControls.CheckedButton normalButton_ResetAll;
        /// <summary>
        /// Holds the XoverParam.ByPass object from UpdateParam, the same object whose changes
        /// redraw the diagram.
        /// </summary>
        private Ixdenex.gui.UserControls.CheckedButton checkedButton_ByPass;
        /// <summary>
        ///     Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public XoverView()
            : base(EViewType.Output, true)
        {
            InitializeComponent();
            // Must follow InitializeComponent, because it writes fastOutputChannels1, which that
            // method creates. It also replaces the designer's Input direction with Output.
            SetView(EViewType.Output);

            // The handler runs only on later size changes, so the designer layout stays until the
            // first resize.
            Resize += XoverView_Resize;
            Ratio = 1.131f;
        }

        /// <summary>
        /// Lays out against the designer size of 414 x 365. Each step reads a value set by the step
        /// before it, so the order matters: diagram, then panel, then filter controls, then
        /// buttons. At Height 365 the diagram is 137 high, the panel 198, and the filter controls
        /// 154 high and 178 wide.
        /// </summary>
        void XoverView_Resize(object sender, EventArgs e)
        {
            // Scales against the designer height. At Height 730, civ is 2 and the low control's
            // Left becomes 428.
            var civ = this.Height / 365f;
            // The diagram and the panel both take the view width minus 14. At the designer width
            // of 414 that gives 400, which matches their designer sizes.
            this.xoverDiagram1.Width = this.Width - 14;
            this.xoverDiagram1.Height = (int)(0.378f * Height);
            // The panel starts 2 pixels below the diagram. It must follow the diagram's Height
            // assignment, because Bottom is read from it.
            this.panel1.Top = this.xoverDiagram1.Bottom + 2;
            this.panel1.Height = this.Height - this.xoverDiagram1.Height - 30;
            this.panel1.Width = this.Width - 14;

            // The high editor is sized first, and the low editor copies its size on the next two
            // lines. Both editors therefore always match.
            this.monoFilterControl_High.Height = (int)(0.78f * this.panel1.Height);
            this.monoFilterControl_High.Width = (int)(1.16f * this.monoFilterControl_High.Height);
            this.monoFilterControl_Low.Height = this.monoFilterControl_High.Height;
            this.monoFilterControl_Low.Width = this.monoFilterControl_High.Width;

            // At the designer height civ is 1, so Left stays at 214.
            this.monoFilterControl_Low.Left = (int)(214f * civ);
            // This reads Right, so the low control's Width must be set first. The reset button
            // sits 80 pixels to the right of bypass.
            this.checkedButton_ByPass.Left = this.monoFilterControl_Low.Right - 150;
            // At Height 365 the low editor spans 214 to 392, so bypass moves to 242 and reset to
            // 322.
            this.normalButton_ResetAll.Left = this.checkedButton_ByPass.Left + 80;
        }
        #region 属性=============================================================
        /// <summary>
        /// 滤波器参数
        /// </summary>
        public XoverViewData XoverViewData
        {
            get
            {
                return _xoverViewData;
            }
            set
            {
                _xoverViewData = value;
                // This rebinds the controls and subscriptions but does not redraw the diagram.
                // Only the ViewData setter does that.
                UpdateParam();
            }
        }

        /// <summary>
        /// Exposes the typed XoverViewData through the IViewData contract that BaseView uses.
        /// </summary>
        public override IViewData ViewData
        {
            get
            {
                return XoverViewData;
            }

            set
            {
                // The cast throws InvalidCastException for any other IViewData type. A null
                // passes, and then the controls and the diagram stay as they were.
                XoverViewData = (XoverViewData)value;
                // The handlers fire only on later changes, so the diagram is drawn once here from
                // the current values. The sender and args are unused, so nulls are fine.
                XOVERParam_Changed(null, null);
            }
        }
        #endregion

        #region 方法=============================================================
        public override void Init()
        {
            base.Init();
        }

        /// <summary>
        /// Passes the direction to the base first, then to the channel selector.
        /// </summary>
        public override void SetView(EViewType inOrOut)
        {
            base.SetView(inOrOut);
            // Keeps the channel selector on the same input or output side as the view.
            fastOutputChannels1.InOrOut = inOrOut;
        }

        /// <summary>
        /// 更新参数
        /// </summary>
        void UpdateParam()
        {
            // With null data, the controls keep their previous corners and subscriptions.
            if (this.XoverViewData != null)
            {
                // The corners go into the controls first, because the subscriptions below read
                // them back through MonoFilterParam.
                this.monoFilterControl_High.MonoFilterParam = this.XoverViewData.XoverParam.HighCorner;
                // After these two assignments, the editors' MonoFilterParam refer to the new
                // corners, and the subscriptions below attach to those objects.
                this.monoFilterControl_Low.MonoFilterParam = this.XoverViewData.XoverParam.LowCorner;
                // Gives the button the ByPass parameter object itself, not its Value.
                checkedButton_ByPass.Value = this.XoverViewData.XoverParam.ByPass;
                // The ChannelName subscription below goes to XOVERParam_Changed2, which has an
                // empty body, so a name change never redraws the diagram.
                SubTitleValue = this.XoverViewData.ChannelName;
                // Removing before adding keeps one subscription per property when the same data is
                // assigned again. Removing a handler that is not attached does nothing.
                this.XoverViewData.ChannelName.PropertyChanged -= XOVERParam_Changed2;
                // The global ByPass is the only XoverParam member subscribed directly. The corner
                // members are reached through the editors.
                this.XoverViewData.XoverParam.ByPass.PropertyChanged -= XOVERParam_Changed;
                this.monoFilterControl_High.MonoFilterParam.ByPass.PropertyChanged -= XOVERParam_Changed;
                this.monoFilterControl_High.MonoFilterParam.Freq.PropertyChanged -= XOVERParam_Changed;
                this.monoFilterControl_High.MonoFilterParam.FType.PropertyChanged -= XOVERParam_Changed;
                this.monoFilterControl_High.MonoFilterParam.FOrder.PropertyChanged -= XOVERParam_Changed;
                this.monoFilterControl_Low.MonoFilterParam.ByPass.PropertyChanged -= XOVERParam_Changed;
                this.monoFilterControl_Low.MonoFilterParam.Freq.PropertyChanged -= XOVERParam_Changed;
                this.monoFilterControl_Low.MonoFilterParam.FType.PropertyChanged -= XOVERParam_Changed;
                this.monoFilterControl_Low.MonoFilterParam.FOrder.PropertyChanged -= XOVERParam_Changed;

                this.XoverViewData.ChannelName.PropertyChanged += XOVERParam_Changed2;
                this.XoverViewData.XoverParam.ByPass.PropertyChanged += XOVERParam_Changed;
                this.monoFilterControl_High.MonoFilterParam.ByPass.PropertyChanged += XOVERParam_Changed;
                this.monoFilterControl_High.MonoFilterParam.Freq.PropertyChanged += XOVERParam_Changed;
                this.monoFilterControl_High.MonoFilterParam.FType.PropertyChanged += XOVERParam_Changed;
                this.monoFilterControl_High.MonoFilterParam.FOrder.PropertyChanged += XOVERParam_Changed;
                this.monoFilterControl_Low.MonoFilterParam.ByPass.PropertyChanged += XOVERParam_Changed;
                this.monoFilterControl_Low.MonoFilterParam.Freq.PropertyChanged += XOVERParam_Changed;
                this.monoFilterControl_Low.MonoFilterParam.FType.PropertyChanged += XOVERParam_Changed;
                this.monoFilterControl_Low.MonoFilterParam.FOrder.PropertyChanged += XOVERParam_Changed;
            }
        }

        /// <summary>
        /// Subscriber for ChannelName changes. Its body is empty, so those changes have no effect
        /// here.
        /// </summary>
        public void XOVERParam_Changed2(object sender, EventArgs args)
        {

        }
        /// <summary>
        /// 分频参数改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        public void XOVERParam_Changed(object sender, EventArgs args)
        {
            // Reached from each subscribed property change and once from the ViewData setter. With
            // null data it leaves the diagram unchanged.
            if (this.XoverViewData != null)
            {
                // The diagram flags take the opposite sense of ByPass: a true ByPass sets
                // AllBypass, LBypass or HBypass to false.
                this.xoverDiagram1.AllBypass = !this.XoverViewData.XoverParam.ByPass.Value;

                // An FType outside these three cases leaves the diagram's previous low type in
                // place.
                switch (this.monoFilterControl_Low.MonoFilterParam.FType.Value)
                {
                    // The mapping is: PEQFilter draws as LinkwitzRiley, BWFilter as Butterworth,
                    // and LRFilter as Linkwitz.
                    case (UInt32)EuSeriesOfFilters.PEQFilter:
                        this.xoverDiagram1.LFilterType = Ixdenex.gui.UserControls.FilterType.LinkwitzRiley;
                        break;
                    case (UInt32)EuSeriesOfFilters.BWFilter:
                        this.xoverDiagram1.LFilterType = Ixdenex.gui.UserControls.FilterType.Butterworth;
                        break;
                    case (UInt32)EuSeriesOfFilters.LRFilter:
                        this.xoverDiagram1.LFilterType = Ixdenex.gui.UserControls.FilterType.Linkwitz;
                        // With LRFilter, an odd SubType below NormalFilterNumber is raised to the
                        // next even value, so 3 becomes 4. This writes the stored parameter, not
                        // just the drawing.
                        if (Convert.ToInt32(this.monoFilterControl_Low.MonoFilterParam.SubType.Value) % 2 != 0
                            && Convert.ToInt32(this.monoFilterControl_Low.MonoFilterParam.SubType.Value) < (UInt32)EFilterOrderPass.NormalFilterNumber)
                            this.monoFilterControl_Low.MonoFilterParam.SubType.Value += 1;
                        break;
                }
                // The low cutoff is copied straight from Freq with no range check.
                this.xoverDiagram1.LowFrep = this.monoFilterControl_Low.MonoFilterParam.Freq.Value;
                // Folds SubType into 1..HiSeries24dB, so SubType 1 and HiSeries24dB + 1 both give
                // 1. SubType 0 gives 0, because the C# remainder keeps the sign of the dividend.
                this.xoverDiagram1.LowOct = (Convert.ToInt32(this.monoFilterControl_Low.MonoFilterParam.SubType.Value) - 1) % (int)EFilterOrderPass.HiSeries24dB + 1;// 斜率
                // Uses the same inverted sense as AllBypass: a bypassed low corner sets LBypass to
                // false.
                this.xoverDiagram1.LBypass = !this.monoFilterControl_Low.MonoFilterParam.ByPass.Value;

                // Mirrors the low switch for the high corner, with the same type mapping and the
                // same odd-SubType raise for LRFilter.
                switch (this.monoFilterControl_High.MonoFilterParam.FType.Value)
                {
                    case (UInt32)EuSeriesOfFilters.PEQFilter:
                        this.xoverDiagram1.HFilterType = Ixdenex.gui.UserControls.FilterType.LinkwitzRiley;
                        break;
                    case (UInt32)EuSeriesOfFilters.BWFilter:
                        this.xoverDiagram1.HFilterType = Ixdenex.gui.UserControls.FilterType.Butterworth;
                        break;
                    case (UInt32)EuSeriesOfFilters.LRFilter:
                        this.xoverDiagram1.HFilterType = Ixdenex.gui.UserControls.FilterType.Linkwitz;
                        // For example, a high SubType of 1 below NormalFilterNumber is stored as 2
                        // before the slope is computed below.
                        if (Convert.ToInt32(this.monoFilterControl_High.MonoFilterParam.SubType.Value) % 2 != 0
                            && Convert.ToInt32(this.monoFilterControl_High.MonoFilterParam.SubType.Value) < (UInt32)EFilterOrderPass.NormalFilterNumber)
                            this.monoFilterControl_High.MonoFilterParam.SubType.Value += 1;
                        break;
                }
                // Runs after both switches, so the controls see any SubType raised above.
                this.monoFilterControl_High.Type_PropertyChanging(null, null);
                this.monoFilterControl_Low.Type_PropertyChanging(null, null);
                // The high cutoff is copied directly, as for the low side.
                this.xoverDiagram1.HighFrep = this.monoFilterControl_High.MonoFilterParam.Freq.Value;
                // Same folding as the low slope.
                this.xoverDiagram1.HighOct = (Convert.ToInt32(this.monoFilterControl_High.MonoFilterParam.SubType.Value) - 1) % (int)EFilterOrderPass.HiSeries24dB + 1;// 斜率
                // The high bypass flag is inverted in the same way as LBypass.
                this.xoverDiagram1.HBypass = !this.monoFilterControl_High.MonoFilterParam.ByPass.Value;
            }
        }

        /// <summary>
        /// Reloads every visible text from Resources, starting with the base view's texts.
        /// </summary>
        public override void ChangeLanguage()
        {
            base.ChangeLanguage();
            // The editors' bypass captions are set explicitly before Multilanguage runs over each
            // editor with the XOVERView prefix.
            this.monoFilterControl_Low.ByPassButtonUnCheckText = Resources.XOVERView_LowByPassButtonUnCheckText;
            this.monoFilterControl_Low.ByPassButtonCheckText = Resources.XOVERView_LowByPassButtonCheckText;
            this.monoFilterControl_High.ByPassButtonUnCheckText = Resources.XOVERView_HighByPassButtonUnCheckText;
            this.monoFilterControl_High.ByPassButtonCheckText = Resources.XOVERView_HighByPassButtonCheckText;
            Multilanguage.ChangeLanguage(Resources.ResourceManager, "XOVERView", this.monoFilterControl_High);
            Multilanguage.ChangeLanguage(Resources.ResourceManager, "XOVERView", this.monoFilterControl_Low);
            // The global bypass button reuses the DelayView bypass texts.
            checkedButton_ByPass.CheckText = Resources.DelayView_ByPass_Checked;
            checkedButton_ByPass.UnCheckText = Resources.DelayView_ByPass_UnChecked;
            this.normalButton_ResetAll.MyText = Ixdenex.app.Properties.Resources.XOVERView_ResetAll;
            // The title comes from resources and replaces the designer's fixed title.
            Title = Ixdenex.app.Properties.Resources.XOVERView_Text;
        }

        private void normalButton_ResetAll_Click(object sender, EventArgs e)
        {
            // Asks for confirmation with the shared reset message and the global font.
            Ixdenex.app.ThemeForm.MsgForm mf = new Ixdenex.app.ThemeForm.MsgForm(Ixdenex.app.Properties.Resources.MainForm_ParamReset, Ixdenex.bas.Manager.DevManager.GlobalFont);
            if (mf.ShowDialog() == DialogResult.OK)
            {
                this.ResetViewData(this.InOrOut);
            }
        }

        /// <summary>
        /// Releases the base view's resources first, then unhooks the designer's click handler,
        /// then disposes the control.
        /// </summary>
        public override void ViewDispose()
        {
            base.ViewDispose();
            // Only removes the handler that InitializeComponent added.
            this.normalButton_ResetAll.Click -= normalButton_ResetAll_Click_1;
            // This reaches the Dispose(bool) override below through virtual dispatch, which
            // releases components.
            base.Dispose();
        }
        #endregion

        /// <summary>
        /// Attached to panel1.Paint by the designer. It draws nothing, so the panel paints only its
        /// default background.
        /// </summary>
        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// The designer wires this handler to the reset button. Parameters reset only when the
        /// dialog returns OK, for the side given by the current InOrOut.
        /// </summary>
        private void normalButton_ResetAll_Click_1(object sender, EventArgs e)
        {
            // Nothing is reset unless the dialog returns OK. Cancel or close leaves the parameters
            // unchanged.
            Ixdenex.app.ThemeForm.MsgForm mf = new Ixdenex.app.ThemeForm.MsgForm(Ixdenex.app.Properties.Resources.MainForm_ParamReset, Ixdenex.bas.Manager.DevManager.GlobalFont);
            if (mf.ShowDialog() == DialogResult.OK)
            {
                this.ResetViewData(this.InOrOut);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components stays null unless the designer adds a component that needs it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call runs whether or not disposing is true, so the base class always gets
            // to release its own resources.
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XoverView));
            this.fastOutputChannels1 = new Ixdenex.app.View.SimpleView.FastChannels();
            this.monoFilterControl_Low = new Ixdenex.app.UserControls.Component.MonoFilterSimpleComboControl();
            this.monoFilterControl_High = new Ixdenex.app.UserControls.Component.MonoFilterSimpleComboControl();
            this.xoverDiagram1 = new Ixdenex.gui.UserControls.FilterViewBase();
            this.panel1 = new System.Windows.Forms.Panel();
            this.normalButton_ResetAll = new Ixdenex.gui.UserControls.CheckedButton();
            this.checkedButton_ByPass = new Ixdenex.gui.UserControls.CheckedButton();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // fastOutputChannels1
            // 
            this.fastOutputChannels1.BackColor = System.Drawing.Color.Transparent;
            this.fastOutputChannels1.BackgroundImage = global::Ixdenex.app.Properties.Resources.DownArrow;
            this.fastOutputChannels1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.fastOutputChannels1.InOrOut = Ixdenex.gui.EViewType.Input;
            this.fastOutputChannels1.Location = new System.Drawing.Point(1, 1);
            this.fastOutputChannels1.Name = "fastOutputChannels1";
            this.fastOutputChannels1.Size = new System.Drawing.Size(19, 15);
            this.fastOutputChannels1.TabIndex = 146;
            // 
            // monoFilterControl_Low
            // 
            this.monoFilterControl_Low.BackColor = System.Drawing.Color.Transparent;
            this.monoFilterControl_Low.ByPassButtonCheckText = "直通";
            this.monoFilterControl_Low.ByPassButtonText = "直通";
            this.monoFilterControl_Low.ByPassButtonUnCheckText = "启用";
            this.monoFilterControl_Low.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.monoFilterControl_Low.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.monoFilterControl_Low.Location = new System.Drawing.Point(214, 4);
            this.monoFilterControl_Low.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.monoFilterControl_Low.MonoFilterParam = null;
            this.monoFilterControl_Low.Name = "monoFilterControl_Low";
            this.monoFilterControl_Low.Size = new System.Drawing.Size(180, 150);
            this.monoFilterControl_Low.TabIndex = 0;
            // 
            // monoFilterControl_High
            // 
            this.monoFilterControl_High.BackColor = System.Drawing.Color.Transparent;
            this.monoFilterControl_High.ByPassButtonCheckText = "直通";
            this.monoFilterControl_High.ByPassButtonText = "直通";
            this.monoFilterControl_High.ByPassButtonUnCheckText = "启用";
            this.monoFilterControl_High.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.monoFilterControl_High.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.monoFilterControl_High.Location = new System.Drawing.Point(5, 4);
            this.monoFilterControl_High.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.monoFilterControl_High.MonoFilterParam = null;
            this.monoFilterControl_High.Name = "monoFilterControl_High";
            this.monoFilterControl_High.Size = new System.Drawing.Size(180, 150);
            this.monoFilterControl_High.TabIndex = 1;
            // 
            // xoverDiagram1
            // 
            this.xoverDiagram1.ActivedFilter = 0;
            this.xoverDiagram1.AllBypass = false;
            this.xoverDiagram1.BgMargin = new System.Windows.Forms.Padding(28, 6, 16, 16);
            this.xoverDiagram1.Filter = "200,-12,2;600,12,20;1000,12,20;2000,0,20;";
            this.xoverDiagram1.FilterNum = 5;
            this.xoverDiagram1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xoverDiagram1.GridBackColor = System.Drawing.Color.Transparent;
            this.xoverDiagram1.GridBackImage = ((System.Drawing.Image)(resources.GetObject("xoverDiagram1.GridBackImage")));
            this.xoverDiagram1.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(59)))), ((int)(((byte)(63)))));
            this.xoverDiagram1.GridNotMarkWidth = 10;
            this.xoverDiagram1.GridPadding = new System.Windows.Forms.Padding(5, 4, 4, 4);
            this.xoverDiagram1.HBypass = false;
            this.xoverDiagram1.HFilterType = Ixdenex.gui.UserControls.FilterType.Linkwitz;
            this.xoverDiagram1.HighFrep = 0D;
            this.xoverDiagram1.HighOct = 1;
            this.xoverDiagram1.LBypass = false;
            this.xoverDiagram1.LFilterType = Ixdenex.gui.UserControls.FilterType.Linkwitz;
            this.xoverDiagram1.LineColor = System.Drawing.Color.White;
            this.xoverDiagram1.Location = new System.Drawing.Point(10, 25);
            this.xoverDiagram1.LowFrep = 0D;
            this.xoverDiagram1.LowOct = 1;
            this.xoverDiagram1.MarkAround = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xoverDiagram1.MarkPadding = new System.Windows.Forms.Padding(0);
            this.xoverDiagram1.MaxFre = 32000;
            this.xoverDiagram1.Name = "xoverDiagram1";
            this.xoverDiagram1.Size = new System.Drawing.Size(400, 138);
            this.xoverDiagram1.TabIndex = 140;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.normalButton_ResetAll);
            this.panel1.Controls.Add(this.checkedButton_ByPass);
            this.panel1.Controls.Add(this.monoFilterControl_Low);
            this.panel1.Controls.Add(this.monoFilterControl_High);
            this.panel1.Location = new System.Drawing.Point(10, 165);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(400, 196);
            this.panel1.TabIndex = 147;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // normalButton_ResetAll
            // 
            this.normalButton_ResetAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.normalButton_ResetAll.BackColor = System.Drawing.Color.Transparent;
            this.normalButton_ResetAll.Checked = false;
            this.normalButton_ResetAll.CheckedBackPic = global::Ixdenex.app.Properties.Resources.convex;
            this.normalButton_ResetAll.CheckedColor = System.Drawing.Color.DarkGray;
            this.normalButton_ResetAll.CheckFontColor = System.Drawing.Color.Black;
            this.normalButton_ResetAll.CheckText = null;
            this.normalButton_ResetAll.ControlId = ((ushort)(0));
            this.normalButton_ResetAll.Cursor = System.Windows.Forms.Cursors.Default;
            this.normalButton_ResetAll.DefalutColor = System.Drawing.Color.Red;
            this.normalButton_ResetAll.EnterColor = System.Drawing.Color.Gray;
            this.normalButton_ResetAll.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.normalButton_ResetAll.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.normalButton_ResetAll.IsChangeMvColor = false;
            this.normalButton_ResetAll.IsExternalPaint = false;
            this.normalButton_ResetAll.IsSetp = false;
            this.normalButton_ResetAll.LinkControlId = ((ushort)(0));
            this.normalButton_ResetAll.Location = new System.Drawing.Point(321, 171);
            this.normalButton_ResetAll.MyText = "全部复位";
            this.normalButton_ResetAll.Name = "normalButton_ResetAll";
            this.normalButton_ResetAll.ShowCheckedPic = false;
            this.normalButton_ResetAll.ShowMytext = true;
            this.normalButton_ResetAll.ShowPic = true;
            this.normalButton_ResetAll.ShowRound = false;
            this.normalButton_ResetAll.ShowText = true;
            this.normalButton_ResetAll.Size = new System.Drawing.Size(64, 22);
            this.normalButton_ResetAll.TabIndex = 22;
            this.normalButton_ResetAll.TabStop = false;
            this.normalButton_ResetAll.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.normalButton_ResetAll.TextHAlign = System.Drawing.StringAlignment.Center;
            this.normalButton_ResetAll.TextVAlign = System.Drawing.StringAlignment.Center;
            this.normalButton_ResetAll.UnCheckedBackPic = global::Ixdenex.app.Properties.Resources.convex;
            this.normalButton_ResetAll.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.normalButton_ResetAll.UnCheckFontColor = System.Drawing.Color.Black;
            this.normalButton_ResetAll.UnCheckText = null;
            this.normalButton_ResetAll.UnEnabledColor = System.Drawing.Color.DimGray;
            this.normalButton_ResetAll.UnEnabledColors = null;
            this.normalButton_ResetAll.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("normalButton_ResetAll.UnEnablePic")));
            this.normalButton_ResetAll.UnEnableText = null;
            this.normalButton_ResetAll.Click += new System.EventHandler(this.normalButton_ResetAll_Click_1);
            // 
            // checkedButton_ByPass
            // 
            this.checkedButton_ByPass.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.checkedButton_ByPass.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_ByPass.Checked = false;
            this.checkedButton_ByPass.CheckedBackPic = global::Ixdenex.app.Properties.Resources.convex;
            this.checkedButton_ByPass.CheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton_ByPass.CheckFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.checkedButton_ByPass.CheckText = "直通";
            this.checkedButton_ByPass.ControlId = ((ushort)(0));
            this.checkedButton_ByPass.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_ByPass.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_ByPass.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_ByPass.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_ByPass.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.checkedButton_ByPass.IsChangeMvColor = false;
            this.checkedButton_ByPass.IsExternalPaint = false;
            this.checkedButton_ByPass.IsSetp = false;
            this.checkedButton_ByPass.LinkControlId = ((ushort)(0));
            this.checkedButton_ByPass.Location = new System.Drawing.Point(241, 171);
            this.checkedButton_ByPass.MyText = "直通";
            this.checkedButton_ByPass.Name = "checkedButton_ByPass";
            this.checkedButton_ByPass.ShowCheckedPic = true;
            this.checkedButton_ByPass.ShowMytext = false;
            this.checkedButton_ByPass.ShowPic = true;
            this.checkedButton_ByPass.ShowRound = false;
            this.checkedButton_ByPass.ShowText = true;
            this.checkedButton_ByPass.Size = new System.Drawing.Size(64, 22);
            this.checkedButton_ByPass.TabIndex = 21;
            this.checkedButton_ByPass.TabStop = false;
            this.checkedButton_ByPass.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_ByPass.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_ByPass.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_ByPass.UnCheckedBackPic = global::Ixdenex.app.Properties.Resources.concave;
            this.checkedButton_ByPass.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(232)))), ((int)(((byte)(243)))));
            this.checkedButton_ByPass.UnCheckFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(232)))), ((int)(((byte)(243)))));
            this.checkedButton_ByPass.UnCheckText = "启用";
            this.checkedButton_ByPass.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton_ByPass.UnEnabledColors = null;
            this.checkedButton_ByPass.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass.UnEnablePic")));
            this.checkedButton_ByPass.UnEnableText = "直通";
            // 
            // XoverView
            // 
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.fastOutputChannels1);
            this.Controls.Add(this.xoverDiagram1);
            this.IsShowTitle = true;
            this.Name = "XoverView";
            this.Size = new System.Drawing.Size(414, 365);
            this.Title = "分频器";
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

    }
}
