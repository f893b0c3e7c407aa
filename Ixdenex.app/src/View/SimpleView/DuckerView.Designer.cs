using System.Drawing;
using System.Windows.Forms;
using Ixdenex.app.UserControls.Component;
using Ixdenex.gui.UserControls;

namespace Ixdenex.app.View.SimpleView
{
    partial class DuckerView
    {
        private RouterMixerControl ancMixerView;
        private CheckedButton checkedButton_ByPass;
        private System.Windows.Forms.Label label_DuckerControl;
        private UPanel panel2;
        private LevelDisplay levelDisplay_Reduction;
        private System.Windows.Forms.Label label_Reduction;
        private UPanel panel1;
        private System.Windows.Forms.Label label_ThresHold;
        private System.Windows.Forms.Label label_Depth;
        private MyTextBox myTextBox_ReleaseTime;
        private MyTextBox myTextBox_HoldTime;
        private MyTextBox myTextBox_AttackTime;
        private MyTextBox myTextBox_Depth;
        private MyTextBox myTextBox_ThresHold;
        private LevelTrackBar levelTrackBar_ReleaseTime;
        private LevelTrackBar levelTrackBar_HoldTime;
        private LevelTrackBar levelTrackBar_AttackTime;
        private LevelTrackBar levelTrackBar_Depth;
        private LevelTrackBar levelTrackBar_ThresHold;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label_ReleaseTime;
        private System.Windows.Forms.Label label_HoldTime;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label_AttackTime;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label2;
        private CheckedButton checkedButton_AFC;
        private CheckedButton checkedButton_ANS;
        private CheckedButton normalButton_ResetAll;
        private System.Windows.Forms.Label label_Gain;
        private LevelTrackBar levelTrackBar_Gain;
        private MyTextBox myTextBox_Gain;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label6;
        private MixerOutputControl mixerOutputControl1;
        private System.Windows.Forms.Panel pnlRemoteOut;
        private System.Windows.Forms.Label label_DanteOutput;
        private CheckedButton checkedButtonOut16;
        private CheckedButton checkedButtonOut5;
        private CheckedButton checkedButtonOut11;
        private CheckedButton checkedButtonOut12;
        private CheckedButton checkedButtonOut8;
        private CheckedButton checkedButtonOut1;
        private CheckedButton checkedButtonOut15;
        private CheckedButton checkedButtonOut9;
        private CheckedButton checkedButtonOut6;
        private CheckedButton checkedButtonOut3;
        private CheckedButton checkedButtonOut4;
        private CheckedButton checkedButtonOut7;
        private CheckedButton checkedButtonOut2;
        private CheckedButton checkedButtonOut14;
        private CheckedButton checkedButtonOut10;
        private CheckedButton checkedButtonOut13;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DuckerView));
            this.label_DuckerControl = new System.Windows.Forms.Label();
            this.normalButton_ResetAll = new CheckedButton();
            this.ancMixerView = new RouterMixerControl();
            this.checkedButton_ByPass = new CheckedButton();
            this.panel2 = new UPanel();
            this.label6 = new System.Windows.Forms.Label();
            this.levelDisplay_Reduction = new LevelDisplay();
            this.label_Reduction = new System.Windows.Forms.Label();
            this.panel1 = new UPanel();
            this.label_ReleaseTime = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.myTextBox_Gain = new MyTextBox();
            this.label_Gain = new System.Windows.Forms.Label();
            this.levelTrackBar_Gain = new LevelTrackBar();
            this.label_ThresHold = new System.Windows.Forms.Label();
            this.label_Depth = new System.Windows.Forms.Label();
            this.myTextBox_ReleaseTime = new MyTextBox();
            this.myTextBox_HoldTime = new MyTextBox();
            this.myTextBox_AttackTime = new MyTextBox();
            this.myTextBox_Depth = new MyTextBox();
            this.myTextBox_ThresHold = new MyTextBox();
            this.levelTrackBar_ReleaseTime = new LevelTrackBar();
            this.levelTrackBar_HoldTime = new LevelTrackBar();
            this.levelTrackBar_AttackTime = new LevelTrackBar();
            this.levelTrackBar_Depth = new LevelTrackBar();
            this.levelTrackBar_ThresHold = new LevelTrackBar();
            this.label5 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label_HoldTime = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label_AttackTime = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.checkedButton_AFC = new CheckedButton();
            this.checkedButton_ANS = new CheckedButton();
            this.mixerOutputControl1 = new MixerOutputControl();
            this.pnlRemoteOut = new System.Windows.Forms.Panel();
            this.label_DanteOutput = new System.Windows.Forms.Label();
            this.checkedButtonOut16 = new CheckedButton();
            this.checkedButtonOut5 = new CheckedButton();
            this.checkedButtonOut11 = new CheckedButton();
            this.checkedButtonOut12 = new CheckedButton();
            this.checkedButtonOut8 = new CheckedButton();
            this.checkedButtonOut1 = new CheckedButton();
            this.checkedButtonOut15 = new CheckedButton();
            this.checkedButtonOut9 = new CheckedButton();
            this.checkedButtonOut6 = new CheckedButton();
            this.checkedButtonOut3 = new CheckedButton();
            this.checkedButtonOut4 = new CheckedButton();
            this.checkedButtonOut7 = new CheckedButton();
            this.checkedButtonOut2 = new CheckedButton();
            this.checkedButtonOut14 = new CheckedButton();
            this.checkedButtonOut10 = new CheckedButton();
            this.checkedButtonOut13 = new CheckedButton();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnlRemoteOut.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_DuckerControl
            // 
            this.label_DuckerControl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label_DuckerControl.AutoSize = true;
            this.label_DuckerControl.BackColor = System.Drawing.Color.Transparent;
            this.label_DuckerControl.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.label_DuckerControl.ForeColor = System.Drawing.Color.White;
            this.label_DuckerControl.Location = new System.Drawing.Point(528, 28);
            this.label_DuckerControl.Name = "label_DuckerControl";
            this.label_DuckerControl.Size = new System.Drawing.Size(65, 12);
            this.label_DuckerControl.TabIndex = 21;
            this.label_DuckerControl.Text = "闪避器控制";
            // 
            // normalButton_ResetAll
            // 
            this.normalButton_ResetAll.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.normalButton_ResetAll.BackColor = System.Drawing.Color.Transparent;
            this.normalButton_ResetAll.Checked = false;
            this.normalButton_ResetAll.CheckedBackPic = Ixdenex.app.Properties.Resources.convex;
            this.normalButton_ResetAll.CheckedColor = System.Drawing.Color.DarkGray;
            this.normalButton_ResetAll.CheckFontColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.normalButton_ResetAll.CheckText = null;
            this.normalButton_ResetAll.ControlId = 0;
            this.normalButton_ResetAll.DefalutColor = System.Drawing.Color.Red;
            this.normalButton_ResetAll.EnterColor = System.Drawing.Color.Gray;
            this.normalButton_ResetAll.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.normalButton_ResetAll.ForeColor = System.Drawing.Color.Black;
            this.normalButton_ResetAll.IsChangeMvColor = false;
            this.normalButton_ResetAll.IsExternalPaint = false;
            this.normalButton_ResetAll.IsSetp = false;
            this.normalButton_ResetAll.LinkControlId = 0;
            this.normalButton_ResetAll.Location = new System.Drawing.Point(728, 323);
            this.normalButton_ResetAll.MyText = "全部复位";
            this.normalButton_ResetAll.Name = "normalButton_ResetAll";
            this.normalButton_ResetAll.ShowCheckedPic = true;
            this.normalButton_ResetAll.ShowMytext = true;
            this.normalButton_ResetAll.ShowPic = true;
            this.normalButton_ResetAll.ShowRound = false;
            this.normalButton_ResetAll.ShowText = true;
            this.normalButton_ResetAll.Size = new System.Drawing.Size(64, 22);
            this.normalButton_ResetAll.TabIndex = 4;
            this.normalButton_ResetAll.TabStop = false;
            this.normalButton_ResetAll.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.normalButton_ResetAll.TextHAlign = System.Drawing.StringAlignment.Center;
            this.normalButton_ResetAll.TextVAlign = System.Drawing.StringAlignment.Center;
            this.normalButton_ResetAll.UnCheckedBackPic = Ixdenex.app.Properties.Resources.convex;
            this.normalButton_ResetAll.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.normalButton_ResetAll.UnCheckFontColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.normalButton_ResetAll.UnCheckText = null;
            this.normalButton_ResetAll.UnEnabledColor = System.Drawing.Color.DimGray;
            this.normalButton_ResetAll.UnEnabledColors = null;
            this.normalButton_ResetAll.UnEnablePic = (System.Drawing.Image)resources.GetObject("normalButton_ResetAll.UnEnablePic");
            this.normalButton_ResetAll.UnEnableText = null;
            this.normalButton_ResetAll.Click += new System.EventHandler(this.normalButton_ResetAll_Click);
            // 
            // ancMixerView
            // 
            this.ancMixerView.BackColor = System.Drawing.Color.Transparent;
            this.ancMixerView.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.ancMixerView.ForeColor = System.Drawing.Color.White;
            this.ancMixerView.Location = new System.Drawing.Point(0, 28);
            this.ancMixerView.Margin = new System.Windows.Forms.Padding(0);
            this.ancMixerView.MixerTitle = "闪避控制器混音";
            this.ancMixerView.Name = "ancMixerView";
            this.ancMixerView.RouterTitle = "闪避控制器";
            this.ancMixerView.Size = new System.Drawing.Size(373, 280);
            this.ancMixerView.TabIndex = 0;
            // 
            // checkedButton_ByPass
            // 
            this.checkedButton_ByPass.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.checkedButton_ByPass.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_ByPass.Checked = false;
            this.checkedButton_ByPass.CheckedBackPic = Ixdenex.app.Properties.Resources.convex;
            this.checkedButton_ByPass.CheckedColor = System.Drawing.Color.FromArgb(1, 232, 243);
            this.checkedButton_ByPass.CheckFontColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.checkedButton_ByPass.CheckText = "直通";
            this.checkedButton_ByPass.ControlId = 0;
            this.checkedButton_ByPass.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_ByPass.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_ByPass.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.checkedButton_ByPass.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass.IsChangeMvColor = false;
            this.checkedButton_ByPass.IsExternalPaint = false;
            this.checkedButton_ByPass.IsSetp = false;
            this.checkedButton_ByPass.LinkControlId = 0;
            this.checkedButton_ByPass.Location = new System.Drawing.Point(658, 323);
            this.checkedButton_ByPass.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkedButton_ByPass.MyText = "直通";
            this.checkedButton_ByPass.Name = "checkedButton_ByPass";
            this.checkedButton_ByPass.ShowCheckedPic = true;
            this.checkedButton_ByPass.ShowMytext = false;
            this.checkedButton_ByPass.ShowPic = true;
            this.checkedButton_ByPass.ShowRound = false;
            this.checkedButton_ByPass.ShowText = true;
            this.checkedButton_ByPass.Size = new System.Drawing.Size(64, 22);
            this.checkedButton_ByPass.TabIndex = 3;
            this.checkedButton_ByPass.TabStop = false;
            this.checkedButton_ByPass.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_ByPass.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_ByPass.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_ByPass.UnCheckedBackPic = Ixdenex.app.Properties.Resources.concave;
            this.checkedButton_ByPass.UnCheckedColor = System.Drawing.Color.FromArgb(231, 217, 144);
            this.checkedButton_ByPass.UnCheckFontColor = System.Drawing.Color.FromArgb(1, 232, 243);
            this.checkedButton_ByPass.UnCheckText = "启用";
            this.checkedButton_ByPass.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton_ByPass.UnEnabledColors = null;
            this.checkedButton_ByPass.UnEnablePic = (System.Drawing.Image)resources.GetObject("checkedButton_ByPass.UnEnablePic");
            this.checkedButton_ByPass.UnEnableText = "直通";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.CloseImage = null;
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.levelDisplay_Reduction);
            this.panel2.Controls.Add(this.label_Reduction);
            this.panel2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.panel2.IsDisplay3DBoder = false;
            this.panel2.IsOpenSign = false;
            this.panel2.Location = new System.Drawing.Point(776, 49);
            this.panel2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel2.MaxWidth = 10;
            this.panel2.Name = "panel2";
            this.panel2.OpenImage = null;
            this.panel2.PenBottomColor = System.Drawing.Color.FromArgb(24, 66, 99);
            this.panel2.PenLeftColor = System.Drawing.Color.FromArgb(24, 66, 99);
            this.panel2.PenRightColor = System.Drawing.Color.FromArgb(24, 66, 99);
            this.panel2.PenTopColor = System.Drawing.Color.FromArgb(24, 66, 99);
            this.panel2.PenWidth = 2F;
            this.panel2.Selected = false;
            this.panel2.SelectImage = null;
            this.panel2.ShowText = "";
            this.panel2.Size = new System.Drawing.Size(95, 248);
            this.panel2.TabIndex = 2;
            this.panel2.TBackColor = System.Drawing.Color.Transparent;
            this.panel2.UnEnabledColor = System.Drawing.Color.DimGray;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(35, 24);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(29, 12);
            this.label6.TabIndex = 11;
            this.label6.Text = "(dB)";
            // 
            // levelDisplay_Reduction
            // 
            this.levelDisplay_Reduction.BackColor = System.Drawing.Color.Transparent;
            this.levelDisplay_Reduction.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.levelDisplay_Reduction.ControlId = 0;
            this.levelDisplay_Reduction.CurrentValue = 0F;
            this.levelDisplay_Reduction.DividedPoints = new float[] { -60F, 0F };
            this.levelDisplay_Reduction.DownToUpImage = Ixdenex.app.Properties.Resources.Level_DownToUp;
            this.levelDisplay_Reduction.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.levelDisplay_Reduction.ForeColor = System.Drawing.Color.White;
            this.levelDisplay_Reduction.IsExternalPaint = false;
            this.levelDisplay_Reduction.IsLimitMeterValue = false;
            this.levelDisplay_Reduction.IsSetp = false;
            this.levelDisplay_Reduction.IsUpToDown = true;
            this.levelDisplay_Reduction.LinkControlId = 0;
            this.levelDisplay_Reduction.Location = new System.Drawing.Point(23, 62);
            this.levelDisplay_Reduction.MarkAlign = Ixdenex.gui.Lib.MarkAlign.Left;
            this.levelDisplay_Reduction.MarkWidth = 20;
            this.levelDisplay_Reduction.MaxValue = 0F;
            this.levelDisplay_Reduction.MeterBackImage = Ixdenex.app.Properties.Resources.Level_Display_Bg;
            this.levelDisplay_Reduction.MinMeterValue = 0F;
            this.levelDisplay_Reduction.MinValue = -60F;
            this.levelDisplay_Reduction.MyText = Ixdenex.app.Properties.Resources.InitForm_;
            this.levelDisplay_Reduction.Name = "levelDisplay_Reduction";
            this.levelDisplay_Reduction.Size = new System.Drawing.Size(36, 150);
            this.levelDisplay_Reduction.TabIndex = 10;
            this.levelDisplay_Reduction.TabStop = false;
            this.levelDisplay_Reduction.UpToDownImage = Ixdenex.app.Properties.Resources.Level_UpToDown;
            this.levelDisplay_Reduction.ValueDecimalOffset = 2;
            // 
            // label_Reduction
            // 
            this.label_Reduction.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.label_Reduction.ForeColor = System.Drawing.Color.White;
            this.label_Reduction.Location = new System.Drawing.Point(10, 7);
            this.label_Reduction.Name = "label_Reduction";
            this.label_Reduction.Size = new System.Drawing.Size(82, 17);
            this.label_Reduction.TabIndex = 3;
            this.label_Reduction.Text = "衰减";
            this.label_Reduction.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.CloseImage = null;
            this.panel1.Controls.Add(this.label_ReleaseTime);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.myTextBox_Gain);
            this.panel1.Controls.Add(this.label_Gain);
            this.panel1.Controls.Add(this.levelTrackBar_Gain);
            this.panel1.Controls.Add(this.label_ThresHold);
            this.panel1.Controls.Add(this.label_Depth);
            this.panel1.Controls.Add(this.myTextBox_ReleaseTime);
            this.panel1.Controls.Add(this.myTextBox_HoldTime);
            this.panel1.Controls.Add(this.myTextBox_AttackTime);
            this.panel1.Controls.Add(this.myTextBox_Depth);
            this.panel1.Controls.Add(this.myTextBox_ThresHold);
            this.panel1.Controls.Add(this.levelTrackBar_ReleaseTime);
            this.panel1.Controls.Add(this.levelTrackBar_HoldTime);
            this.panel1.Controls.Add(this.levelTrackBar_AttackTime);
            this.panel1.Controls.Add(this.levelTrackBar_Depth);
            this.panel1.Controls.Add(this.levelTrackBar_ThresHold);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label_HoldTime);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label_AttackTime);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.panel1.IsDisplay3DBoder = false;
            this.panel1.IsOpenSign = false;
            this.panel1.Location = new System.Drawing.Point(410, 49);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel1.MaxWidth = 10;
            this.panel1.Name = "panel1";
            this.panel1.OpenImage = null;
            this.panel1.PenBottomColor = System.Drawing.Color.FromArgb(24, 66, 99);
            this.panel1.PenLeftColor = System.Drawing.Color.FromArgb(24, 66, 99);
            this.panel1.PenRightColor = System.Drawing.Color.FromArgb(24, 66, 99);
            this.panel1.PenTopColor = System.Drawing.Color.FromArgb(24, 66, 99);
            this.panel1.PenWidth = 2F;
            this.panel1.Selected = false;
            this.panel1.SelectImage = null;
            this.panel1.ShowText = "";
            this.panel1.Size = new System.Drawing.Size(350, 248);
            this.panel1.TabIndex = 1;
            this.panel1.TBackColor = System.Drawing.Color.Transparent;
            this.panel1.UnEnabledColor = System.Drawing.Color.DimGray;
            this.panel1.Click += new System.EventHandler(this.panel1_Click);
            // 
            // label_ReleaseTime
            // 
            this.label_ReleaseTime.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.label_ReleaseTime.ForeColor = System.Drawing.Color.White;
            this.label_ReleaseTime.Location = new System.Drawing.Point(231, 7);
            this.label_ReleaseTime.Name = "label_ReleaseTime";
            this.label_ReleaseTime.Size = new System.Drawing.Size(56, 17);
            this.label_ReleaseTime.TabIndex = 3;
            this.label_ReleaseTime.Text = "释放时间";
            this.label_ReleaseTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(286, 24);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 12);
            this.label4.TabIndex = 11;
            this.label4.Text = "(dB)";
            this.label4.Visible = false;
            // 
            // myTextBox_Gain
            // 
            this.myTextBox_Gain.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.myTextBox_Gain.BackColor = System.Drawing.Color.Black;
            this.myTextBox_Gain.BackgroundImage = (System.Drawing.Image)resources.GetObject("myTextBox_Gain.BackgroundImage");
            this.myTextBox_Gain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.myTextBox_Gain.ControlId = 0;
            this.myTextBox_Gain.CurrentValue = null;
            this.myTextBox_Gain.DecimalOffset = 2;
            this.myTextBox_Gain.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.myTextBox_Gain.ForeColor = System.Drawing.Color.White;
            this.myTextBox_Gain.IsDisRealValue = true;
            this.myTextBox_Gain.IsExternalPaint = false;
            this.myTextBox_Gain.IsFloat = true;
            this.myTextBox_Gain.IsLimiter = false;
            this.myTextBox_Gain.IsNegative = true;
            this.myTextBox_Gain.IsNumberText = true;
            this.myTextBox_Gain.IsRestricted = false;
            this.myTextBox_Gain.IsSetp = false;
            this.myTextBox_Gain.LinkControlId = 0;
            this.myTextBox_Gain.Location = new System.Drawing.Point(284, 219);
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
            this.myTextBox_Gain.Size = new System.Drawing.Size(33, 15);
            this.myTextBox_Gain.TabIndex = 5;
            this.myTextBox_Gain.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.myTextBox_Gain.Visible = false;
            // 
            // label_Gain
            // 
            this.label_Gain.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.label_Gain.ForeColor = System.Drawing.Color.White;
            this.label_Gain.Location = new System.Drawing.Point(275, 7);
            this.label_Gain.Name = "label_Gain";
            this.label_Gain.Size = new System.Drawing.Size(56, 17);
            this.label_Gain.TabIndex = 9;
            this.label_Gain.Text = "增益";
            this.label_Gain.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_Gain.Visible = false;
            // 
            // levelTrackBar_Gain
            // 
            this.levelTrackBar_Gain.BackColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_Gain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.levelTrackBar_Gain.BackImage = new System.Drawing.Rectangle(0, 0, 12, 171);
            this.levelTrackBar_Gain.ButtonImage = Ixdenex.app.Properties.Resources.Track_VerticalBtn;
            this.levelTrackBar_Gain.CausesValidation = false;
            this.levelTrackBar_Gain.ControlId = 0;
            this.levelTrackBar_Gain.CurrentValidValue = 0;
            this.levelTrackBar_Gain.CurrentValue = 0;
            this.levelTrackBar_Gain.DividedPoints = new int[] { -7200, -3600, -1200, -400, 0, 4, 8, 12 };
            this.levelTrackBar_Gain.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.levelTrackBar_Gain.ForeColor = System.Drawing.Color.White;
            this.levelTrackBar_Gain.IsButtonRec = false;
            this.levelTrackBar_Gain.IsExternalPaint = false;
            this.levelTrackBar_Gain.IsOnButtonLocation = false;
            this.levelTrackBar_Gain.IsSetp = false;
            this.levelTrackBar_Gain.IsShowGroupPoint = false;
            this.levelTrackBar_Gain.LinkControlId = 0;
            this.levelTrackBar_Gain.Location = new System.Drawing.Point(284, 56);
            this.levelTrackBar_Gain.MarkAlign = Ixdenex.gui.Lib.MarkAlign.Both;
            this.levelTrackBar_Gain.MarkWidth = 20;
            this.levelTrackBar_Gain.MaxValue = 12;
            this.levelTrackBar_Gain.MinValue = -7200;
            this.levelTrackBar_Gain.MyText = Ixdenex.app.Properties.Resources.InitForm_;
            this.levelTrackBar_Gain.Name = "levelTrackBar_Gain";
            this.levelTrackBar_Gain.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.levelTrackBar_Gain.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.levelTrackBar_Gain.Size = new System.Drawing.Size(50, 155);
            this.levelTrackBar_Gain.TabIndex = 7;
            this.levelTrackBar_Gain.TabStop = false;
            this.levelTrackBar_Gain.ValueDecimalOffset = 1;
            this.levelTrackBar_Gain.Visible = false;
            // 
            // label_ThresHold
            // 
            this.label_ThresHold.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.label_ThresHold.ForeColor = System.Drawing.Color.White;
            this.label_ThresHold.Location = new System.Drawing.Point(22, 7);
            this.label_ThresHold.Name = "label_ThresHold";
            this.label_ThresHold.Size = new System.Drawing.Size(66, 17);
            this.label_ThresHold.TabIndex = 2;
            this.label_ThresHold.Text = "阈值";
            this.label_ThresHold.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Depth
            // 
            this.label_Depth.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.label_Depth.ForeColor = System.Drawing.Color.White;
            this.label_Depth.Location = new System.Drawing.Point(84, 7);
            this.label_Depth.Name = "label_Depth";
            this.label_Depth.Size = new System.Drawing.Size(45, 17);
            this.label_Depth.TabIndex = 2;
            this.label_Depth.Text = "深度";
            this.label_Depth.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // myTextBox_ReleaseTime
            // 
            this.myTextBox_ReleaseTime.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.myTextBox_ReleaseTime.BackColor = System.Drawing.Color.Black;
            this.myTextBox_ReleaseTime.BackgroundImage = (System.Drawing.Image)resources.GetObject("myTextBox_ReleaseTime.BackgroundImage");
            this.myTextBox_ReleaseTime.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.myTextBox_ReleaseTime.ControlId = 0;
            this.myTextBox_ReleaseTime.CurrentValue = null;
            this.myTextBox_ReleaseTime.DecimalOffset = 0;
            this.myTextBox_ReleaseTime.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.myTextBox_ReleaseTime.ForeColor = System.Drawing.Color.White;
            this.myTextBox_ReleaseTime.IsDisRealValue = true;
            this.myTextBox_ReleaseTime.IsExternalPaint = false;
            this.myTextBox_ReleaseTime.IsFloat = true;
            this.myTextBox_ReleaseTime.IsLimiter = false;
            this.myTextBox_ReleaseTime.IsNegative = true;
            this.myTextBox_ReleaseTime.IsNumberText = true;
            this.myTextBox_ReleaseTime.IsRestricted = false;
            this.myTextBox_ReleaseTime.IsSetp = false;
            this.myTextBox_ReleaseTime.LinkControlId = 0;
            this.myTextBox_ReleaseTime.Location = new System.Drawing.Point(239, 219);
            this.myTextBox_ReleaseTime.MaxLength = 0;
            this.myTextBox_ReleaseTime.MaxVal = 0F;
            this.myTextBox_ReleaseTime.MinVal = 0F;
            this.myTextBox_ReleaseTime.MyPattern = "[1-9]";
            this.myTextBox_ReleaseTime.MyText = "";
            this.myTextBox_ReleaseTime.Name = "myTextBox_ReleaseTime";
            this.myTextBox_ReleaseTime.ReadOnly = false;
            this.myTextBox_ReleaseTime.RegexString = "";
            this.myTextBox_ReleaseTime.SelectionLength = 0;
            this.myTextBox_ReleaseTime.SelectionStart = 0;
            this.myTextBox_ReleaseTime.ShowInvert = false;
            this.myTextBox_ReleaseTime.Size = new System.Drawing.Size(33, 15);
            this.myTextBox_ReleaseTime.TabIndex = 4;
            this.myTextBox_ReleaseTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // myTextBox_HoldTime
            // 
            this.myTextBox_HoldTime.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.myTextBox_HoldTime.BackColor = System.Drawing.Color.Black;
            this.myTextBox_HoldTime.BackgroundImage = (System.Drawing.Image)resources.GetObject("myTextBox_HoldTime.BackgroundImage");
            this.myTextBox_HoldTime.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.myTextBox_HoldTime.ControlId = 0;
            this.myTextBox_HoldTime.CurrentValue = null;
            this.myTextBox_HoldTime.DecimalOffset = 0;
            this.myTextBox_HoldTime.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.myTextBox_HoldTime.ForeColor = System.Drawing.Color.White;
            this.myTextBox_HoldTime.IsDisRealValue = true;
            this.myTextBox_HoldTime.IsExternalPaint = false;
            this.myTextBox_HoldTime.IsFloat = true;
            this.myTextBox_HoldTime.IsLimiter = false;
            this.myTextBox_HoldTime.IsNegative = true;
            this.myTextBox_HoldTime.IsNumberText = true;
            this.myTextBox_HoldTime.IsRestricted = false;
            this.myTextBox_HoldTime.IsSetp = false;
            this.myTextBox_HoldTime.LinkControlId = 0;
            this.myTextBox_HoldTime.Location = new System.Drawing.Point(186, 219);
            this.myTextBox_HoldTime.MaxLength = 0;
            this.myTextBox_HoldTime.MaxVal = 0F;
            this.myTextBox_HoldTime.MinVal = 0F;
            this.myTextBox_HoldTime.MyPattern = "[1-9]";
            this.myTextBox_HoldTime.MyText = "";
            this.myTextBox_HoldTime.Name = "myTextBox_HoldTime";
            this.myTextBox_HoldTime.ReadOnly = false;
            this.myTextBox_HoldTime.RegexString = "";
            this.myTextBox_HoldTime.SelectionLength = 0;
            this.myTextBox_HoldTime.SelectionStart = 0;
            this.myTextBox_HoldTime.ShowInvert = false;
            this.myTextBox_HoldTime.Size = new System.Drawing.Size(33, 15);
            this.myTextBox_HoldTime.TabIndex = 3;
            this.myTextBox_HoldTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // myTextBox_AttackTime
            // 
            this.myTextBox_AttackTime.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.myTextBox_AttackTime.BackColor = System.Drawing.Color.Black;
            this.myTextBox_AttackTime.BackgroundImage = (System.Drawing.Image)resources.GetObject("myTextBox_AttackTime.BackgroundImage");
            this.myTextBox_AttackTime.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.myTextBox_AttackTime.ControlId = 0;
            this.myTextBox_AttackTime.CurrentValue = null;
            this.myTextBox_AttackTime.DecimalOffset = 0;
            this.myTextBox_AttackTime.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.myTextBox_AttackTime.ForeColor = System.Drawing.Color.White;
            this.myTextBox_AttackTime.IsDisRealValue = true;
            this.myTextBox_AttackTime.IsExternalPaint = false;
            this.myTextBox_AttackTime.IsFloat = true;
            this.myTextBox_AttackTime.IsLimiter = false;
            this.myTextBox_AttackTime.IsNegative = true;
            this.myTextBox_AttackTime.IsNumberText = true;
            this.myTextBox_AttackTime.IsRestricted = false;
            this.myTextBox_AttackTime.IsSetp = false;
            this.myTextBox_AttackTime.LinkControlId = 0;
            this.myTextBox_AttackTime.Location = new System.Drawing.Point(137, 219);
            this.myTextBox_AttackTime.MaxLength = 0;
            this.myTextBox_AttackTime.MaxVal = 0F;
            this.myTextBox_AttackTime.MinVal = 0F;
            this.myTextBox_AttackTime.MyPattern = "[1-9]";
            this.myTextBox_AttackTime.MyText = "";
            this.myTextBox_AttackTime.Name = "myTextBox_AttackTime";
            this.myTextBox_AttackTime.ReadOnly = false;
            this.myTextBox_AttackTime.RegexString = "";
            this.myTextBox_AttackTime.SelectionLength = 0;
            this.myTextBox_AttackTime.SelectionStart = 0;
            this.myTextBox_AttackTime.ShowInvert = false;
            this.myTextBox_AttackTime.Size = new System.Drawing.Size(33, 15);
            this.myTextBox_AttackTime.TabIndex = 2;
            this.myTextBox_AttackTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // myTextBox_Depth
            // 
            this.myTextBox_Depth.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.myTextBox_Depth.BackColor = System.Drawing.Color.Black;
            this.myTextBox_Depth.BackgroundImage = (System.Drawing.Image)resources.GetObject("myTextBox_Depth.BackgroundImage");
            this.myTextBox_Depth.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.myTextBox_Depth.ControlId = 0;
            this.myTextBox_Depth.CurrentValue = null;
            this.myTextBox_Depth.DecimalOffset = 1;
            this.myTextBox_Depth.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.myTextBox_Depth.ForeColor = System.Drawing.Color.White;
            this.myTextBox_Depth.IsDisRealValue = true;
            this.myTextBox_Depth.IsExternalPaint = false;
            this.myTextBox_Depth.IsFloat = true;
            this.myTextBox_Depth.IsLimiter = false;
            this.myTextBox_Depth.IsNegative = true;
            this.myTextBox_Depth.IsNumberText = true;
            this.myTextBox_Depth.IsRestricted = false;
            this.myTextBox_Depth.IsSetp = false;
            this.myTextBox_Depth.LinkControlId = 0;
            this.myTextBox_Depth.Location = new System.Drawing.Point(85, 219);
            this.myTextBox_Depth.MaxLength = 0;
            this.myTextBox_Depth.MaxVal = 0F;
            this.myTextBox_Depth.MinVal = 0F;
            this.myTextBox_Depth.MyPattern = "[1-9]";
            this.myTextBox_Depth.MyText = "";
            this.myTextBox_Depth.Name = "myTextBox_Depth";
            this.myTextBox_Depth.ReadOnly = false;
            this.myTextBox_Depth.RegexString = "";
            this.myTextBox_Depth.SelectionLength = 0;
            this.myTextBox_Depth.SelectionStart = 0;
            this.myTextBox_Depth.ShowInvert = false;
            this.myTextBox_Depth.Size = new System.Drawing.Size(33, 15);
            this.myTextBox_Depth.TabIndex = 1;
            this.myTextBox_Depth.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // myTextBox_ThresHold
            // 
            this.myTextBox_ThresHold.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.myTextBox_ThresHold.BackColor = System.Drawing.Color.Black;
            this.myTextBox_ThresHold.BackgroundImage = (System.Drawing.Image)resources.GetObject("myTextBox_ThresHold.BackgroundImage");
            this.myTextBox_ThresHold.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.myTextBox_ThresHold.ControlId = 0;
            this.myTextBox_ThresHold.CurrentValue = null;
            this.myTextBox_ThresHold.DecimalOffset = 1;
            this.myTextBox_ThresHold.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.myTextBox_ThresHold.ForeColor = System.Drawing.Color.White;
            this.myTextBox_ThresHold.IsDisRealValue = true;
            this.myTextBox_ThresHold.IsExternalPaint = false;
            this.myTextBox_ThresHold.IsFloat = true;
            this.myTextBox_ThresHold.IsLimiter = false;
            this.myTextBox_ThresHold.IsNegative = true;
            this.myTextBox_ThresHold.IsNumberText = true;
            this.myTextBox_ThresHold.IsRestricted = false;
            this.myTextBox_ThresHold.IsSetp = false;
            this.myTextBox_ThresHold.LinkControlId = 0;
            this.myTextBox_ThresHold.Location = new System.Drawing.Point(33, 219);
            this.myTextBox_ThresHold.MaxLength = 0;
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
            this.myTextBox_ThresHold.Size = new System.Drawing.Size(33, 15);
            this.myTextBox_ThresHold.TabIndex = 0;
            this.myTextBox_ThresHold.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // levelTrackBar_ReleaseTime
            // 
            this.levelTrackBar_ReleaseTime.BackColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_ReleaseTime.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.levelTrackBar_ReleaseTime.BackImage = new System.Drawing.Rectangle(0, 0, 12, 171);
            this.levelTrackBar_ReleaseTime.ButtonImage = Ixdenex.app.Properties.Resources.Track_VerticalBtn;
            this.levelTrackBar_ReleaseTime.CausesValidation = false;
            this.levelTrackBar_ReleaseTime.ControlId = 0;
            this.levelTrackBar_ReleaseTime.CurrentValidValue = 0;
            this.levelTrackBar_ReleaseTime.CurrentValue = 0;
            this.levelTrackBar_ReleaseTime.DividedPoints = new int[] { 10, 7500, 15000, 22500, 30000, 37500, 45000, 52500, 60000 };
            this.levelTrackBar_ReleaseTime.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.levelTrackBar_ReleaseTime.ForeColor = System.Drawing.Color.White;
            this.levelTrackBar_ReleaseTime.IsButtonRec = false;
            this.levelTrackBar_ReleaseTime.IsExternalPaint = false;
            this.levelTrackBar_ReleaseTime.IsOnButtonLocation = false;
            this.levelTrackBar_ReleaseTime.IsSetp = false;
            this.levelTrackBar_ReleaseTime.IsShowGroupPoint = false;
            this.levelTrackBar_ReleaseTime.LinkControlId = 0;
            this.levelTrackBar_ReleaseTime.Location = new System.Drawing.Point(247, 56);
            this.levelTrackBar_ReleaseTime.MarkAlign = Ixdenex.gui.Lib.MarkAlign.Both;
            this.levelTrackBar_ReleaseTime.MarkWidth = 33;
            this.levelTrackBar_ReleaseTime.MaxValue = 60000;
            this.levelTrackBar_ReleaseTime.MinValue = 10;
            this.levelTrackBar_ReleaseTime.MyText = Ixdenex.app.Properties.Resources.InitForm_;
            this.levelTrackBar_ReleaseTime.Name = "levelTrackBar_ReleaseTime";
            this.levelTrackBar_ReleaseTime.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.levelTrackBar_ReleaseTime.Size = new System.Drawing.Size(50, 155);
            this.levelTrackBar_ReleaseTime.TabIndex = 6;
            this.levelTrackBar_ReleaseTime.TabStop = false;
            this.levelTrackBar_ReleaseTime.ValueDecimalOffset = 0;
            // 
            // levelTrackBar_HoldTime
            // 
            this.levelTrackBar_HoldTime.BackColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_HoldTime.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.levelTrackBar_HoldTime.BackImage = new System.Drawing.Rectangle(0, 0, 12, 171);
            this.levelTrackBar_HoldTime.ButtonImage = Ixdenex.app.Properties.Resources.Track_VerticalBtn;
            this.levelTrackBar_HoldTime.CausesValidation = false;
            this.levelTrackBar_HoldTime.ControlId = 0;
            this.levelTrackBar_HoldTime.CurrentValidValue = 0;
            this.levelTrackBar_HoldTime.CurrentValue = 0;
            this.levelTrackBar_HoldTime.DividedPoints = new int[] { 10, 1260, 2500, 3760, 5000, 6250, 7500, 8750, 10000 };
            this.levelTrackBar_HoldTime.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.levelTrackBar_HoldTime.ForeColor = System.Drawing.Color.White;
            this.levelTrackBar_HoldTime.IsButtonRec = false;
            this.levelTrackBar_HoldTime.IsExternalPaint = false;
            this.levelTrackBar_HoldTime.IsOnButtonLocation = false;
            this.levelTrackBar_HoldTime.IsSetp = false;
            this.levelTrackBar_HoldTime.IsShowGroupPoint = false;
            this.levelTrackBar_HoldTime.LinkControlId = 0;
            this.levelTrackBar_HoldTime.Location = new System.Drawing.Point(193, 56);
            this.levelTrackBar_HoldTime.MarkAlign = Ixdenex.gui.Lib.MarkAlign.Both;
            this.levelTrackBar_HoldTime.MarkWidth = 33;
            this.levelTrackBar_HoldTime.MaxValue = 10000;
            this.levelTrackBar_HoldTime.MinValue = 10;
            this.levelTrackBar_HoldTime.MyText = Ixdenex.app.Properties.Resources.InitForm_;
            this.levelTrackBar_HoldTime.Name = "levelTrackBar_HoldTime";
            this.levelTrackBar_HoldTime.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.levelTrackBar_HoldTime.Size = new System.Drawing.Size(50, 155);
            this.levelTrackBar_HoldTime.TabIndex = 5;
            this.levelTrackBar_HoldTime.TabStop = false;
            this.levelTrackBar_HoldTime.ValueDecimalOffset = 0;
            // 
            // levelTrackBar_AttackTime
            // 
            this.levelTrackBar_AttackTime.BackColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_AttackTime.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.levelTrackBar_AttackTime.BackImage = new System.Drawing.Rectangle(0, 0, 12, 171);
            this.levelTrackBar_AttackTime.ButtonImage = Ixdenex.app.Properties.Resources.Track_VerticalBtn;
            this.levelTrackBar_AttackTime.CausesValidation = false;
            this.levelTrackBar_AttackTime.ControlId = 0;
            this.levelTrackBar_AttackTime.CurrentValidValue = 0;
            this.levelTrackBar_AttackTime.CurrentValue = 0;
            this.levelTrackBar_AttackTime.DividedPoints = new int[] { 10, 70, 130, 190, 250, 320, 380, 440, 500 };
            this.levelTrackBar_AttackTime.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.levelTrackBar_AttackTime.ForeColor = System.Drawing.Color.White;
            this.levelTrackBar_AttackTime.IsButtonRec = false;
            this.levelTrackBar_AttackTime.IsExternalPaint = false;
            this.levelTrackBar_AttackTime.IsOnButtonLocation = false;
            this.levelTrackBar_AttackTime.IsSetp = false;
            this.levelTrackBar_AttackTime.IsShowGroupPoint = false;
            this.levelTrackBar_AttackTime.LinkControlId = 0;
            this.levelTrackBar_AttackTime.Location = new System.Drawing.Point(139, 56);
            this.levelTrackBar_AttackTime.MarkAlign = Ixdenex.gui.Lib.MarkAlign.Both;
            this.levelTrackBar_AttackTime.MarkWidth = 22;
            this.levelTrackBar_AttackTime.MaxValue = 500;
            this.levelTrackBar_AttackTime.MinValue = 10;
            this.levelTrackBar_AttackTime.MyText = Ixdenex.app.Properties.Resources.InitForm_;
            this.levelTrackBar_AttackTime.Name = "levelTrackBar_AttackTime";
            this.levelTrackBar_AttackTime.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.levelTrackBar_AttackTime.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.levelTrackBar_AttackTime.Size = new System.Drawing.Size(50, 155);
            this.levelTrackBar_AttackTime.TabIndex = 4;
            this.levelTrackBar_AttackTime.TabStop = false;
            this.levelTrackBar_AttackTime.ValueDecimalOffset = 0;
            // 
            // levelTrackBar_Depth
            // 
            this.levelTrackBar_Depth.BackColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_Depth.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.levelTrackBar_Depth.BackImage = new System.Drawing.Rectangle(0, 0, 12, 171);
            this.levelTrackBar_Depth.ButtonImage = Ixdenex.app.Properties.Resources.Track_VerticalBtn;
            this.levelTrackBar_Depth.CausesValidation = false;
            this.levelTrackBar_Depth.ControlId = 0;
            this.levelTrackBar_Depth.CurrentValidValue = 0;
            this.levelTrackBar_Depth.CurrentValue = 0;
            this.levelTrackBar_Depth.DividedPoints = new int[] { 0, 1200, 2400, 3600, 4800, 6000, 7200, 8400, 9600 };
            this.levelTrackBar_Depth.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.levelTrackBar_Depth.ForeColor = System.Drawing.Color.White;
            this.levelTrackBar_Depth.IsButtonRec = false;
            this.levelTrackBar_Depth.IsExternalPaint = false;
            this.levelTrackBar_Depth.IsOnButtonLocation = false;
            this.levelTrackBar_Depth.IsSetp = false;
            this.levelTrackBar_Depth.IsShowGroupPoint = false;
            this.levelTrackBar_Depth.LinkControlId = 0;
            this.levelTrackBar_Depth.Location = new System.Drawing.Point(85, 56);
            this.levelTrackBar_Depth.MarkAlign = Ixdenex.gui.Lib.MarkAlign.Both;
            this.levelTrackBar_Depth.MarkWidth = 16;
            this.levelTrackBar_Depth.MaxValue = 9600;
            this.levelTrackBar_Depth.MinValue = 0;
            this.levelTrackBar_Depth.MyText = Ixdenex.app.Properties.Resources.InitForm_;
            this.levelTrackBar_Depth.Name = "levelTrackBar_Depth";
            this.levelTrackBar_Depth.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.levelTrackBar_Depth.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.levelTrackBar_Depth.Size = new System.Drawing.Size(50, 155);
            this.levelTrackBar_Depth.TabIndex = 3;
            this.levelTrackBar_Depth.TabStop = false;
            this.levelTrackBar_Depth.ValueDecimalOffset = 1;
            // 
            // levelTrackBar_ThresHold
            // 
            this.levelTrackBar_ThresHold.BackColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_ThresHold.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.levelTrackBar_ThresHold.BackImage = new System.Drawing.Rectangle(0, 0, 12, 171);
            this.levelTrackBar_ThresHold.ButtonImage = Ixdenex.app.Properties.Resources.Track_VerticalBtn;
            this.levelTrackBar_ThresHold.CausesValidation = false;
            this.levelTrackBar_ThresHold.ControlId = 0;
            this.levelTrackBar_ThresHold.CurrentValidValue = 0;
            this.levelTrackBar_ThresHold.CurrentValue = 0;
            this.levelTrackBar_ThresHold.DividedPoints = new int[] { -6000, -5250, -4500, -3750, -3000, -2250, -1500, -750, 0 };
            this.levelTrackBar_ThresHold.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.levelTrackBar_ThresHold.ForeColor = System.Drawing.Color.White;
            this.levelTrackBar_ThresHold.IsButtonRec = false;
            this.levelTrackBar_ThresHold.IsExternalPaint = false;
            this.levelTrackBar_ThresHold.IsOnButtonLocation = false;
            this.levelTrackBar_ThresHold.IsSetp = false;
            this.levelTrackBar_ThresHold.IsShowGroupPoint = false;
            this.levelTrackBar_ThresHold.LinkControlId = 0;
            this.levelTrackBar_ThresHold.Location = new System.Drawing.Point(31, 56);
            this.levelTrackBar_ThresHold.MarkAlign = Ixdenex.gui.Lib.MarkAlign.Both;
            this.levelTrackBar_ThresHold.MarkWidth = 20;
            this.levelTrackBar_ThresHold.MaxValue = 0;
            this.levelTrackBar_ThresHold.MinValue = -6000;
            this.levelTrackBar_ThresHold.MyText = Ixdenex.app.Properties.Resources.InitForm_;
            this.levelTrackBar_ThresHold.Name = "levelTrackBar_ThresHold";
            this.levelTrackBar_ThresHold.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.levelTrackBar_ThresHold.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.levelTrackBar_ThresHold.Size = new System.Drawing.Size(50, 155);
            this.levelTrackBar_ThresHold.TabIndex = 2;
            this.levelTrackBar_ThresHold.TabStop = false;
            this.levelTrackBar_ThresHold.ValueDecimalOffset = 1;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(89, 23);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(29, 12);
            this.label5.TabIndex = 2;
            this.label5.Text = "(dB)";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(38, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "(dB)";
            // 
            // label_HoldTime
            // 
            this.label_HoldTime.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.label_HoldTime.ForeColor = System.Drawing.Color.White;
            this.label_HoldTime.Location = new System.Drawing.Point(179, 7);
            this.label_HoldTime.Name = "label_HoldTime";
            this.label_HoldTime.Size = new System.Drawing.Size(56, 17);
            this.label_HoldTime.TabIndex = 2;
            this.label_HoldTime.Text = "保持时间";
            this.label_HoldTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(138, 23);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 12);
            this.label3.TabIndex = 3;
            this.label3.Text = "(ms)";
            // 
            // label_AttackTime
            // 
            this.label_AttackTime.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.label_AttackTime.ForeColor = System.Drawing.Color.White;
            this.label_AttackTime.Location = new System.Drawing.Point(127, 7);
            this.label_AttackTime.Name = "label_AttackTime";
            this.label_AttackTime.Size = new System.Drawing.Size(56, 17);
            this.label_AttackTime.TabIndex = 3;
            this.label_AttackTime.Text = "启动时间";
            this.label_AttackTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.label10.ForeColor = System.Drawing.Color.White;
            this.label10.Location = new System.Drawing.Point(194, 23);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(29, 12);
            this.label10.TabIndex = 2;
            this.label10.Text = "(ms)";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(244, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "(ms)";
            // 
            // checkedButton_AFC
            // 
            this.checkedButton_AFC.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.checkedButton_AFC.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_AFC.Checked = false;
            this.checkedButton_AFC.CheckedBackPic = (System.Drawing.Image)resources.GetObject("checkedButton_AFC.CheckedBackPic");
            this.checkedButton_AFC.CheckedColor = System.Drawing.Color.FromArgb(231, 217, 144);
            this.checkedButton_AFC.CheckFontColor = System.Drawing.Color.Black;
            this.checkedButton_AFC.CheckText = null;
            this.checkedButton_AFC.ControlId = 0;
            this.checkedButton_AFC.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_AFC.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_AFC.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_AFC.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.checkedButton_AFC.ForeColor = System.Drawing.Color.White;
            this.checkedButton_AFC.IsChangeMvColor = false;
            this.checkedButton_AFC.IsExternalPaint = false;
            this.checkedButton_AFC.IsSetp = false;
            this.checkedButton_AFC.LinkControlId = 0;
            this.checkedButton_AFC.Location = new System.Drawing.Point(400, 199);
            this.checkedButton_AFC.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton_AFC.MyText = "反馈抑制";
            this.checkedButton_AFC.Name = "checkedButton_AFC";
            this.checkedButton_AFC.ShowCheckedPic = true;
            this.checkedButton_AFC.ShowMytext = true;
            this.checkedButton_AFC.ShowPic = false;
            this.checkedButton_AFC.ShowRound = false;
            this.checkedButton_AFC.ShowText = true;
            this.checkedButton_AFC.Size = new System.Drawing.Size(64, 22);
            this.checkedButton_AFC.TabIndex = 24;
            this.checkedButton_AFC.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_AFC.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_AFC.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_AFC.UnCheckedBackPic = (System.Drawing.Image)resources.GetObject("checkedButton_AFC.UnCheckedBackPic");
            this.checkedButton_AFC.UnCheckedColor = System.Drawing.Color.FromArgb(131, 186, 253);
            this.checkedButton_AFC.UnCheckFontColor = System.Drawing.Color.Black;
            this.checkedButton_AFC.UnCheckText = null;
            this.checkedButton_AFC.UnEnabledColor = System.Drawing.Color.FromArgb(133, 146, 159);
            this.checkedButton_AFC.UnEnabledColors = null;
            this.checkedButton_AFC.UnEnablePic = null;
            this.checkedButton_AFC.UnEnableText = null;
            this.checkedButton_AFC.Visible = false;
            // 
            // checkedButton_ANS
            // 
            this.checkedButton_ANS.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.checkedButton_ANS.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_ANS.Checked = false;
            this.checkedButton_ANS.CheckedBackPic = (System.Drawing.Image)resources.GetObject("checkedButton_ANS.CheckedBackPic");
            this.checkedButton_ANS.CheckedColor = System.Drawing.Color.FromArgb(231, 217, 144);
            this.checkedButton_ANS.CheckFontColor = System.Drawing.Color.Black;
            this.checkedButton_ANS.CheckText = null;
            this.checkedButton_ANS.ControlId = 0;
            this.checkedButton_ANS.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_ANS.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_ANS.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_ANS.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.checkedButton_ANS.ForeColor = System.Drawing.Color.White;
            this.checkedButton_ANS.IsChangeMvColor = false;
            this.checkedButton_ANS.IsExternalPaint = false;
            this.checkedButton_ANS.IsSetp = false;
            this.checkedButton_ANS.LinkControlId = 0;
            this.checkedButton_ANS.Location = new System.Drawing.Point(323, 330);
            this.checkedButton_ANS.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton_ANS.MyText = "噪声消除";
            this.checkedButton_ANS.Name = "checkedButton_ANS";
            this.checkedButton_ANS.ShowCheckedPic = true;
            this.checkedButton_ANS.ShowMytext = true;
            this.checkedButton_ANS.ShowPic = false;
            this.checkedButton_ANS.ShowRound = false;
            this.checkedButton_ANS.ShowText = true;
            this.checkedButton_ANS.Size = new System.Drawing.Size(64, 22);
            this.checkedButton_ANS.TabIndex = 25;
            this.checkedButton_ANS.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_ANS.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_ANS.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_ANS.UnCheckedBackPic = (System.Drawing.Image)resources.GetObject("checkedButton_ANS.UnCheckedBackPic");
            this.checkedButton_ANS.UnCheckedColor = System.Drawing.Color.FromArgb(131, 186, 253);
            this.checkedButton_ANS.UnCheckFontColor = System.Drawing.Color.Black;
            this.checkedButton_ANS.UnCheckText = null;
            this.checkedButton_ANS.UnEnabledColor = System.Drawing.Color.FromArgb(133, 146, 159);
            this.checkedButton_ANS.UnEnabledColors = null;
            this.checkedButton_ANS.UnEnablePic = null;
            this.checkedButton_ANS.UnEnableText = null;
            this.checkedButton_ANS.Visible = false;
            // 
            // mixerOutputControl1
            // 
            this.mixerOutputControl1.BackColor = System.Drawing.Color.Transparent;
            this.mixerOutputControl1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.mixerOutputControl1.ForeColor = System.Drawing.Color.White;
            this.mixerOutputControl1.Location = new System.Drawing.Point(877, 20);
            this.mixerOutputControl1.Name = "mixerOutputControl1";
            this.mixerOutputControl1.Size = new System.Drawing.Size(122, 332);
            this.mixerOutputControl1.TabIndex = 26;
            // 
            // pnlRemoteOut
            // 
            this.pnlRemoteOut.BackColor = System.Drawing.Color.Transparent;
            this.pnlRemoteOut.Controls.Add(this.label_DanteOutput);
            this.pnlRemoteOut.Controls.Add(this.checkedButtonOut16);
            this.pnlRemoteOut.Controls.Add(this.checkedButtonOut5);
            this.pnlRemoteOut.Controls.Add(this.checkedButtonOut11);
            this.pnlRemoteOut.Controls.Add(this.checkedButtonOut12);
            this.pnlRemoteOut.Controls.Add(this.checkedButtonOut8);
            this.pnlRemoteOut.Controls.Add(this.checkedButtonOut1);
            this.pnlRemoteOut.Controls.Add(this.checkedButtonOut15);
            this.pnlRemoteOut.Controls.Add(this.checkedButtonOut9);
            this.pnlRemoteOut.Controls.Add(this.checkedButtonOut6);
            this.pnlRemoteOut.Controls.Add(this.checkedButtonOut3);
            this.pnlRemoteOut.Controls.Add(this.checkedButtonOut4);
            this.pnlRemoteOut.Controls.Add(this.checkedButtonOut7);
            this.pnlRemoteOut.Controls.Add(this.checkedButtonOut2);
            this.pnlRemoteOut.Controls.Add(this.checkedButtonOut14);
            this.pnlRemoteOut.Controls.Add(this.checkedButtonOut10);
            this.pnlRemoteOut.Controls.Add(this.checkedButtonOut13);
            this.pnlRemoteOut.Location = new System.Drawing.Point(1006, 20);
            this.pnlRemoteOut.Name = "pnlRemoteOut";
            this.pnlRemoteOut.Size = new System.Drawing.Size(112, 277);
            this.pnlRemoteOut.TabIndex = 131;
            // 
            // label_DanteOutput
            // 
            this.label_DanteOutput.BackColor = System.Drawing.Color.Transparent;
            this.label_DanteOutput.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.label_DanteOutput.Location = new System.Drawing.Point(14, 0);
            this.label_DanteOutput.Name = "label_DanteOutput";
            this.label_DanteOutput.Size = new System.Drawing.Size(87, 17);
            this.label_DanteOutput.TabIndex = 121;
            this.label_DanteOutput.Text = "输出";
            this.label_DanteOutput.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // output buttons
            // 
            this.InitOutputButton(this.checkedButtonOut16, "checkedButtonOut16", "16", 64, 230, 117, true);
            this.InitOutputButton(this.checkedButtonOut5, "checkedButtonOut5", "5", 16, 85, 106, false);
            this.InitOutputButton(this.checkedButtonOut11, "checkedButtonOut11", "11", 16, 172, 112, false);
            this.InitOutputButton(this.checkedButtonOut12, "checkedButtonOut12", "12", 64, 172, 113, false);
            this.InitOutputButton(this.checkedButtonOut8, "checkedButtonOut8", "8", 64, 114, 109, false);
            this.InitOutputButton(this.checkedButtonOut1, "checkedButtonOut1", "1", 16, 27, 102, false);
            this.InitOutputButton(this.checkedButtonOut15, "checkedButtonOut15", "15", 16, 230, 116, true);
            this.InitOutputButton(this.checkedButtonOut9, "checkedButtonOut9", "9", 16, 143, 110, false);
            this.InitOutputButton(this.checkedButtonOut6, "checkedButtonOut6", "6", 64, 85, 107, false);
            this.InitOutputButton(this.checkedButtonOut3, "checkedButtonOut3", "3", 16, 56, 104, false);
            this.InitOutputButton(this.checkedButtonOut4, "checkedButtonOut4", "4", 64, 56, 105, false);
            this.InitOutputButton(this.checkedButtonOut7, "checkedButtonOut7", "7", 16, 114, 108, false);
            this.InitOutputButton(this.checkedButtonOut2, "checkedButtonOut2", "2", 64, 27, 103, false);
            this.InitOutputButton(this.checkedButtonOut14, "checkedButtonOut14", "14", 64, 201, 115, false);
            this.InitOutputButton(this.checkedButtonOut10, "checkedButtonOut10", "10", 64, 143, 111, false);
            this.InitOutputButton(this.checkedButtonOut13, "checkedButtonOut13", "13", 16, 201, 114, false);
            // 
            // DuckerView
            // 
            this.BackColor = System.Drawing.Color.FromArgb(0, 13, 26);
            this.Controls.Add(this.pnlRemoteOut);
            this.Controls.Add(this.label_DuckerControl);
            this.Controls.Add(this.normalButton_ResetAll);
            this.Controls.Add(this.ancMixerView);
            this.Controls.Add(this.checkedButton_ByPass);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.checkedButton_AFC);
            this.Controls.Add(this.checkedButton_ANS);
            this.IsShowTitle = true;
            this.Name = "DuckerView";
            this.Size = new System.Drawing.Size(1126, 365);
            this.Title = "闪避器";
            this.Resize += new System.EventHandler(this.DuckerView_Resize);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnlRemoteOut.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void InitOutputButton(CheckedButton button, string name, string text, int x, int y, int tabIndex, bool noAccessibleRole)
        {
            if (noAccessibleRole)
                button.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            button.BackColor = System.Drawing.Color.Transparent;
            button.Checked = false;
            button.CheckedBackPic = Ixdenex.app.Properties.Resources.AFC_spk5;
            button.CheckedColor = System.Drawing.Color.FromArgb(11, 234, 206);
            button.CheckFontColor = System.Drawing.Color.FromArgb(1, 232, 243);
            button.CheckText = null;
            button.ControlId = 0;
            button.Cursor = System.Windows.Forms.Cursors.Default;
            button.DefalutColor = System.Drawing.Color.Red;
            button.EnterColor = System.Drawing.Color.Gray;
            button.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            button.ForeColor = System.Drawing.Color.Black;
            button.IsChangeMvColor = false;
            button.IsExternalPaint = false;
            button.IsSetp = false;
            button.LinkControlId = 0;
            button.Location = new System.Drawing.Point(x, y);
            button.Margin = new System.Windows.Forms.Padding(4);
            button.MyText = text;
            button.Name = name;
            button.ShowCheckedPic = true;
            button.ShowMytext = true;
            button.ShowPic = true;
            button.ShowRound = false;
            button.ShowText = true;
            button.Size = new System.Drawing.Size(40, 25);
            button.TabIndex = tabIndex;
            button.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            button.TextHAlign = System.Drawing.StringAlignment.Center;
            button.TextVAlign = System.Drawing.StringAlignment.Center;
            button.UnCheckedBackPic = Ixdenex.app.Properties.Resources.AFC_UNSET5;
            button.UnCheckedColor = System.Drawing.Color.DarkGray;
            button.UnCheckFontColor = System.Drawing.Color.FromArgb(204, 204, 204);
            button.UnCheckText = null;
            button.UnEnabledColor = System.Drawing.Color.DimGray;
            button.UnEnabledColors = null;
            button.UnEnablePic = Ixdenex.app.Properties.Resources.AFC_MIC3;
            button.UnEnableText = null;
        }
    }
}
