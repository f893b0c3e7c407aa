namespace Ixdenex.app.UserControls.Component
{
    partial class ChanAutoMixerControl
    {
        private Ixdenex.gui.UserControls.LevelDisplay levelDisplay_InMeter;
        private Ixdenex.gui.UserControls.LevelDisplay levelDisplay_GainMeter;
        private Ixdenex.gui.UserControls.UPanel panel1;
        private Ixdenex.gui.UserControls.CheckedButton checkedButton_AutoMix;
        private Ixdenex.gui.UserControls.MyTextBox myTextBox_Gain;
        private Ixdenex.gui.UserControls.MyUpdownControl myTextBox_Priority;
        private System.Windows.Forms.Label label_Title;
        private System.Windows.Forms.Label label2;
        private Ixdenex.gui.UserControls.LevelTrackBar levelTrackBar_Gain;
        private System.Windows.Forms.ToolTip toolTip;
        private Ixdenex.gui.UserControls.MyLabel lbaGain;
        private Ixdenex.gui.UserControls.ComboFormBox comboFormBoxMode;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ToolTip toolTip2;

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChanAutoMixerControl));
            this.label_Title = new System.Windows.Forms.Label();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.toolTip2 = new System.Windows.Forms.ToolTip(this.components);
            this.panel1 = new Ixdenex.gui.UserControls.UPanel();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.comboFormBoxMode = new Ixdenex.gui.UserControls.ComboFormBox();
            this.lbaGain = new Ixdenex.gui.UserControls.MyLabel();
            this.levelTrackBar_Gain = new Ixdenex.gui.UserControls.LevelTrackBar();
            this.myTextBox_Priority = new Ixdenex.gui.UserControls.MyUpdownControl();
            this.label2 = new System.Windows.Forms.Label();
            this.checkedButton_AutoMix = new Ixdenex.gui.UserControls.CheckedButton();
            this.myTextBox_Gain = new Ixdenex.gui.UserControls.MyTextBox();
            this.levelDisplay_InMeter = new Ixdenex.gui.UserControls.LevelDisplay();
            this.levelDisplay_GainMeter = new Ixdenex.gui.UserControls.LevelDisplay();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_Title
            // 
            this.label_Title.AutoEllipsis = true;
            this.label_Title.BackColor = System.Drawing.Color.Transparent;
            this.label_Title.ForeColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.label_Title.Location = new System.Drawing.Point(0, 1);
            this.label_Title.Name = "label_Title";
            this.label_Title.Size = new System.Drawing.Size(65, 17);
            this.label_Title.TabIndex = 3;
            this.label_Title.Text = "输入1";
            this.label_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // toolTip
            // 
            this.toolTip.AutoPopDelay = 5000;
            this.toolTip.InitialDelay = 500;
            this.toolTip.ReshowDelay = 500;
            this.toolTip.ShowAlways = true;
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 5000;
            this.toolTip1.InitialDelay = 500;
            this.toolTip1.ReshowDelay = 500;
            this.toolTip1.ShowAlways = true;
            // 
            // toolTip2
            // 
            this.toolTip2.AutoPopDelay = 5000;
            this.toolTip2.InitialDelay = 500;
            this.toolTip2.ReshowDelay = 500;
            this.toolTip2.ShowAlways = true;
            // 
            // panel1
            // 
            this.panel1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.CloseImage = null;
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.comboFormBoxMode);
            this.panel1.Controls.Add(this.lbaGain);
            this.panel1.Controls.Add(this.levelTrackBar_Gain);
            this.panel1.Controls.Add(this.myTextBox_Priority);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.checkedButton_AutoMix);
            this.panel1.Controls.Add(this.myTextBox_Gain);
            this.panel1.Controls.Add(this.levelDisplay_InMeter);
            this.panel1.Controls.Add(this.levelDisplay_GainMeter);
            this.panel1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panel1.IsDisplay3DBoder = false;
            this.panel1.IsOpenSign = false;
            this.panel1.Location = new System.Drawing.Point(-1, 16);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel1.MaxWidth = 10;
            this.panel1.Name = "panel1";
            this.panel1.OpenImage = null;
            this.panel1.PenBottomColor = System.Drawing.Color.Transparent;
            this.panel1.PenLeftColor = System.Drawing.Color.Transparent;
            this.panel1.PenRightColor = System.Drawing.Color.Transparent;
            this.panel1.PenTopColor = System.Drawing.Color.Transparent;
            this.panel1.PenWidth = 2F;
            this.panel1.Selected = false;
            this.panel1.SelectImage = null;
            this.panel1.ShowText = "";
            this.panel1.Size = new System.Drawing.Size(65, 271);
            this.panel1.TabIndex = 2;
            this.panel1.TBackColor = System.Drawing.Color.Transparent;
            this.panel1.UnEnabledColor = System.Drawing.Color.DimGray;
            // 
            // label3
            // 
            this.label3.AutoEllipsis = true;
            this.label3.BackColor = System.Drawing.Color.FromArgb(33, 33, 33);
            this.label3.ForeColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.label3.Location = new System.Drawing.Point(0, 2);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(36, 17);
            this.label3.TabIndex = 157;
            this.label3.Text = "LVL";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.AutoEllipsis = true;
            this.label1.BackColor = System.Drawing.Color.FromArgb(33, 33, 33);
            this.label1.ForeColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.label1.Location = new System.Drawing.Point(30, 2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 17);
            this.label1.TabIndex = 156;
            this.label1.Text = "TH";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // comboFormBoxMode
            // 
            this.comboFormBoxMode.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.comboFormBoxMode.BackColor = System.Drawing.Color.FromArgb(33, 33, 33);
            this.comboFormBoxMode.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("comboFormBoxMode.BackgroundImage")));
            this.comboFormBoxMode.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.comboFormBoxMode.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("comboFormBoxMode.CheckedBackPic")));
            this.comboFormBoxMode.ControlId = ((ushort)(0));
            this.comboFormBoxMode.DataSource = null;
            this.comboFormBoxMode.DorpDownSelectItem = null;
            this.comboFormBoxMode.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboFormBoxMode.ForeColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.comboFormBoxMode.IsExternalPaint = false;
            this.comboFormBoxMode.IsSetp = false;
            this.comboFormBoxMode.LinkControlId = ((ushort)(0));
            this.comboFormBoxMode.ListBackColor = System.Drawing.Color.LightGray;
            this.comboFormBoxMode.ListItemHeight = 13;
            this.comboFormBoxMode.Location = new System.Drawing.Point(2, 205);
            this.comboFormBoxMode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboFormBoxMode.MyText = "";
            this.comboFormBoxMode.Name = "comboFormBoxMode";
            this.comboFormBoxMode.Size = new System.Drawing.Size(60, 22);
            this.comboFormBoxMode.TabIndex = 155;
            this.comboFormBoxMode.Text = "固定;自动;";
            this.comboFormBoxMode.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("comboFormBoxMode.UnCheckedBackPic")));
            this.comboFormBoxMode.UnEnablePic = null;
            // 
            // lbaGain
            // 
            this.lbaGain.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbaGain.BackColor = System.Drawing.Color.FromArgb(33, 33, 33);
            this.lbaGain.ControlId = ((ushort)(0));
            this.lbaGain.CurrentValue = null;
            this.lbaGain.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbaGain.ForeColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.lbaGain.IsExternalPaint = false;
            this.lbaGain.IsSetp = false;
            this.lbaGain.LinkControlId = ((ushort)(0));
            this.lbaGain.Location = new System.Drawing.Point(6, 209);
            this.lbaGain.MyCursor = System.Windows.Forms.Cursors.Default;
            this.lbaGain.MyText = "";
            this.lbaGain.Name = "lbaGain";
            this.lbaGain.Size = new System.Drawing.Size(56, 15);
            this.lbaGain.TabIndex = 8;
            this.lbaGain.Text = "myLabel1";
            this.lbaGain.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // levelTrackBar_Gain
            // 
            this.levelTrackBar_Gain.BackColor = System.Drawing.Color.FromArgb(33, 33, 33);
            this.levelTrackBar_Gain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.levelTrackBar_Gain.BackImage = new System.Drawing.Rectangle(0, 0, 12, 171);
            this.levelTrackBar_Gain.ButtonImage = null;
            this.levelTrackBar_Gain.CausesValidation = false;
            this.levelTrackBar_Gain.ControlId = ((ushort)(0));
            this.levelTrackBar_Gain.CurrentValidValue = 0;
            this.levelTrackBar_Gain.CurrentValue = 0;
            this.levelTrackBar_Gain.DividedPoints = new int[] { -72, 12 };
            this.levelTrackBar_Gain.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.levelTrackBar_Gain.ForeColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.levelTrackBar_Gain.IsButtonRec = false;
            this.levelTrackBar_Gain.IsExternalPaint = false;
            this.levelTrackBar_Gain.IsOnButtonLocation = false;
            this.levelTrackBar_Gain.IsSetp = false;
            this.levelTrackBar_Gain.IsShowGroupPoint = false;
            this.levelTrackBar_Gain.LinkControlId = ((ushort)(0));
            this.levelTrackBar_Gain.Location = new System.Drawing.Point(35, 24);
            this.levelTrackBar_Gain.MarkAlign = default(Ixdenex.gui.Lib.MarkAlign);
            this.levelTrackBar_Gain.MarkWidth = 20;
            this.levelTrackBar_Gain.MaxValue = 12;
            this.levelTrackBar_Gain.MinValue = -72;
            this.levelTrackBar_Gain.MyText = "";
            this.levelTrackBar_Gain.Name = "levelTrackBar_Gain";
            this.levelTrackBar_Gain.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.levelTrackBar_Gain.Size = new System.Drawing.Size(20, 155);
            this.levelTrackBar_Gain.TabIndex = 0;
            this.levelTrackBar_Gain.ValueDecimalOffset = 1;
            // 
            // myTextBox_Priority
            // 
            this.myTextBox_Priority.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.myTextBox_Priority.BackColor = System.Drawing.Color.FromArgb(33, 33, 33);
            this.myTextBox_Priority.ControlId = ((ushort)(0));
            this.myTextBox_Priority.CurrentValue = 0;
            this.myTextBox_Priority.DecimalOffset = 0;
            this.myTextBox_Priority.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_Priority.ForeColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.myTextBox_Priority.IsDisRealValue = true;
            this.myTextBox_Priority.IsExternalPaint = false;
            this.myTextBox_Priority.IsNumberText = true;
            this.myTextBox_Priority.IsRestricted = false;
            this.myTextBox_Priority.IsSetp = false;
            this.myTextBox_Priority.LinkControlId = ((ushort)(0));
            this.myTextBox_Priority.Location = new System.Drawing.Point(22, 232);
            this.myTextBox_Priority.Margin = new System.Windows.Forms.Padding(1, 4, 3, 4);
            this.myTextBox_Priority.MaxLength = 2;
            this.myTextBox_Priority.MyPattern = "[1-9]";
            this.myTextBox_Priority.MyText = "0";
            this.myTextBox_Priority.Name = "myTextBox_Priority";
            this.myTextBox_Priority.ReadOnly = false;
            this.myTextBox_Priority.ShowInvert = false;
            this.myTextBox_Priority.Size = new System.Drawing.Size(40, 20);
            this.myTextBox_Priority.TabIndex = 2;
            this.myTextBox_Priority.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label2.BackColor = System.Drawing.Color.FromArgb(33, 33, 33);
            this.label2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.label2.Location = new System.Drawing.Point(1, 232);
            this.label2.Margin = new System.Windows.Forms.Padding(0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(25, 20);
            this.label2.TabIndex = 6;
            this.label2.Text = "PR";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // checkedButton_AutoMix
            // 
            this.checkedButton_AutoMix.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkedButton_AutoMix.BackColor = System.Drawing.Color.FromArgb(33, 33, 33);
            this.checkedButton_AutoMix.Checked = false;
            this.checkedButton_AutoMix.CheckedBackPic = Ixdenex.app.Properties.Resources.concave;
            this.checkedButton_AutoMix.CheckedColor = System.Drawing.Color.FromArgb(231, 217, 144);
            this.checkedButton_AutoMix.CheckFontColor = System.Drawing.Color.FromArgb(1, 232, 242);
            this.checkedButton_AutoMix.CheckText = null;
            this.checkedButton_AutoMix.ControlId = ((ushort)(0));
            this.checkedButton_AutoMix.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_AutoMix.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_AutoMix.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_AutoMix.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_AutoMix.IsChangeMvColor = false;
            this.checkedButton_AutoMix.IsExternalPaint = false;
            this.checkedButton_AutoMix.IsSetp = false;
            this.checkedButton_AutoMix.LinkControlId = ((ushort)(0));
            this.checkedButton_AutoMix.Location = new System.Drawing.Point(3, 253);
            this.checkedButton_AutoMix.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkedButton_AutoMix.MyText = "Mute";
            this.checkedButton_AutoMix.Name = "checkedButton_AutoMix";
            this.checkedButton_AutoMix.ShowCheckedPic = true;
            this.checkedButton_AutoMix.ShowMytext = true;
            this.checkedButton_AutoMix.ShowPic = true;
            this.checkedButton_AutoMix.ShowRound = false;
            this.checkedButton_AutoMix.ShowText = true;
            this.checkedButton_AutoMix.Size = new System.Drawing.Size(59, 18);
            this.checkedButton_AutoMix.TabIndex = 3;
            this.checkedButton_AutoMix.TabStop = false;
            this.checkedButton_AutoMix.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_AutoMix.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_AutoMix.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_AutoMix.UnCheckedBackPic = Ixdenex.app.Properties.Resources.convex;
            this.checkedButton_AutoMix.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton_AutoMix.UnCheckFontColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.checkedButton_AutoMix.UnCheckText = null;
            this.checkedButton_AutoMix.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton_AutoMix.UnEnabledColors = null;
            this.checkedButton_AutoMix.UnEnablePic = null;
            this.checkedButton_AutoMix.UnEnableText = null;
            // 
            // myTextBox_Gain
            // 
            this.myTextBox_Gain.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.myTextBox_Gain.BackColor = System.Drawing.Color.FromArgb(33, 33, 33);
            this.myTextBox_Gain.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_Gain.BackgroundImage")));
            this.myTextBox_Gain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.myTextBox_Gain.ControlId = ((ushort)(0));
            this.myTextBox_Gain.CurrentValue = null;
            this.myTextBox_Gain.DecimalOffset = 1;
            this.myTextBox_Gain.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_Gain.ForeColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.myTextBox_Gain.IsDisRealValue = true;
            this.myTextBox_Gain.IsExternalPaint = false;
            this.myTextBox_Gain.IsFloat = true;
            this.myTextBox_Gain.IsLimiter = false;
            this.myTextBox_Gain.IsNegative = true;
            this.myTextBox_Gain.IsNumberText = true;
            this.myTextBox_Gain.IsRestricted = false;
            this.myTextBox_Gain.IsSetp = false;
            this.myTextBox_Gain.LinkControlId = ((ushort)(0));
            this.myTextBox_Gain.Location = new System.Drawing.Point(4, 186);
            this.myTextBox_Gain.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.myTextBox_Gain.MaxLength = 4;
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
            this.myTextBox_Gain.Size = new System.Drawing.Size(58, 16);
            this.myTextBox_Gain.TabIndex = 1;
            this.myTextBox_Gain.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // levelDisplay_InMeter
            // 
            this.levelDisplay_InMeter.BackColor = System.Drawing.Color.FromArgb(33, 33, 33);
            this.levelDisplay_InMeter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.levelDisplay_InMeter.ControlId = ((ushort)(0));
            this.levelDisplay_InMeter.CurrentValue = -48F;
            this.levelDisplay_InMeter.Cursor = System.Windows.Forms.Cursors.Default;
            this.levelDisplay_InMeter.DividedPoints = new float[] { -6000F, -4800F, -3600F, -2400F, -1200F, 0F, 1200F, 2400F };
            this.levelDisplay_InMeter.DownToUpImage = null;
            this.levelDisplay_InMeter.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.levelDisplay_InMeter.ForeColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.levelDisplay_InMeter.IsExternalPaint = false;
            this.levelDisplay_InMeter.IsLimitMeterValue = false;
            this.levelDisplay_InMeter.IsSetp = false;
            this.levelDisplay_InMeter.IsUpToDown = false;
            this.levelDisplay_InMeter.LinkControlId = ((ushort)(0));
            this.levelDisplay_InMeter.Location = new System.Drawing.Point(8, 25);
            this.levelDisplay_InMeter.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.levelDisplay_InMeter.MarkAlign = default(Ixdenex.gui.Lib.MarkAlign);
            this.levelDisplay_InMeter.MarkWidth = 30;
            this.levelDisplay_InMeter.MaxValue = 2400F;
            this.levelDisplay_InMeter.MeterBackImage = null;
            this.levelDisplay_InMeter.MinMeterValue = 0F;
            this.levelDisplay_InMeter.MinValue = -6000F;
            this.levelDisplay_InMeter.MyText = "";
            this.levelDisplay_InMeter.Name = "levelDisplay_InMeter";
            this.levelDisplay_InMeter.Size = new System.Drawing.Size(16, 152);
            this.levelDisplay_InMeter.TabIndex = 0;
            this.levelDisplay_InMeter.TabStop = false;
            this.levelDisplay_InMeter.UpToDownImage = null;
            this.levelDisplay_InMeter.ValueDecimalOffset = 0;
            // 
            // levelDisplay_GainMeter
            // 
            this.levelDisplay_GainMeter.BackColor = System.Drawing.Color.Transparent;
            this.levelDisplay_GainMeter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.levelDisplay_GainMeter.ControlId = ((ushort)(0));
            this.levelDisplay_GainMeter.CurrentValue = -48F;
            this.levelDisplay_GainMeter.DividedPoints = new float[] { -4800F, -3200F, -2400F, -1600F, -800F, 0F };
            this.levelDisplay_GainMeter.DownToUpImage = null;
            this.levelDisplay_GainMeter.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.levelDisplay_GainMeter.ForeColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.levelDisplay_GainMeter.IsExternalPaint = false;
            this.levelDisplay_GainMeter.IsLimitMeterValue = false;
            this.levelDisplay_GainMeter.IsSetp = false;
            this.levelDisplay_GainMeter.IsUpToDown = false;
            this.levelDisplay_GainMeter.LinkControlId = ((ushort)(0));
            this.levelDisplay_GainMeter.Location = new System.Drawing.Point(145, 257);
            this.levelDisplay_GainMeter.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.levelDisplay_GainMeter.MarkAlign = default(Ixdenex.gui.Lib.MarkAlign);
            this.levelDisplay_GainMeter.MarkWidth = 30;
            this.levelDisplay_GainMeter.MaxValue = 0F;
            this.levelDisplay_GainMeter.MeterBackImage = null;
            this.levelDisplay_GainMeter.MinMeterValue = 0F;
            this.levelDisplay_GainMeter.MinValue = -4800F;
            this.levelDisplay_GainMeter.MyText = "";
            this.levelDisplay_GainMeter.Name = "levelDisplay_GainMeter";
            this.levelDisplay_GainMeter.Size = new System.Drawing.Size(16, 16);
            this.levelDisplay_GainMeter.TabIndex = 1;
            this.levelDisplay_GainMeter.TabStop = false;
            this.levelDisplay_GainMeter.UpToDownImage = null;
            this.levelDisplay_GainMeter.ValueDecimalOffset = 0;
            this.levelDisplay_GainMeter.Visible = false;
            // 
            // ChanAutoMixerControl
            // 
            this.BackColor = System.Drawing.Color.FromArgb(33, 33, 33);
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.label_Title);
            this.Controls.Add(this.panel1);
            this.DoubleBuffered = true;
            this.Name = "ChanAutoMixerControl";
            this.Size = new System.Drawing.Size(64, 288);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
