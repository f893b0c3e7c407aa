/*
 * Shows a ten-band equalizer editor with a response diagram and, for each band, frequency, gain
 * and Q knobs and text boxes, a bypass button, a filter-type dropdown and a colored label. Init
 * gathers the designer controls into parallel lists where index i is band i in every list. The
 * ViewData setter binds an EqView2Data's filter list into those lists and subscribes to each
 * filter's SubType, so a type change shows or hides that band's Q controls and resyncs its
 * dropdown. The resize handler and the diagram's current-band event reposition the same lists, so
 * Init must run before either fires or ViewData is set, because the lists stay null until then.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Ixdenex.app.ThemeForm;
using Ixdenex.app.Properties;
using Ixdenex.bas.Core;
using Ixdenex.bas.DspParams;
using Ixdenex.bas.Manager;
using Ixdenex.bas.NetData;
using Ixdenex.gui;
using Ixdenex.gui.UserControls;

namespace Ixdenex.app.View.SimpleView
{
    /// <summary>
    /// EQView
    /// </summary>
    [ToolboxItem(false)]
    public partial class EqView2 : BaseView
    {
        /// <summary>
        /// Starts as an input view; Resize is hooked only after InitializeComponent has created the
        /// controls it moves.
        /// </summary>
        public EqView2() : base(EViewType.Input, true)
        {
            InitializeComponent();
            SetView(EViewType.Input);
            Resize += EqView_Resize;
            Ratio = 2.246f;
        }

        /// <summary>
        /// Scales everything by height: lrRatio is Height over the 365-pixel base height, and it
        /// also scales the horizontal band positions in lfpos. For example, at Height 730 lrRatio
        /// is 2, so band 0's knobs sit at x 182, its text boxes at 176, its dropdown at 174 and its
        /// bypass button at 168.
        /// </summary>
        private void EqView_Resize(object sender, EventArgs e)
        {
            SuspendLayout();
            peqDiagram.Width = Width - 12;
            var lrRatio = Height / 365f;
            // Keeps the control panel at the bottom with a gap of 2 * lrRatio pixels; the diagram
            // then fills the height above it, less a fixed 34-pixel margin.
            panel1.Top = (int)(Height - panel1.Height - (2 * lrRatio));
            panel1.Width = Width - 16;
            peqDiagram.Top = (int)(20 * lrRatio);
            peqDiagram.Height = Height - panel1.Height - 34;
            // Runs over _textBoxFreq.Count, which is ten after Init and matches the ten entries of
            // lfpos and of every other per-band list.
            for (int i = 0; i < _textBoxFreq.Count; i++)
            {
                _turnKnobFreq[i].Left = (int)(lfpos[i] * lrRatio);
                _textBoxGain[i].Left = _turnKnobFreq[i].Left - 6;
                comboBoxes[i].Left = _turnKnobFreq[i].Left - 8;
                _textBoxFreq[i].Left = _turnKnobFreq[i].Left - 6;
                _textBoxQValue[i].Left = _turnKnobFreq[i].Left - 6;
                // Only the selected band's label is wider than 10 (40 px, set in
                // peqDiagram_CurrentEQIndexChanged); it is aligned with the text boxes, while a
                // narrow 6 px label is shifted right to sit under the knob.
                if (_labelList[i].Width > 10)
                    _labelList[i].Left = _turnKnobFreq[i].Left - 6;
                else
                    _labelList[i].Left = _turnKnobFreq[i].Left + 16;
                _turnKnobGain[i].Left = _turnKnobFreq[i].Left;
                _turnKnobQValue[i].Left = _turnKnobFreq[i].Left;
                _checkedButtonBypass[i].Left = _turnKnobFreq[i].Left - 14;
            }
            ResumeLayout();
        }

        /// <summary>
        /// Finds the band whose SubType is the very object that raised the event, by reference, and
        /// selects the matching dropdown entry. A sender that is not a NotifyValue&lt;TBQ_Type&gt;
        /// becomes null, matches no band, and returns at the index check.
        /// </summary>
        private void Type_Changed(object sender, PropertyChangedEventArgs e)
        {
            NotifyValue<TBQ_Type> nvsender = sender as NotifyValue<TBQ_Type>;
            if (_eqViewData != null)
            {
                int index = _eqViewData.EqParam.EQFilter.FindIndex(d => (object)d.SubType == (object)nvsender);
                if (index < 0)
                    return;
                // The DataSource is the shared PEQ/LPF/HPF pair list built in Init; when no pair
                // holds the current type, the dropdown keeps its previous selection.
                var dataSource = (List<DorpDownPair<string, object>>)comboBoxes[index].DataSource;
                if (dataSource.Find(d => (TBQ_Type)d.Value == _eqViewData.EqParam.EQFilter[index].SubType.Value) != null)
                    comboBoxes[index].DorpDownSelectItem =
                         dataSource.Find(d => (TBQ_Type)d.Value == _eqViewData.EqParam.EQFilter[index].SubType.Value);
            }
        }

        public override IViewData ViewData
        {
            get => _eqViewData;
            // Unhooks the diagram event and every SubType handler of the previous data first, so
            // filters of a view that is no longer shown cannot change these controls.
            set
            {
                if (_eqViewData != null)
                {
                    peqDiagram.CurrentEqIndexChanged -= peqDiagram_CurrentEQIndexChanged;
                    foreach (var filter in _eqViewData.EqParam.EQFilter)
                        filter.SubType.PropertyChanged -= SubType_PropertyChanged;
                }
                // Any IViewData that is not an EqView2Data leaves the view unbound, and the
                // controls keep whatever values they last had.
                _eqViewData = value as EqView2Data;
                if (_eqViewData != null)
                {
                    peqDiagram.PeqParam = _eqViewData.EqParam;
                    checkedButton_ByPassAll.Value = _eqViewData.EqParam.ByPassAll;
                    SubTitleValue = _eqViewData.ChannelName;
                    // Band i of the data goes to control i of each list, so the filter list must
                    // not hold more than ten entries.
                    for (int i = 0; i < _eqViewData.EqParam.EQFilter.Count; i++)
                    {
                        _turnKnobFreq[i].Value = _eqViewData.EqParam.EQFilter[i].Freq;
                        _turnKnobGain[i].Value = _eqViewData.EqParam.EQFilter[i].Gain;
                        _turnKnobQValue[i].Value = _eqViewData.EqParam.EQFilter[i].QValue;
                        _textBoxFreq[i].Value = _eqViewData.EqParam.EQFilter[i].Freq;
                        _textBoxGain[i].Value = _eqViewData.EqParam.EQFilter[i].Gain;
                        _textBoxQValue[i].Value = _eqViewData.EqParam.EQFilter[i].QValue;
                        _checkedButtonBypass[i].Value = _eqViewData.EqParam.EQFilter[i].ByPass;
                        comboBoxes[i].Value = _eqViewData.EqParam.EQFilter[i].SubType;
                    }
                    // Removing before adding keeps exactly one subscription per filter, even when
                    // the same data is assigned twice. The direct call with null arguments applies
                    // the initial Q visibility and dropdown selection without waiting for a
                    // change.
                    for (int i = 0; i < _eqViewData.EqParam.EQFilter.Count; i++)
                    {
                        _eqViewData.EqParam.EQFilter[i].SubType.PropertyChanged -=
                            SubType_PropertyChanged;
                        _eqViewData.EqParam.EQFilter[i].SubType.PropertyChanged +=
                            SubType_PropertyChanged;
                        SubType_PropertyChanged(_eqViewData.EqParam.EQFilter[i].SubType, null);
                    }

                    // Hooked only after all bands are filled, so a band-selection event cannot
                    // arrive mid-binding.
                    peqDiagram.CurrentEqIndexChanged += peqDiagram_CurrentEQIndexChanged;

                }
            }
        }

        /// <summary>
        /// Finds the changed band with Equals against the sender and uses IndexOf for its position;
        /// an unknown sender gives index -1 and ends here. PEQ shows the Q knob and text box; HPF
        /// and LPF hide them; any other type leaves visibility as it was.
        /// </summary>
        private void SubType_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var st = sender as NotifyValue<TBQ_Type>;
            var data = _eqViewData.EqParam.EQFilter.Find(d => d.SubType.Equals(sender));
            var index = _eqViewData.EqParam.EQFilter.IndexOf(data);
            if (index < 0)
                return;
            if (data != null)
            {
                switch (data.SubType.Value)
                {
                    case TBQ_Type.PEQ:
                        _textBoxQValue[index].Visible = true;
                        _turnKnobQValue[index].Visible = true;
                        break;
                    case TBQ_Type.HPF:
                        _textBoxQValue[index].Visible = false;
                        _turnKnobQValue[index].Visible = false;
                        break;
                    case TBQ_Type.LPF:
                        _textBoxQValue[index].Visible = false;
                        _turnKnobQValue[index].Visible = false;
                        break;
                    default:
                        break;
                }
            }
            if (_eqViewData != null)
            {
                if (index < 0)
                    return;
                // Same dropdown resync as in Type_Changed, so the dropdown follows a type set from
                // outside the view too.
                var dataSource = (List<DorpDownPair<string, object>>)comboBoxes[index].DataSource;
                if (dataSource.Find(d => (TBQ_Type)d.Value == _eqViewData.EqParam.EQFilter[index].SubType.Value) != null)
                    comboBoxes[index].DorpDownSelectItem =
                         dataSource.Find(d => (TBQ_Type)d.Value == _eqViewData.EqParam.EQFilter[index].SubType.Value);
            }
            // Redraws the diagram so the curve reflects the new filter type.
            peqDiagram.Invalidate();
        }


        #region Init

        /// <summary>
        /// Builds the per-band lists in band order. Changing the order in one list without the
        /// others would wire a band's knobs to another band's text boxes or labels.
        /// </summary>
        public override void Init()
        {
            base.Init();
            // Tick values handed to each frequency knob through InitTurnKnob, ranging from 20 to
            // 20000.
            int[] showValueList =
            {
                20,
                50,
                100,
                200,
                500,
                1000,
                2000,
                5000,
                10000,
                20000
            };

            // Ten colors, with the five-color sequence repeated for bands 5 to 9; label i gets
            // color i below, so bands i and i+5 share a color.
            peqDiagram.EqColorList =
                new List<Color>
                {
                    Color.FromArgb(0, 0, 0),
                    Color.FromArgb(255, 0, 0),
                    Color.FromArgb(255, 255, 0),
                    Color.FromArgb(0, 255, 0),
                    Color.FromArgb(0, 255, 255),
                    Color.FromArgb(0, 0, 0),
                    Color.FromArgb(255, 0, 0),
                    Color.FromArgb(255, 255, 0),
                    Color.FromArgb(0, 255, 0),
                    Color.FromArgb(0, 255, 255)
                };
            _labelList = new List<Label>
            {
                label2,
                label3,
                label5,
                label7,
                label8,
                label9,
                label10,
                label11,
                label12,
                label13
            };
            _turnKnobFreq = new List<TurnKnob>
            {
                turnKnob_Freq0,
                turnKnob_Freq1,
                turnKnob_Freq2,
                turnKnob_Freq3,
                turnKnob_Freq4,
                turnKnob_Freq5,
                turnKnob_Freq6,
                turnKnob_Freq7,
                turnKnob_Freq8,
                turnKnob_Freq9
            };
            _turnKnobGain = new List<TurnKnob>
            {
                turnKnob_Gain0,
                turnKnob_Gain1,
                turnKnob_Gain2,
                turnKnob_Gain3,
                turnKnob_Gain4,
                turnKnob_Gain5,
                turnKnob_Gain6,
                turnKnob_Gain7,
                turnKnob_Gain8,
                turnKnob_Gain9
            };
            _turnKnobQValue = new List<TurnKnob>
            {
                turnKnob_QValue0,
                turnKnob_QValue1,
                turnKnob_QValue2,
                turnKnob_QValue3,
                turnKnob_QValue4,
                turnKnob_QValue5,
                turnKnob_QValue6,
                turnKnob_QValue7,
                turnKnob_QValue8,
                turnKnob_QValue9
            };
            _textBoxFreq = new List<MyTextBox>
            {
                myTextBox_Freq0,
                myTextBox_Freq1,
                myTextBox_Freq2,
                myTextBox_Freq3,
                myTextBox_Freq4,
                myTextBox_Freq5,
                myTextBox_Freq6,
                myTextBox_Freq7,
                myTextBox_Freq8,
                myTextBox_Freq9
            };
            _textBoxGain = new List<MyTextBox>
            {
                myTextBox_Gain0,
                myTextBox_Gain1,
                myTextBox_Gain2,
                myTextBox_Gain3,
                myTextBox_Gain4,
                myTextBox_Gain5,
                myTextBox_Gain6,
                myTextBox_Gain7,
                myTextBox_Gain8,
                myTextBox_Gain9
            };
            _textBoxQValue = new List<MyTextBox>
            {
                myTextBox_QValue0,
                myTextBox_QValue1,
                myTextBox_QValue2,
                myTextBox_QValue3,
                myTextBox_QValue4,
                myTextBox_QValue5,
                myTextBox_QValue6,
                myTextBox_QValue7,
                myTextBox_QValue8,
                myTextBox_QValue9
            };
            _checkedButtonBypass = new List<CheckedButton>
            {
                checkedButton_ByPass0,
                checkedButton_ByPass1,
                checkedButton_ByPass2,
                checkedButton_ByPass3,
                checkedButton_ByPass4,
                checkedButton_ByPass5,
                checkedButton_ByPass6,
                checkedButton_ByPass7,
                checkedButton_ByPass8,
                checkedButton_ByPass9
            };
            
            comboBoxes = new List<ComboFormBox>
            {
                comboFormBox1,
                comboFormBox2,
                comboFormBox3,
                comboFormBox4,
                comboFormBox5,
                comboFormBox6,
                comboFormBox7,
                comboFormBox8,
                comboFormBox9,
                comboFormBox10
            };
            for (int i = 0; i < _labelList.Count; i++)
                _labelList[i].BackColor = peqDiagram.EqColorList[i];
            for (int i = 0; i < _turnKnobFreq.Count; i++)
                _turnKnobFreq[i].InitTurnKnob(showValueList);

            // Pairs _modeName[i] with _modeData[i], so the dropdown shows PEQ, LPF, HPF in that
            // order with the enum as each value.
            List<DorpDownPair<string, object>> modeDorpDownList = new List<DorpDownPair<string, object>>();
            for (int i = 0; i < _modeName.Length; i++)
            {
                var dorpDownPair = new DorpDownPair<string, object>(_modeName[i], _modeData[i]);
                modeDorpDownList.Add(dorpDownPair);
            }

            // All ten dropdowns share this one list instance; the resync code casts DataSource
            // back to this list type.
            for (int i = 0; i < comboBoxes.Count; i++)
            {
                comboBoxes[i].DataSource = modeDorpDownList;
            }
        }

        /// <summary>
        /// Stores the direction and passes it on to the channel strip, and ResetViewData later uses
        /// it.
        /// </summary>
        public override void SetView(EViewType inOrOut)
        {
            base.SetView(inOrOut);
            InOrOut = inOrOut;
            fastChannels1.InOrOut = inOrOut;
        }

        /// <summary>
        /// Reapplies all button and label texts from the resources, so it can be called again after
        /// a language switch. The per-band checked text comes from the AutoMixerView resources,
        /// while the bypass-all button uses the EQView pair.
        /// </summary>
        public override void ChangeLanguage()
        {
            base.ChangeLanguage();
            normalButton_ResetAll.MyText = Resources.EQView_ResetAll;
            label_Freq.Text = Resources.EQView_Freq;
            label_Gain.Text = Resources.EQView_Gain;
            label_QValue.Text = Resources.EQView_QValue;
            label14.Text = Resources.UserForm_ListviewType;
            for (int i = 0; i < _checkedButtonBypass.Count; i++)
            {
                _checkedButtonBypass[i].UnCheckText = Resources.EQView_ByPassAll_UnChecked;
                _checkedButtonBypass[i].CheckText = Resources.AutoMixerView_ByPass_Checked;
            }
            checkedButton_ByPassAll.UnCheckText = Resources.EQView_ByPassAll_UnChecked;
            checkedButton_ByPassAll.CheckText = Resources.EQView_ByPassAll_Checked;

            normalButton_ResetAll.MyText = Resources.EQView_ResetAll;

            Title = Resources.EQView_Text;
        }

        /// <summary>
        /// Widens the diagram's current band label to 40 px and narrows the others to 6 px, keeping
        /// each label's center fixed. The center lpos is taken before the width changes: a label at
        /// left 100 with width 6 has center 103, so when it is selected it moves to left 83.
        /// </summary>
        private void peqDiagram_CurrentEQIndexChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < _labelList.Count; i++)
            {
                var lpos = (_labelList[i].Left + (_labelList[i].Width / 2));
                if (i == peqDiagram.CurrentEqIndex)
                    _labelList[i].Width = 40;
                else
                    _labelList[i].Width = 6;
                _labelList[i].Location = new Point(lpos - _labelList[i].Width / 2, _labelList[i].Top);
            }
        }

        /// <summary>
        /// Resets only after the user confirms the dialog with OK; any other result leaves the
        /// parameters unchanged.
        /// </summary>
        private void normalButton_ResetAll_Click(object sender, EventArgs e)
        {
            MsgForm msgForm = new MsgForm(Resources.MainForm_ParamReset, DevManager.GlobalFont);

            if (msgForm.ShowDialog() == DialogResult.OK)
            {
                ResetViewData(InOrOut);
            }
        }
        #endregion

        #region 实现IViewData接口

        /// <summary>
        /// Runs the base teardown first, then disposes the control itself.
        /// </summary>
        public override void ViewDispose()
        {
            base.ViewDispose();
            Dispose();
        }

        #endregion

        private void panel1_Paint(object sender, PaintEventArgs e)
        {
        }

        private void comboFormBox10_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Disposes the designer component container, if one was created, before the base control
        /// disposes its children.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The bound data, or null when none or a different IViewData type was assigned; the event
        /// handlers use it to map filters to band indexes.
        /// </summary>
        private EqView2Data _eqViewData;
        /// <summary>
        /// Band x positions at the 365-pixel base height, one per band; the resize handler
        /// multiplies them by lrRatio.
        /// </summary>
        private List<float> lfpos = new List<float> { 91, 163, 235, 309, 382, 454, 523, 601, 672, 745 };
        /// <summary>
        /// Per-band bypass buttons, bound to each filter's ByPass.
        /// </summary>
        private List<CheckedButton> _checkedButtonBypass;

        /// <summary>
        /// Per-band colored labels; their width also marks the diagram's current band.
        /// </summary>
        private List<Label> _labelList;
                        
        /// <summary>
        /// Per-band knobs; the Q knobs are hidden for HPF and LPF bands.
        /// </summary>
        private List<TurnKnob> _turnKnobFreq;
        private List<TurnKnob> _turnKnobGain;
        private List<TurnKnob> _turnKnobQValue;

        /// <summary>
        /// Per-band text boxes bound to the same filter values as the knobs.
        /// </summary>
        private List<MyTextBox> _textBoxFreq;
        private List<MyTextBox> _textBoxGain;
        private List<MyTextBox> _textBoxQValue;
        /// <summary>
        /// Per-band type dropdowns, all sharing the PEQ/LPF/HPF list.
        /// </summary>
        private List<ComboFormBox> comboBoxes;
        /// <summary>
        /// Paired by index with _modeName; both arrays must keep the same length and order.
        /// </summary>
        private readonly TBQ_Type[] _modeData = { TBQ_Type.PEQ, TBQ_Type.LPF, TBQ_Type.HPF };
        private readonly string[] _modeName = { "PEQ", "LPF", "HPF" };
        /// <summary>
        /// Holds the designer components that Dispose releases.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// Bound to the data's ByPassAll flag.
        /// </summary>
        private CheckedButton checkedButton_ByPassAll;
        private Label label_Freq;
        private TurnKnob turnKnob_Freq0;
        private TurnKnob turnKnob_Freq1;
        private MyTextBox myTextBox_Freq0;
        private MyTextBox myTextBox_Freq1;
        private CheckedButton checkedButton_ByPass0;
        /// <summary>
        /// Draws the equalizer curve from PeqParam and reports which band is current.
        /// </summary>
        private Ixdenex.gui.UserControls.Diagram.PeqDiagram peqDiagram;
        private TurnKnob turnKnob_Gain0;
        private TurnKnob turnKnob_Gain1;
        private MyTextBox myTextBox_Gain0;
        private MyTextBox myTextBox_Gain1;
        private TurnKnob turnKnob_QValue0;
        private TurnKnob turnKnob_QValue1;
        private MyTextBox myTextBox_QValue0;
        private MyTextBox myTextBox_QValue1;
        private CheckedButton checkedButton_ByPass1;
        private CheckedButton checkedButton_ByPass2;
        private CheckedButton checkedButton_ByPass3;
        private TurnKnob turnKnob_Freq2;
        private TurnKnob turnKnob_Gain2;
        private TurnKnob turnKnob_QValue2;
        private TurnKnob turnKnob_Freq3;
        private TurnKnob turnKnob_Gain3;
        private TurnKnob turnKnob_QValue3;
        private MyTextBox myTextBox_Freq2;
        private MyTextBox myTextBox_Gain2;
        private MyTextBox myTextBox_QValue2;
        private MyTextBox myTextBox_Freq3;
        private MyTextBox myTextBox_Gain3;
        private MyTextBox myTextBox_QValue3;
        private CheckedButton checkedButton_ByPass4;
        private TurnKnob turnKnob_Freq4;
        private TurnKnob turnKnob_Gain4;
        private TurnKnob turnKnob_QValue4;
        private MyTextBox myTextBox_Freq4;
        private MyTextBox myTextBox_Gain4;
        private MyTextBox myTextBox_QValue4;
        private Label label1;
        private Label label_Gain;
        private Label label4;
        private Label label_QValue;
        private Label label6;
        private CheckedButton normalButton_ResetAll;
        private Label label2;
        private Label label8;
        private Label label7;
        private Label label5;
        private Label label3;
        /// <summary>
        /// Receives the view's input or output direction in SetView.
        /// </summary>
        private FastChannels fastChannels1;
        private Panel panel1;
        private TurnKnob turnKnob_Freq5;
        private CheckedButton checkedButton_ByPass5;
        private TurnKnob turnKnob_Freq9;
        private CheckedButton checkedButton_ByPass6;
        private TurnKnob turnKnob_Gain9;
        private CheckedButton checkedButton_ByPass7;
        private MyTextBox myTextBox_QValue9;
        private CheckedButton checkedButton_ByPass8;
        private TurnKnob turnKnob_Freq8;
        private CheckedButton checkedButton_ByPass9;
        private TurnKnob turnKnob_QValue9;
        private TurnKnob turnKnob_Gain8;
        private MyTextBox myTextBox_Gain9;
        private MyTextBox myTextBox_Freq9;
        private MyTextBox myTextBox_QValue5;
        private MyTextBox myTextBox_QValue8;
        private MyTextBox myTextBox_Gain5;
        private TurnKnob turnKnob_Freq7;
        private MyTextBox myTextBox_Freq5;
        private TurnKnob turnKnob_QValue8;
        private TurnKnob turnKnob_QValue5;
        private TurnKnob turnKnob_Gain7;
        private MyTextBox myTextBox_Freq6;
        private MyTextBox myTextBox_Gain8;
        private TurnKnob turnKnob_Gain5;
        private MyTextBox myTextBox_Gain6;
        private MyTextBox myTextBox_Freq8;
        private TurnKnob turnKnob_QValue6;
        private MyTextBox myTextBox_QValue7;
        private MyTextBox myTextBox_Freq7;
        private TurnKnob turnKnob_Freq6;
        private MyTextBox myTextBox_QValue6;
        private TurnKnob turnKnob_QValue7;
        private MyTextBox myTextBox_Gain7;
        private TurnKnob turnKnob_Gain6;
        private Label label13;
        private Label label12;
        private Label label11;
        private Label label10;
        private Label label9;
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
        private Label label14;
    }
}
