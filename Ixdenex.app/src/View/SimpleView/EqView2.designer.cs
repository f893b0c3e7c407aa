using System.Windows.Forms;
using System.Drawing;
using System.Security.Permissions;



using System.ComponentModel;

using DanteUi;
using Ixdenex.gui.UserControls;
using Ixdenex.gui;

namespace Ixdenex.app.View.SimpleView
{
	public partial class EqView2 : BaseView
	{
		
		private void InitializeComponentPart2()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EqView2));
			this.turnKnob_Freq4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.turnKnob_Freq4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
			this.turnKnob_Freq4.IsCustChangeValue = false;
			this.turnKnob_Freq4.IsDrawRing = true;
			this.turnKnob_Freq4.IsExternalPaint = false;
			this.turnKnob_Freq4.IsSetp = false;
			this.turnKnob_Freq4.IsStepChangeVale = false;
			this.turnKnob_Freq4.LinkControlId = ((ushort)(0));
			this.turnKnob_Freq4.Location = new System.Drawing.Point(383, 30);
			this.turnKnob_Freq4.MyStepValue = 1;
			this.turnKnob_Freq4.MyText = "";
			this.turnKnob_Freq4.Name = "turnKnob_Freq4";
			this.turnKnob_Freq4.Padding = new System.Windows.Forms.Padding(4, 4, 0, 0);
			this.turnKnob_Freq4.RingPadding = 9;
			this.turnKnob_Freq4.RingPaddingV = 8;
			this.turnKnob_Freq4.Size = new System.Drawing.Size(30, 30);
			this.turnKnob_Freq4.StepCount = 200;
			this.turnKnob_Freq4.StepValue = 4;
			this.turnKnob_Freq4.TabIndex = 0;
			this.turnKnob_Freq4.TabStop = false;
			this.turnKnob_Freq4.TurnKnobBackGroundImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Freq4.TurnKnobBackGroundImage")));
			this.turnKnob_Freq4.TurnKnobImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Freq4.TurnKnobImage")));
			// 
			// label10
			// 
			this.label10.BackColor = System.Drawing.Color.Transparent;
			this.label10.ForeColor = System.Drawing.Color.Black;
			this.label10.Location = new System.Drawing.Point(539, 0);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(6, 6);
			this.label10.TabIndex = 7;
			// 
			// checkedButton_ByPass6
			// 
			this.checkedButton_ByPass6.BackColor = System.Drawing.Color.Transparent;
			this.checkedButton_ByPass6.Checked = false;

			this.checkedButton_ByPass6.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass6.CheckedBackPic")));
			this.checkedButton_ByPass6.CheckedColor = System.Drawing.Color.DarkGray;
			this.checkedButton_ByPass6.CheckFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
			this.checkedButton_ByPass6.CheckText = "二段直通";
			this.checkedButton_ByPass6.ControlId = ((ushort)(0));
			this.checkedButton_ByPass6.Cursor = System.Windows.Forms.Cursors.Default;
			this.checkedButton_ByPass6.DefalutColor = System.Drawing.Color.Red;
			this.checkedButton_ByPass6.EnterColor = System.Drawing.Color.Gray;
			this.checkedButton_ByPass6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.checkedButton_ByPass6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
			this.checkedButton_ByPass6.IsChangeMvColor = false;
			this.checkedButton_ByPass6.IsExternalPaint = false;
			this.checkedButton_ByPass6.IsSetp = false;
			this.checkedButton_ByPass6.LinkControlId = ((ushort)(0));
			this.checkedButton_ByPass6.Location = new System.Drawing.Point(511, 169);
			this.checkedButton_ByPass6.MyText = "二段直通";
			this.checkedButton_ByPass6.Name = "checkedButton_ByPass6";
			this.checkedButton_ByPass6.ShowCheckedPic = true;
			this.checkedButton_ByPass6.ShowMytext = false;
			this.checkedButton_ByPass6.ShowPic = true;
			this.checkedButton_ByPass6.ShowRound = false;
			this.checkedButton_ByPass6.ShowText = true;
			this.checkedButton_ByPass6.Size = new System.Drawing.Size(64, 22);
			this.checkedButton_ByPass6.TabIndex = 8;
			this.checkedButton_ByPass6.TabStop = false;
			this.checkedButton_ByPass6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.checkedButton_ByPass6.TextHAlign = System.Drawing.StringAlignment.Center;
			this.checkedButton_ByPass6.TextVAlign = System.Drawing.StringAlignment.Center;
			this.checkedButton_ByPass6.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass6.UnCheckedBackPic")));
			this.checkedButton_ByPass6.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(217)))), ((int)(((byte)(144)))));
			this.checkedButton_ByPass6.UnCheckFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(232)))), ((int)(((byte)(243)))));
			this.checkedButton_ByPass6.UnCheckText = "二段启用";
			this.checkedButton_ByPass6.UnEnabledColor = System.Drawing.Color.DimGray;
			this.checkedButton_ByPass6.UnEnabledColors = null;
			this.checkedButton_ByPass6.UnEnablePic = null;
			this.checkedButton_ByPass6.UnEnableText = "二段直通";
			// 
			// label3
			// 
			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.ForeColor = System.Drawing.Color.Black;
			this.label3.Location = new System.Drawing.Point(177, 0);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(6, 6);
			this.label3.TabIndex = 7;
			// 
			// checkedButton_ByPass1
			// 
			this.checkedButton_ByPass1.BackColor = System.Drawing.Color.Transparent;
			this.checkedButton_ByPass1.Checked = false;

			this.checkedButton_ByPass1.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass1.CheckedBackPic")));
			this.checkedButton_ByPass1.CheckedColor = System.Drawing.Color.DarkGray;
			this.checkedButton_ByPass1.CheckFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
			this.checkedButton_ByPass1.CheckText = "二段直通";
			this.checkedButton_ByPass1.ControlId = ((ushort)(0));
			this.checkedButton_ByPass1.Cursor = System.Windows.Forms.Cursors.Default;
			this.checkedButton_ByPass1.DefalutColor = System.Drawing.Color.Red;
			this.checkedButton_ByPass1.EnterColor = System.Drawing.Color.Gray;
			this.checkedButton_ByPass1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.checkedButton_ByPass1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
			this.checkedButton_ByPass1.IsChangeMvColor = false;
			this.checkedButton_ByPass1.IsExternalPaint = false;
			this.checkedButton_ByPass1.IsSetp = false;
			this.checkedButton_ByPass1.LinkControlId = ((ushort)(0));
			this.checkedButton_ByPass1.Location = new System.Drawing.Point(148, 169);
			this.checkedButton_ByPass1.MyText = "二段直通";
			this.checkedButton_ByPass1.Name = "checkedButton_ByPass1";
			this.checkedButton_ByPass1.ShowCheckedPic = true;
			this.checkedButton_ByPass1.ShowMytext = false;
			this.checkedButton_ByPass1.ShowPic = true;
			this.checkedButton_ByPass1.ShowRound = false;
			this.checkedButton_ByPass1.ShowText = true;
			this.checkedButton_ByPass1.Size = new System.Drawing.Size(64, 22);
			this.checkedButton_ByPass1.TabIndex = 8;
			this.checkedButton_ByPass1.TabStop = false;
			this.checkedButton_ByPass1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.checkedButton_ByPass1.TextHAlign = System.Drawing.StringAlignment.Center;
			this.checkedButton_ByPass1.TextVAlign = System.Drawing.StringAlignment.Center;
			this.checkedButton_ByPass1.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass1.UnCheckedBackPic")));
			this.checkedButton_ByPass1.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(217)))), ((int)(((byte)(144)))));
			this.checkedButton_ByPass1.UnCheckFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(232)))), ((int)(((byte)(243)))));
			this.checkedButton_ByPass1.UnCheckText = "二段启用";
			this.checkedButton_ByPass1.UnEnabledColor = System.Drawing.Color.DimGray;
			this.checkedButton_ByPass1.UnEnabledColors = null;
			this.checkedButton_ByPass1.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass1.UnEnablePic")));
			this.checkedButton_ByPass1.UnEnableText = "二段直通";
			// 
			// label9
			// 
			this.label9.BackColor = System.Drawing.Color.Transparent;
			this.label9.ForeColor = System.Drawing.Color.Black;
			this.label9.Location = new System.Drawing.Point(469, 0);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(6, 6);
			this.label9.TabIndex = 6;
			// 
			// turnKnob_Gain9
			// 
			this.turnKnob_Gain9.ArcWidth = 1F;
			this.turnKnob_Gain9.BackColor = System.Drawing.Color.Transparent;
			this.turnKnob_Gain9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.turnKnob_Gain9.ControlId = ((ushort)(0));
			this.turnKnob_Gain9.CurrentValue = -100;
			this.turnKnob_Gain9.Cursor = System.Windows.Forms.Cursors.Default;
			this.turnKnob_Gain9.DecimalOffset = 1;
			this.turnKnob_Gain9.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.turnKnob_Gain9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
			this.turnKnob_Gain9.IsCustChangeValue = false;
			this.turnKnob_Gain9.IsDrawRing = true;
			this.turnKnob_Gain9.IsExternalPaint = false;
			this.turnKnob_Gain9.IsSetp = true;
			this.turnKnob_Gain9.IsStepChangeVale = false;
			this.turnKnob_Gain9.LinkControlId = ((ushort)(0));
			this.turnKnob_Gain9.Location = new System.Drawing.Point(743, 77);
			this.turnKnob_Gain9.Margin = new System.Windows.Forms.Padding(0);
			this.turnKnob_Gain9.MyStepValue = 1;
			this.turnKnob_Gain9.MyText = "";
			this.turnKnob_Gain9.Name = "turnKnob_Gain9";
			this.turnKnob_Gain9.Padding = new System.Windows.Forms.Padding(4, 4, 0, 0);
			this.turnKnob_Gain9.RingPadding = 9;
			this.turnKnob_Gain9.RingPaddingV = 8;
			this.turnKnob_Gain9.Size = new System.Drawing.Size(30, 30);
			this.turnKnob_Gain9.StepCount = 60;
			this.turnKnob_Gain9.StepValue = 20;
			this.turnKnob_Gain9.TabIndex = 2;
			this.turnKnob_Gain9.TabStop = false;
			this.turnKnob_Gain9.TurnKnobBackGroundImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Gain9.TurnKnobBackGroundImage")));
			this.turnKnob_Gain9.TurnKnobImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Gain9.TurnKnobImage")));
			// 
			// label2
			// 
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.ForeColor = System.Drawing.Color.Black;
			this.label2.Location = new System.Drawing.Point(107, 0);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(6, 6);
			this.label2.TabIndex = 6;
			// 
			// checkedButton_ByPass7
			// 
			this.checkedButton_ByPass7.BackColor = System.Drawing.Color.Transparent;
			this.checkedButton_ByPass7.Checked = false;

			this.checkedButton_ByPass7.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass7.CheckedBackPic")));
			this.checkedButton_ByPass7.CheckedColor = System.Drawing.Color.DarkGray;
			this.checkedButton_ByPass7.CheckFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
			this.checkedButton_ByPass7.CheckText = "三段直通";
			this.checkedButton_ByPass7.ControlId = ((ushort)(0));
			this.checkedButton_ByPass7.Cursor = System.Windows.Forms.Cursors.Default;
			this.checkedButton_ByPass7.DefalutColor = System.Drawing.Color.Red;
			this.checkedButton_ByPass7.EnterColor = System.Drawing.Color.Gray;
			this.checkedButton_ByPass7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.checkedButton_ByPass7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
			this.checkedButton_ByPass7.IsChangeMvColor = false;
			this.checkedButton_ByPass7.IsExternalPaint = false;
			this.checkedButton_ByPass7.IsSetp = false;
			this.checkedButton_ByPass7.LinkControlId = ((ushort)(0));
			this.checkedButton_ByPass7.Location = new System.Drawing.Point(585, 169);
			this.checkedButton_ByPass7.MyText = "三段直通";
			this.checkedButton_ByPass7.Name = "checkedButton_ByPass7";
			this.checkedButton_ByPass7.ShowCheckedPic = true;
			this.checkedButton_ByPass7.ShowMytext = false;
			this.checkedButton_ByPass7.ShowPic = true;
			this.checkedButton_ByPass7.ShowRound = false;
			this.checkedButton_ByPass7.ShowText = true;
			this.checkedButton_ByPass7.Size = new System.Drawing.Size(64, 22);
			this.checkedButton_ByPass7.TabIndex = 9;
			this.checkedButton_ByPass7.TabStop = false;
			this.checkedButton_ByPass7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.checkedButton_ByPass7.TextHAlign = System.Drawing.StringAlignment.Center;
			this.checkedButton_ByPass7.TextVAlign = System.Drawing.StringAlignment.Center;
			this.checkedButton_ByPass7.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass7.UnCheckedBackPic")));
			this.checkedButton_ByPass7.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(217)))), ((int)(((byte)(144)))));
			this.checkedButton_ByPass7.UnCheckFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(232)))), ((int)(((byte)(243)))));
			this.checkedButton_ByPass7.UnCheckText = "三段启用";
			this.checkedButton_ByPass7.UnEnabledColor = System.Drawing.Color.DimGray;
			this.checkedButton_ByPass7.UnEnabledColors = null;
			this.checkedButton_ByPass7.UnEnablePic = null;
			this.checkedButton_ByPass7.UnEnableText = "三段直通";
			// 
			// turnKnob_Gain4
			// 
			this.turnKnob_Gain4.ArcWidth = 1F;
			this.turnKnob_Gain4.BackColor = System.Drawing.Color.Transparent;
			this.turnKnob_Gain4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.turnKnob_Gain4.ControlId = ((ushort)(0));
			this.turnKnob_Gain4.CurrentValue = -100;
			this.turnKnob_Gain4.Cursor = System.Windows.Forms.Cursors.Default;
			this.turnKnob_Gain4.DecimalOffset = 1;
			this.turnKnob_Gain4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.turnKnob_Gain4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
			this.turnKnob_Gain4.IsCustChangeValue = false;
			this.turnKnob_Gain4.IsDrawRing = true;
			this.turnKnob_Gain4.IsExternalPaint = false;
			this.turnKnob_Gain4.IsSetp = true;
			this.turnKnob_Gain4.IsStepChangeVale = false;
			this.turnKnob_Gain4.LinkControlId = ((ushort)(0));
			this.turnKnob_Gain4.Location = new System.Drawing.Point(380, 77);
			this.turnKnob_Gain4.Margin = new System.Windows.Forms.Padding(0);
			this.turnKnob_Gain4.MyStepValue = 1;
			this.turnKnob_Gain4.MyText = "";
			this.turnKnob_Gain4.Name = "turnKnob_Gain4";
			this.turnKnob_Gain4.Padding = new System.Windows.Forms.Padding(4, 4, 0, 0);
			this.turnKnob_Gain4.RingPadding = 9;
			this.turnKnob_Gain4.RingPaddingV = 8;
			this.turnKnob_Gain4.Size = new System.Drawing.Size(30, 30);
			this.turnKnob_Gain4.StepCount = 60;
			this.turnKnob_Gain4.StepValue = 20;
			this.turnKnob_Gain4.TabIndex = 2;
			this.turnKnob_Gain4.TabStop = false;
			this.turnKnob_Gain4.TurnKnobBackGroundImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Gain4.TurnKnobBackGroundImage")));
			this.turnKnob_Gain4.TurnKnobImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Gain4.TurnKnobImage")));
			// 
			// checkedButton_ByPass2
			// 
			this.checkedButton_ByPass2.BackColor = System.Drawing.Color.Transparent;
			this.checkedButton_ByPass2.Checked = false;

			this.checkedButton_ByPass2.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass2.CheckedBackPic")));
			this.checkedButton_ByPass2.CheckedColor = System.Drawing.Color.DarkGray;
			this.checkedButton_ByPass2.CheckFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
			this.checkedButton_ByPass2.CheckText = "三段直通";
			this.checkedButton_ByPass2.ControlId = ((ushort)(0));
			this.checkedButton_ByPass2.Cursor = System.Windows.Forms.Cursors.Default;
			this.checkedButton_ByPass2.DefalutColor = System.Drawing.Color.Red;
			this.checkedButton_ByPass2.EnterColor = System.Drawing.Color.Gray;
			this.checkedButton_ByPass2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.checkedButton_ByPass2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
			this.checkedButton_ByPass2.IsChangeMvColor = false;
			this.checkedButton_ByPass2.IsExternalPaint = false;
			this.checkedButton_ByPass2.IsSetp = false;
			this.checkedButton_ByPass2.LinkControlId = ((ushort)(0));
			this.checkedButton_ByPass2.Location = new System.Drawing.Point(222, 169);
			this.checkedButton_ByPass2.MyText = "三段直通";
			this.checkedButton_ByPass2.Name = "checkedButton_ByPass2";
			this.checkedButton_ByPass2.ShowCheckedPic = true;
			this.checkedButton_ByPass2.ShowMytext = false;
			this.checkedButton_ByPass2.ShowPic = true;
			this.checkedButton_ByPass2.ShowRound = false;
			this.checkedButton_ByPass2.ShowText = true;
			this.checkedButton_ByPass2.Size = new System.Drawing.Size(64, 22);
			this.checkedButton_ByPass2.TabIndex = 9;
			this.checkedButton_ByPass2.TabStop = false;
			this.checkedButton_ByPass2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.checkedButton_ByPass2.TextHAlign = System.Drawing.StringAlignment.Center;
			this.checkedButton_ByPass2.TextVAlign = System.Drawing.StringAlignment.Center;
			this.checkedButton_ByPass2.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass2.UnCheckedBackPic")));
			this.checkedButton_ByPass2.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(217)))), ((int)(((byte)(144)))));
			this.checkedButton_ByPass2.UnCheckFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(232)))), ((int)(((byte)(243)))));
			this.checkedButton_ByPass2.UnCheckText = "三段启用";
			this.checkedButton_ByPass2.UnEnabledColor = System.Drawing.Color.DimGray;
			this.checkedButton_ByPass2.UnEnabledColors = null;
			this.checkedButton_ByPass2.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass2.UnEnablePic")));
			this.checkedButton_ByPass2.UnEnableText = "三段直通";
			// 
			// myTextBox_QValue9
			// 
			this.myTextBox_QValue9.BackColor = System.Drawing.Color.Black;
			this.myTextBox_QValue9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_QValue9.BackgroundImage")));
			this.myTextBox_QValue9.ControlId = ((ushort)(0));
			this.myTextBox_QValue9.CurrentValue = null;
			this.myTextBox_QValue9.Cursor = System.Windows.Forms.Cursors.Default;
			this.myTextBox_QValue9.DecimalOffset = 2;
			this.myTextBox_QValue9.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.myTextBox_QValue9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
			this.myTextBox_QValue9.IsDisRealValue = true;
			this.myTextBox_QValue9.IsExternalPaint = false;
			this.myTextBox_QValue9.IsFloat = true;
			this.myTextBox_QValue9.IsLimiter = false;
			this.myTextBox_QValue9.IsNegative = false;
			this.myTextBox_QValue9.IsNumberText = true;
			this.myTextBox_QValue9.IsRestricted = false;
			this.myTextBox_QValue9.IsSetp = false;
			this.myTextBox_QValue9.LinkControlId = ((ushort)(0));
			this.myTextBox_QValue9.Location = new System.Drawing.Point(743, 150);
			this.myTextBox_QValue9.MaxLength = 4;
			this.myTextBox_QValue9.MaxVal = 0F;
			this.myTextBox_QValue9.MinVal = 0F;
			this.myTextBox_QValue9.MyPattern = "[1-9]";
			this.myTextBox_QValue9.MyText = "";
			this.myTextBox_QValue9.Name = "myTextBox_QValue9";
			this.myTextBox_QValue9.ReadOnly = false;
			this.myTextBox_QValue9.RegexString = "";
			this.myTextBox_QValue9.SelectionLength = 0;
			this.myTextBox_QValue9.SelectionStart = 0;
			this.myTextBox_QValue9.ShowInvert = false;
			this.myTextBox_QValue9.Size = new System.Drawing.Size(38, 15);
			this.myTextBox_QValue9.TabIndex = 2;
			this.myTextBox_QValue9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// checkedButton_ByPassAll
			// 
			this.checkedButton_ByPassAll.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
			this.checkedButton_ByPassAll.BackColor = System.Drawing.Color.Transparent;
			this.checkedButton_ByPassAll.Checked = false;

			this.checkedButton_ByPassAll.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPassAll.CheckedBackPic")));
			this.checkedButton_ByPassAll.CheckedColor = System.Drawing.Color.DarkGray;
			this.checkedButton_ByPassAll.CheckFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
			this.checkedButton_ByPassAll.CheckText = "全部直通";
			this.checkedButton_ByPassAll.ControlId = ((ushort)(0));
			this.checkedButton_ByPassAll.Cursor = System.Windows.Forms.Cursors.Default;
			this.checkedButton_ByPassAll.DefalutColor = System.Drawing.Color.Red;
			this.checkedButton_ByPassAll.EnterColor = System.Drawing.Color.Gray;
			this.checkedButton_ByPassAll.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.checkedButton_ByPassAll.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
			this.checkedButton_ByPassAll.IsChangeMvColor = false;
			this.checkedButton_ByPassAll.IsExternalPaint = false;
			this.checkedButton_ByPassAll.IsSetp = false;
			this.checkedButton_ByPassAll.LinkControlId = ((ushort)(0));
			this.checkedButton_ByPassAll.Location = new System.Drawing.Point(4, 146);
			this.checkedButton_ByPassAll.MyText = "全部直通";
			this.checkedButton_ByPassAll.Name = "checkedButton_ByPassAll";
			this.checkedButton_ByPassAll.ShowCheckedPic = true;
			this.checkedButton_ByPassAll.ShowMytext = false;
			this.checkedButton_ByPassAll.ShowPic = true;
			this.checkedButton_ByPassAll.ShowRound = false;
			this.checkedButton_ByPassAll.ShowText = true;
			this.checkedButton_ByPassAll.Size = new System.Drawing.Size(70, 22);
			this.checkedButton_ByPassAll.TabIndex = 6;
			this.checkedButton_ByPassAll.TabStop = false;
			this.checkedButton_ByPassAll.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.checkedButton_ByPassAll.TextHAlign = System.Drawing.StringAlignment.Center;
			this.checkedButton_ByPassAll.TextVAlign = System.Drawing.StringAlignment.Center;
			this.checkedButton_ByPassAll.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPassAll.UnCheckedBackPic")));
			this.checkedButton_ByPassAll.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(217)))), ((int)(((byte)(144)))));
			this.checkedButton_ByPassAll.UnCheckFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(232)))), ((int)(((byte)(243)))));
			this.checkedButton_ByPassAll.UnCheckText = "启用";
			this.checkedButton_ByPassAll.UnEnabledColor = System.Drawing.Color.DimGray;
			this.checkedButton_ByPassAll.UnEnabledColors = null;
			this.checkedButton_ByPassAll.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPassAll.UnEnablePic")));
			this.checkedButton_ByPassAll.UnEnableText = "直通";
			// 
			// checkedButton_ByPass8
			// 
			this.checkedButton_ByPass8.BackColor = System.Drawing.Color.Transparent;
			this.checkedButton_ByPass8.Checked = false;

			this.checkedButton_ByPass8.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass8.CheckedBackPic")));
			this.checkedButton_ByPass8.CheckedColor = System.Drawing.Color.DarkGray;
			this.checkedButton_ByPass8.CheckFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
			this.checkedButton_ByPass8.CheckText = "四段直通";
			this.checkedButton_ByPass8.ControlId = ((ushort)(0));
			this.checkedButton_ByPass8.Cursor = System.Windows.Forms.Cursors.Default;
			this.checkedButton_ByPass8.DefalutColor = System.Drawing.Color.Red;
			this.checkedButton_ByPass8.EnterColor = System.Drawing.Color.Gray;
			this.checkedButton_ByPass8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.checkedButton_ByPass8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
			this.checkedButton_ByPass8.IsChangeMvColor = false;
			this.checkedButton_ByPass8.IsExternalPaint = false;
			this.checkedButton_ByPass8.IsSetp = false;
			this.checkedButton_ByPass8.LinkControlId = ((ushort)(0));
			this.checkedButton_ByPass8.Location = new System.Drawing.Point(657, 169);
			this.checkedButton_ByPass8.MyText = "四段直通";
			this.checkedButton_ByPass8.Name = "checkedButton_ByPass8";
			this.checkedButton_ByPass8.ShowCheckedPic = true;
			this.checkedButton_ByPass8.ShowMytext = false;
			this.checkedButton_ByPass8.ShowPic = true;
			this.checkedButton_ByPass8.ShowRound = false;
			this.checkedButton_ByPass8.ShowText = true;
			this.checkedButton_ByPass8.Size = new System.Drawing.Size(64, 22);
			this.checkedButton_ByPass8.TabIndex = 10;
			this.checkedButton_ByPass8.TabStop = false;
			this.checkedButton_ByPass8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.checkedButton_ByPass8.TextHAlign = System.Drawing.StringAlignment.Center;
			this.checkedButton_ByPass8.TextVAlign = System.Drawing.StringAlignment.Center;
			this.checkedButton_ByPass8.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass8.UnCheckedBackPic")));
			this.checkedButton_ByPass8.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(217)))), ((int)(((byte)(144)))));
			this.checkedButton_ByPass8.UnCheckFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(232)))), ((int)(((byte)(243)))));
			this.checkedButton_ByPass8.UnCheckText = "四段启用";
			this.checkedButton_ByPass8.UnEnabledColor = System.Drawing.Color.DimGray;
			this.checkedButton_ByPass8.UnEnabledColors = null;
			this.checkedButton_ByPass8.UnEnablePic = null;
			this.checkedButton_ByPass8.UnEnableText = "四段直通";
			// 
			// myTextBox_QValue4
			// 
			this.myTextBox_QValue4.BackColor = System.Drawing.Color.Black;
			this.myTextBox_QValue4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_QValue4.BackgroundImage")));
			this.myTextBox_QValue4.ControlId = ((ushort)(0));
			this.myTextBox_QValue4.CurrentValue = null;
			this.myTextBox_QValue4.Cursor = System.Windows.Forms.Cursors.Default;
			this.myTextBox_QValue4.DecimalOffset = 2;
			this.myTextBox_QValue4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.myTextBox_QValue4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
			this.myTextBox_QValue4.IsDisRealValue = true;
			this.myTextBox_QValue4.IsExternalPaint = false;
			this.myTextBox_QValue4.IsFloat = true;
			this.myTextBox_QValue4.IsLimiter = false;
			this.myTextBox_QValue4.IsNegative = false;
			this.myTextBox_QValue4.IsNumberText = true;
			this.myTextBox_QValue4.IsRestricted = false;
			this.myTextBox_QValue4.IsSetp = false;
			this.myTextBox_QValue4.LinkControlId = ((ushort)(0));
			this.myTextBox_QValue4.Location = new System.Drawing.Point(380, 150);
			this.myTextBox_QValue4.MaxLength = 4;
			this.myTextBox_QValue4.MaxVal = 0F;
			this.myTextBox_QValue4.MinVal = 0F;
			this.myTextBox_QValue4.MyPattern = "[1-9]";
			this.myTextBox_QValue4.MyText = "";
			this.myTextBox_QValue4.Name = "myTextBox_QValue4";
			this.myTextBox_QValue4.ReadOnly = false;
			this.myTextBox_QValue4.RegexString = "";
			this.myTextBox_QValue4.SelectionLength = 0;
			this.myTextBox_QValue4.SelectionStart = 0;
			this.myTextBox_QValue4.ShowInvert = false;
			this.myTextBox_QValue4.Size = new System.Drawing.Size(38, 15);
			this.myTextBox_QValue4.TabIndex = 2;
			this.myTextBox_QValue4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// turnKnob_Freq8
			// 
			this.turnKnob_Freq8.ArcWidth = 1F;
			this.turnKnob_Freq8.BackColor = System.Drawing.Color.Transparent;
			this.turnKnob_Freq8.BackgroundImage = global::Ixdenex.app.Properties.Resources.Knob_Big_BG;
			this.turnKnob_Freq8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.turnKnob_Freq8.ControlId = ((ushort)(0));
			this.turnKnob_Freq8.CurrentValue = -100;
			this.turnKnob_Freq8.Cursor = System.Windows.Forms.Cursors.Default;
			this.turnKnob_Freq8.DecimalOffset = 0;
			this.turnKnob_Freq8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.turnKnob_Freq8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
			this.turnKnob_Freq8.IsCustChangeValue = false;
			this.turnKnob_Freq8.IsDrawRing = true;
			this.turnKnob_Freq8.IsExternalPaint = false;
			this.turnKnob_Freq8.IsSetp = false;
			this.turnKnob_Freq8.IsStepChangeVale = false;
			this.turnKnob_Freq8.LinkControlId = ((ushort)(0));
			this.turnKnob_Freq8.Location = new System.Drawing.Point(673, 30);
			this.turnKnob_Freq8.MyStepValue = 1;
			this.turnKnob_Freq8.MyText = "";
			this.turnKnob_Freq8.Name = "turnKnob_Freq8";
			this.turnKnob_Freq8.Padding = new System.Windows.Forms.Padding(4, 4, 0, 0);
			this.turnKnob_Freq8.RingPadding = 9;
			this.turnKnob_Freq8.RingPaddingV = 8;
			this.turnKnob_Freq8.Size = new System.Drawing.Size(30, 30);
			this.turnKnob_Freq8.StepCount = 200;
			this.turnKnob_Freq8.StepValue = 4;
			this.turnKnob_Freq8.TabIndex = 0;
			this.turnKnob_Freq8.TabStop = false;
			this.turnKnob_Freq8.TurnKnobBackGroundImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Freq8.TurnKnobBackGroundImage")));
			this.turnKnob_Freq8.TurnKnobImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Freq8.TurnKnobImage")));
			// 
			// checkedButton_ByPass3
			// 
			this.checkedButton_ByPass3.BackColor = System.Drawing.Color.Transparent;
			this.checkedButton_ByPass3.Checked = false;

			this.checkedButton_ByPass3.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass3.CheckedBackPic")));
			this.checkedButton_ByPass3.CheckedColor = System.Drawing.Color.DarkGray;
			this.checkedButton_ByPass3.CheckFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
			this.checkedButton_ByPass3.CheckText = "四段直通";
			this.checkedButton_ByPass3.ControlId = ((ushort)(0));
			this.checkedButton_ByPass3.Cursor = System.Windows.Forms.Cursors.Default;
			this.checkedButton_ByPass3.DefalutColor = System.Drawing.Color.Red;
			this.checkedButton_ByPass3.EnterColor = System.Drawing.Color.Gray;
			this.checkedButton_ByPass3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.checkedButton_ByPass3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
			this.checkedButton_ByPass3.IsChangeMvColor = false;
			this.checkedButton_ByPass3.IsExternalPaint = false;
			this.checkedButton_ByPass3.IsSetp = false;
			this.checkedButton_ByPass3.LinkControlId = ((ushort)(0));
			this.checkedButton_ByPass3.Location = new System.Drawing.Point(294, 169);
			this.checkedButton_ByPass3.MyText = "四段直通";
			this.checkedButton_ByPass3.Name = "checkedButton_ByPass3";
			this.checkedButton_ByPass3.ShowCheckedPic = true;
			this.checkedButton_ByPass3.ShowMytext = false;
			this.checkedButton_ByPass3.ShowPic = true;
			this.checkedButton_ByPass3.ShowRound = false;
			this.checkedButton_ByPass3.ShowText = true;
			this.checkedButton_ByPass3.Size = new System.Drawing.Size(64, 22);
			this.checkedButton_ByPass3.TabIndex = 10;
			this.checkedButton_ByPass3.TabStop = false;
			this.checkedButton_ByPass3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.checkedButton_ByPass3.TextHAlign = System.Drawing.StringAlignment.Center;
			this.checkedButton_ByPass3.TextVAlign = System.Drawing.StringAlignment.Center;
			this.checkedButton_ByPass3.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass3.UnCheckedBackPic")));
			this.checkedButton_ByPass3.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(217)))), ((int)(((byte)(144)))));
			this.checkedButton_ByPass3.UnCheckFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(232)))), ((int)(((byte)(243)))));
			this.checkedButton_ByPass3.UnCheckText = "四段启用";
			this.checkedButton_ByPass3.UnEnabledColor = System.Drawing.Color.DimGray;
			this.checkedButton_ByPass3.UnEnabledColors = null;
			this.checkedButton_ByPass3.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass3.UnEnablePic")));
			this.checkedButton_ByPass3.UnEnableText = "四段直通";
			// 
			// checkedButton_ByPass9
			// 
			this.checkedButton_ByPass9.BackColor = System.Drawing.Color.Transparent;
			this.checkedButton_ByPass9.Checked = false;

			this.checkedButton_ByPass9.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass9.CheckedBackPic")));
			this.checkedButton_ByPass9.CheckedColor = System.Drawing.Color.DarkGray;
			this.checkedButton_ByPass9.CheckFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
			this.checkedButton_ByPass9.CheckText = "五段直通";
			this.checkedButton_ByPass9.ControlId = ((ushort)(0));
			this.checkedButton_ByPass9.Cursor = System.Windows.Forms.Cursors.Default;
			this.checkedButton_ByPass9.DefalutColor = System.Drawing.Color.Red;
			this.checkedButton_ByPass9.EnterColor = System.Drawing.Color.Gray;
			this.checkedButton_ByPass9.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.checkedButton_ByPass9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
			this.checkedButton_ByPass9.IsChangeMvColor = false;
			this.checkedButton_ByPass9.IsExternalPaint = false;
			this.checkedButton_ByPass9.IsSetp = false;
			this.checkedButton_ByPass9.LinkControlId = ((ushort)(0));
			this.checkedButton_ByPass9.Location = new System.Drawing.Point(730, 169);
			this.checkedButton_ByPass9.MyText = "五段直通";
			this.checkedButton_ByPass9.Name = "checkedButton_ByPass9";
			this.checkedButton_ByPass9.ShowCheckedPic = true;
			this.checkedButton_ByPass9.ShowMytext = false;
			this.checkedButton_ByPass9.ShowPic = true;
			this.checkedButton_ByPass9.ShowRound = false;
			this.checkedButton_ByPass9.ShowText = true;
			this.checkedButton_ByPass9.Size = new System.Drawing.Size(64, 22);
			this.checkedButton_ByPass9.TabIndex = 11;
			this.checkedButton_ByPass9.TabStop = false;
			this.checkedButton_ByPass9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.checkedButton_ByPass9.TextHAlign = System.Drawing.StringAlignment.Center;
			this.checkedButton_ByPass9.TextVAlign = System.Drawing.StringAlignment.Center;
			this.checkedButton_ByPass9.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass9.UnCheckedBackPic")));
			this.checkedButton_ByPass9.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(217)))), ((int)(((byte)(144)))));
			this.checkedButton_ByPass9.UnCheckFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(232)))), ((int)(((byte)(243)))));
			this.checkedButton_ByPass9.UnCheckText = "五段启用";
			this.checkedButton_ByPass9.UnEnabledColor = System.Drawing.Color.DimGray;
			this.checkedButton_ByPass9.UnEnabledColors = null;
			this.checkedButton_ByPass9.UnEnablePic = null;
			this.checkedButton_ByPass9.UnEnableText = "五段直通";
			// 
			// turnKnob_Freq3
			// 
			this.turnKnob_Freq3.ArcWidth = 1F;
			this.turnKnob_Freq3.BackColor = System.Drawing.Color.Transparent;
			this.turnKnob_Freq3.BackgroundImage = global::Ixdenex.app.Properties.Resources.Knob_Big_BG;
			this.turnKnob_Freq3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.turnKnob_Freq3.ControlId = ((ushort)(0));
			this.turnKnob_Freq3.CurrentValue = -100;
			this.turnKnob_Freq3.Cursor = System.Windows.Forms.Cursors.Default;
			this.turnKnob_Freq3.DecimalOffset = 0;
			this.turnKnob_Freq3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.turnKnob_Freq3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
			this.turnKnob_Freq3.IsCustChangeValue = false;
			this.turnKnob_Freq3.IsDrawRing = true;
			this.turnKnob_Freq3.IsExternalPaint = false;
			this.turnKnob_Freq3.IsSetp = false;
			this.turnKnob_Freq3.IsStepChangeVale = false;
			this.turnKnob_Freq3.LinkControlId = ((ushort)(0));
			this.turnKnob_Freq3.Location = new System.Drawing.Point(310, 30);
			this.turnKnob_Freq3.MyStepValue = 1;
			this.turnKnob_Freq3.MyText = "";
			this.turnKnob_Freq3.Name = "turnKnob_Freq3";
			this.turnKnob_Freq3.Padding = new System.Windows.Forms.Padding(4, 4, 0, 0);
			this.turnKnob_Freq3.RingPadding = 9;
			this.turnKnob_Freq3.RingPaddingV = 8;
			this.turnKnob_Freq3.Size = new System.Drawing.Size(30, 30);
			this.turnKnob_Freq3.StepCount = 200;
			this.turnKnob_Freq3.StepValue = 4;
			this.turnKnob_Freq3.TabIndex = 0;
			this.turnKnob_Freq3.TabStop = false;
			this.turnKnob_Freq3.TurnKnobBackGroundImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Freq3.TurnKnobBackGroundImage")));
			this.turnKnob_Freq3.TurnKnobImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Freq3.TurnKnobImage")));
			// 
			// turnKnob_QValue9
			// 
			this.turnKnob_QValue9.ArcWidth = 1F;
			this.turnKnob_QValue9.BackColor = System.Drawing.Color.Transparent;
			this.turnKnob_QValue9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.turnKnob_QValue9.ControlId = ((ushort)(0));
			this.turnKnob_QValue9.CurrentValue = -100;
			this.turnKnob_QValue9.Cursor = System.Windows.Forms.Cursors.Default;
			this.turnKnob_QValue9.DecimalOffset = 2;
			this.turnKnob_QValue9.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.turnKnob_QValue9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
			this.turnKnob_QValue9.IsCustChangeValue = false;
			this.turnKnob_QValue9.IsDrawRing = true;
			this.turnKnob_QValue9.IsExternalPaint = false;
			this.turnKnob_QValue9.IsSetp = false;
			this.turnKnob_QValue9.IsStepChangeVale = false;
			this.turnKnob_QValue9.LinkControlId = ((ushort)(0));
			this.turnKnob_QValue9.Location = new System.Drawing.Point(746, 122);
			this.turnKnob_QValue9.Margin = new System.Windows.Forms.Padding(0);
			this.turnKnob_QValue9.MyStepValue = 1;
			this.turnKnob_QValue9.MyText = "";
			this.turnKnob_QValue9.Name = "turnKnob_QValue9";
			this.turnKnob_QValue9.Padding = new System.Windows.Forms.Padding(4, 4, 0, 0);
			this.turnKnob_QValue9.RingPadding = 9;
			this.turnKnob_QValue9.RingPaddingV = 8;
			this.turnKnob_QValue9.Size = new System.Drawing.Size(30, 30);
			this.turnKnob_QValue9.StepCount = 60;
			this.turnKnob_QValue9.StepValue = 4;
			this.turnKnob_QValue9.TabIndex = 4;
			this.turnKnob_QValue9.TabStop = false;
			this.turnKnob_QValue9.TurnKnobBackGroundImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_QValue9.TurnKnobBackGroundImage")));
			this.turnKnob_QValue9.TurnKnobImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_QValue9.TurnKnobImage")));
			// 
			// checkedButton_ByPass4
			// 
			this.checkedButton_ByPass4.BackColor = System.Drawing.Color.Transparent;
			this.checkedButton_ByPass4.Checked = false;

			this.checkedButton_ByPass4.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass4.CheckedBackPic")));
			this.checkedButton_ByPass4.CheckedColor = System.Drawing.Color.DarkGray;
			this.checkedButton_ByPass4.CheckFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
			this.checkedButton_ByPass4.CheckText = "五段直通";
			this.checkedButton_ByPass4.ControlId = ((ushort)(0));
			this.checkedButton_ByPass4.Cursor = System.Windows.Forms.Cursors.Default;
			this.checkedButton_ByPass4.DefalutColor = System.Drawing.Color.Red;
			this.checkedButton_ByPass4.EnterColor = System.Drawing.Color.Gray;
			this.checkedButton_ByPass4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.checkedButton_ByPass4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
			this.checkedButton_ByPass4.IsChangeMvColor = false;
			this.checkedButton_ByPass4.IsExternalPaint = false;
			this.checkedButton_ByPass4.IsSetp = false;
			this.checkedButton_ByPass4.LinkControlId = ((ushort)(0));
			this.checkedButton_ByPass4.Location = new System.Drawing.Point(367, 169);
			this.checkedButton_ByPass4.MyText = "五段直通";
			this.checkedButton_ByPass4.Name = "checkedButton_ByPass4";
			this.checkedButton_ByPass4.ShowCheckedPic = true;
			this.checkedButton_ByPass4.ShowMytext = false;
			this.checkedButton_ByPass4.ShowPic = true;
			this.checkedButton_ByPass4.ShowRound = false;
			this.checkedButton_ByPass4.ShowText = true;
			this.checkedButton_ByPass4.Size = new System.Drawing.Size(64, 22);
			this.checkedButton_ByPass4.TabIndex = 11;
			this.checkedButton_ByPass4.TabStop = false;
			this.checkedButton_ByPass4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.checkedButton_ByPass4.TextHAlign = System.Drawing.StringAlignment.Center;
			this.checkedButton_ByPass4.TextVAlign = System.Drawing.StringAlignment.Center;
			this.checkedButton_ByPass4.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass4.UnCheckedBackPic")));
			this.checkedButton_ByPass4.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(217)))), ((int)(((byte)(144)))));
			this.checkedButton_ByPass4.UnCheckFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(232)))), ((int)(((byte)(243)))));
			this.checkedButton_ByPass4.UnCheckText = "五段启用";
			this.checkedButton_ByPass4.UnEnabledColor = System.Drawing.Color.DimGray;
			this.checkedButton_ByPass4.UnEnabledColors = null;
			this.checkedButton_ByPass4.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass4.UnEnablePic")));
			this.checkedButton_ByPass4.UnEnableText = "五段直通";
		}
	}
}
