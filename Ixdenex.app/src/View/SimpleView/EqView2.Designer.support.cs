/*
 * Sets layout, look and images for EQ knobs, number boxes, labels and a reset button.
 */
using System;
using System.Windows.Forms;

namespace Ixdenex.app.View.SimpleView
{
    public partial class EqView2 : BaseView
    {

        void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EqView2));
            this.turnKnob_QValue4.ArcWidth = 1F;
            this.turnKnob_QValue4.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_QValue4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.turnKnob_QValue4.ControlId = ((ushort)(0));
            this.turnKnob_QValue4.CurrentValue = -100;
            this.turnKnob_QValue4.Cursor = System.Windows.Forms.Cursors.Default;
            this.turnKnob_QValue4.DecimalOffset = 2;
            this.turnKnob_QValue4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_QValue4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.turnKnob_QValue4.IsCustChangeValue = false;
            this.turnKnob_QValue4.IsDrawRing = true;
            this.turnKnob_QValue4.IsExternalPaint = false;
            this.turnKnob_QValue4.IsSetp = false;
            this.turnKnob_QValue4.IsStepChangeVale = false;
            this.turnKnob_QValue4.LinkControlId = ((ushort)(0));
            this.turnKnob_QValue4.Location = new System.Drawing.Point(383, 122);
            this.turnKnob_QValue4.Margin = new System.Windows.Forms.Padding(0);
            this.turnKnob_QValue4.MyStepValue = 1;
            this.turnKnob_QValue4.MyText = "";
            this.turnKnob_QValue4.Name = "turnKnob_QValue4";
            this.turnKnob_QValue4.Padding = new System.Windows.Forms.Padding(4, 4, 0, 0);
            this.turnKnob_QValue4.RingPadding = 9;
            this.turnKnob_QValue4.RingPaddingV = 8;
            this.turnKnob_QValue4.Size = new System.Drawing.Size(30, 30);
            this.turnKnob_QValue4.StepCount = 60;
            this.turnKnob_QValue4.StepValue = 4;
            this.turnKnob_QValue4.TabIndex = 4;
            this.turnKnob_QValue4.TabStop = false;
            this.turnKnob_QValue4.TurnKnobBackGroundImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_QValue4.TurnKnobBackGroundImage")));
            this.turnKnob_QValue4.TurnKnobImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_QValue4.TurnKnobImage")));
            // 
            // turnKnob_Gain8
            // 
            this.turnKnob_Gain8.ArcWidth = 1F;
            this.turnKnob_Gain8.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_Gain8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.turnKnob_Gain8.ControlId = ((ushort)(0));
            this.turnKnob_Gain8.CurrentValue = -100;
            this.turnKnob_Gain8.Cursor = System.Windows.Forms.Cursors.Default;
            this.turnKnob_Gain8.DecimalOffset = 1;
            this.turnKnob_Gain8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_Gain8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.turnKnob_Gain8.IsCustChangeValue = false;
            this.turnKnob_Gain8.IsDrawRing = true;
            this.turnKnob_Gain8.IsExternalPaint = false;
            this.turnKnob_Gain8.IsSetp = true;
            this.turnKnob_Gain8.IsStepChangeVale = false;
            this.turnKnob_Gain8.LinkControlId = ((ushort)(0));
            this.turnKnob_Gain8.Location = new System.Drawing.Point(670, 77);
            this.turnKnob_Gain8.Margin = new System.Windows.Forms.Padding(0);
            this.turnKnob_Gain8.MyStepValue = 1;
            this.turnKnob_Gain8.MyText = "";
            this.turnKnob_Gain8.Name = "turnKnob_Gain8";
            this.turnKnob_Gain8.Padding = new System.Windows.Forms.Padding(4, 4, 0, 0);
            this.turnKnob_Gain8.RingPadding = 9;
            this.turnKnob_Gain8.RingPaddingV = 8;
            this.turnKnob_Gain8.Size = new System.Drawing.Size(30, 30);
            this.turnKnob_Gain8.StepCount = 60;
            this.turnKnob_Gain8.StepValue = 20;
            this.turnKnob_Gain8.TabIndex = 2;
            this.turnKnob_Gain8.TabStop = false;
            this.turnKnob_Gain8.TurnKnobBackGroundImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Gain8.TurnKnobBackGroundImage")));
            this.turnKnob_Gain8.TurnKnobImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Gain8.TurnKnobImage")));
            // 
            // label14
            // 
            this.label14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.label14.Location = new System.Drawing.Point(16, 10);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(58, 16);
            this.label14.TabIndex = 1;
            this.label14.Text = "类型";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Freq
            // 
            this.label_Freq.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label_Freq.BackColor = System.Drawing.Color.Transparent;
            this.label_Freq.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_Freq.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.label_Freq.Location = new System.Drawing.Point(16, 30);
            this.label_Freq.Name = "label_Freq";
            this.label_Freq.Size = new System.Drawing.Size(58, 16);
            this.label_Freq.TabIndex = 1;
            this.label_Freq.Text = "中心频率";
            this.label_Freq.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // turnKnob_Gain3
            // 
            this.turnKnob_Gain3.ArcWidth = 1F;
            this.turnKnob_Gain3.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_Gain3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.turnKnob_Gain3.ControlId = ((ushort)(0));
            this.turnKnob_Gain3.CurrentValue = -100;
            this.turnKnob_Gain3.Cursor = System.Windows.Forms.Cursors.Default;
            this.turnKnob_Gain3.DecimalOffset = 1;
            this.turnKnob_Gain3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_Gain3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.turnKnob_Gain3.IsCustChangeValue = false;
            this.turnKnob_Gain3.IsDrawRing = true;
            this.turnKnob_Gain3.IsExternalPaint = false;
            this.turnKnob_Gain3.IsSetp = true;
            this.turnKnob_Gain3.IsStepChangeVale = false;
            this.turnKnob_Gain3.LinkControlId = ((ushort)(0));
            this.turnKnob_Gain3.Location = new System.Drawing.Point(307, 77);
            this.turnKnob_Gain3.Margin = new System.Windows.Forms.Padding(0);
            this.turnKnob_Gain3.MyStepValue = 1;
            this.turnKnob_Gain3.MyText = "";
            this.turnKnob_Gain3.Name = "turnKnob_Gain3";
            this.turnKnob_Gain3.Padding = new System.Windows.Forms.Padding(4, 4, 0, 0);
            this.turnKnob_Gain3.RingPadding = 9;
            this.turnKnob_Gain3.RingPaddingV = 8;
            this.turnKnob_Gain3.Size = new System.Drawing.Size(30, 30);
            this.turnKnob_Gain3.StepCount = 60;
            this.turnKnob_Gain3.StepValue = 20;
            this.turnKnob_Gain3.TabIndex = 2;
            this.turnKnob_Gain3.TabStop = false;
            this.turnKnob_Gain3.TurnKnobBackGroundImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Gain3.TurnKnobBackGroundImage")));
            this.turnKnob_Gain3.TurnKnobImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Gain3.TurnKnobImage")));
            // 
            // myTextBox_Gain9
            // 
            this.myTextBox_Gain9.BackColor = System.Drawing.Color.Black;
            this.myTextBox_Gain9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_Gain9.BackgroundImage")));
            this.myTextBox_Gain9.ControlId = ((ushort)(0));
            this.myTextBox_Gain9.CurrentValue = null;
            this.myTextBox_Gain9.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_Gain9.DecimalOffset = 1;
            this.myTextBox_Gain9.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_Gain9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.myTextBox_Gain9.IsDisRealValue = true;
            this.myTextBox_Gain9.IsExternalPaint = false;
            this.myTextBox_Gain9.IsFloat = true;
            this.myTextBox_Gain9.IsLimiter = false;
            this.myTextBox_Gain9.IsNegative = true;
            this.myTextBox_Gain9.IsNumberText = true;
            this.myTextBox_Gain9.IsRestricted = false;
            this.myTextBox_Gain9.IsSetp = false;
            this.myTextBox_Gain9.LinkControlId = ((ushort)(0));
            this.myTextBox_Gain9.Location = new System.Drawing.Point(738, 105);
            this.myTextBox_Gain9.MaxLength = 4;
            this.myTextBox_Gain9.MaxVal = 0F;
            this.myTextBox_Gain9.MinVal = 0F;
            this.myTextBox_Gain9.MyPattern = "[1-9]";
            this.myTextBox_Gain9.MyText = "";
            this.myTextBox_Gain9.Name = "myTextBox_Gain9";
            this.myTextBox_Gain9.ReadOnly = false;
            this.myTextBox_Gain9.RegexString = "";
            this.myTextBox_Gain9.SelectionLength = 0;
            this.myTextBox_Gain9.SelectionStart = 0;
            this.myTextBox_Gain9.ShowInvert = false;
            this.myTextBox_Gain9.Size = new System.Drawing.Size(38, 15);
            this.myTextBox_Gain9.TabIndex = 1;
            this.myTextBox_Gain9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label_Gain
            // 
            this.label_Gain.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label_Gain.BackColor = System.Drawing.Color.Transparent;
            this.label_Gain.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_Gain.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.label_Gain.Location = new System.Drawing.Point(12, 70);
            this.label_Gain.Name = "label_Gain";
            this.label_Gain.Size = new System.Drawing.Size(58, 16);
            this.label_Gain.TabIndex = 1;
            this.label_Gain.Text = "增益";
            this.label_Gain.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // myTextBox_Gain4
            // 
            this.myTextBox_Gain4.BackColor = System.Drawing.Color.Black;
            this.myTextBox_Gain4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_Gain4.BackgroundImage")));
            this.myTextBox_Gain4.ControlId = ((ushort)(0));
            this.myTextBox_Gain4.CurrentValue = null;
            this.myTextBox_Gain4.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_Gain4.DecimalOffset = 1;
            this.myTextBox_Gain4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_Gain4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.myTextBox_Gain4.IsDisRealValue = true;
            this.myTextBox_Gain4.IsExternalPaint = false;
            this.myTextBox_Gain4.IsFloat = true;
            this.myTextBox_Gain4.IsLimiter = false;
            this.myTextBox_Gain4.IsNegative = true;
            this.myTextBox_Gain4.IsNumberText = true;
            this.myTextBox_Gain4.IsRestricted = false;
            this.myTextBox_Gain4.IsSetp = false;
            this.myTextBox_Gain4.LinkControlId = ((ushort)(0));
            this.myTextBox_Gain4.Location = new System.Drawing.Point(375, 105);
            this.myTextBox_Gain4.MaxLength = 4;
            this.myTextBox_Gain4.MaxVal = 0F;
            this.myTextBox_Gain4.MinVal = 0F;
            this.myTextBox_Gain4.MyPattern = "[1-9]";
            this.myTextBox_Gain4.MyText = "";
            this.myTextBox_Gain4.Name = "myTextBox_Gain4";
            this.myTextBox_Gain4.ReadOnly = false;
            this.myTextBox_Gain4.RegexString = "";
            this.myTextBox_Gain4.SelectionLength = 0;
            this.myTextBox_Gain4.SelectionStart = 0;
            this.myTextBox_Gain4.ShowInvert = false;
            this.myTextBox_Gain4.Size = new System.Drawing.Size(38, 15);
            this.myTextBox_Gain4.TabIndex = 1;
            this.myTextBox_Gain4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label_QValue
            // 
            this.label_QValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label_QValue.BackColor = System.Drawing.Color.Transparent;
            this.label_QValue.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_QValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.label_QValue.Location = new System.Drawing.Point(12, 111);
            this.label_QValue.Name = "label_QValue";
            this.label_QValue.Size = new System.Drawing.Size(58, 16);
            this.label_QValue.TabIndex = 1;
            this.label_QValue.Text = "带宽";
            this.label_QValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // myTextBox_Freq9
            // 
            this.myTextBox_Freq9.BackColor = System.Drawing.Color.Black;
            this.myTextBox_Freq9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_Freq9.BackgroundImage")));
            this.myTextBox_Freq9.ControlId = ((ushort)(0));
            this.myTextBox_Freq9.CurrentValue = null;
            this.myTextBox_Freq9.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_Freq9.DecimalOffset = 0;
            this.myTextBox_Freq9.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_Freq9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.myTextBox_Freq9.IsDisRealValue = true;
            this.myTextBox_Freq9.IsExternalPaint = false;
            this.myTextBox_Freq9.IsFloat = false;
            this.myTextBox_Freq9.IsLimiter = false;
            this.myTextBox_Freq9.IsNegative = false;
            this.myTextBox_Freq9.IsNumberText = true;
            this.myTextBox_Freq9.IsRestricted = false;
            this.myTextBox_Freq9.IsSetp = false;
            this.myTextBox_Freq9.LinkControlId = ((ushort)(0));
            this.myTextBox_Freq9.Location = new System.Drawing.Point(738, 61);
            this.myTextBox_Freq9.MaxLength = 6;
            this.myTextBox_Freq9.MaxVal = 0F;
            this.myTextBox_Freq9.MinVal = 0F;
            this.myTextBox_Freq9.MyPattern = "[1-9]";
            this.myTextBox_Freq9.MyText = "";
            this.myTextBox_Freq9.Name = "myTextBox_Freq9";
            this.myTextBox_Freq9.ReadOnly = false;
            this.myTextBox_Freq9.RegexString = "";
            this.myTextBox_Freq9.SelectionLength = 0;
            this.myTextBox_Freq9.SelectionStart = 0;
            this.myTextBox_Freq9.ShowInvert = false;
            this.myTextBox_Freq9.Size = new System.Drawing.Size(38, 15);
            this.myTextBox_Freq9.TabIndex = 0;
            this.myTextBox_Freq9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // normalButton_ResetAll
            // 
            this.normalButton_ResetAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.normalButton_ResetAll.BackColor = System.Drawing.Color.Transparent;
            this.normalButton_ResetAll.Checked = false;
            this.normalButton_ResetAll.CheckedBackPic = global::Ixdenex.app.Properties.Resources.convex;
            this.normalButton_ResetAll.CheckedColor = System.Drawing.Color.DarkGray;
            this.normalButton_ResetAll.CheckFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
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
            this.normalButton_ResetAll.Location = new System.Drawing.Point(4, 169);
            this.normalButton_ResetAll.MyText = "全部复位";
            this.normalButton_ResetAll.Name = "normalButton_ResetAll";
            this.normalButton_ResetAll.ShowCheckedPic = true;
            this.normalButton_ResetAll.ShowMytext = true;
            this.normalButton_ResetAll.ShowPic = true;
            this.normalButton_ResetAll.ShowRound = false;
            this.normalButton_ResetAll.ShowText = true;
            this.normalButton_ResetAll.Size = new System.Drawing.Size(70, 22);
            this.normalButton_ResetAll.TabIndex = 5;
            this.normalButton_ResetAll.TabStop = false;
            this.normalButton_ResetAll.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.normalButton_ResetAll.TextHAlign = System.Drawing.StringAlignment.Center;
            this.normalButton_ResetAll.TextVAlign = System.Drawing.StringAlignment.Center;
            this.normalButton_ResetAll.UnCheckedBackPic = global::Ixdenex.app.Properties.Resources.convex;
            this.normalButton_ResetAll.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.normalButton_ResetAll.UnCheckFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.normalButton_ResetAll.UnCheckText = null;
            this.normalButton_ResetAll.UnEnabledColor = System.Drawing.Color.DimGray;
            this.normalButton_ResetAll.UnEnabledColors = null;
            this.normalButton_ResetAll.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("normalButton_ResetAll.UnEnablePic")));
            this.normalButton_ResetAll.UnEnableText = null;
            this.normalButton_ResetAll.Click += new System.EventHandler(this.normalButton_ResetAll_Click);
            // 
            // myTextBox_QValue5
            // 
            this.myTextBox_QValue5.BackColor = System.Drawing.Color.Black;
            this.myTextBox_QValue5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_QValue5.BackgroundImage")));
            this.myTextBox_QValue5.ControlId = ((ushort)(0));
            this.myTextBox_QValue5.CurrentValue = null;
            this.myTextBox_QValue5.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_QValue5.DecimalOffset = 2;
            this.myTextBox_QValue5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_QValue5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.myTextBox_QValue5.IsDisRealValue = true;
            this.myTextBox_QValue5.IsExternalPaint = false;
            this.myTextBox_QValue5.IsFloat = true;
            this.myTextBox_QValue5.IsLimiter = false;
            this.myTextBox_QValue5.IsNegative = false;
            this.myTextBox_QValue5.IsNumberText = true;
            this.myTextBox_QValue5.IsRestricted = false;
            this.myTextBox_QValue5.IsSetp = false;
            this.myTextBox_QValue5.LinkControlId = ((ushort)(0));
            this.myTextBox_QValue5.Location = new System.Drawing.Point(452, 150);
            this.myTextBox_QValue5.MaxLength = 4;
            this.myTextBox_QValue5.MaxVal = 0F;
            this.myTextBox_QValue5.MinVal = 0F;
            this.myTextBox_QValue5.MyPattern = "[1-9]";
            this.myTextBox_QValue5.MyText = "";
            this.myTextBox_QValue5.Name = "myTextBox_QValue5";
            this.myTextBox_QValue5.ReadOnly = false;
            this.myTextBox_QValue5.RegexString = "";
            this.myTextBox_QValue5.SelectionLength = 0;
            this.myTextBox_QValue5.SelectionStart = 0;
            this.myTextBox_QValue5.ShowInvert = false;
            this.myTextBox_QValue5.Size = new System.Drawing.Size(38, 15);
            this.myTextBox_QValue5.TabIndex = 2;
            this.myTextBox_QValue5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // myTextBox_Freq4
            // 
            this.myTextBox_Freq4.BackColor = System.Drawing.Color.Black;
            this.myTextBox_Freq4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_Freq4.BackgroundImage")));
            this.myTextBox_Freq4.ControlId = ((ushort)(0));
            this.myTextBox_Freq4.CurrentValue = null;
            this.myTextBox_Freq4.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_Freq4.DecimalOffset = 0;
            this.myTextBox_Freq4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_Freq4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.myTextBox_Freq4.IsDisRealValue = true;
            this.myTextBox_Freq4.IsExternalPaint = false;
            this.myTextBox_Freq4.IsFloat = false;
            this.myTextBox_Freq4.IsLimiter = false;
            this.myTextBox_Freq4.IsNegative = false;
            this.myTextBox_Freq4.IsNumberText = true;
            this.myTextBox_Freq4.IsRestricted = false;
            this.myTextBox_Freq4.IsSetp = false;
            this.myTextBox_Freq4.LinkControlId = ((ushort)(0));
            this.myTextBox_Freq4.Location = new System.Drawing.Point(375, 61);
            this.myTextBox_Freq4.MaxLength = 6;
            this.myTextBox_Freq4.MaxVal = 0F;
            this.myTextBox_Freq4.MinVal = 0F;
            this.myTextBox_Freq4.MyPattern = "[1-9]";
            this.myTextBox_Freq4.MyText = "";
            this.myTextBox_Freq4.Name = "myTextBox_Freq4";
            this.myTextBox_Freq4.ReadOnly = false;
            this.myTextBox_Freq4.RegexString = "";
            this.myTextBox_Freq4.SelectionLength = 0;
            this.myTextBox_Freq4.SelectionStart = 0;
            this.myTextBox_Freq4.ShowInvert = false;
            this.myTextBox_Freq4.Size = new System.Drawing.Size(38, 15);
            this.myTextBox_Freq4.TabIndex = 0;
            this.myTextBox_Freq4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // myTextBox_QValue8
            // 
            this.myTextBox_QValue8.BackColor = System.Drawing.Color.Black;
            this.myTextBox_QValue8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_QValue8.BackgroundImage")));
            this.myTextBox_QValue8.ControlId = ((ushort)(0));
            this.myTextBox_QValue8.CurrentValue = null;
            this.myTextBox_QValue8.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_QValue8.DecimalOffset = 2;
            this.myTextBox_QValue8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_QValue8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.myTextBox_QValue8.IsDisRealValue = true;
            this.myTextBox_QValue8.IsExternalPaint = false;
            this.myTextBox_QValue8.IsFloat = true;
            this.myTextBox_QValue8.IsLimiter = false;
            this.myTextBox_QValue8.IsNegative = false;
            this.myTextBox_QValue8.IsNumberText = true;
            this.myTextBox_QValue8.IsRestricted = false;
            this.myTextBox_QValue8.IsSetp = false;
            this.myTextBox_QValue8.LinkControlId = ((ushort)(0));
            this.myTextBox_QValue8.Location = new System.Drawing.Point(670, 150);
            this.myTextBox_QValue8.MaxLength = 4;
            this.myTextBox_QValue8.MaxVal = 0F;
            this.myTextBox_QValue8.MinVal = 0F;
            this.myTextBox_QValue8.MyPattern = "[1-9]";
            this.myTextBox_QValue8.MyText = "";
            this.myTextBox_QValue8.Name = "myTextBox_QValue8";
            this.myTextBox_QValue8.ReadOnly = false;
            this.myTextBox_QValue8.RegexString = "";
            this.myTextBox_QValue8.SelectionLength = 0;
            this.myTextBox_QValue8.SelectionStart = 0;
            this.myTextBox_QValue8.ShowInvert = false;
            this.myTextBox_QValue8.Size = new System.Drawing.Size(38, 15);
            this.myTextBox_QValue8.TabIndex = 2;
            this.myTextBox_QValue8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // myTextBox_QValue0
            // 
            this.myTextBox_QValue0.BackColor = System.Drawing.Color.Black;
            this.myTextBox_QValue0.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_QValue0.BackgroundImage")));
            this.myTextBox_QValue0.ControlId = ((ushort)(0));
            this.myTextBox_QValue0.CurrentValue = null;
            this.myTextBox_QValue0.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_QValue0.DecimalOffset = 2;
            this.myTextBox_QValue0.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_QValue0.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.myTextBox_QValue0.IsDisRealValue = true;
            this.myTextBox_QValue0.IsExternalPaint = false;
            this.myTextBox_QValue0.IsFloat = true;
            this.myTextBox_QValue0.IsLimiter = false;
            this.myTextBox_QValue0.IsNegative = false;
            this.myTextBox_QValue0.IsNumberText = true;
            this.myTextBox_QValue0.IsRestricted = false;
            this.myTextBox_QValue0.IsSetp = false;
            this.myTextBox_QValue0.LinkControlId = ((ushort)(0));
            this.myTextBox_QValue0.Location = new System.Drawing.Point(89, 150);
            this.myTextBox_QValue0.MaxLength = 4;
            this.myTextBox_QValue0.MaxVal = 0F;
            this.myTextBox_QValue0.MinVal = 0F;
            this.myTextBox_QValue0.MyPattern = "[1-9]";
            this.myTextBox_QValue0.MyText = "";
            this.myTextBox_QValue0.Name = "myTextBox_QValue0";
            this.myTextBox_QValue0.ReadOnly = false;
            this.myTextBox_QValue0.RegexString = "";
            this.myTextBox_QValue0.SelectionLength = 0;
            this.myTextBox_QValue0.SelectionStart = 0;
            this.myTextBox_QValue0.ShowInvert = false;
            this.myTextBox_QValue0.Size = new System.Drawing.Size(38, 15);
            this.myTextBox_QValue0.TabIndex = 2;
            this.myTextBox_QValue0.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // myTextBox_Gain5
            // 
            this.myTextBox_Gain5.BackColor = System.Drawing.Color.Black;
            this.myTextBox_Gain5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_Gain5.BackgroundImage")));
            this.myTextBox_Gain5.ControlId = ((ushort)(0));
            this.myTextBox_Gain5.CurrentValue = null;
            this.myTextBox_Gain5.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_Gain5.DecimalOffset = 1;
            this.myTextBox_Gain5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_Gain5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.myTextBox_Gain5.IsDisRealValue = true;
            this.myTextBox_Gain5.IsExternalPaint = false;
            this.myTextBox_Gain5.IsFloat = true;
            this.myTextBox_Gain5.IsLimiter = false;
            this.myTextBox_Gain5.IsNegative = true;
            this.myTextBox_Gain5.IsNumberText = true;
            this.myTextBox_Gain5.IsRestricted = false;
            this.myTextBox_Gain5.IsSetp = false;
            this.myTextBox_Gain5.LinkControlId = ((ushort)(0));
            this.myTextBox_Gain5.Location = new System.Drawing.Point(447, 105);
            this.myTextBox_Gain5.MaxLength = 4;
            this.myTextBox_Gain5.MaxVal = 0F;
            this.myTextBox_Gain5.MinVal = 0F;
            this.myTextBox_Gain5.MyPattern = "[1-9]";
            this.myTextBox_Gain5.MyText = "";
            this.myTextBox_Gain5.Name = "myTextBox_Gain5";
            this.myTextBox_Gain5.ReadOnly = false;
            this.myTextBox_Gain5.RegexString = "";
            this.myTextBox_Gain5.SelectionLength = 0;
            this.myTextBox_Gain5.SelectionStart = 0;
            this.myTextBox_Gain5.ShowInvert = false;
            this.myTextBox_Gain5.Size = new System.Drawing.Size(38, 15);
            this.myTextBox_Gain5.TabIndex = 1;
            this.myTextBox_Gain5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // myTextBox_QValue3
            // 
            this.myTextBox_QValue3.BackColor = System.Drawing.Color.Black;
            this.myTextBox_QValue3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_QValue3.BackgroundImage")));
            this.myTextBox_QValue3.ControlId = ((ushort)(0));
            this.myTextBox_QValue3.CurrentValue = null;
            this.myTextBox_QValue3.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_QValue3.DecimalOffset = 2;
            this.myTextBox_QValue3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_QValue3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.myTextBox_QValue3.IsDisRealValue = true;
            this.myTextBox_QValue3.IsExternalPaint = false;
            this.myTextBox_QValue3.IsFloat = true;
            this.myTextBox_QValue3.IsLimiter = false;
            this.myTextBox_QValue3.IsNegative = false;
            this.myTextBox_QValue3.IsNumberText = true;
            this.myTextBox_QValue3.IsRestricted = false;
            this.myTextBox_QValue3.IsSetp = false;
            this.myTextBox_QValue3.LinkControlId = ((ushort)(0));
            this.myTextBox_QValue3.Location = new System.Drawing.Point(307, 150);
            this.myTextBox_QValue3.MaxLength = 4;
            this.myTextBox_QValue3.MaxVal = 0F;
            this.myTextBox_QValue3.MinVal = 0F;
            this.myTextBox_QValue3.MyPattern = "[1-9]";
            this.myTextBox_QValue3.MyText = "";
            this.myTextBox_QValue3.Name = "myTextBox_QValue3";
            this.myTextBox_QValue3.ReadOnly = false;
            this.myTextBox_QValue3.RegexString = "";
            this.myTextBox_QValue3.SelectionLength = 0;
            this.myTextBox_QValue3.SelectionStart = 0;
            this.myTextBox_QValue3.ShowInvert = false;
            this.myTextBox_QValue3.Size = new System.Drawing.Size(38, 15);
            this.myTextBox_QValue3.TabIndex = 2;
            this.myTextBox_QValue3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // turnKnob_Freq7
            // 
            this.turnKnob_Freq7.ArcWidth = 1F;
            this.turnKnob_Freq7.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_Freq7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.turnKnob_Freq7.ControlId = ((ushort)(0));
            this.turnKnob_Freq7.CurrentValue = -100;
            this.turnKnob_Freq7.Cursor = System.Windows.Forms.Cursors.Default;
            this.turnKnob_Freq7.DecimalOffset = 0;
            this.turnKnob_Freq7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_Freq7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.turnKnob_Freq7.IsCustChangeValue = false;
            this.turnKnob_Freq7.IsDrawRing = true;
            this.turnKnob_Freq7.IsExternalPaint = false;
            this.turnKnob_Freq7.IsSetp = false;
            this.turnKnob_Freq7.IsStepChangeVale = false;
            this.turnKnob_Freq7.LinkControlId = ((ushort)(0));
            this.turnKnob_Freq7.Location = new System.Drawing.Point(602, 30);
            this.turnKnob_Freq7.MyStepValue = 1;
            this.turnKnob_Freq7.MyText = "";
            this.turnKnob_Freq7.Name = "turnKnob_Freq7";
            this.turnKnob_Freq7.Padding = new System.Windows.Forms.Padding(4, 4, 0, 0);
            this.turnKnob_Freq7.RingPadding = 9;
            this.turnKnob_Freq7.RingPaddingV = 8;
            this.turnKnob_Freq7.Size = new System.Drawing.Size(30, 30);
            this.turnKnob_Freq7.StepCount = 200;
            this.turnKnob_Freq7.StepValue = 4;
            this.turnKnob_Freq7.TabIndex = 0;
            this.turnKnob_Freq7.TabStop = false;
            this.turnKnob_Freq7.TurnKnobBackGroundImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Freq7.TurnKnobBackGroundImage")));
            this.turnKnob_Freq7.TurnKnobImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Freq7.TurnKnobImage")));
            // 
            // myTextBox_Gain0
            // 
            this.myTextBox_Gain0.BackColor = System.Drawing.Color.Black;
            this.myTextBox_Gain0.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_Gain0.BackgroundImage")));
            this.myTextBox_Gain0.ControlId = ((ushort)(0));
            this.myTextBox_Gain0.CurrentValue = null;
            this.myTextBox_Gain0.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_Gain0.DecimalOffset = 1;
            this.myTextBox_Gain0.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_Gain0.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.myTextBox_Gain0.IsDisRealValue = true;
            this.myTextBox_Gain0.IsExternalPaint = false;
            this.myTextBox_Gain0.IsFloat = true;
            this.myTextBox_Gain0.IsLimiter = false;
            this.myTextBox_Gain0.IsNegative = true;
            this.myTextBox_Gain0.IsNumberText = true;
            this.myTextBox_Gain0.IsRestricted = false;
            this.myTextBox_Gain0.IsSetp = false;
            this.myTextBox_Gain0.LinkControlId = ((ushort)(0));
            this.myTextBox_Gain0.Location = new System.Drawing.Point(89, 105);
            this.myTextBox_Gain0.MaxLength = 4;
            this.myTextBox_Gain0.MaxVal = 0F;
            this.myTextBox_Gain0.MinVal = 0F;
            this.myTextBox_Gain0.MyPattern = "[1-9]";
            this.myTextBox_Gain0.MyText = "";
            this.myTextBox_Gain0.Name = "myTextBox_Gain0";
            this.myTextBox_Gain0.ReadOnly = false;
            this.myTextBox_Gain0.RegexString = "";
            this.myTextBox_Gain0.SelectionLength = 0;
            this.myTextBox_Gain0.SelectionStart = 0;
            this.myTextBox_Gain0.ShowInvert = false;
            this.myTextBox_Gain0.Size = new System.Drawing.Size(38, 15);
            this.myTextBox_Gain0.TabIndex = 1;
            this.myTextBox_Gain0.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // myTextBox_Freq5
            // 
            this.myTextBox_Freq5.BackColor = System.Drawing.Color.Black;
            this.myTextBox_Freq5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_Freq5.BackgroundImage")));
            this.myTextBox_Freq5.ControlId = ((ushort)(0));
            this.myTextBox_Freq5.CurrentValue = null;
            this.myTextBox_Freq5.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_Freq5.DecimalOffset = 0;
            this.myTextBox_Freq5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_Freq5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.myTextBox_Freq5.IsDisRealValue = true;
            this.myTextBox_Freq5.IsExternalPaint = false;
            this.myTextBox_Freq5.IsFloat = false;
            this.myTextBox_Freq5.IsLimiter = false;
            this.myTextBox_Freq5.IsNegative = false;
            this.myTextBox_Freq5.IsNumberText = true;
            this.myTextBox_Freq5.IsRestricted = false;
            this.myTextBox_Freq5.IsSetp = false;
            this.myTextBox_Freq5.LinkControlId = ((ushort)(0));
            this.myTextBox_Freq5.Location = new System.Drawing.Point(447, 61);
            this.myTextBox_Freq5.MaxLength = 6;
            this.myTextBox_Freq5.MaxVal = 0F;
            this.myTextBox_Freq5.MinVal = 0F;
            this.myTextBox_Freq5.MyPattern = "[1-9]";
            this.myTextBox_Freq5.MyText = "";
            this.myTextBox_Freq5.Name = "myTextBox_Freq5";
            this.myTextBox_Freq5.ReadOnly = false;
            this.myTextBox_Freq5.RegexString = "";
            this.myTextBox_Freq5.SelectionLength = 0;
            this.myTextBox_Freq5.SelectionStart = 0;
            this.myTextBox_Freq5.ShowInvert = false;
            this.myTextBox_Freq5.Size = new System.Drawing.Size(38, 15);
            this.myTextBox_Freq5.TabIndex = 0;
            this.myTextBox_Freq5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // turnKnob_Freq2
            // 
            this.turnKnob_Freq2.ArcWidth = 1F;
            this.turnKnob_Freq2.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_Freq2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.turnKnob_Freq2.ControlId = ((ushort)(0));
            this.turnKnob_Freq2.CurrentValue = -100;
            this.turnKnob_Freq2.Cursor = System.Windows.Forms.Cursors.Default;
            this.turnKnob_Freq2.DecimalOffset = 0;
            this.turnKnob_Freq2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_Freq2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.turnKnob_Freq2.IsCustChangeValue = false;
            this.turnKnob_Freq2.IsDrawRing = true;
            this.turnKnob_Freq2.IsExternalPaint = false;
            this.turnKnob_Freq2.IsSetp = false;
            this.turnKnob_Freq2.IsStepChangeVale = false;
            this.turnKnob_Freq2.LinkControlId = ((ushort)(0));
            this.turnKnob_Freq2.Location = new System.Drawing.Point(239, 30);
            this.turnKnob_Freq2.MyStepValue = 1;
            this.turnKnob_Freq2.MyText = "";
            this.turnKnob_Freq2.Name = "turnKnob_Freq2";
            this.turnKnob_Freq2.Padding = new System.Windows.Forms.Padding(4, 4, 0, 0);
            this.turnKnob_Freq2.RingPadding = 9;
            this.turnKnob_Freq2.RingPaddingV = 8;
            this.turnKnob_Freq2.Size = new System.Drawing.Size(30, 30);
            this.turnKnob_Freq2.StepCount = 200;
            this.turnKnob_Freq2.StepValue = 4;
            this.turnKnob_Freq2.TabIndex = 0;
            this.turnKnob_Freq2.TabStop = false;
            this.turnKnob_Freq2.TurnKnobBackGroundImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Freq2.TurnKnobBackGroundImage")));
            this.turnKnob_Freq2.TurnKnobImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Freq2.TurnKnobImage")));
            // 
            // turnKnob_QValue8
            // 
            this.turnKnob_QValue8.ArcWidth = 1F;
            this.turnKnob_QValue8.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_QValue8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.turnKnob_QValue8.ControlId = ((ushort)(0));
            this.turnKnob_QValue8.CurrentValue = -100;
            this.turnKnob_QValue8.Cursor = System.Windows.Forms.Cursors.Default;
            this.turnKnob_QValue8.DecimalOffset = 2;
            this.turnKnob_QValue8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_QValue8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.turnKnob_QValue8.IsCustChangeValue = false;
            this.turnKnob_QValue8.IsDrawRing = true;
            this.turnKnob_QValue8.IsExternalPaint = false;
            this.turnKnob_QValue8.IsSetp = false;
            this.turnKnob_QValue8.IsStepChangeVale = false;
            this.turnKnob_QValue8.LinkControlId = ((ushort)(0));
            this.turnKnob_QValue8.Location = new System.Drawing.Point(673, 122);
            this.turnKnob_QValue8.Margin = new System.Windows.Forms.Padding(0);
            this.turnKnob_QValue8.MyStepValue = 1;
            this.turnKnob_QValue8.MyText = "";
            this.turnKnob_QValue8.Name = "turnKnob_QValue8";
            this.turnKnob_QValue8.Padding = new System.Windows.Forms.Padding(4, 4, 0, 0);
            this.turnKnob_QValue8.RingPadding = 9;
            this.turnKnob_QValue8.RingPaddingV = 8;
            this.turnKnob_QValue8.Size = new System.Drawing.Size(30, 30);
            this.turnKnob_QValue8.StepCount = 60;
            this.turnKnob_QValue8.StepValue = 4;
            this.turnKnob_QValue8.TabIndex = 4;
            this.turnKnob_QValue8.TabStop = false;
            this.turnKnob_QValue8.TurnKnobBackGroundImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_QValue8.TurnKnobBackGroundImage")));
            this.turnKnob_QValue8.TurnKnobImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_QValue8.TurnKnobImage")));
            // 
            // myTextBox_Freq0
            // 
            this.myTextBox_Freq0.BackColor = System.Drawing.Color.Black;
            this.myTextBox_Freq0.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_Freq0.BackgroundImage")));
            this.myTextBox_Freq0.ControlId = ((ushort)(0));
            this.myTextBox_Freq0.CurrentValue = null;
            this.myTextBox_Freq0.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_Freq0.DecimalOffset = 0;
            this.myTextBox_Freq0.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_Freq0.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.myTextBox_Freq0.IsDisRealValue = true;
            this.myTextBox_Freq0.IsExternalPaint = false;
            this.myTextBox_Freq0.IsFloat = false;
            this.myTextBox_Freq0.IsLimiter = false;
            this.myTextBox_Freq0.IsNegative = false;
            this.myTextBox_Freq0.IsNumberText = true;
            this.myTextBox_Freq0.IsRestricted = false;
            this.myTextBox_Freq0.IsSetp = false;
            this.myTextBox_Freq0.LinkControlId = ((ushort)(0));
            this.myTextBox_Freq0.Location = new System.Drawing.Point(89, 61);
            this.myTextBox_Freq0.MaxLength = 6;
            this.myTextBox_Freq0.MaxVal = 0F;
            this.myTextBox_Freq0.MinVal = 0F;
            this.myTextBox_Freq0.MyPattern = "[1-9]";
            this.myTextBox_Freq0.MyText = "";
            this.myTextBox_Freq0.Name = "myTextBox_Freq0";
            this.myTextBox_Freq0.ReadOnly = false;
            this.myTextBox_Freq0.RegexString = "";
            this.myTextBox_Freq0.SelectionLength = 0;
            this.myTextBox_Freq0.SelectionStart = 0;
            this.myTextBox_Freq0.ShowInvert = false;
            this.myTextBox_Freq0.Size = new System.Drawing.Size(38, 15);
            this.myTextBox_Freq0.TabIndex = 0;
            this.myTextBox_Freq0.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // turnKnob_QValue5
            // 
            this.turnKnob_QValue5.ArcWidth = 1F;
            this.turnKnob_QValue5.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_QValue5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.turnKnob_QValue5.ControlId = ((ushort)(0));
            this.turnKnob_QValue5.CurrentValue = -100;
            this.turnKnob_QValue5.Cursor = System.Windows.Forms.Cursors.Default;
            this.turnKnob_QValue5.DecimalOffset = 2;
            this.turnKnob_QValue5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_QValue5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.turnKnob_QValue5.IsCustChangeValue = false;
            this.turnKnob_QValue5.IsDrawRing = true;
            this.turnKnob_QValue5.IsExternalPaint = false;
            this.turnKnob_QValue5.IsSetp = false;
            this.turnKnob_QValue5.IsStepChangeVale = false;
            this.turnKnob_QValue5.LinkControlId = ((ushort)(0));
            this.turnKnob_QValue5.Location = new System.Drawing.Point(455, 122);
            this.turnKnob_QValue5.Margin = new System.Windows.Forms.Padding(0);
            this.turnKnob_QValue5.MyStepValue = 1;
            this.turnKnob_QValue5.MyText = "";
            this.turnKnob_QValue5.Name = "turnKnob_QValue5";
            this.turnKnob_QValue5.Padding = new System.Windows.Forms.Padding(4, 4, 0, 0);
            this.turnKnob_QValue5.RingPadding = 9;
            this.turnKnob_QValue5.RingPaddingV = 8;
            this.turnKnob_QValue5.Size = new System.Drawing.Size(30, 30);
            this.turnKnob_QValue5.StepCount = 60;
            this.turnKnob_QValue5.StepValue = 4;
            this.turnKnob_QValue5.TabIndex = 4;
            this.turnKnob_QValue5.TabStop = false;
            this.turnKnob_QValue5.TurnKnobBackGroundImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_QValue5.TurnKnobBackGroundImage")));
            this.turnKnob_QValue5.TurnKnobImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_QValue5.TurnKnobImage")));
            // 
            // turnKnob_QValue3
            // 
            this.turnKnob_QValue3.ArcWidth = 1F;
            this.turnKnob_QValue3.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_QValue3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.turnKnob_QValue3.ControlId = ((ushort)(0));
            this.turnKnob_QValue3.CurrentValue = -100;
            this.turnKnob_QValue3.Cursor = System.Windows.Forms.Cursors.Default;
            this.turnKnob_QValue3.DecimalOffset = 2;
            this.turnKnob_QValue3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_QValue3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.turnKnob_QValue3.IsCustChangeValue = false;
            this.turnKnob_QValue3.IsDrawRing = true;
            this.turnKnob_QValue3.IsExternalPaint = false;
            this.turnKnob_QValue3.IsSetp = false;
            this.turnKnob_QValue3.IsStepChangeVale = false;
            this.turnKnob_QValue3.LinkControlId = ((ushort)(0));
            this.turnKnob_QValue3.Location = new System.Drawing.Point(310, 122);
            this.turnKnob_QValue3.Margin = new System.Windows.Forms.Padding(0);
            this.turnKnob_QValue3.MyStepValue = 1;
            this.turnKnob_QValue3.MyText = "";
            this.turnKnob_QValue3.Name = "turnKnob_QValue3";
            this.turnKnob_QValue3.Padding = new System.Windows.Forms.Padding(4, 4, 0, 0);
            this.turnKnob_QValue3.RingPadding = 9;
            this.turnKnob_QValue3.RingPaddingV = 8;
            this.turnKnob_QValue3.Size = new System.Drawing.Size(30, 30);
            this.turnKnob_QValue3.StepCount = 60;
            this.turnKnob_QValue3.StepValue = 4;
            this.turnKnob_QValue3.TabIndex = 4;
            this.turnKnob_QValue3.TabStop = false;
            this.turnKnob_QValue3.TurnKnobBackGroundImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_QValue3.TurnKnobBackGroundImage")));
            this.turnKnob_QValue3.TurnKnobImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_QValue3.TurnKnobImage")));
            // 
            // turnKnob_Gain7
            // 
            this.turnKnob_Gain7.ArcWidth = 1F;
            this.turnKnob_Gain7.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_Gain7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.turnKnob_Gain7.ControlId = ((ushort)(0));
            this.turnKnob_Gain7.CurrentValue = -100;
            this.turnKnob_Gain7.Cursor = System.Windows.Forms.Cursors.Default;
            this.turnKnob_Gain7.DecimalOffset = 1;
            this.turnKnob_Gain7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_Gain7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.turnKnob_Gain7.IsCustChangeValue = false;
            this.turnKnob_Gain7.IsDrawRing = true;
            this.turnKnob_Gain7.IsExternalPaint = false;
            this.turnKnob_Gain7.IsSetp = true;
            this.turnKnob_Gain7.IsStepChangeVale = false;
            this.turnKnob_Gain7.LinkControlId = ((ushort)(0));
            this.turnKnob_Gain7.Location = new System.Drawing.Point(596, 77);
            this.turnKnob_Gain7.Margin = new System.Windows.Forms.Padding(0);
            this.turnKnob_Gain7.MyStepValue = 1;
            this.turnKnob_Gain7.MyText = "";
            this.turnKnob_Gain7.Name = "turnKnob_Gain7";
            this.turnKnob_Gain7.Padding = new System.Windows.Forms.Padding(4, 4, 0, 0);
            this.turnKnob_Gain7.RingPadding = 9;
            this.turnKnob_Gain7.RingPaddingV = 8;
            this.turnKnob_Gain7.Size = new System.Drawing.Size(30, 30);
            this.turnKnob_Gain7.StepCount = 60;
            this.turnKnob_Gain7.StepValue = 20;
            this.turnKnob_Gain7.TabIndex = 2;
        }
    }
}
