/*
 * Holds the AFC mixer's constructor, data hookup, routing layout and designer-style control setup,
 * plus every field of the partial class. The routing MixButtons are kept in lists, given a MixRect
 * by AutoLayOut and hit-tested by rectangle in the MouseDown handler. The constructor runs
 * InitializeComponent, builds the button lists, maps the EQ text boxes into uiEQ band by band,
 * calls UpdateData, then gives each band combo the AFC type list. Assigning ViewData unbinds the
 * old data, takes the new InAfcMixerViewData with its AllMixerViewData, refreshes the controls and
 * repaints.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Ixdenex.bas.Configuration;
using Ixdenex.gui;
using Ixdenex.gui.Lib;
using Ixdenex.gui.UserControls;
using Ixdenex.gui.UserControls.Diagram;

namespace Ixdenex.app.View.SimpleView
{
    /// <summary>
    /// The AFC mixer: the drawn MixButtons route the inputs into AFC and its result to the outputs;
    /// below the response of its notch filters sits their grid (one column per band: frequency,
    /// gain, bandwidth and type) beside the detection time, threshold and bypass. The level and the
    /// AFC type sit in the level panel: the AFC panel shows only while the type is not 0.
    /// It is loaded like the other views of its "-3-" group, through ViewDataService.GetViewData(Type).
    /// </summary>
    public partial class AfcNewMixerView
    {
        public AfcNewMixerView() : base(EViewType.Delay, true)
        {
            InitializeComponent();
            // All four lists are sized to the maximum channel counts; which buttons show is
            // decided by their Visible flag, not by the list length.
            _mixButtonList = NewMixButtons(BasicConfig.MaxChannelCount);
            _danteMixButtonList = NewMixButtons(BasicConfig.MaxDanteChannelCount);
            _mixOutButtonList = NewMixButtons(BasicConfig.MaxChannelCount);
            _danteOutMixButtonList = NewMixButtons(BasicConfig.MaxDanteChannelCount);
            // The order here is the search order of the MouseDown handler: the first visible
            // button whose rectangle holds the click is toggled.
            _allButtonList = new List<MixButton>();
            _allButtonList.AddRange(_mixButtonList);
            _allButtonList.AddRange(_danteMixButtonList);
            _allButtonList.AddRange(_mixOutButtonList);
            _allButtonList.AddRange(_danteOutMixButtonList);
            _allButtonList.AddRange(new[] { checkedButton_USB, checkedButton_USB2, checkedButton_TEL, checkedButton_SPL, checkedButton_Ducker, checkedButton_AutoMixer });
            // Index in this list is the band number, so comboFormBox1 is band 0 and comboFormBox16
            // band 15.
            _comboBoxList = new List<ComboFormBox> { comboFormBox1, comboFormBox2, comboFormBox3, comboFormBox4, comboFormBox5, comboFormBox6, comboFormBox7, comboFormBox8,
                comboFormBox9, comboFormBox10, comboFormBox11, comboFormBox12, comboFormBox13, comboFormBox14, comboFormBox15, comboFormBox16 };
            // Band 0 has its own names; band k of the others is myTextBox 3k (frequency), 3k-1 (gain), 3k-2 (bandwidth).
            uiEQ = new List<MyTextBox> { myTextBox_Freq0, myTextBox_Gain0, myTextBox_QValue0 };
            // For k = 1 this adds myTextBox3, myTextBox2, myTextBox1, and for k = 15 myTextBox45,
            // 44, 43, so uiEQ ends with 48 boxes and band k sits at 3k, 3k+1, 3k+2. The lookup is
            // by name in panel1; a name not found there yields a null entry.
            for (int k = 1; k < _comboBoxList.Count; k++)
                for (int j = 0; j < 3; j++) uiEQ.Add((MyTextBox)panel1.Controls["myTextBox" + (3 * k - j)]);
            UpdateData();
            // A band's type is one of the AFC types (the values of the AfcType list).
            foreach (var cb in _comboBoxList) cb.DataSource = AfcTypeBox.DataSource;
        }

        public override IViewData ViewData
        {
            get => _afcMixerData;
            set
            {
                // Runs while the old data is still held, before it is replaced.
                UnBindValue();
                // The as cast yields null for any other type; then _allMixerViewData is null too
                // and IsOutButtonEnabledd returns at once.
                _afcMixerData = value as InAfcMixerViewData;
                _allMixerViewData = _afcMixerData == null ? null : GetAllMixDataView();
                UpdateParam();
                Invalidate();
            }
        }

        private static List<MixButton> NewMixButtons(int count)
        {
            var list = new List<MixButton>();
            // Buttons are numbered from 1, so the list index is one less than the shown number.
            for (int i = 0; i < count; i++) list.Add(new MixButton { MyText = (i + 1).ToString() });
            return list;
        }

        /// <summary>
        /// The SPL, ducker and auto-mixer returns can be switched only while that block takes an
        /// input. A local input that one of them holds while SPL is on is disabled: its route was
        /// saved by IscheckedButtonApEnable and comes back when the block lets it go.
        /// </summary>
        private void IsOutButtonEnabledd()
        {
            if (_afcMixerData == null) return;
            checkedButton_SPL.Enabled = IsAncEnable;
            checkedButton_Ducker.Enabled = IsDuckerEnable;
            checkedButton_AutoMixer.Enabled = IsAutoMixerEnable;
            // The loop stops at whichever is smaller, the module's input count or the list size.
            // An input is also held when the module has an auto-mixer and the input feeds it; with
            // SPL off every input is enabled whatever it feeds.
            for (int i = 0; i < BasicConfig.ModuleInfo.InChnnNum && i < _mixButtonList.Count; i++)
                _mixButtonList[i].Enabled = !( _afcMixerData.SplMixerValues.Value && ( _afcMixerData.InDuckerMixerValues[i].Value || _afcMixerData.InAncMixerValues[i].Value
                    || ( BasicConfig.ModuleInfo.IsHaveAutoMixer && _afcMixerData.InAutoMixerValues[i].Value ) ) );
            // A repaint is needed because the buttons are drawn by the view, not painted as child
            // controls.
            Invalidate();
        }

        /// <summary>
        /// One row per group of shown buttons (local in, Dante in, returns, local out, USB/TEL,
        /// Dante out) with its label on the left; the level panel and the limiter below them, the
        /// AFC panel on the right.
        /// </summary>
        private void AutoLayOut()
        {
            int y = 30;
            y = LayOutRow(label_In, _mixButtonList, y, 40, 36);
            y = LayOutRow(label_DanteInput, _danteMixButtonList, y, 40, 36);
            // The return row (SPL, ducker, auto-mixer) uses a wider 80 px pitch and 75 px buttons.
            y = LayOutRow(null, new List<MixButton> { checkedButton_SPL, checkedButton_Ducker, checkedButton_AutoMixer }, y, 80, 75);
            y = LayOutRow(label_Out, _mixOutButtonList, y, 40, 36);
            y = LayOutRow(null, new List<MixButton> { checkedButton_USB, checkedButton_USB2, checkedButton_TEL }, y, 80, 75);
            y = LayOutRow(label_DanteOutput, _danteOutMixButtonList, y, 40, 36);
            panelLevel.Location = new Point(8, y);
            label19.Location = new Point(panelLevel.Right + 16, y);
            myTextBox47.Location = new Point(label19.Left, y + 26);
            // 100 + 40 × 16 + 16 = 756: just right of a full row of 16 buttons, the same x the
            // designer code gives the panel.
            panelafc.Location = new Point(100 + 40 * 16 + 16, 20);
            // With the panel's 1060 px width this makes the view 756 + 1060 + 8 = 1824 px wide.
            Width = panelafc.Right + 8;
            Invalidate();
        }

        private static int LayOutRow(Label label, List<MixButton> buttons, int y, int pitch, int width)
        {
            // Hidden buttons take no slot; shown ones pack left from x = 100, so with pitch 40 the
            // third shown button starts at x = 180.
            var shown = buttons.FindAll(d => d.Visible);
            if (label != null)
            {
                // The label is positioned even when hidden, and hidden when its row has no shown
                // button.
                label.Visible = shown.Count > 0;
                label.Location = new Point(8, y + 2);
            }
            // An empty row takes no height; otherwise the next row starts 34 px lower (22 px
            // button plus 12 px gap).
            if (shown.Count == 0) return y;
            for (int i = 0; i < shown.Count; i++) shown[i].MixRect = new Rectangle(100 + i * pitch, y, width, 22);
            return y + 34;
        }

        /// <summary>A left click on a shown, enabled MixButton toggles its route.</summary>
        private void AfcNewMixerView_MouseDown(object sender, MouseEventArgs e)
        {
            // Right clicks, a locked window (Win32.LockControl) and a view without data all leave
            // the routing untouched.
            if (e.Button != MouseButtons.Left || Win32.LockControl || _afcMixerData == null) return;
            // When no button is under the click, Find returns null and nothing is toggled.
            _allButtonList.Find(d => d.Visible && d.MixRect.Contains(e.Location))?.Toggle();
        }

        /// <summary>
        /// Creates every control, makes the 47 text boxes and 22 labels in arrays and assigns them
        /// to the numbered fields, and adds myTextBox1 to myTextBox45 to panel1 so the uiEQ lookup
        /// by name can find them. Layout is suspended on the panels and the view before the
        /// properties are set, and the rest of the setup runs in parts 2 to 4.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelafc = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panelLevel = new System.Windows.Forms.Panel();
            this.pnlLocalIn = new System.Windows.Forms.Panel();
            this.pnlLocalOut = new System.Windows.Forms.Panel();
            this.pnlRemoteIn = new System.Windows.Forms.Panel();
            this.pnlRemoteOut = new System.Windows.Forms.Panel();
            this.uPanel1 = new Ixdenex.gui.UserControls.UPanel();
            this.uPanel2 = new Ixdenex.gui.UserControls.UPanel();
            this.biquadsDiagram1 = new Ixdenex.gui.UserControls.Diagram.BiquadsDiagram();
            this.checkedButton_Enable = new Ixdenex.gui.UserControls.CheckedButton();
            this.checkedButton_Bypass = new Ixdenex.gui.UserControls.CheckedButton();
            this.checkedButton1 = new Ixdenex.gui.UserControls.CheckedButton();
            this.normalButton_ResetAll = new Ixdenex.gui.UserControls.CheckedButton();
            this.checkedButton4 = new Ixdenex.gui.UserControls.CheckedButton();
            this.checkedButton7 = new Ixdenex.gui.UserControls.CheckedButton();
            this.checkedButton12 = new Ixdenex.gui.UserControls.CheckedButton();
            this._comboBoxLevel = new Ixdenex.gui.UserControls.ComboFormBox();
            this.comboBox_level = new Ixdenex.gui.UserControls.ComboFormBox();
            this.AfcTypeBox = new Ixdenex.gui.UserControls.ComboFormBox();
            this.comboFormBox1 = new Ixdenex.gui.UserControls.ComboFormBox();
            this.comboFormBox2 = new Ixdenex.gui.UserControls.ComboFormBox();
            this.comboFormBox3 = new Ixdenex.gui.UserControls.ComboFormBox();
            this.comboFormBox4 = new Ixdenex.gui.UserControls.ComboFormBox();
            this.comboFormBox5 = new Ixdenex.gui.UserControls.ComboFormBox();
            this.comboFormBox6 = new Ixdenex.gui.UserControls.ComboFormBox();
            this.comboFormBox7 = new Ixdenex.gui.UserControls.ComboFormBox();
            this.comboFormBox8 = new Ixdenex.gui.UserControls.ComboFormBox();
            this.comboFormBox9 = new Ixdenex.gui.UserControls.ComboFormBox();
            this.comboFormBox10 = new Ixdenex.gui.UserControls.ComboFormBox();
            this.comboFormBox11 = new Ixdenex.gui.UserControls.ComboFormBox();
            this.comboFormBox12 = new Ixdenex.gui.UserControls.ComboFormBox();
            this.comboFormBox13 = new Ixdenex.gui.UserControls.ComboFormBox();
            this.comboFormBox14 = new Ixdenex.gui.UserControls.ComboFormBox();
            this.comboFormBox15 = new Ixdenex.gui.UserControls.ComboFormBox();
            this.comboFormBox16 = new Ixdenex.gui.UserControls.ComboFormBox();
            this.myTextBox_Freq0 = new Ixdenex.gui.UserControls.MyTextBox();
            this.myTextBox_Gain0 = new Ixdenex.gui.UserControls.MyTextBox();
            this.myTextBox_QValue0 = new Ixdenex.gui.UserControls.MyTextBox();
            this.textbox_Time = new Ixdenex.gui.UserControls.MyTextBox();
            this._lblAnsLevel = new System.Windows.Forms.Label();
            this.label_Freq = new System.Windows.Forms.Label();
            this.label_Gain = new System.Windows.Forms.Label();
            this.label_QValue = new System.Windows.Forms.Label();
            this.label_In = new System.Windows.Forms.Label();
            this.label_Out = new System.Windows.Forms.Label();
            this.label_DanteInput = new System.Windows.Forms.Label();
            this.label_DanteOutput = new System.Windows.Forms.Label();
            var textBoxes = new MyTextBox[47];
            for (int i = 0; i < textBoxes.Length; i++) textBoxes[i] = new Ixdenex.gui.UserControls.MyTextBox();
            this.myTextBox1 = textBoxes[0]; this.myTextBox2 = textBoxes[1]; this.myTextBox3 = textBoxes[2]; this.myTextBox4 = textBoxes[3]; this.myTextBox5 = textBoxes[4];
            this.myTextBox6 = textBoxes[5]; this.myTextBox7 = textBoxes[6]; this.myTextBox8 = textBoxes[7]; this.myTextBox9 = textBoxes[8]; this.myTextBox10 = textBoxes[9];
            this.myTextBox11 = textBoxes[10]; this.myTextBox12 = textBoxes[11]; this.myTextBox13 = textBoxes[12]; this.myTextBox14 = textBoxes[13]; this.myTextBox15 = textBoxes[14];
            this.myTextBox16 = textBoxes[15]; this.myTextBox17 = textBoxes[16]; this.myTextBox18 = textBoxes[17]; this.myTextBox19 = textBoxes[18]; this.myTextBox20 = textBoxes[19];
            this.myTextBox21 = textBoxes[20]; this.myTextBox22 = textBoxes[21]; this.myTextBox23 = textBoxes[22]; this.myTextBox24 = textBoxes[23]; this.myTextBox25 = textBoxes[24];
            this.myTextBox26 = textBoxes[25]; this.myTextBox27 = textBoxes[26]; this.myTextBox28 = textBoxes[27]; this.myTextBox29 = textBoxes[28]; this.myTextBox30 = textBoxes[29];
            this.myTextBox31 = textBoxes[30]; this.myTextBox32 = textBoxes[31]; this.myTextBox33 = textBoxes[32]; this.myTextBox34 = textBoxes[33]; this.myTextBox35 = textBoxes[34];
            this.myTextBox36 = textBoxes[35]; this.myTextBox37 = textBoxes[36]; this.myTextBox38 = textBoxes[37]; this.myTextBox39 = textBoxes[38]; this.myTextBox40 = textBoxes[39];
            this.myTextBox41 = textBoxes[40]; this.myTextBox42 = textBoxes[41]; this.myTextBox43 = textBoxes[42]; this.myTextBox44 = textBoxes[43]; this.myTextBox45 = textBoxes[44];
            this.myTextBox46 = textBoxes[45]; this.myTextBox47 = textBoxes[46];
            var labels = new Label[22];
            for (int i = 0; i < labels.Length; i++) labels[i] = new System.Windows.Forms.Label();
            this.label1 = labels[0]; this.label2 = labels[1]; this.label3 = labels[2]; this.label4 = labels[3]; this.label5 = labels[4]; this.label6 = labels[5];
            this.label7 = labels[6]; this.label8 = labels[7]; this.label9 = labels[8]; this.label10 = labels[9]; this.label11 = labels[10]; this.label12 = labels[11];
            this.label13 = labels[12]; this.label14 = labels[13]; this.label15 = labels[14]; this.label16 = labels[15]; this.label17 = labels[16]; this.label18 = labels[17];
            this.label19 = labels[18]; this.label20 = labels[19]; this.label21 = labels[20]; this.label22 = labels[21];
            this.checkedButton_USB = new MixButton();
            this.checkedButton_USB2 = new MixButton();
            this.checkedButton_TEL = new MixButton();
            this.checkedButton_SPL = new MixButton();
            this.checkedButton_Ducker = new MixButton();
            this.checkedButton_AutoMixer = new MixButton();
            this.panelLevel.Controls.Add(this.label21);
            this.panelLevel.Controls.Add(this.AfcTypeBox);
            this.panelafc.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panelLevel.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelafc
            // 
            this.panelafc.BackColor = System.Drawing.Color.Transparent;
            this.panelafc.Controls.Add(this.biquadsDiagram1);
            this.panelafc.Controls.Add(this.panel1);
            this.panelafc.Controls.Add(this.checkedButton_Enable);
            this.panelafc.Location = new System.Drawing.Point(756, 20);
            this.panelafc.Name = "panelafc";
            this.panelafc.Size = new System.Drawing.Size(1060, 340);
            this.panelafc.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(42)))), ((int)(((byte)(62)))));
            this.panel1.Controls.Add(this.label18);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.label16);
            this.panel1.Controls.Add(this.label17);
            this.panel1.Controls.Add(this.label_Freq);
            this.panel1.Controls.Add(this.label_Gain);
            this.panel1.Controls.Add(this.label_QValue);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.myTextBox_Freq0);
            this.panel1.Controls.Add(this.myTextBox_Gain0);
            this.panel1.Controls.Add(this.myTextBox_QValue0);
            for (int i = 0; i < 45; i++) this.panel1.Controls.Add(textBoxes[i]);
            this.panel1.Controls.Add(this.comboFormBox1);
            this.panel1.Controls.Add(this.comboFormBox2);
            this.panel1.Controls.Add(this.comboFormBox3);
            this.panel1.Controls.Add(this.comboFormBox4);
            this.panel1.Controls.Add(this.comboFormBox5);
            this.panel1.Controls.Add(this.comboFormBox6);
            this.panel1.Controls.Add(this.comboFormBox7);
            this.panel1.Controls.Add(this.comboFormBox8);
            this.panel1.Controls.Add(this.comboFormBox9);
            this.panel1.Controls.Add(this.comboFormBox10);
            this.panel1.Controls.Add(this.comboFormBox11);
            this.panel1.Controls.Add(this.comboFormBox12);
            this.panel1.Controls.Add(this.comboFormBox13);
            this.panel1.Controls.Add(this.comboFormBox14);
            this.panel1.Controls.Add(this.comboFormBox15);
            this.panel1.Controls.Add(this.comboFormBox16);
            this.panel1.Controls.Add(this.label22);
            this.panel1.Controls.Add(this.textbox_Time);
            this.panel1.Controls.Add(this.label20);
            this.panel1.Controls.Add(this.myTextBox46);
            this.panel1.Controls.Add(this.checkedButton_Bypass);
            this.panel1.Controls.Add(this.checkedButton1);
            this.panel1.Controls.Add(this.normalButton_ResetAll);
            this.panel1.Location = new System.Drawing.Point(0, 200);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1060, 138);
            this.panel1.TabIndex = 1;
            // 
            // label_Freq, the first three band labels
            // 
            SetLabel(this.label_Freq, "label_Freq", "频率(Hz)", new System.Drawing.Point(9, 33), new System.Drawing.Size(91, 16));
            SetLabel(this.label18, "label18", "1", new System.Drawing.Point(119, 10), new System.Drawing.Size(41, 16));
            SetLabel(this.label3, "label3", "2", new System.Drawing.Point(166, 10), new System.Drawing.Size(41, 16));
            SetLabel(this.label4, "label4", "3", new System.Drawing.Point(213, 10), new System.Drawing.Size(41, 16));
            // 
            // AFC type, detection time, threshold and limiter
            // 
            SetLabel(this.label21, "label21", "类型", new System.Drawing.Point(24, 50), new System.Drawing.Size(74, 17));
            SetLabel(this.label22, "label22", "时间", new System.Drawing.Point(885, 10), new System.Drawing.Size(60, 16));
            SetLabel(this.label20, "label20", "阈值", new System.Drawing.Point(885, 35), new System.Drawing.Size(60, 16));
            SetLabel(this.label19, "label19", "限幅", new System.Drawing.Point(140, 234), new System.Drawing.Size(60, 16));
            SetEqCombo(this.AfcTypeBox, "AfcTypeBox", new System.Drawing.Point(13, 72));
            this.AfcTypeBox.CheckedBackPic = global::Ixdenex.app.Properties.Resources.ComboBox_Unchecked_Sence;
            this.AfcTypeBox.UnCheckedBackPic = global::Ixdenex.app.Properties.Resources.ComboBox_Unchecked_Sence;
            this.AfcTypeBox.ListBackColor = System.Drawing.Color.Silver;
            this.AfcTypeBox.Size = new System.Drawing.Size(106, 20);
            SetTextBox(this.textbox_Time, "textbox_Time", 0, new System.Drawing.Point(950, 10));
            this.textbox_Time.IsFloat = false;
            this.textbox_Time.IsNegative = false;
            SetTextBox(this.myTextBox46, "myTextBox46", 1, new System.Drawing.Point(950, 35));
            SetTextBox(this.myTextBox47, "myTextBox47", 1, new System.Drawing.Point(140, 260));
            // 
            // the EQ grid's cells of part 1: band 0, the frequencies of bands 13 to 15, the type combos of bands 1 to 6
            // 
            SetTextBox(this.myTextBox_Freq0, "myTextBox_Freq0", 0, new System.Drawing.Point(122, 33));
            SetTextBox(this.myTextBox_Gain0, "myTextBox_Gain0", 1, new System.Drawing.Point(122, 58));
            SetTextBox(this.myTextBox_QValue0, "myTextBox_QValue0", 2, new System.Drawing.Point(122, 83));
            SetTextBox(this.myTextBox39, "myTextBox39", 0, new System.Drawing.Point(733, 33));
            SetTextBox(this.myTextBox42, "myTextBox42", 0, new System.Drawing.Point(780, 33));
            SetTextBox(this.myTextBox45, "myTextBox45", 0, new System.Drawing.Point(827, 33));
            SetEqCombo(this.comboFormBox1, "comboFormBox1", new System.Drawing.Point(122, 108));
            SetEqCombo(this.comboFormBox2, "comboFormBox2", new System.Drawing.Point(169, 108));
            SetEqCombo(this.comboFormBox3, "comboFormBox3", new System.Drawing.Point(216, 108));
            SetEqCombo(this.comboFormBox4, "comboFormBox4", new System.Drawing.Point(263, 108));
            SetEqCombo(this.comboFormBox5, "comboFormBox5", new System.Drawing.Point(310, 108));
            this.comboFormBox6.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.comboFormBox6.CheckedBackPic = global::Ixdenex.app.Properties.Resources.ComboBox_Unchecked_Sence_副本;
            this.comboFormBox6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboFormBox6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.comboFormBox6.ListBackColor = System.Drawing.Color.NavajoWhite;
            this.comboFormBox6.ListItemHeight = 13;
            // 
            // bypass, save, clear
            // 
            SetButton(this.checkedButton_Bypass, "checkedButton_Bypass", new System.Drawing.Point(885, 60));
            SetButton(this.checkedButton1, "checkedButton1", new System.Drawing.Point(885, 86));
            SetButton(this.normalButton_ResetAll, "normalButton_ResetAll", new System.Drawing.Point(955, 86));
            this.checkedButton1.Click += new System.EventHandler(this.checkedButton1_Click);
            this.normalButton_ResetAll.Click += new System.EventHandler(this.normalButton_ResetAll_Click_1);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.AfcNewMixerView_MouseDown);
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
        }

        /// <summary>
        /// Gives a label the shared look: transparent back, 9 pt font, light grey text, centred.
        /// </summary>
        private static void SetLabel(Label label, string name, string text, Point location, Size size)
        {
            label.BackColor = System.Drawing.Color.Transparent;
            label.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            label.Location = location;
            label.Name = name;
            label.Size = size;
            label.Text = text;
            label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        }

        /// <summary>
        /// The defaults allow fractions and negative numbers; callers that need otherwise change
        /// them after this call, as textbox_Time does. Decimal offsets used here: 0 for frequency
        /// and time, 1 for gain, threshold and limiter, 2 for bandwidth.
        /// </summary>
        private static void SetTextBox(MyTextBox textBox, string name, int decimalOffset, Point location)
        {
            textBox.BackColor = System.Drawing.Color.Black;
            textBox.DecimalOffset = decimalOffset;
            textBox.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            textBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            textBox.IsDisRealValue = true;
            textBox.IsFloat = true;
            textBox.IsNegative = true;
            textBox.IsNumberText = true;
            textBox.Location = location;
            textBox.Name = name;
            textBox.Size = new System.Drawing.Size(38, 15);
            textBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        }

        /// <summary>
        /// Combos are 38 px wide like the text boxes, so each band's column lines up at x = 122 +
        /// 47k: band 13's frequency box, myTextBox39, sits at 122 + 611 = 733.
        /// </summary>
        private static void SetEqCombo(ComboFormBox comboBox, string name, Point location)
        {
            comboBox.CheckedBackPic = global::Ixdenex.app.Properties.Resources.ComboBox_Unchecked_Sence_副本;
            comboBox.UnCheckedBackPic = global::Ixdenex.app.Properties.Resources.ComboBox_Unchecked_Sence_副本;
            comboBox.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            comboBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            comboBox.ListBackColor = System.Drawing.Color.NavajoWhite;
            comboBox.ListItemHeight = 13;
            comboBox.Location = location;
            comboBox.MyText = "";
            comboBox.Name = name;
            comboBox.Size = new System.Drawing.Size(38, 20);
        }

        /// <summary>
        /// Every button gets the same 64 × 22 size and colours; only its name and position differ.
        /// </summary>
        private static void SetButton(CheckedButton button, string name, Point location)
        {
            button.BackColor = System.Drawing.Color.Transparent;
            button.CheckedColor = System.Drawing.Color.DarkGray;
            button.CheckFontColor = System.Drawing.Color.Black;
            button.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            button.Location = location;
            button.Name = name;
            button.ShowText = true;
            button.Size = new System.Drawing.Size(64, 22);
            button.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(217)))), ((int)(((byte)(144)))));
            button.UnCheckFontColor = System.Drawing.Color.Black;
        }

        private IContainer components = null;
        private InAfcMixerViewData _afcMixerData;
        private AllMixerViewData _allMixerViewData;
        private List<MixButton> _mixButtonList;
        private List<MixButton> _danteMixButtonList;
        private List<MixButton> _mixOutButtonList;
        private List<MixButton> _danteOutMixButtonList;
        private List<MixButton> _allButtonList;
        private MixButton checkedButton_USB;
        private MixButton checkedButton_USB2;
        private MixButton checkedButton_TEL;
        private MixButton checkedButton_SPL;
        private MixButton checkedButton_Ducker;
        private MixButton checkedButton_AutoMixer;
        private List<ComboFormBox> _comboBoxList;
        private IList<MyTextBox> uiEQ;
        /// <summary>
        /// One flag per local input and per Dante input, sized like the matching button lists.
        /// </summary>
        private bool[] _saveStatus = new bool[BasicConfig.MaxChannelCount];
        private bool[] _saveDanteStatus = new bool[BasicConfig.MaxDanteChannelCount];
        private Dictionary<short, string> _levelDic = new Dictionary<short, string>();
        private string[] _levelName;
        private string[] _Type;
        /// <summary>
        /// These three flags are read by IsOutButtonEnabledd to enable the SPL, ducker and
        /// auto-mixer buttons; they start false.
        /// </summary>
        private bool IsAncEnable;
        private bool IsDuckerEnable;
        private bool IsAutoMixerEnable;

        private Panel panelafc;
        private Panel panel1;
        private Panel panelLevel;
        private Panel pnlLocalIn;
        private Panel pnlLocalOut;
        private Panel pnlRemoteIn;
        private Panel pnlRemoteOut;
        private UPanel uPanel1;
        private UPanel uPanel2;
        private BiquadsDiagram biquadsDiagram1;
        private CheckedButton checkedButton_Enable;
        private CheckedButton checkedButton_Bypass;
        private CheckedButton checkedButton1;
        private CheckedButton normalButton_ResetAll;
        private CheckedButton checkedButton4;
        private CheckedButton checkedButton7;
        private CheckedButton checkedButton12;
        private ComboFormBox _comboBoxLevel;
        private ComboFormBox comboBox_level;
        private ComboFormBox AfcTypeBox;
        private ComboFormBox comboFormBox1;
        private ComboFormBox comboFormBox2;
        private ComboFormBox comboFormBox3;
        private ComboFormBox comboFormBox4;
        private ComboFormBox comboFormBox5;
        private ComboFormBox comboFormBox6;
        private ComboFormBox comboFormBox7;
        private ComboFormBox comboFormBox8;
        private ComboFormBox comboFormBox9;
        private ComboFormBox comboFormBox10;
        private ComboFormBox comboFormBox11;
        private ComboFormBox comboFormBox12;
        private ComboFormBox comboFormBox13;
        private ComboFormBox comboFormBox14;
        private ComboFormBox comboFormBox15;
        private ComboFormBox comboFormBox16;
        private MyTextBox myTextBox_Freq0;
        private MyTextBox myTextBox_Gain0;
        private MyTextBox myTextBox_QValue0;
        private MyTextBox textbox_Time;
        /// <summary>
        /// myTextBox1 to myTextBox45 are the EQ grid cells mapped into uiEQ; myTextBox46 is the
        /// threshold box and myTextBox47 the limiter box.
        /// </summary>
        private MyTextBox myTextBox1, myTextBox2, myTextBox3, myTextBox4, myTextBox5, myTextBox6, myTextBox7, myTextBox8, myTextBox9, myTextBox10;
        private MyTextBox myTextBox11, myTextBox12, myTextBox13, myTextBox14, myTextBox15, myTextBox16, myTextBox17, myTextBox18, myTextBox19, myTextBox20;
        private MyTextBox myTextBox21, myTextBox22, myTextBox23, myTextBox24, myTextBox25, myTextBox26, myTextBox27, myTextBox28, myTextBox29, myTextBox30;
        private MyTextBox myTextBox31, myTextBox32, myTextBox33, myTextBox34, myTextBox35, myTextBox36, myTextBox37, myTextBox38, myTextBox39, myTextBox40;
        private MyTextBox myTextBox41, myTextBox42, myTextBox43, myTextBox44, myTextBox45, myTextBox46, myTextBox47;
        private Label _lblAnsLevel;
        private Label label_Freq;
        private Label label_Gain;
        private Label label_QValue;
        private Label label_In;
        private Label label_Out;
        private Label label_DanteInput;
        private Label label_DanteOutput;
        private Label label1, label2, label3, label4, label5, label6, label7, label8, label9, label10, label11;
        private Label label12, label13, label14, label15, label16, label17, label18, label19, label20, label21, label22;
    }
}
