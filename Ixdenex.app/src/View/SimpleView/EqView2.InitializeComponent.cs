/*
 * Builds the equalizer view's controls, adds the per-band knobs, text boxes, combo boxes and
 * bypass buttons to panel1, then hands the rest of the setup to further parts.
 */
namespace Ixdenex.app.View.SimpleView
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Ixdenex.gui.UserControls;
    using Ixdenex.gui.UserControls.Diagram;
    
    public partial class EqView2 : BaseView
    {
        /// <summary>
        /// Creates every control before setting any properties, suspends layout, and continues the
        /// setup in Part2 through Part5, in that order.
        /// </summary>
        void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EqView2));
            this.panel1 = new System.Windows.Forms.Panel();
            this.turnKnob_Freq5 = new Ixdenex.gui.UserControls.TurnKnob();
            this.comboFormBox1 = new Ixdenex.gui.UserControls.ComboFormBox();
            this.turnKnob_Freq0 = new Ixdenex.gui.UserControls.TurnKnob();
            this.comboFormBox2 = new Ixdenex.gui.UserControls.ComboFormBox();
            this.label6 = new System.Windows.Forms.Label();
            this.comboFormBox3 = new Ixdenex.gui.UserControls.ComboFormBox();
            this.label4 = new System.Windows.Forms.Label();
            this.comboFormBox4 = new Ixdenex.gui.UserControls.ComboFormBox();
            this.label13 = new System.Windows.Forms.Label();
            this.comboFormBox5 = new Ixdenex.gui.UserControls.ComboFormBox();
            this.label8 = new System.Windows.Forms.Label();
            this.comboFormBox6 = new Ixdenex.gui.UserControls.ComboFormBox();
            this.label12 = new System.Windows.Forms.Label();
            this.comboFormBox7 = new Ixdenex.gui.UserControls.ComboFormBox();
            this.label1 = new System.Windows.Forms.Label();
            this.comboFormBox8 = new Ixdenex.gui.UserControls.ComboFormBox();
            this.label7 = new System.Windows.Forms.Label();
            this.comboFormBox9 = new Ixdenex.gui.UserControls.ComboFormBox();
            this.checkedButton_ByPass5 = new Ixdenex.gui.UserControls.CheckedButton();
            this.comboFormBox10 = new Ixdenex.gui.UserControls.ComboFormBox();
            this.label11 = new System.Windows.Forms.Label();
            this.checkedButton_ByPass0 = new Ixdenex.gui.UserControls.CheckedButton();
            this.label5 = new System.Windows.Forms.Label();
            this.turnKnob_Freq9 = new Ixdenex.gui.UserControls.TurnKnob();
            this.turnKnob_Freq4 = new Ixdenex.gui.UserControls.TurnKnob();
            this.label10 = new System.Windows.Forms.Label();
            this.checkedButton_ByPass6 = new Ixdenex.gui.UserControls.CheckedButton();
            this.label3 = new System.Windows.Forms.Label();
            this.checkedButton_ByPass1 = new Ixdenex.gui.UserControls.CheckedButton();
            this.label9 = new System.Windows.Forms.Label();
            this.turnKnob_Gain9 = new Ixdenex.gui.UserControls.TurnKnob();
            this.label2 = new System.Windows.Forms.Label();
            this.checkedButton_ByPass7 = new Ixdenex.gui.UserControls.CheckedButton();
            this.turnKnob_Gain4 = new Ixdenex.gui.UserControls.TurnKnob();
            this.checkedButton_ByPass2 = new Ixdenex.gui.UserControls.CheckedButton();
            this.myTextBox_QValue9 = new Ixdenex.gui.UserControls.MyTextBox();
            this.checkedButton_ByPassAll = new Ixdenex.gui.UserControls.CheckedButton();
            this.checkedButton_ByPass8 = new Ixdenex.gui.UserControls.CheckedButton();
            this.myTextBox_QValue4 = new Ixdenex.gui.UserControls.MyTextBox();
            this.turnKnob_Freq8 = new Ixdenex.gui.UserControls.TurnKnob();
            this.checkedButton_ByPass3 = new Ixdenex.gui.UserControls.CheckedButton();
            this.checkedButton_ByPass9 = new Ixdenex.gui.UserControls.CheckedButton();
            this.turnKnob_Freq3 = new Ixdenex.gui.UserControls.TurnKnob();
            this.turnKnob_QValue9 = new Ixdenex.gui.UserControls.TurnKnob();
            this.checkedButton_ByPass4 = new Ixdenex.gui.UserControls.CheckedButton();
            this.turnKnob_QValue4 = new Ixdenex.gui.UserControls.TurnKnob();
            this.turnKnob_Gain8 = new Ixdenex.gui.UserControls.TurnKnob();
            this.label14 = new System.Windows.Forms.Label();
            this.label_Freq = new System.Windows.Forms.Label();
            this.turnKnob_Gain3 = new Ixdenex.gui.UserControls.TurnKnob();
            this.myTextBox_Gain9 = new Ixdenex.gui.UserControls.MyTextBox();
            this.label_Gain = new System.Windows.Forms.Label();
            this.myTextBox_Gain4 = new Ixdenex.gui.UserControls.MyTextBox();
            this.label_QValue = new System.Windows.Forms.Label();
            this.myTextBox_Freq9 = new Ixdenex.gui.UserControls.MyTextBox();
            this.normalButton_ResetAll = new Ixdenex.gui.UserControls.CheckedButton();
            this.myTextBox_QValue5 = new Ixdenex.gui.UserControls.MyTextBox();
            this.myTextBox_Freq4 = new Ixdenex.gui.UserControls.MyTextBox();
            this.myTextBox_QValue8 = new Ixdenex.gui.UserControls.MyTextBox();
            this.myTextBox_QValue0 = new Ixdenex.gui.UserControls.MyTextBox();
            this.myTextBox_Gain5 = new Ixdenex.gui.UserControls.MyTextBox();
            this.myTextBox_QValue3 = new Ixdenex.gui.UserControls.MyTextBox();
            this.turnKnob_Freq7 = new Ixdenex.gui.UserControls.TurnKnob();
            this.myTextBox_Gain0 = new Ixdenex.gui.UserControls.MyTextBox();
            this.myTextBox_Freq5 = new Ixdenex.gui.UserControls.MyTextBox();
            this.turnKnob_Freq2 = new Ixdenex.gui.UserControls.TurnKnob();
            this.turnKnob_QValue8 = new Ixdenex.gui.UserControls.TurnKnob();
            this.myTextBox_Freq0 = new Ixdenex.gui.UserControls.MyTextBox();
            this.turnKnob_QValue5 = new Ixdenex.gui.UserControls.TurnKnob();
            this.turnKnob_QValue3 = new Ixdenex.gui.UserControls.TurnKnob();
            this.turnKnob_Gain7 = new Ixdenex.gui.UserControls.TurnKnob();
            this.turnKnob_QValue0 = new Ixdenex.gui.UserControls.TurnKnob();
            this.myTextBox_Freq6 = new Ixdenex.gui.UserControls.MyTextBox();
            this.turnKnob_Gain2 = new Ixdenex.gui.UserControls.TurnKnob();
            this.myTextBox_Gain8 = new Ixdenex.gui.UserControls.MyTextBox();
            this.myTextBox_Freq1 = new Ixdenex.gui.UserControls.MyTextBox();
            this.turnKnob_Gain5 = new Ixdenex.gui.UserControls.TurnKnob();
            this.myTextBox_Gain3 = new Ixdenex.gui.UserControls.MyTextBox();
            this.myTextBox_Gain6 = new Ixdenex.gui.UserControls.MyTextBox();
            this.turnKnob_Gain0 = new Ixdenex.gui.UserControls.TurnKnob();
            this.myTextBox_Freq8 = new Ixdenex.gui.UserControls.MyTextBox();
            this.myTextBox_Gain1 = new Ixdenex.gui.UserControls.MyTextBox();
            this.turnKnob_QValue6 = new Ixdenex.gui.UserControls.TurnKnob();
            this.myTextBox_Freq3 = new Ixdenex.gui.UserControls.MyTextBox();
            this.myTextBox_QValue7 = new Ixdenex.gui.UserControls.MyTextBox();
            this.turnKnob_QValue1 = new Ixdenex.gui.UserControls.TurnKnob();
            this.myTextBox_Freq7 = new Ixdenex.gui.UserControls.MyTextBox();
            this.myTextBox_QValue2 = new Ixdenex.gui.UserControls.MyTextBox();
            this.turnKnob_Freq6 = new Ixdenex.gui.UserControls.TurnKnob();
            this.myTextBox_Freq2 = new Ixdenex.gui.UserControls.MyTextBox();
            this.myTextBox_QValue6 = new Ixdenex.gui.UserControls.MyTextBox();
            this.turnKnob_Freq1 = new Ixdenex.gui.UserControls.TurnKnob();
            this.turnKnob_QValue7 = new Ixdenex.gui.UserControls.TurnKnob();
            this.myTextBox_QValue1 = new Ixdenex.gui.UserControls.MyTextBox();
            this.myTextBox_Gain7 = new Ixdenex.gui.UserControls.MyTextBox();
            this.turnKnob_QValue2 = new Ixdenex.gui.UserControls.TurnKnob();
            this.turnKnob_Gain6 = new Ixdenex.gui.UserControls.TurnKnob();
            this.myTextBox_Gain2 = new Ixdenex.gui.UserControls.MyTextBox();
            this.turnKnob_Gain1 = new Ixdenex.gui.UserControls.TurnKnob();
            this.fastChannels1 = new FastChannels();
            this.peqDiagram = new Ixdenex.gui.UserControls.Diagram.PeqDiagram();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.turnKnob_Freq5);
            this.panel1.Controls.Add(this.comboFormBox1);
            this.panel1.Controls.Add(this.turnKnob_Freq0);
            this.panel1.Controls.Add(this.comboFormBox2);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.comboFormBox3);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.comboFormBox4);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.comboFormBox5);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.comboFormBox6);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.comboFormBox7);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.comboFormBox8);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.comboFormBox9);
            this.panel1.Controls.Add(this.checkedButton_ByPass5);
            this.panel1.Controls.Add(this.comboFormBox10);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.checkedButton_ByPass0);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.turnKnob_Freq9);
            this.panel1.Controls.Add(this.turnKnob_Freq4);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.checkedButton_ByPass6);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.checkedButton_ByPass1);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.turnKnob_Gain9);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.checkedButton_ByPass7);
            this.panel1.Controls.Add(this.turnKnob_Gain4);
            this.panel1.Controls.Add(this.checkedButton_ByPass2);
            this.panel1.Controls.Add(this.myTextBox_QValue9);
            this.panel1.Controls.Add(this.checkedButton_ByPassAll);
            this.panel1.Controls.Add(this.checkedButton_ByPass8);
            this.panel1.Controls.Add(this.myTextBox_QValue4);
            this.panel1.Controls.Add(this.turnKnob_Freq8);
            this.panel1.Controls.Add(this.checkedButton_ByPass3);
            this.panel1.Controls.Add(this.checkedButton_ByPass9);
            this.panel1.Controls.Add(this.turnKnob_Freq3);
            this.panel1.Controls.Add(this.turnKnob_QValue9);
            this.panel1.Controls.Add(this.checkedButton_ByPass4);
            this.panel1.Controls.Add(this.turnKnob_QValue4);
            this.panel1.Controls.Add(this.turnKnob_Gain8);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.label_Freq);
            this.panel1.Controls.Add(this.turnKnob_Gain3);
            this.panel1.Controls.Add(this.myTextBox_Gain9);
            this.panel1.Controls.Add(this.label_Gain);
            this.panel1.Controls.Add(this.myTextBox_Gain4);
            this.panel1.Controls.Add(this.label_QValue);
            this.panel1.Controls.Add(this.myTextBox_Freq9);
            this.panel1.Controls.Add(this.normalButton_ResetAll);
            this.panel1.Controls.Add(this.myTextBox_QValue5);
            this.panel1.Controls.Add(this.myTextBox_Freq4);
            this.panel1.Controls.Add(this.myTextBox_QValue8);
            this.panel1.Controls.Add(this.myTextBox_QValue0);
            this.panel1.Controls.Add(this.myTextBox_Gain5);
            this.panel1.Controls.Add(this.myTextBox_QValue3);
            this.panel1.Controls.Add(this.turnKnob_Freq7);
            this.panel1.Controls.Add(this.myTextBox_Gain0);
            this.panel1.Controls.Add(this.myTextBox_Freq5);
            this.panel1.Controls.Add(this.turnKnob_Freq2);
            this.panel1.Controls.Add(this.turnKnob_QValue8);
            this.panel1.Controls.Add(this.myTextBox_Freq0);
            this.panel1.Controls.Add(this.turnKnob_QValue5);
            this.panel1.Controls.Add(this.turnKnob_QValue3);
            this.panel1.Controls.Add(this.turnKnob_Gain7);
            this.panel1.Controls.Add(this.turnKnob_QValue0);
            this.panel1.Controls.Add(this.myTextBox_Freq6);
            this.panel1.Controls.Add(this.turnKnob_Gain2);
            this.panel1.Controls.Add(this.myTextBox_Gain8);
            this.panel1.Controls.Add(this.myTextBox_Freq1);
            this.panel1.Controls.Add(this.turnKnob_Gain5);
            this.panel1.Controls.Add(this.myTextBox_Gain3);
            this.panel1.Controls.Add(this.myTextBox_Gain6);
            this.panel1.Controls.Add(this.turnKnob_Gain0);
            this.panel1.Controls.Add(this.myTextBox_Freq8);
            this.panel1.Controls.Add(this.myTextBox_Gain1);
            this.panel1.Controls.Add(this.turnKnob_QValue6);
            this.panel1.Controls.Add(this.myTextBox_Freq3);
            this.panel1.Controls.Add(this.myTextBox_QValue7);
            this.panel1.Controls.Add(this.turnKnob_QValue1);
            this.panel1.Controls.Add(this.myTextBox_Freq7);
            this.panel1.Controls.Add(this.myTextBox_QValue2);
            this.panel1.Controls.Add(this.turnKnob_Freq6);
            this.panel1.Controls.Add(this.myTextBox_Freq2);
            this.panel1.Controls.Add(this.myTextBox_QValue6);
            this.panel1.Controls.Add(this.turnKnob_Freq1);
            this.panel1.Controls.Add(this.turnKnob_QValue7);
            this.panel1.Controls.Add(this.myTextBox_QValue1);
            this.panel1.Controls.Add(this.myTextBox_Gain7);
            this.panel1.Controls.Add(this.turnKnob_QValue2);
            this.panel1.Controls.Add(this.turnKnob_Gain6);
            this.panel1.Controls.Add(this.myTextBox_Gain2);
            this.panel1.Controls.Add(this.turnKnob_Gain1);
            this.panel1.Location = new System.Drawing.Point(2, 166);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(812, 196);
            this.panel1.TabIndex = 29;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // turnKnob_Freq5
            // 
            this.turnKnob_Freq5.ArcWidth = 1F;
            this.turnKnob_Freq5.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_Freq5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.turnKnob_Freq5.ControlId = ((ushort)(0));
            this.turnKnob_Freq5.CurrentValue = -100;
            this.turnKnob_Freq5.Cursor = System.Windows.Forms.Cursors.Default;
            this.turnKnob_Freq5.DecimalOffset = 0;
            this.turnKnob_Freq5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_Freq5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.turnKnob_Freq5.IsCustChangeValue = false;
            this.turnKnob_Freq5.IsDrawRing = true;
            this.turnKnob_Freq5.IsExternalPaint = false;
            this.turnKnob_Freq5.IsSetp = false;
            this.turnKnob_Freq5.IsStepChangeVale = false;
            this.turnKnob_Freq5.LinkControlId = ((ushort)(0));
            this.turnKnob_Freq5.Location = new System.Drawing.Point(455, 30);
            this.turnKnob_Freq5.MyStepValue = 1;
            this.turnKnob_Freq5.MyText = "";
            this.turnKnob_Freq5.Name = "turnKnob_Freq5";
            this.turnKnob_Freq5.Padding = new System.Windows.Forms.Padding(4, 4, 0, 0);
            this.turnKnob_Freq5.RingPadding = 9;
            this.turnKnob_Freq5.RingPaddingV = 8;
            this.turnKnob_Freq5.Size = new System.Drawing.Size(30, 30);
            this.turnKnob_Freq5.StepCount = 200;
            this.turnKnob_Freq5.StepValue = 4;
            this.turnKnob_Freq5.TabIndex = 0;
            this.turnKnob_Freq5.TabStop = false;
            this.turnKnob_Freq5.TurnKnobBackGroundImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Freq5.TurnKnobBackGroundImage")));
            this.turnKnob_Freq5.TurnKnobImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Freq5.TurnKnobImage")));
            // 
            // comboFormBox1
            // 
            this.comboFormBox1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.comboFormBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("comboFormBox1.BackgroundImage")));
            this.comboFormBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.comboFormBox1.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("comboFormBox1.CheckedBackPic")));
            this.comboFormBox1.ControlId = ((ushort)(0));
            this.comboFormBox1.DataSource = null;
            this.comboFormBox1.DorpDownSelectItem = null;
            this.comboFormBox1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboFormBox1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.comboFormBox1.IsExternalPaint = false;
            this.comboFormBox1.IsSetp = false;
            this.comboFormBox1.LinkControlId = ((ushort)(0));
            this.comboFormBox1.ListBackColor = System.Drawing.Color.LightGray;
            this.comboFormBox1.ListItemHeight = 13;
            this.comboFormBox1.Location = new System.Drawing.Point(83, 10);
            this.comboFormBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboFormBox1.MyText = "";
            this.comboFormBox1.Name = "comboFormBox1";
            this.comboFormBox1.Size = new System.Drawing.Size(48, 20);
            this.comboFormBox1.TabIndex = 154;
            this.comboFormBox1.Text = "固定;自动;";
            this.comboFormBox1.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("comboFormBox1.UnCheckedBackPic")));
            this.comboFormBox1.UnEnablePic = null;
            // 
            // turnKnob_Freq0
            // 
            this.turnKnob_Freq0.ArcWidth = 1F;
            this.turnKnob_Freq0.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_Freq0.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.turnKnob_Freq0.ControlId = ((ushort)(0));
            this.turnKnob_Freq0.CurrentValue = -100;
            this.turnKnob_Freq0.Cursor = System.Windows.Forms.Cursors.Default;
            this.turnKnob_Freq0.DecimalOffset = 0;
            this.turnKnob_Freq0.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_Freq0.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.turnKnob_Freq0.IsCustChangeValue = false;
            this.turnKnob_Freq0.IsDrawRing = true;
            this.turnKnob_Freq0.IsExternalPaint = false;
            this.turnKnob_Freq0.IsSetp = false;
            this.turnKnob_Freq0.IsStepChangeVale = false;
            this.turnKnob_Freq0.LinkControlId = ((ushort)(0));
            this.turnKnob_Freq0.Location = new System.Drawing.Point(95, 30);
            this.turnKnob_Freq0.MyStepValue = 1;
            this.turnKnob_Freq0.MyText = "";
            this.turnKnob_Freq0.Name = "turnKnob_Freq0";
            this.turnKnob_Freq0.Padding = new System.Windows.Forms.Padding(4, 4, 0, 0);
            this.turnKnob_Freq0.RingPadding = 9;
            this.turnKnob_Freq0.RingPaddingV = 8;
            this.turnKnob_Freq0.Size = new System.Drawing.Size(30, 30);
            this.turnKnob_Freq0.StepCount = 200;
            this.turnKnob_Freq0.StepValue = 4;
            this.turnKnob_Freq0.TabIndex = 0;
            this.turnKnob_Freq0.TabStop = false;
            this.turnKnob_Freq0.TurnKnobBackGroundImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Freq0.TurnKnobBackGroundImage")));
            this.turnKnob_Freq0.TurnKnobImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Freq0.TurnKnobImage")));
            // 
            // comboFormBox2
            // 
            this.comboFormBox2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.comboFormBox2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("comboFormBox2.BackgroundImage")));
            this.comboFormBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.comboFormBox2.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("comboFormBox2.CheckedBackPic")));
            this.comboFormBox2.ControlId = ((ushort)(0));
            this.comboFormBox2.DataSource = null;
            this.comboFormBox2.DorpDownSelectItem = null;
            this.comboFormBox2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboFormBox2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.comboFormBox2.IsExternalPaint = false;
            this.comboFormBox2.IsSetp = false;
            this.comboFormBox2.LinkControlId = ((ushort)(0));
            this.comboFormBox2.ListBackColor = System.Drawing.Color.LightGray;
            this.comboFormBox2.ListItemHeight = 13;
            this.comboFormBox2.Location = new System.Drawing.Point(152, 10);
            this.comboFormBox2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboFormBox2.MyText = "";
            this.comboFormBox2.Name = "comboFormBox2";
            this.comboFormBox2.Size = new System.Drawing.Size(48, 20);
            this.comboFormBox2.TabIndex = 159;
            this.comboFormBox2.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("comboFormBox2.UnCheckedBackPic")));
            this.comboFormBox2.UnEnablePic = null;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.label6.Location = new System.Drawing.Point(24, 126);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(35, 12);
            this.label6.TabIndex = 1;
            this.label6.Text = "(oct)";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // comboFormBox3
            // 
            this.comboFormBox3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.comboFormBox3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("comboFormBox3.BackgroundImage")));
            this.comboFormBox3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.comboFormBox3.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("comboFormBox3.CheckedBackPic")));
            this.comboFormBox3.ControlId = ((ushort)(0));
            this.comboFormBox3.DataSource = null;
            this.comboFormBox3.DorpDownSelectItem = null;
            this.comboFormBox3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboFormBox3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.comboFormBox3.IsExternalPaint = false;
            this.comboFormBox3.IsSetp = false;
            this.comboFormBox3.LinkControlId = ((ushort)(0));
            this.comboFormBox3.ListBackColor = System.Drawing.Color.LightGray;
            this.comboFormBox3.ListItemHeight = 13;
            this.comboFormBox3.Location = new System.Drawing.Point(226, 10);
            this.comboFormBox3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboFormBox3.MyText = "";
            this.comboFormBox3.Name = "comboFormBox3";
            this.comboFormBox3.Size = new System.Drawing.Size(48, 20);
            this.comboFormBox3.TabIndex = 162;
            this.comboFormBox3.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("comboFormBox3.UnCheckedBackPic")));
            this.comboFormBox3.UnEnablePic = null;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.label4.Location = new System.Drawing.Point(25, 86);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 12);
            this.label4.TabIndex = 1;
            this.label4.Text = "(dB)";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // comboFormBox4
            // 
            this.comboFormBox4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.comboFormBox4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("comboFormBox4.BackgroundImage")));
            this.comboFormBox4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.comboFormBox4.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("comboFormBox4.CheckedBackPic")));
            this.comboFormBox4.ControlId = ((ushort)(0));
            this.comboFormBox4.DataSource = null;
            this.comboFormBox4.DorpDownSelectItem = null;
            this.comboFormBox4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboFormBox4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.comboFormBox4.IsExternalPaint = false;
            this.comboFormBox4.IsSetp = false;
            this.comboFormBox4.LinkControlId = ((ushort)(0));
            this.comboFormBox4.ListBackColor = System.Drawing.Color.LightGray;
            this.comboFormBox4.ListItemHeight = 13;
            this.comboFormBox4.Location = new System.Drawing.Point(297, 10);
            this.comboFormBox4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboFormBox4.MyText = "";
            this.comboFormBox4.Name = "comboFormBox4";
            this.comboFormBox4.Size = new System.Drawing.Size(48, 20);
            this.comboFormBox4.TabIndex = 161;
            this.comboFormBox4.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("comboFormBox4.UnCheckedBackPic")));
            this.comboFormBox4.UnEnablePic = null;
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.ForeColor = System.Drawing.Color.Black;
            this.label13.Location = new System.Drawing.Point(761, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(6, 6);
            this.label13.TabIndex = 14;
            // 
            // comboFormBox5
            // 
            this.comboFormBox5.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.comboFormBox5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("comboFormBox5.BackgroundImage")));
            this.comboFormBox5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.comboFormBox5.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("comboFormBox5.CheckedBackPic")));
            this.comboFormBox5.ControlId = ((ushort)(0));
            this.comboFormBox5.DataSource = null;
            this.comboFormBox5.DorpDownSelectItem = null;
            this.comboFormBox5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboFormBox5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.comboFormBox5.IsExternalPaint = false;
            this.comboFormBox5.IsSetp = false;
            this.comboFormBox5.LinkControlId = ((ushort)(0));
            this.comboFormBox5.ListBackColor = System.Drawing.Color.LightGray;
            this.comboFormBox5.ListItemHeight = 13;
            this.comboFormBox5.Location = new System.Drawing.Point(383, 10);
            this.comboFormBox5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboFormBox5.MyText = "";
            this.comboFormBox5.Name = "comboFormBox5";
            this.comboFormBox5.Size = new System.Drawing.Size(48, 20);
            this.comboFormBox5.TabIndex = 160;
            this.comboFormBox5.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("comboFormBox5.UnCheckedBackPic")));
            this.comboFormBox5.UnEnablePic = null;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(399, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(6, 6);
            this.label8.TabIndex = 14;
            // 
            // comboFormBox6
            // 
            this.comboFormBox6.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.comboFormBox6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("comboFormBox6.BackgroundImage")));
            this.comboFormBox6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.comboFormBox6.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("comboFormBox6.CheckedBackPic")));
            this.comboFormBox6.ControlId = ((ushort)(0));
            this.comboFormBox6.DataSource = null;
            this.comboFormBox6.DorpDownSelectItem = null;
            this.comboFormBox6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboFormBox6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.comboFormBox6.IsExternalPaint = false;
            this.comboFormBox6.IsSetp = false;
            this.comboFormBox6.LinkControlId = ((ushort)(0));
            this.comboFormBox6.ListBackColor = System.Drawing.Color.LightGray;
            this.comboFormBox6.ListItemHeight = 13;
            this.comboFormBox6.Location = new System.Drawing.Point(446, 10);
            this.comboFormBox6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboFormBox6.MyText = "";
            this.comboFormBox6.Name = "comboFormBox6";
            this.comboFormBox6.Size = new System.Drawing.Size(48, 20);
            this.comboFormBox6.TabIndex = 158;
            this.comboFormBox6.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("comboFormBox6.UnCheckedBackPic")));
            this.comboFormBox6.UnEnablePic = null;
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.ForeColor = System.Drawing.Color.Black;
            this.label12.Location = new System.Drawing.Point(686, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(6, 6);
            this.label12.TabIndex = 13;
            // 
            // comboFormBox7
            // 
            this.comboFormBox7.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.comboFormBox7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("comboFormBox7.BackgroundImage")));
            this.comboFormBox7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.comboFormBox7.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("comboFormBox7.CheckedBackPic")));
            this.comboFormBox7.ControlId = ((ushort)(0));
            this.comboFormBox7.DataSource = null;
            this.comboFormBox7.DorpDownSelectItem = null;
            this.comboFormBox7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboFormBox7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.comboFormBox7.IsExternalPaint = false;
            this.comboFormBox7.IsSetp = false;
            this.comboFormBox7.LinkControlId = ((ushort)(0));
            this.comboFormBox7.ListBackColor = System.Drawing.Color.LightGray;
            this.comboFormBox7.ListItemHeight = 13;
            this.comboFormBox7.Location = new System.Drawing.Point(511, 10);
            this.comboFormBox7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboFormBox7.MyText = "";
            this.comboFormBox7.Name = "comboFormBox7";
            this.comboFormBox7.Size = new System.Drawing.Size(48, 20);
            this.comboFormBox7.TabIndex = 157;
            this.comboFormBox7.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("comboFormBox7.UnCheckedBackPic")));
            this.comboFormBox7.UnEnablePic = null;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.label1.Location = new System.Drawing.Point(30, 47);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "(Hz)";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // comboFormBox8
            // 
            this.comboFormBox8.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.comboFormBox8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("comboFormBox8.BackgroundImage")));
            this.comboFormBox8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.comboFormBox8.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("comboFormBox8.CheckedBackPic")));
            this.comboFormBox8.ControlId = ((ushort)(0));
            this.comboFormBox8.DataSource = null;
            this.comboFormBox8.DorpDownSelectItem = null;
            this.comboFormBox8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboFormBox8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.comboFormBox8.IsExternalPaint = false;
            this.comboFormBox8.IsSetp = false;
            this.comboFormBox8.LinkControlId = ((ushort)(0));
            this.comboFormBox8.ListBackColor = System.Drawing.Color.LightGray;
            this.comboFormBox8.ListItemHeight = 13;
            this.comboFormBox8.Location = new System.Drawing.Point(583, 10);
            this.comboFormBox8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboFormBox8.MyText = "";
            this.comboFormBox8.Name = "comboFormBox8";
            this.comboFormBox8.Size = new System.Drawing.Size(48, 20);
            this.comboFormBox8.TabIndex = 156;
            this.comboFormBox8.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("comboFormBox8.UnCheckedBackPic")));
            this.comboFormBox8.UnEnablePic = null;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(324, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(6, 6);
            this.label7.TabIndex = 13;
            // 
            // comboFormBox9
            // 
            this.comboFormBox9.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.comboFormBox9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("comboFormBox9.BackgroundImage")));
            this.comboFormBox9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.comboFormBox9.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("comboFormBox9.CheckedBackPic")));
            this.comboFormBox9.ControlId = ((ushort)(0));
            this.comboFormBox9.DataSource = null;
            this.comboFormBox9.DorpDownSelectItem = null;
            this.comboFormBox9.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboFormBox9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.comboFormBox9.IsExternalPaint = false;
            this.comboFormBox9.IsSetp = false;
            this.comboFormBox9.LinkControlId = ((ushort)(0));
            this.comboFormBox9.ListBackColor = System.Drawing.Color.LightGray;
            this.comboFormBox9.ListItemHeight = 13;
            this.comboFormBox9.Location = new System.Drawing.Point(660, 10);
            this.comboFormBox9.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboFormBox9.MyText = "";
            this.comboFormBox9.Name = "comboFormBox9";
            this.comboFormBox9.Size = new System.Drawing.Size(48, 20);
            this.comboFormBox9.TabIndex = 163;
            this.comboFormBox9.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("comboFormBox9.UnCheckedBackPic")));
            this.comboFormBox9.UnEnablePic = null;
            // 
            // checkedButton_ByPass5
            // 
            this.checkedButton_ByPass5.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_ByPass5.Checked = false;
            this.checkedButton_ByPass5.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass5.CheckedBackPic")));
            this.checkedButton_ByPass5.CheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton_ByPass5.CheckFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.checkedButton_ByPass5.CheckText = "一段直通";
            this.checkedButton_ByPass5.ControlId = ((ushort)(0));
            this.checkedButton_ByPass5.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_ByPass5.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_ByPass5.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_ByPass5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_ByPass5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.checkedButton_ByPass5.IsChangeMvColor = false;
            this.checkedButton_ByPass5.IsExternalPaint = false;
            this.checkedButton_ByPass5.IsSetp = false;
            this.checkedButton_ByPass5.LinkControlId = ((ushort)(0));
            this.checkedButton_ByPass5.Location = new System.Drawing.Point(439, 169);
            this.checkedButton_ByPass5.MyText = "一段直通";
            this.checkedButton_ByPass5.Name = "checkedButton_ByPass5";
            this.checkedButton_ByPass5.ShowCheckedPic = true;
            this.checkedButton_ByPass5.ShowMytext = false;
            this.checkedButton_ByPass5.ShowPic = true;
            this.checkedButton_ByPass5.ShowRound = false;
            this.checkedButton_ByPass5.ShowText = true;
            this.checkedButton_ByPass5.Size = new System.Drawing.Size(64, 22);
            this.checkedButton_ByPass5.TabIndex = 7;
            this.checkedButton_ByPass5.TabStop = false;
            this.checkedButton_ByPass5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_ByPass5.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_ByPass5.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_ByPass5.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass5.UnCheckedBackPic")));
            this.checkedButton_ByPass5.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(217)))), ((int)(((byte)(144)))));
            this.checkedButton_ByPass5.UnCheckFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(232)))), ((int)(((byte)(243)))));
            this.checkedButton_ByPass5.UnCheckText = "一段启用";
            this.checkedButton_ByPass5.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton_ByPass5.UnEnabledColors = null;
            this.checkedButton_ByPass5.UnEnablePic = null;
            this.checkedButton_ByPass5.UnEnableText = "一段直通";
            // 
            // comboFormBox10
            // 
            this.comboFormBox10.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.comboFormBox10.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("comboFormBox10.BackgroundImage")));
            this.comboFormBox10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.comboFormBox10.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("comboFormBox10.CheckedBackPic")));
            this.comboFormBox10.ControlId = ((ushort)(0));
            this.comboFormBox10.DataSource = null;
            this.comboFormBox10.DorpDownSelectItem = null;
            this.comboFormBox10.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboFormBox10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.comboFormBox10.IsExternalPaint = false;
            this.comboFormBox10.IsSetp = false;
            this.comboFormBox10.LinkControlId = ((ushort)(0));
            this.comboFormBox10.ListBackColor = System.Drawing.Color.LightGray;
            this.comboFormBox10.ListItemHeight = 13;
            this.comboFormBox10.Location = new System.Drawing.Point(730, 10);
            this.comboFormBox10.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboFormBox10.MyText = "";
            this.comboFormBox10.Name = "comboFormBox10";
            this.comboFormBox10.Size = new System.Drawing.Size(48, 20);
            this.comboFormBox10.TabIndex = 155;
            this.comboFormBox10.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("comboFormBox10.UnCheckedBackPic")));
            this.comboFormBox10.UnEnablePic = null;
            this.comboFormBox10.Click += new System.EventHandler(this.comboFormBox10_Click);
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.Location = new System.Drawing.Point(615, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(6, 6);
            this.label11.TabIndex = 13;
            // 
            // checkedButton_ByPass0
            // 
            this.checkedButton_ByPass0.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_ByPass0.Checked = false;
            this.checkedButton_ByPass0.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass0.CheckedBackPic")));
            this.checkedButton_ByPass0.CheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton_ByPass0.CheckFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.checkedButton_ByPass0.CheckText = "一段直通";
            this.checkedButton_ByPass0.ControlId = ((ushort)(0));
            this.checkedButton_ByPass0.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_ByPass0.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_ByPass0.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_ByPass0.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_ByPass0.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.checkedButton_ByPass0.IsChangeMvColor = false;
            this.checkedButton_ByPass0.IsExternalPaint = false;
            this.checkedButton_ByPass0.IsSetp = false;
            this.checkedButton_ByPass0.LinkControlId = ((ushort)(0));
            this.checkedButton_ByPass0.Location = new System.Drawing.Point(76, 169);
            this.checkedButton_ByPass0.MyText = "一段直通";
            this.checkedButton_ByPass0.Name = "checkedButton_ByPass0";
            this.checkedButton_ByPass0.ShowCheckedPic = true;
            this.checkedButton_ByPass0.ShowMytext = false;
            this.checkedButton_ByPass0.ShowPic = true;
            this.checkedButton_ByPass0.ShowRound = false;
            this.checkedButton_ByPass0.ShowText = true;
            this.checkedButton_ByPass0.Size = new System.Drawing.Size(64, 22);
            this.checkedButton_ByPass0.TabIndex = 7;
            this.checkedButton_ByPass0.TabStop = false;
            this.checkedButton_ByPass0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_ByPass0.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_ByPass0.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_ByPass0.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass0.UnCheckedBackPic")));
            this.checkedButton_ByPass0.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(217)))), ((int)(((byte)(144)))));
            this.checkedButton_ByPass0.UnCheckFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(232)))), ((int)(((byte)(243)))));
            this.checkedButton_ByPass0.UnCheckText = "一段启用";
            this.checkedButton_ByPass0.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton_ByPass0.UnEnabledColors = null;
            this.checkedButton_ByPass0.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass0.UnEnablePic")));
            this.checkedButton_ByPass0.UnEnableText = "一段直通";
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(253, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(6, 6);
            this.label5.TabIndex = 13;
            // 
            // turnKnob_Freq9
            // 
            this.turnKnob_Freq9.ArcWidth = 1F;
            this.turnKnob_Freq9.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_Freq9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.turnKnob_Freq9.ControlId = ((ushort)(0));
            this.turnKnob_Freq9.CurrentValue = -100;
            this.turnKnob_Freq9.Cursor = System.Windows.Forms.Cursors.Default;
            this.turnKnob_Freq9.DecimalOffset = 0;
            this.turnKnob_Freq9.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_Freq9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.turnKnob_Freq9.IsCustChangeValue = false;
            this.turnKnob_Freq9.IsDrawRing = true;
            this.turnKnob_Freq9.IsExternalPaint = false;
            this.turnKnob_Freq9.IsSetp = false;
            this.turnKnob_Freq9.IsStepChangeVale = false;
            this.turnKnob_Freq9.LinkControlId = ((ushort)(0));
            this.turnKnob_Freq9.Location = new System.Drawing.Point(746, 30);
            this.turnKnob_Freq9.MyStepValue = 1;
            this.turnKnob_Freq9.MyText = "";
            this.turnKnob_Freq9.Name = "turnKnob_Freq9";
            this.turnKnob_Freq9.Padding = new System.Windows.Forms.Padding(4, 4, 0, 0);
            this.turnKnob_Freq9.RingPadding = 9;
            this.turnKnob_Freq9.RingPaddingV = 8;
            this.turnKnob_Freq9.Size = new System.Drawing.Size(30, 30);
            this.turnKnob_Freq9.StepCount = 200;
            this.turnKnob_Freq9.StepValue = 4;
            this.turnKnob_Freq9.TabIndex = 0;
            this.turnKnob_Freq9.TabStop = false;
            this.turnKnob_Freq9.TurnKnobBackGroundImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Freq9.TurnKnobBackGroundImage")));
            this.turnKnob_Freq9.TurnKnobImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Freq9.TurnKnobImage")));
            // 
            // turnKnob_Freq4
            // 
            this.turnKnob_Freq4.ArcWidth = 1F;
            this.turnKnob_Freq4.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_Freq4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.turnKnob_Freq4.ControlId = ((ushort)(0));
            this.turnKnob_Freq4.CurrentValue = -100;
            this.turnKnob_Freq4.Cursor = System.Windows.Forms.Cursors.Default;
            this.turnKnob_Freq4.DecimalOffset = 0;
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
        }
    }
}
