using Ixdenex.gui;
using Ixdenex.gui.UserControls;

namespace Ixdenex.app.View.SimpleView
{
    public partial class EqView2
    {
        /// <summary>
        /// Sets control properties first, then resumes panel1 and view layout last.
        /// </summary>
        private void InitializeComponentPart5()
        {
            var componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(EqView2));
            // 
            // myTextBox_Gain7
            // 
            this.myTextBox_Gain7.Location = new System.Drawing.Point(591, 105);
            this.myTextBox_Gain7.MaxLength = 4;
            this.myTextBox_Gain7.MaxVal = ((float)(0f));
            this.myTextBox_Gain7.MinVal = ((float)(0f));
            this.myTextBox_Gain7.MyPattern = "[1-9]";
            this.myTextBox_Gain7.MyText = "";
            this.myTextBox_Gain7.Name = "myTextBox_Gain7";
            this.myTextBox_Gain7.ReadOnly = false;
            this.myTextBox_Gain7.RegexString = "";
            this.myTextBox_Gain7.SelectionLength = 0;
            this.myTextBox_Gain7.SelectionStart = 0;
            this.myTextBox_Gain7.ShowInvert = false;
            this.myTextBox_Gain7.Size = new System.Drawing.Size(38, 15);
            this.myTextBox_Gain7.TabIndex = 1;
            this.myTextBox_Gain7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // turnKnob_QValue2
            // 
            this.turnKnob_QValue2.ArcWidth = 1F;
            this.turnKnob_QValue2.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_QValue2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.turnKnob_QValue2.ControlId = ((ushort)(0));
            this.turnKnob_QValue2.CurrentValue = -100;
            this.turnKnob_QValue2.Cursor = System.Windows.Forms.Cursors.Default;
            this.turnKnob_QValue2.DecimalOffset = 2;
            this.turnKnob_QValue2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_QValue2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.turnKnob_QValue2.IsCustChangeValue = false;
            this.turnKnob_QValue2.IsDrawRing = true;
            this.turnKnob_QValue2.IsExternalPaint = false;
            this.turnKnob_QValue2.IsSetp = false;
            this.turnKnob_QValue2.IsStepChangeVale = false;
            this.turnKnob_QValue2.LinkControlId = ((ushort)(0));
            this.turnKnob_QValue2.Location = new System.Drawing.Point(236, 122);
            this.turnKnob_QValue2.Margin = new System.Windows.Forms.Padding(0);
            this.turnKnob_QValue2.MyStepValue = 1;
            this.turnKnob_QValue2.MyText = "";
            this.turnKnob_QValue2.Name = "turnKnob_QValue2";
            this.turnKnob_QValue2.Padding = new System.Windows.Forms.Padding(4, 4, 0, 0);
            this.turnKnob_QValue2.RingPadding = ((byte)(9));
            this.turnKnob_QValue2.RingPaddingV = ((byte)(8));
            this.turnKnob_QValue2.Size = new System.Drawing.Size(30, 30);
            this.turnKnob_QValue2.StepCount = 60;
            this.turnKnob_QValue2.StepValue = 4;
            this.turnKnob_QValue2.TabIndex = 4;
            this.turnKnob_QValue2.TabStop = false;
            this.turnKnob_QValue2.TurnKnobBackGroundImage = ((System.Drawing.Image)(componentResourceManager.GetObject("turnKnob_QValue2.TurnKnobBackGroundImage")));
            this.turnKnob_QValue2.TurnKnobImage = ((System.Drawing.Image)(componentResourceManager.GetObject("turnKnob_QValue2.TurnKnobImage")));
            // 
            // turnKnob_Gain6
            // 
            this.turnKnob_Gain6.ArcWidth = 1F;
            this.turnKnob_Gain6.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_Gain6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.turnKnob_Gain6.ControlId = ((ushort)(0));
            this.turnKnob_Gain6.CurrentValue = -100;
            this.turnKnob_Gain6.Cursor = System.Windows.Forms.Cursors.Default;
            this.turnKnob_Gain6.DecimalOffset = 1;
            this.turnKnob_Gain6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_Gain6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.turnKnob_Gain6.IsCustChangeValue = false;
            this.turnKnob_Gain6.IsDrawRing = true;
            this.turnKnob_Gain6.IsExternalPaint = false;
            this.turnKnob_Gain6.IsSetp = true;
            this.turnKnob_Gain6.IsStepChangeVale = false;
            this.turnKnob_Gain6.LinkControlId = ((ushort)(0));
            this.turnKnob_Gain6.Location = new System.Drawing.Point(524, 77);
            this.turnKnob_Gain6.Margin = new System.Windows.Forms.Padding(0);
            this.turnKnob_Gain6.MyStepValue = 1;
            this.turnKnob_Gain6.MyText = "";
            this.turnKnob_Gain6.Name = "turnKnob_Gain6";
            this.turnKnob_Gain6.Padding = new System.Windows.Forms.Padding(4, 4, 0, 0);
            this.turnKnob_Gain6.RingPadding = ((byte)(9));
            this.turnKnob_Gain6.RingPaddingV = ((byte)(8));
            this.turnKnob_Gain6.Size = new System.Drawing.Size(30, 30);
            this.turnKnob_Gain6.StepCount = 60;
            this.turnKnob_Gain6.StepValue = 20;
            this.turnKnob_Gain6.TabIndex = 3;
            this.turnKnob_Gain6.TabStop = false;
            this.turnKnob_Gain6.TurnKnobBackGroundImage = ((System.Drawing.Image)(componentResourceManager.GetObject("turnKnob_Gain6.TurnKnobBackGroundImage")));
            this.turnKnob_Gain6.TurnKnobImage = ((System.Drawing.Image)(componentResourceManager.GetObject("turnKnob_Gain6.TurnKnobImage")));
            // 
            // myTextBox_Gain2
            // 
            this.myTextBox_Gain2.BackColor = System.Drawing.Color.Black;
            this.myTextBox_Gain2.BackgroundImage = ((System.Drawing.Image)(componentResourceManager.GetObject("myTextBox_Gain2.BackgroundImage")));
            this.myTextBox_Gain2.ControlId = ((ushort)(0));
            this.myTextBox_Gain2.CurrentValue = null;
            this.myTextBox_Gain2.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_Gain2.DecimalOffset = 1;
            this.myTextBox_Gain2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_Gain2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.myTextBox_Gain2.IsDisRealValue = true;
            this.myTextBox_Gain2.IsExternalPaint = false;
            this.myTextBox_Gain2.IsFloat = true;
            this.myTextBox_Gain2.IsLimiter = false;
            this.myTextBox_Gain2.IsNegative = true;
            this.myTextBox_Gain2.IsNumberText = true;
            this.myTextBox_Gain2.IsRestricted = false;
            this.myTextBox_Gain2.IsSetp = false;
            this.myTextBox_Gain2.LinkControlId = ((ushort)(0));
            this.myTextBox_Gain2.Location = new System.Drawing.Point(228, 105);
            this.myTextBox_Gain2.MaxLength = 4;
            this.myTextBox_Gain2.MaxVal = ((float)(0f));
            this.myTextBox_Gain2.MinVal = ((float)(0f));
            this.myTextBox_Gain2.MyPattern = "[1-9]";
            this.myTextBox_Gain2.MyText = "";
            this.myTextBox_Gain2.Name = "myTextBox_Gain2";
            this.myTextBox_Gain2.ReadOnly = false;
            this.myTextBox_Gain2.RegexString = "";
            this.myTextBox_Gain2.SelectionLength = 0;
            this.myTextBox_Gain2.SelectionStart = 0;
            this.myTextBox_Gain2.ShowInvert = false;
            this.myTextBox_Gain2.Size = new System.Drawing.Size(38, 15);
            this.myTextBox_Gain2.TabIndex = 1;
            this.myTextBox_Gain2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // turnKnob_Gain1
            // 
            this.turnKnob_Gain1.ArcWidth = 1F;
            this.turnKnob_Gain1.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_Gain1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.turnKnob_Gain1.ControlId = ((ushort)(0));
            this.turnKnob_Gain1.CurrentValue = -100;
            this.turnKnob_Gain1.Cursor = System.Windows.Forms.Cursors.Default;
            this.turnKnob_Gain1.DecimalOffset = 1;
            this.turnKnob_Gain1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_Gain1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.turnKnob_Gain1.IsCustChangeValue = false;
            this.turnKnob_Gain1.IsDrawRing = true;
            this.turnKnob_Gain1.IsExternalPaint = false;
            this.turnKnob_Gain1.IsSetp = true;
            this.turnKnob_Gain1.IsStepChangeVale = false;
            this.turnKnob_Gain1.LinkControlId = ((ushort)(0));
            this.turnKnob_Gain1.Location = new System.Drawing.Point(161, 77);
            this.turnKnob_Gain1.Margin = new System.Windows.Forms.Padding(0);
            this.turnKnob_Gain1.MyStepValue = 1;
            this.turnKnob_Gain1.MyText = "";
            this.turnKnob_Gain1.Name = "turnKnob_Gain1";
            this.turnKnob_Gain1.Padding = new System.Windows.Forms.Padding(4, 4, 0, 0);
            this.turnKnob_Gain1.RingPadding = ((byte)(9));
            this.turnKnob_Gain1.RingPaddingV = ((byte)(8));
            this.turnKnob_Gain1.Size = new System.Drawing.Size(30, 30);
            this.turnKnob_Gain1.StepCount = 60;
            this.turnKnob_Gain1.StepValue = 20;
            this.turnKnob_Gain1.TabIndex = 3;
            this.turnKnob_Gain1.TabStop = false;
            this.turnKnob_Gain1.TurnKnobBackGroundImage = ((System.Drawing.Image)(componentResourceManager.GetObject("turnKnob_Gain1.TurnKnobBackGroundImage")));
            this.turnKnob_Gain1.TurnKnobImage = ((System.Drawing.Image)(componentResourceManager.GetObject("turnKnob_Gain1.TurnKnobImage")));
            // 
            // fastChannels1
            // 
            this.fastChannels1.BackColor = System.Drawing.Color.Transparent;
            this.fastChannels1.BackgroundImage = global::Ixdenex.app.Properties.Resources.DownArrow;
            this.fastChannels1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.fastChannels1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.fastChannels1.InOrOut = EViewType.Input;
            this.fastChannels1.Location = new System.Drawing.Point(1, 1);
            this.fastChannels1.Margin = new System.Windows.Forms.Padding(0);
            this.fastChannels1.Name = "fastChannels1";
            this.fastChannels1.Size = new System.Drawing.Size(19, 15);
            this.fastChannels1.TabIndex = 28;
            // 
            // peqDiagram
            // 
            this.peqDiagram.ActivedFilter = ((byte)(0));
            this.peqDiagram.BackColor = System.Drawing.Color.Transparent;
            this.peqDiagram.BgMargin = new System.Windows.Forms.Padding(36, 6, 0, 16);
            this.peqDiagram.CurrentEqIndex = 0;
            this.peqDiagram.Filter = "200,-12,2;600,12,20;1000,12,20;2000,0,20;";
            this.peqDiagram.FilterNum = 5;
            this.peqDiagram.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.peqDiagram.GridBackColor = System.Drawing.Color.Transparent;
            this.peqDiagram.GridBackImage = ((System.Drawing.Image)(componentResourceManager.GetObject("peqDiagram.GridBackImage")));
            this.peqDiagram.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(59)))), ((int)(((byte)(63)))));
            this.peqDiagram.GridNotMarkWidth = ((byte)(4));
            this.peqDiagram.GridPadding = new System.Windows.Forms.Padding(5, 4, 4, 4);
            this.peqDiagram.LineColor = System.Drawing.Color.Maroon;
            this.peqDiagram.Location = new System.Drawing.Point(6, 20);
            this.peqDiagram.MarkAround = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right))));
            this.peqDiagram.MarkPadding = new System.Windows.Forms.Padding(36, 20, 25, 20);
            this.peqDiagram.MaxFre = 50001;
            this.peqDiagram.Name = "peqDiagram";
            this.peqDiagram.PeqParam = null;
            this.peqDiagram.Size = new System.Drawing.Size(790, 138);
            this.peqDiagram.TabIndex = 8;
            this.peqDiagram.TabStop = false;
            // 
            // EqView2
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(9)))), ((int)(((byte)(23)))), ((int)(((byte)(38)))));
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.fastChannels1);
            this.Controls.Add(this.peqDiagram);
            this.IsShowTitle = true;
            this.Name = "EqView2";
            this.Size = new System.Drawing.Size(821, 365);
            this.Title = "均衡器";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
