/*
 * Draws a 19 by 19 audio routing matrix and the inputs and outputs around it, and lets an
 * administrator toggle crosspoints and edit gains. Data enters through the ViewData setter, which
 * binds labels and subscribes to the NotifyValue objects of the MatrixViewData; UpdateData then
 * lays out every label, editor and crosspoint rectangle, and UpdateMixerStatus works out which
 * crosspoints are locked by the algorithm routing rows and what colour stripes they show. OnPaint
 * draws the grid from the MixerButton list, with a row-and-column crosshair under the mouse. Init
 * must run before data is assigned, because the setter and UpdateData index the label, track bar
 * and text box arrays it creates. The two selector toolbars switch the first 16 rows and columns
 * between local and Dante channels.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Ixdenex.app.Configuration;
using Ixdenex.app.Service;
using Ixdenex.bas.Configuration;
using Ixdenex.bas.Manager;
using Ixdenex.bas.NetData;
using Ixdenex.gui;
using Ixdenex.gui.UserControls;
using Ixdenex.app.Properties;
using ToolBar = Ixdenex.gui.UserControls.ToolBar;

namespace Ixdenex.app.View.SimpleView
{
    public partial class AllMixerViewControl : BaseView
    {
        //矩阵菜单保存当前的输入输出通道

        public static MatrixParm CurMatrixParm;
        /// <summary>
        /// Passed, together with CurMatrixParm, to ViewCollection.UpdateViewData whenever a
        /// selector changes, so every AllMixerViewControl reloads its data with the same bank
        /// choice.
        /// </summary>
        public static List<int> CurViList = new List<int>();

        /// <summary>
        /// Alpha used for the translucent fill of locked crosspoints that lie in the row or column
        /// under the mouse.
        /// </summary>
        private const int alpha = 120;
        // Each read of a resource picture builds a new Bitmap, so the mixer buttons' pictures are read once.
        private static readonly Image mixUp = Resources.mixUp, mixUp2 = Resources.mixUp2, mixDown = Resources.mixDown;

        /// <summary>
        /// Set only inside ChangeIndex, so that InSelChanged records the new bank but skips the
        /// reload while both selectors are being reset.
        /// </summary>
        private bool isign = false;

        /// <summary>
        /// Last left-click position in client coordinates; GetMixButton reads it to find the
        /// crosspoint that was hit.
        /// </summary>
        private Point _curPoint;

        public AllMixerViewControl()
            : base(EViewType.AllMixerView,true)
        {
            // The designer creates _inSel and _outSel here, and InitData reads their
            // SelectedIndex, so this call has to come first.
            InitializeComponent();

            // Subscribes to device and mouse events before InitData builds the button lists those
            // handlers use.
            RegistEvent();
            InitData();
        }

        /// <summary>
        /// Replaces the matrix data: it detaches this control's handlers from the incoming objects,
        /// lays out the grid, then attaches them again and pushes each current value into the
        /// buttons and labels.
        /// </summary>
        public override IViewData ViewData
        {
            get { return _allMixerData; }
            set
            {
                // A value of another type makes this null, and the next lines read from it without
                // a check.
                _allMixerData = value as MatrixViewData;
                // The four algorithm indices read here pick which MixMatrixValues rows the
                // unsubscribe loop below touches.
                _mixInNum = _allMixerData.InputNum.Value;
                _mixOutNum = _allMixerData.OutputNum.Value;
                afcIndex = _allMixerData.AfcIndex.Value;
                ansIndex = _allMixerData.AnsIndex.Value;
                aecIndex = _allMixerData.AecIndex.Value;
                amIndex = _allMixerData.AmIndex.Value;
                if (_allMixerData != null)
                {
                    // Handlers are removed from the objects of the newly assigned data, so if the
                    // same objects come in again they are not subscribed twice.
                    for (int i = 0; i < _inNum; i++)
                    {
                        for (int j = 0; j < _outNum; j++)
                        {
                            _allMixerData.MixerValues[i][j].PropertyChanged -= MixerValues_Changed;
                            _allMixerData.Gain[i][j].PropertyChanged -= GainValue_Changed;
                        }
                    }

                    for (var i = 0; i < _inNum; i++)
                        _allMixerData.InputChanName[i].PropertyChanged -= InputNameChanged;

                    for (var i = 0; i < _outNum; i++)
                        _allMixerData.OutputChanName[i].PropertyChanged -= OutputNameChanged;
                }

                // Covers the four MixMatrixValues rows starting at afcIndex; with the default
                // indices 16 to 19 these are the AFC, ANS, AEC and am rows, and null cells are
                // skipped.
                for (int i = 0; i < 4; i++)
                {
                    for (int j = 0; j < _allMixerData.MixMatrixValues.GetLength(1); j++)
                        if (_allMixerData.MixMatrixValues[afcIndex + i, j] != null)
                            _allMixerData.MixMatrixValues[afcIndex + i, j].PropertyChanged -= Mixer_PropertyChanged;
                }

                // Layout and lock status are computed before any handler is attached, so the
                // immediate handler calls below find rectangles already in place.
                UpdateData();

                if (_allMixerData != null)
                {

                    // The totals go into the shared static parameters, which the selector handlers
                    // later hand to ViewCollection.UpdateViewData.
                    CurMatrixParm.TotalOutnum = _allMixerData.OutputNum.Value;
                    CurMatrixParm.TotalInNum = _allMixerData.InputNum.Value;

                    afcIndex = _allMixerData.AfcIndex.Value;
                    ansIndex = _allMixerData.AnsIndex.Value;
                    aecIndex = _allMixerData.AecIndex.Value;
                    amIndex = _allMixerData.AmIndex.Value;
                    for (int i = 0; i < _inNum; i++)
                    {
                        for (int j = 0; j < _outNum; j++)
                        {
                            // After subscribing, each handler is called once by hand with the cell
                            // as sender, which copies the current checked state into the button
                            // before any change is raised.
                            _allMixerData.MixerValues[i][j].PropertyChanged += MixerValues_Changed;
                            MixerValues_Changed(_allMixerData.MixerValues[i][j], null);

                            // Likewise seeds each crosspoint's text with its current gain.
                            _allMixerData.Gain[i][j].PropertyChanged += GainValue_Changed;
                            GainValue_Changed(_allMixerData.Gain[i][j], null);
                        }
                    }
                    for (var i = 0; i < _inNum; i++)
                    {
                        // Binding the label to the channel-name object makes the label show it;
                        // LblIn_Changed and LblOut_Changed later find a label by comparing against
                        // this bound value.
                        _lblIn[i].Value = _allMixerData.InputChanName[i];

                        _allMixerData.InputChanName[i].PropertyChanged += InputNameChanged;
                    }

                    for (var i = 0; i < _outNum; i++)
                    {
                        _lblOut[i].Value = _allMixerData.OutputChanName[i];


                        _allMixerData.OutputChanName[i].PropertyChanged += OutputNameChanged;
                    }

                    // The loop runs over _outNum but indexes both label lists, which works because
                    // both counts are 19.
                    for (var i = 0; i < _outNum; i++)
                    {
                        // Auto-widening of labels to fit their text is only wired up when this
                        // system option is on; remove-then-add keeps each label with a single
                        // subscription.
                        if (DeviceConfig.SysConfig.IsChangeMixerSize)
                        {
                            _lblIn[i].Value.PropertyChanged -= LblIn_Changed;
                            _lblOut[i].Value.PropertyChanged -= LblOut_Changed;
                            _lblIn[i].Value.PropertyChanged += LblIn_Changed;
                            _lblOut[i].Value.PropertyChanged += LblOut_Changed;
                        }
                    }

                    // Any change to an ExtBypass or ExtMixer flag reruns UpdateMixerStatus through
                    // Ext_PropertyChanged, so locks and colours follow the algorithm routing.
                    foreach (var notifyValue in _allMixerData.ExtBypass)
                        {
                            if (notifyValue != null)
                            {
                                // Removed first, so data taken in again does not attach it twice.
                                notifyValue.PropertyChanged -= Ext_PropertyChanged;
                                notifyValue.PropertyChanged += Ext_PropertyChanged;
                            }
                        }

                        foreach (var bools in _allMixerData.ExtMixer)
                        {
                            foreach (var notifyValue in bools)
                            {
                                if (notifyValue != null)
                                {
                                    notifyValue.PropertyChanged -= Ext_PropertyChanged;
                                    notifyValue.PropertyChanged += Ext_PropertyChanged;
                                }

                            }
                        }
                        
                        // Changes on the four algorithm rows also rerun UpdateMixerStatus, through
                        // Mixer_PropertyChanged.
                        for (int i = 0; i < 4; i++)
                        {
                            for (int j = 0; j < _allMixerData.MixMatrixValues.GetLength(1); j++)
                                if (_allMixerData.MixMatrixValues[afcIndex + i, j] != null)
                                    _allMixerData.MixMatrixValues[afcIndex + i, j].PropertyChanged +=
                                        Mixer_PropertyChanged;

                        }


                    }

                // Repaints once after all bindings, since the seeding calls above only touched
                // individual cells.
                Invalidate();
            }
        }

        /// <summary>
        /// Runs when an output name changes: measures the widest output text and resizes the whole
        /// output-label column to fit it or back to the default.
        /// </summary>
        void LblOut_Changed(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            NotifyValue<string> mystring = sender as NotifyValue<string>;
            // Finds the label whose bound value is the object that raised the event; an unknown
            // sender leaves lbl null and nothing happens.
            int findindex = _lblOut.FindIndex(d => d.Value == mystring);
            MyLabel lbl = null;
            if (findindex >= 0)
                lbl = _lblOut[findindex];

            if (lbl != null)
            {
                int col = (int)lbl.Tag;
                // Every output label is measured with the same font, so one long name widens the
                // column for all rows.
                Size size = TextRenderer.MeasureText(lbl.MyText, lbl.Font);
                int width = size.Width;
                for (int i = 0; i < _lblOut.Count; i++)
                {
                    Size size2 = TextRenderer.MeasureText(_lblOut[i].MyText, lbl.Font);
                    if (size2.Width > width)
                        width = size2.Width;
                }
                // With the default _lblWidth of 80, a widest text of 110 widens the column to 110;
                // a widest text of 60 passes to the else branch.
                if (width > _lblWidth)
                {
                    UpdateUibyOutText(col, width);
                }
                else
                {
                    // This compares the measured width, not a label width, with _btnWidth; when
                    // they differ the column is set back to _lblWidth.
                    if (width != _btnWidth)//!= default
                    {
                        UpdateUibyOutText(col, _lblWidth);
                    }
                }
            }
        }

        /// <summary>
        /// 根据文字大小，自动更新界面，
        /// </summary>
        /// <param name="startCol">行索引</param>
        private void UpdateUibyOutText(int startCol,int width)
        {

            // The shift is measured against the label at startCol; since all output labels share
            // one width, any index gives the same result. From 80 to 110, addwidth is 30.
            int addwidth = width - _lblOut[startCol].Width;

            for (int i = 0; i < _outNum; i++)
            {
                    _lblOut[i].Width = width;
            }

            lbl_reset.Width = width;

            for (int j = 0; j < _inNum; j++)
            {
                    // Input labels sit to the right of the output label column, so each moves by
                    // the same amount.
                    _lblIn[j].Left = _lblIn[j].Left + addwidth;   
            }

            for (int j = 0; j < _outNum; j++)
            {
                for (int i = 0; i < _inNum; i++)
                {
                        // Rectangle is a value type, so each crosspoint gets a new Rectangle moved
                        // right by addwidth rather than an edited X.
                        _listMixerButtons[i][j].MixRect = new Rectangle(_listMixerButtons[i][j].MixRect.X + addwidth, _listMixerButtons[i][j].MixRect.Y,
                            _listMixerButtons[i][j].MixRect.Width, _listMixerButtons[i][j].MixRect.Height);
                }
            }

            // Kept so that UpdateData adds the same extra width to disPlayRec when it rebuilds it.
            addWidth = addwidth;
            // The control grows by the same amount, and its parent is made to match so the wider
            // grid is not clipped.
            this.Width += addwidth;
            disPlayRec = new Rectangle(disPlayRec.X, disPlayRec.Y,
                disPlayRec.Width + addwidth, disPlayRec.Height);

            if (Parent != null)
            {
                Parent.Width = this.Width;
                Invalidate();
            }
        }

        /// <summary>
        /// Runs when an input name changes: widens that one input column when its text is wider
        /// than a crosspoint, or shrinks it back to _btnWidth.
        /// </summary>
        void LblIn_Changed(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            NotifyValue<string> mystring = sender as NotifyValue<string>;
            int findindex = _lblIn.FindIndex(d => d.Value == mystring);
            MyLabel lbl = null;
            if (findindex >= 0)
                lbl = _lblIn[findindex];

            if (lbl != null)
            {
                // Tag holds the column index given in Init.
                int col = (int)lbl.Tag;
                Size size = TextRenderer.MeasureText(lbl.MyText, lbl.Font);
                // With _btnWidth 45, text measuring 70 widens column col to 70; text of 30 leaves
                // the column at or returns it to 45.
                if (size.Width > _btnWidth)
                {
                    UpdateUibyText(col, size.Width);
                }
                else
                {
                    if (lbl.Width != _btnWidth)//!= default
                    {
                        UpdateUibyText(col, _btnWidth);
                    }
                }
            }
        }

      

        /// <summary>
        /// 根据文字大小，自动更新界面，
        /// </summary>
        /// <param name="startCol">列索引</param>
        private void UpdateUibyText(int startCol, int width)
        {
            
            // For a column going from 45 to 70, addwidth is 25; later input labels each move 25
            // pixels right.
            int addwidth = width - _lblIn[startCol].Width;
            _lblIn[startCol].Width = width;
            for (int j =startCol+1; j < _inNum; j++)
            {
                _lblIn[j].Left = _lblIn[j].Left+addwidth;
            }
            
            for (int i = 0; i < _outNum; i++)
            {
                    // Measured per output row, before that button is widened, so each row's shift
                    // is computed from its own current width.
                    int addw = width -_listMixerButtons[startCol][i].MixRect.Width ;
                   
                    // MixRect is a public field of a class, so its Width can be changed in place
                    // here, unlike through a property.
                    _listMixerButtons[startCol][i].MixRect.Width = width;
                    // The gain track bar and text box for this input share the column, so they
                    // take the same width.
                    _levelTrackBars[startCol].Width = width;
                    _myTextBoxs[startCol].Width = width;

                    // Moves the crosspoints of every later input column in this output row.
                    for (int j = startCol + 1; j < _outNum; j++)
                    {
                        _listMixerButtons[j][i].MixRect = new Rectangle(_listMixerButtons[j][i].MixRect.X + addw, _listMixerButtons[j][i].MixRect.Y,
                            _listMixerButtons[j][i].MixRect.Width, _listMixerButtons[j][i].MixRect.Height);
                    }


            }

            // Stored for the rebuild of disPlayRec in UpdateData, as in UpdateUibyOutText.
            addWidth = addwidth;
            this.Width += addwidth;
            disPlayRec = new Rectangle(disPlayRec.X, disPlayRec.Y,
                disPlayRec.Width + addwidth, disPlayRec.Height);

            if (Parent!=null)
            {
                Parent.Width = this.Width;
                Invalidate();
            }
        }

        /// <summary>
        /// Raised when a topology is downloaded; marking a bank change stops UpdateMixerStatus from
        /// saving and clearing crosspoint values until DevManager_TopoAnalysised clears the flag.
        /// </summary>
        private void PresetManager_TopoDownLoaded(object sender, NetEventArgs e)
        {
            _isInSelChange = true;
        }

        /// <summary>
        /// Reapplies every resource string inside one SuspendLayout/ResumeLayout pair, then
        /// repaints.
        /// </summary>
        public override void ChangeLanguage()
        {
            SuspendLayout();


            // Rows and columns 16 to 18 are the extra channels tested by IsInView and IsOutView,
            // so they take their titles from resources rather than from channel names.
            if (_lblOut != null && _lblIn != null)
                if (_lblOut.Count > 18 && _lblIn.Count > 18)
                {
                    _lblOut[16].MyText = Resources.RECTitle;
                    _lblOut[17].MyText = Resources.RECTitle;
                    _lblOut[18].MyText = Resources.TEL_Title;
                    _lblIn[16].MyText = Resources.PLAYTitle;
                    _lblIn[17].MyText = Resources.PLAYTitle;
                    _lblIn[18].MyText = Resources.TEL_Title;
                }
            Title = Resources.AllMixerView_Text;

            // Item 0 of each selector is the local bank and item 1 the Dante bank, matching the
            // SelectedIndex tests elsewhere.
            _inSel.Items[0].Text = Resources.Analog_Text;
            _inSel.Items[1].Text = Resources.Dante_Text;
            _inSel.Invalidate();
            _outSel.Items[0].Text = Resources.Analog_Text;
            _outSel.Items[1].Text = Resources.Dante_Text;
            labelOutput.Text = Resources.MainView_Output;
            labelInput.Text = Resources.MainView_Input;
            
            _outSel.Invalidate();
            if(lbl_reset!=null)
            lbl_reset.Text = Resources.AllMixerView_Clear;
            // The base class runs before the font pass, so FormCommons.ChangeFontSize sees the new
            // texts.
            base.ChangeLanguage();
            Lib.FormCommons.ChangeFontSize(Controls);
            ResumeLayout();
            Invalidate();
        }

        /// <summary>
        /// Points each input's track bar and text box at the gain cell of the chosen output row, so
        /// the editors edit that row.
        /// </summary>
        private void UpdateGain(int outIndex)
        {
            if (_allMixerData != null)
            {
                for (int i = 0; i < _levelTrackBars.Length; i++)
                {
                    // For outIndex 3, the editors of input 5 are bound to Gain[5][3].
                    _levelTrackBars[i].Value = _allMixerData.Gain[i][outIndex];
                    _myTextBoxs[i].Value = _allMixerData.Gain[i][outIndex];
                }
            }

        }

        /// <summary>
        /// Any change on the algorithm rows of MixMatrixValues can change which crosspoints are
        /// locked, so the whole status is recomputed.
        /// </summary>
        void Mixer_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            UpdateMixerStatus();
        }

        void Ext_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            UpdateMixerStatus();
        }

        /// <summary>
        /// Recomputes the lock status only; output titles are not copied from the data here.
        /// </summary>
        private void OutputNameChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            UpdateMixerStatus();
        }

        /// <summary>
        /// Looks the sender up in InputName and updates the matching input title; a sender not
        /// found there gives -1 and nothing changes.
        /// </summary>
        private void InputNameChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (_allMixerData != null)
            {
                int index = Array.IndexOf(_allMixerData.InputName, sender);

                if (index >= 0)
                {
                    // Both bounds are checked, so an array longer than the title list cannot index
                    // past it.
                    if (index < _listInTitle.Count && index < _allMixerData.InputName.Length)
                    {
                        _listInTitle[index].Content = _allMixerData.InputName[index].Value;
                        Invalidate();
                    }
                }
            }

        }

        /// <summary>
        /// Default layout sizes in pixels; AllMixerViewControl_Resize replaces them on every resize
        /// before UpdateData lays out again.
        /// </summary>
        int _btnHight = 16;
        private int _hdistance = 16;
        int _btnWidth = 45;
        private int _wdistance = 45;
        int _lblWidth = 80;
        int _lvHeight = 138;

        int _startX = 60;
        int _startY = 20;

        #region 对界面进行初始化
        /// <summary>
        /// Creates, for each of the 19 inputs, a hidden gain track bar, a hidden gain text box and
        /// a column label, then the 19 output labels and the Reset label.
        /// </summary>
        public override void Init()
        {
            base.Init();
            _lblIn = new List<MyLabel>();
            _levelTrackBars = new LevelTrackBar[_inNum];
            _myTextBoxs = new MyTextBox[_inNum];

            for (int i = 0; i < _inNum; i++)
            {
                // Track bars start hidden; Lbl_MouseDown shows them for the output row that was
                // clicked.
                _levelTrackBars[i] = new LevelTrackBar()
                {
                    Visible = false,
                    ButtonImage = Track_VerticalBtn,
                    Size = new Size(_btnWidth, _lvHeight),
                    BackColor = Color.FromArgb(28, 33, 36)
                };

                Controls.Add(_levelTrackBars[i]);

                _levelTrackBars[i].BringToFront();

                // One decimal place and at most four characters in the gain box.
                _myTextBoxs[i] = new MyTextBox()
                {
                    DecimalOffset = 1,
                    MaxLength = 4,
                    Visible = false,
                    Size = new Size(_btnWidth, _btnHight),
                    BackgroundImage = Resources.电平值底色,
                    BackgroundImageLayout = ImageLayout.Stretch,
                    BackColor = Color.Black,
                    ForeColor = fColor
                };

                Controls.Add(_myTextBoxs[i]);

                _myTextBoxs[i].BringToFront();

                // Each label gets its own NotifyValue, replaced by the data's channel-name object
                // when the ViewData setter binds it.
                var lbl = new MyLabel()
                {
                    Value = new NotifyValue<string>(),
                    ForeColor = fColor,
                    BackColor = lblColor,
                    Tag = i,
                    Padding = new Padding(0),
                    Size = new Size(_btnWidth, _btnHight),
                    Font = _formattedText
                };
                // labelDis is the inner label that receives mouse events, so it carries the index
                // as well.
                lbl.labelDis.Tag = i;

                if (i >= 16) lbl.BackColor = lblColor;
                _lblIn.Add(lbl);
                Controls.Add(lbl);
            }

            _lblOut = new List<MyLabel>();
            for (int i = 0; i < _outNum; i++)
            {
                var lbl = new MyLabel()
                {
                    Size = new Size(_lblWidth, _btnHight),
                    BackColor = lblColor,
                    ForeColor = fColor,
                    Value = new NotifyValue<string>(),
                    Font = _formattedText,
                    Tag =i
                };
                lbl.labelDis.Tag = i;
                // Clicking an output label's inner label selects that output row for gain editing.
                lbl.labelDis.MouseDown += Lbl_MouseDown;
                lbl.labelDis.MouseEnter += Lbl_MouseEnter;
                lbl.labelDis.MouseLeave += lbl_MouseLeave;

                _lblOut.Add(lbl);
                Controls.Add(lbl);

                if (i >= 16) lbl.BackColor = lblColor;
            }

            // The Reset label is created here rather than in the designer; UpdateData places it at
            // the corner of the grid.
            lbl_reset = new Label()
            {
                Size = new Size(_lblWidth,_btnHight),
                BackColor = lblColor,
                ForeColor = fColor,
                TextAlign = ContentAlignment.MiddleCenter,
                Text="Reset"
            };

            // Clicking Reset clears every cell of MixMatrixValues.
            lbl_reset.Click += NormalButton_ResetAll_Click;
            lbl_reset.Visible = true;
            Controls.Add(lbl_reset);

        }

        /// <summary>
        /// Sets every MixMatrixValues cell, over both dimensions, to false; the algorithm rows
        /// subscribed to Mixer_PropertyChanged then recompute the lock status.
        /// </summary>
        private void NormalButton_ResetAll_Click(object sender, EventArgs e)
        {
            if (_allMixerData != null)
            {
                for (int k = 0; k < _allMixerData.MixMatrixValues.GetLength(0); k++)
                {
                    for (int j = 0; j < _allMixerData.MixMatrixValues.GetLength(1); j++)
                        _allMixerData.MixMatrixValues[k, j].Value = false;
                }
            }

            Invalidate();
        }
        #endregion


        #region 对数据进行初始化
        /// <summary>
        /// Leaving an output label sets the hand cursor.
        /// </summary>
        void lbl_MouseLeave(object sender, EventArgs e)
        {
            ((Label)sender).Cursor = Cursors.Hand;
        }

        /// <summary>
        /// Entering an output label sets the default cursor.
        /// </summary>
        void Lbl_MouseEnter(object sender, EventArgs e)
        {
            ((Label)sender).Cursor = Cursors.Default;
        }
        /// <summary>
        /// Toggles the gain editors for the clicked output row: clicking the same row again hides
        /// them, clicking another row moves them there and shows them.
        /// </summary>
        void Lbl_MouseDown(object sender, MouseEventArgs e)
        {
            Label s = sender as Label;
            // The sender is the inner labelDis, so the matching output label is its parent; if
            // none matches, id stays at the list count.
            int id = _lblOut.Count;
            if (s != null)
            {
                for (var i = 0; i < _lblOut.Count; i++)
                {
                    if (s.Parent.Equals(_lblOut[i]))
                    {
                        id = i;
                        break;
                    }
                }
            }

            // _curOutIndex first holds the data row, so the editors bind to the right gain cells,
            // and is then turned into a screen row for placement.
            _curOutIndex = id;
            UpdateGain(id);

            // Outputs 16, 17 and 18 are each placed as the row straight after the local outputs,
            // OutChnnNum.
            _curOutIndex = _curOutIndex == 16 ? (int)BasicConfig.ModuleInfo.OutChnnNum : _curOutIndex;
            _curOutIndex = _curOutIndex == 17 ? (int)BasicConfig.ModuleInfo.OutChnnNum : _curOutIndex;
            _curOutIndex = _curOutIndex == 18 ? (int)BasicConfig.ModuleInfo.OutChnnNum : _curOutIndex;

            // Puts the track bar's top at the clicked row and the text box below it. With _startY
            // 20, _hdistance 20 and row 3, the row lies at 20 + 4 × 21 = 104, the track bar at 104
            // and the text box at 242.
            int posY = _startY + (_curOutIndex + 1) * (_hdistance + 1) + _lvHeight;
            // If the text box would land within 20 pixels of the bottom, posY becomes the row
            // itself, so the track bar ends there and the text box sits on the clicked row.
            if (posY >= this.Height - 20)
            {
                posY = _startY + (_curOutIndex + 1) * (_hdistance + 1);
            }

            int count = 0;

            for (int i = 0; i < _inNum; i++)
            {
                bool bv = _levelTrackBars[i].Visible;
                bool vsi = IsInView(i);

                // Column 0's button gives each input's X, because every output row of an input
                // shares one X.
                _levelTrackBars[i].Location = new Point(_listMixerButtons[i][0].MixRect.X, (posY) - _lvHeight);
                _myTextBoxs[i].Location = new Point(_listMixerButtons[i][0].MixRect.X, posY);

                if (IsInView(i)) count++;

                // The same row clicked twice inverts the current visibility; hidden inputs stay
                // hidden either way.
                if (_lastOutIndex == id)
                {
                    _levelTrackBars[i].Visible = !bv & vsi;
                    _myTextBoxs[i].Visible = !bv & vsi;
                }
                else
                {
                    _levelTrackBars[i].Visible = vsi;
                    _myTextBoxs[i].Visible = vsi;
                }

                // Editors are disabled where the crosspoint is locked, so a gain cannot be changed
                // where routing is taken by an algorithm.
                _levelTrackBars[i].Enabled = _listMixerButtons[i][id].IsEnabled;
                _myTextBoxs[i].Enabled = _listMixerButtons[i][id].IsEnabled;
            }

            for (int i = 0; i < _outNum; i++)
            {
                if (i == id)
                {
                    // Only the selected row is highlighted, and only while the editors are
                    // showing; track bar 0 stands for all of them.
                    if (i < 16)
                        _lblOut[i].BackColor = _levelTrackBars[0].Visible == false ? lblColor : lblColor2;
                    else
                        _lblOut[i].BackColor = _levelTrackBars[0].Visible == false ? lblColor : lblColor2;
                }
                else
                {
                    _lblOut[i].BackColor = i < 16 ? lblColor : lblColor;
                }
            }

            // Remembered so the next click can tell a repeat click on the same row.
            _lastOutIndex = id;
        }

        /// <summary>
        /// Colours of the check, uncheck and label states; lblColor2 marks the output row whose
        /// gain editors are open.
        /// </summary>
        private Color checkColor = Color.FromArgb(1, 232, 243);
        private Color unCheckColor = Color.FromArgb(72, 72, 72);
        private Color lblColor = Color.FromArgb(43,  43, 43);
        private Color lblColor2 = Color.FromArgb(18, 70, 80);
        private Color fColor = Color.FromArgb(204, 204, 204);
        /// <summary>
        /// One shared font for labels and crosspoint text, taken from DevManager.
        /// </summary>
        private readonly Font _formattedText = DevManager.GlobalFont;

        /// <summary>
        /// Decides whether output row j is shown, from the bank selector and the module's channel
        /// counts and features.
        /// </summary>
        private bool IsOutView(int j)
        {

            if (j < 16)
            {
                if (_outSel.SelectedIndex == 0)
                {
                    // With IsUnNormal set, local outputs 0 to 3 and 8 to 15 show and 4 to 7 are
                    // hidden; for example j = 5 returns false.
                    if (BasicConfig.ModuleConfig.ModuleInfo.IsUnNormal)
                    {
                        if (j < 4 || j >= 8)
                        {
                            return true;
                        }
                        return false;
                    }
                    // Otherwise the local bank shows the first OutChnnNum outputs.
                    if (j < BasicConfig.ModuleInfo.OutChnnNum)
                    {
                        return true;
                    }
                    return false;

                }
                else
                {
                    // The Dante bank shows the first OutDigitChnNum outputs.
                    if (j < BasicConfig.ModuleInfo.OutDigitChnNum)
                    {
                        return true;
                    }
                    return false;
                }
            }
            else
            {
                // Rows 16 to 18 do not depend on the selector, only on the USB, sound adapter, USB
                // stereo and TEL flags.
                if (j == 16)
                {
                    if (BasicConfig.ModuleConfig.ModuleInfo.IsHaveUSB || DeviceConfig.SysConfig.IsSoundAdapter)
                    {
                        return true;
                    }
                    return false;
                }
                if (j == 17)
                {
                    if (BasicConfig.ModuleConfig.ModuleInfo.IsHaveUsbStereo)
                    {
                        return true;
                    }
                    return false;
                    
                }
                if (j == 18)
                {
                    if (BasicConfig.ModuleConfig.ModuleInfo.IsHaveTEL)
                    {
                        return true;
                    }
                    return false;
                }
                return false;
            }

           
        }

        /// <summary>
        /// Same rules as IsOutView, for input column i, using the input channel counts and _inSel.
        /// </summary>
        private bool IsInView(int i)
        {
            
            if (i < 16)
            {
                if (_inSel.SelectedIndex == 0)
                {
                    if (BasicConfig.ModuleConfig.ModuleInfo.IsUnNormal)
                    {
                        if (i < 4 || i >= 8)
                        {
                            return true;
                        }
                        return false;
                    }
                    if (i < BasicConfig.ModuleInfo.InChnnNum)
                    {
                        return true;
                    }
                    return false;

                }
                else
                {
                    if (i < BasicConfig.ModuleInfo.InDigitChnNum)
                    {
                        return true;
                    }
                    return false;
                }
            }
            else
            {
                if (i == 16)
                {
                    if (BasicConfig.ModuleConfig.ModuleInfo.IsHaveUSB || DeviceConfig.SysConfig.IsSoundAdapter)
                    {
                        return true;
                    }
                    return false;
                }
                if (i == 17)
                {
                    if (BasicConfig.ModuleConfig.ModuleInfo.IsHaveUsbStereo)
                    {
                        return true;
                    }
                    return false;

                }
                if (i == 18)
                {
                    if (BasicConfig.ModuleConfig.ModuleInfo.IsHaveTEL)
                    {
                        return true;
                    }
                    return false;
                }
                return false;
            }
        }

        /// <summary>
        /// Builds the state lists once from the current selectors: the 34 × 34 virtual buttons, the
        /// title buttons and the 19 × 19 crosspoint grid with first positions; UpdateData
        /// repositions all of them later.
        /// </summary>
        private void InitData()
        {
            _listVirtualButtons.Clear();

            // 34 by 34 covers indices 0 to 33, more than the 32 by 32 UpdateMixerStatus walks for
            // Dante 16×16 modules.
            for (var i = 0; i < 34; i++)
            {
                var vbts = new List<VirtualButton>();
                for (int j = 0; j < 34; j++)
                {
                    var vb = new VirtualButton();
                    vbts.Add(vb);
                }
                _listVirtualButtons.Add(vbts);
            }

            // edis and sdis are the visible output and input counts of the chosen banks.
            int edis = (int)(_outSel.SelectedIndex == 0 ? BasicConfig.ModuleInfo.OutChnnNum : BasicConfig.ModuleInfo.OutDigitChnNum);
            int sdis = (int)(_inSel.SelectedIndex == 0 ? BasicConfig.ModuleInfo.InChnnNum : BasicConfig.ModuleInfo.InDigitChnNum);

            //将矩阵菜单的宽度自动更新为矩阵菜单的实际宽度
            this.Width = sdis * _wdistance + 250;
            if (Parent != null)
                Parent.Width = this.Width;

            // Centres the visible output rows vertically, less 20 pixels for the header.
            _startY = (this.Height - (edis) * _hdistance) / 2 - 20;

            _listMixerButtons.Clear();
            _listInTitle.Clear();
            _listOutTitle.Clear();
            int hdis = 1;
            int wdis = 1;

            int v_h_num = -1;

            // Title buttons are kept for every channel, visible or not, so their list index equals
            // the channel index.
            for (int i = 0; i < _inNum; i++)
            {
                var vmb = new MixerButton();

                if (IsInView(i))
                {
                    vmb.Visible = true;
                    v_h_num++;
                }
                else
                {
                    vmb.Visible = false;
                }

                _listInTitle.Add(vmb);

            }

            v_h_num = -1;
            for (var i = 0; i < _outNum; i++)
            {
                var vmb = new MixerButton();


                if (IsOutView(i))
                {
                    vmb.Visible = true;
                    v_h_num++;
                }
                else
                {
                    vmb.Visible = false;
                }

                _listOutTitle.Add(vmb);
            }

            int v_h_num2 = -1;
            int v_w_num = 0;

            bool isIv = true;
            bool isOv = true;

            // Builds the grid as _listMixerButtons[input][output]; hidden crosspoints are still
            // created so indexes match channels.
            for (int i = 0; i < _inNum; i++)
            {
                if (IsInView(i))
                {
                    isIv = true;
                    v_h_num2++;
                }
                else
                {
                    isIv = false;
                }

                var listMb = new List<MixerButton>();

               
                v_w_num = 0;
                for (int j = 0; j < _outNum; j++)
                {
                    // X advances only for visible inputs and Y only for visible outputs, so hidden
                    // channels leave no gap; the first visible crosspoint sits one column and one
                    // row in from _startX and _startY.
                    var vmb = new MixerButton
                    {
                        MixRect = new Rectangle(_startX + (v_h_num2 + 1) * (_wdistance + hdis), _startY + (v_w_num + 1) * (_hdistance + wdis), _wdistance, _hdistance),
                        InIndex = i,
                        OutIndex = j
                    };

                    if (IsOutView(j))
                    {
                        isOv = true;
                        v_w_num++;
                    }
                    else
                    {
                        isOv = false;
                    }

                    // A crosspoint shows only when both its input and its output are shown.
                    vmb.Visible = isIv && isOv;

                    listMb.Add(vmb);
                }

                _listMixerButtons.Add(listMb);
            }
        }

        /// <summary>
        /// Lays out selectors, labels, editors, title buttons and crosspoints for the current size
        /// and banks, refreshes crosspoint text and checked state, then recomputes the lock status.
        /// </summary>
        private void UpdateData()
        {
            int edis = (int)(_outSel.SelectedIndex == 0 ? BasicConfig.ModuleInfo.OutChnnNum : BasicConfig.ModuleInfo.OutDigitChnNum);
            int sdis = (int)(_inSel.SelectedIndex == 0 ? BasicConfig.ModuleInfo.InChnnNum : BasicConfig.ModuleInfo.InDigitChnNum);

            // Only Dante 16×16 modules show the bank selectors and their captions, with 50 more
            // pixels of width and the grid moved right to _startX 90.
            if (BasicConfig.ModuleConfig.ModuleInfo.IsDante1616)
            {
                this.Width = sdis*_wdistance + 250+50;
                if (Parent != null)
                    Parent.Width = this.Width;
                _startX = 90;

                int localhei = this.Height - 22;
                _inSel.Location = new Point(128, localhei);
                _outSel.Location = new Point(26, 121);
                labelInput.Location = new Point(28, localhei);
                labelOutput.Location = new Point(26, 30);
            }
            else
            {
                // Other modules park the selectors and captions at negative coordinates, out of
                // view.
                _inSel.Location = new Point(-20, -20);
                _outSel.Location = new Point(-20, -20);
                labelInput.Location = new Point(-100, -100);
                labelOutput.Location = new Point(-100, -100);
                this.Width = sdis * _wdistance + 250;

                if (Parent != null)
                    Parent.Width = this.Width;
            }


            // With Height 365, 16 visible outputs and _hdistance 16, _startY is (365 − 256) / 2 −
            // 30 = 24.
            _startY = (this.Height - (edis)*_hdistance) / 2 -30;

           

            if (lbl_reset != null)
            {
                // The Reset label sits at the top-left corner, right-aligned with the output
                // labels in the column left of the grid.
                lbl_reset.Location = new Point(_startX - (_lblWidth - _wdistance), _startY);
                lbl_reset.Size = new Size(_lblWidth, _hdistance);
            }
            
            // Positions below depend on the data, so nothing more moves until data is assigned.
            if (_allMixerData != null)
            {
                int hdis = 1;
                int wdis = 1;

                int v_h_num = -1;

                for (int i = 0; i < _inNum; i++)
                {
                    var vmb = _listInTitle[i];
                    vmb.Content = _allMixerData.InputName[i].Value;
                    // Hidden inputs keep the X of the previous visible column; only visible ones
                    // advance the counter.
                    vmb.MixRect = new Rectangle(_startX + (v_h_num + 1) * (_wdistance + hdis), _startY, _wdistance, _hdistance);

                    if (IsInView(i))
                    {
                        vmb.Visible = true;
                        v_h_num++;
                    }
                    else
                    {
                        vmb.Visible = false;
                    }

                    _lblIn[i].Size = new Size(_wdistance, _hdistance);

                    _myTextBoxs[i].Size = new Size(_btnWidth, _btnHight);

                    _levelTrackBars[i].Size = new Size(_btnWidth, _lvHeight);


                  
                    _lblIn[i].Location = new Point(_startX + (v_h_num + 1) * (_wdistance + hdis), _startY);

                    // Same editor placement as in Lbl_MouseDown, except that the flip happens when
                    // the text box would pass the last of the 19 rows rather than the control's
                    // height.
                    int posY = _startY + (_curOutIndex + 1) * (_hdistance + 1) + _lvHeight;
                    if(posY >= _startY+_inNum *(_hdistance+1))
                    {
                        posY = _startY + (_curOutIndex + 1) * (_hdistance + 1);
                    }
                    _levelTrackBars[i].Location = new Point(_startX + (v_h_num + 1) * (_wdistance + hdis),
                                                                posY - _lvHeight);

                    _myTextBoxs[i].Location = new Point(_startX + (v_h_num + 1) * (_wdistance + hdis), posY);
                }

                v_h_num = -1;
                for (var i = 0; i < _outNum; i++)
                {
                    var vmb = _listOutTitle[i];
                    vmb.Content = _allMixerData.OutputName[i].Value;
                    vmb.MixRect = new Rectangle(_startX, _startY + (v_h_num + 1) * (_hdistance + wdis), _wdistance,
                        _hdistance);

                    if (IsOutView(i))
                    {
                        vmb.Visible = true;
                        v_h_num++;
                    }
                    else
                    {
                        vmb.Visible = false;
                    }

                    _lblOut[i].Size = new Size(_lblWidth, _hdistance);

                    // Output labels run from _startX minus the extra label width, so their right
                    // edges line up with the first grid column.
                    _lblOut[i].Location = new Point(_startX - (_lblWidth - _wdistance), _startY+(v_h_num + 1) * (_hdistance + wdis));
                }

                int v_h_num2 = -1;
                int v_w_num = 0;

                bool isIv = true;
                bool isOv = true;

                for (int i = 0; i < _inNum; i++)
                {
                    if (IsInView(i))
                    {
                        isIv = true;
                        v_h_num2++;
                    }
                    else
                    {
                        isIv = false;
                    }

                    var listMb = new List<MixerButton>();
                    // Starting at -1 and counting before the rectangle is built places the first
                    // visible row at _startY plus one row, the same as in InitData.
                    v_w_num = -1;
                    for (var j = 0; j < _outNum; j++)
                    {
                        var vmb = _listMixerButtons[i][j];

                        if (IsOutView(j))
                        {
                            isOv = true;
                            v_w_num++;
                        }
                        else
                        {
                            isOv = false;
                        }

                        vmb.Visible = isIv && isOv;
                        // Gains are held in hundredths; a stored −1250 shows as −12.5.
                        vmb.Content = (_allMixerData.Gain[i][j].Value / 100.0f).ToString("F1");

                        // Hidden crosspoints keep their old checked state.
                        if (vmb.Visible)
                            vmb.IsChecked = _allMixerData.MixerValues[i][j].Value;

                        vmb.MixRect = new Rectangle(_startX + (v_h_num2 + 1) * (_wdistance + hdis),
                            _startY + (v_w_num + 1) * (_hdistance + wdis), _wdistance, _hdistance);
                        vmb.InIndex = i;
                        vmb.OutIndex = j;
                    }

                }
                // The hover crosshair in drawing is only shown while the cursor is inside this
                // rectangle; its third field adds addWidth from earlier label widening.
                disPlayRec = new Rectangle(_startX, _startY, _startX + (v_h_num2 + 1) * (_wdistance + hdis) + addWidth, _startY + (v_w_num - 1) * (_hdistance + wdis));
            }

            _saveStatus = new bool[_inNum, _outNum];
                UpdateMixerStatus();
        }

        private Rectangle disPlayRec;
        private int addWidth = 0;

        private bool[,] _saveStatus;
        
        private bool _isInSelChange = false;
        private bool _isOutSelChange = false;

        /// <summary>
        /// Draws the base view, then the whole crosspoint grid over it.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            DrawMixerButton(e.Graphics);
            e.Dispose();
        }

        /// <summary>
        /// For each crosspoint, works out whether algorithm routing locks it and which colours
        /// explain the lock, copies that onto the visible button of the current banks, and saves or
        /// restores the crosspoint's MixMatrixValues value when the lock turns on or off.
        /// </summary>
        private void UpdateMixerStatus()
        {
            // Dante 16×16 modules check a 32 by 32 area covering both banks; other modules check
            // 17 by 16.
            bool hasAfcAnsAecEnable = BasicConfig.ModuleConfig.ModuleInfo.IsDante1616;
            int inmax = 16;
            int outmax = 16;


            if (hasAfcAnsAecEnable)
            {
                inmax = 32;
                outmax = 32;
            }
            else
            {
                inmax = 17;
                outmax = 16;
            }

            // Checked after the bounds are set, since everything below reads the data.
            if (_allMixerData == null)
                return;

            // AlgIndex picks the ExtMixer entry that tells whether each of the first three
            // algorithms is on.
            int curalg = _allMixerData.AlgIndex.Value;

            for (int j = 0; j < inmax; j++)
            {
                for (int i = 0; i < outmax; i++)
                {
                    var lstCor = new List<Color>();

                    // src, dct and cha are all the loop index i, and dst and src2 are j; src2 is
                    // the column read from each algorithm row.
                    int src = i;
                    int dst = j;
                    int dct = i;
                    int cha = dct;
                    int src2 = dst;
                    //如果afcIndex mic有效且算法开启，则标记为金
                    if ((_allMixerData.ExtMixer[0][curalg].Value && _allMixerData.MixMatrixValues[afcIndex, src2].Value)
                        || (_allMixerData.ExtMixer[1][curalg].Value && _allMixerData.MixMatrixValues[ansIndex, src2].Value)
                        || (_allMixerData.ExtMixer[2][curalg].Value && _allMixerData.MixMatrixValues[aecIndex, src2].Value))
                    {
                        if (_allMixerData.ExtMixer[3][dct].Value)
                            lstCor.Add(Color.FromArgb(231, 217, 144));

                    }
                    // The am row adds the same colour again when its column j and ExtMixer[3][i]
                    // are both set, so a crosspoint can get two equal stripes.
                    if (_allMixerData.ExtMixer[3][dct]!=null)
                        if (_allMixerData.MixMatrixValues[amIndex, src2].Value && _allMixerData.ExtMixer[3][dct].Value)
                            lstCor.Add(Color.FromArgb(231, 217, 144));

                    // Each algorithm row adds its own stripe colour when its column j is set and
                    // that algorithm's ExtMixer entry at i is set; the order here sets the stripe
                    // order left to right.
                    if (_allMixerData.MixMatrixValues[afcIndex, src2].Value && _allMixerData.ExtMixer[0][cha].Value)
                    {
                        lstCor.Add(Color.FromArgb(48, 127, 10));
                    }

                    if (_allMixerData.MixMatrixValues[aecIndex, src2].Value &&  _allMixerData.ExtMixer[2][cha].Value)
                    {
                        lstCor.Add(Color.FromArgb(2, 153, 133));
                    }

                    if (_allMixerData.MixMatrixValues[ansIndex, src2].Value && _allMixerData.ExtMixer[1][cha].Value)
                    {
                        lstCor.Add(Color.FromArgb(143, 44, 5));
                    }

                    // The previous Enabled state is kept so the save and restore below can detect
                    // the moment a lock starts or ends.
                    bool laste = _listVirtualButtons[i][j].Enabled;

                    var vb = _listVirtualButtons[i][j];
                    // A crosspoint is locked when any of the colour conditions above holds; this
                    // lists the same conditions as one expression.
                    vb.Enabled =
                        !(
                        (_allMixerData.MixMatrixValues[amIndex, src2].Value &&
                        (_allMixerData.ExtMixer[3][dct].Value)) ||
                        (_allMixerData.MixMatrixValues[afcIndex, src2].Value && (_allMixerData.ExtMixer[0][cha].Value)) ||
                        (_allMixerData.MixMatrixValues[ansIndex, src2].Value && (_allMixerData.ExtMixer[1][cha].Value)) ||
                        (_allMixerData.MixMatrixValues[aecIndex, src2].Value && _allMixerData.ExtMixer[2][cha].Value) ||
                        //afc except ums
                        (_allMixerData.ExtMixer[0][curalg].Value && _allMixerData.MixMatrixValues[afcIndex, src2].Value &&
                         _allMixerData.ExtMixer[3][dct].Value)
                        ||
                        //ans
                        (_allMixerData.ExtMixer[1][curalg].Value && _allMixerData.MixMatrixValues[ansIndex, src2].Value &&
                         _allMixerData.ExtMixer[3][dct].Value)
                        ||
                        //aec
                        (_allMixerData.ExtMixer[2][curalg].Value && _allMixerData.MixMatrixValues[aecIndex, src2].Value &&
                         _allMixerData.ExtMixer[3][dct].Value));

                    _listVirtualButtons[i][j].UnEnabledColors = lstCor;

                    // Indices under 16 belong to the local bank and 16 or over to the Dante bank;
                    // only the quadrant of the chosen banks is copied onto the 19 × 19 visible
                    // grid, using i % 16 and j % 16.
                    if (i < 16 && j < 16)
                    {
                        if (_inSel.SelectedIndex == 0 && _outSel.SelectedIndex == 0)
                        {
                            _listMixerButtons[i % 16][j % 16].IsEnabled = _listVirtualButtons[i][j].Enabled;
                            _listMixerButtons[i % 16][j % 16].UnEnabledColors = lstCor;
                        }
                    }
                    else if (i < 16 && !(j < 16))
                    {
                        if (_inSel.SelectedIndex == 0 && _outSel.SelectedIndex == 0)
                        {
                            // Without Dante 16×16, indices 16 and up are the extra rows, handled
                            // in place and then by SetUsbCol.
                            if (!hasAfcAnsAecEnable)
                            {
                                _listMixerButtons[i % 16][j].IsEnabled = _listVirtualButtons[i][j].Enabled;
                                _listMixerButtons[i % 16][j].UnEnabledColors = lstCor;

                                if (!(j < 16)) SetUsbCol(i, j);
                            }
                        }

                        if (_inSel.SelectedIndex == 0 && _outSel.SelectedIndex == 1)
                        {
                            _listMixerButtons[i % 16][j % 16].IsEnabled = _listVirtualButtons[i][j].Enabled;
                            _listMixerButtons[i % 16][j % 16].UnEnabledColors = lstCor;
                        }
                    }
                    else if (i >= 16 && j < 16)
                    {
                        if (_inSel.SelectedIndex == 1 && _outSel.SelectedIndex == 0)
                        {
                            _listMixerButtons[i % 16][j % 16].IsEnabled = _listVirtualButtons[i][j].Enabled;
                            _listMixerButtons[i % 16][j % 16].UnEnabledColors = lstCor;
                        }
                    }
                    else if (i >= 16 && !(j < 16))
                    {
                        if (_inSel.SelectedIndex == 1 && _outSel.SelectedIndex == 1)
                        {
                            _listMixerButtons[i % 16][j % 16].IsEnabled = _listVirtualButtons[i][j].Enabled;
                            _listMixerButtons[i % 16][j % 16].UnEnabledColors = lstCor;
                        }
                    }


                    //对状态不为True的按钮进行备份
                    if (laste && !_listVirtualButtons[i][j].Enabled && !_isInSelChange && !_isOutSelChange)
                    {
                        _listVirtualButtons[src][dst].SaveValue = _allMixerData.MixMatrixValues[src, dst].Value;
                        _allMixerData.MixMatrixValues[src, dst].Value = false;
                    }
                    //对状态不为True的按钮进行状态。
                    if (!laste && _listVirtualButtons[i][j].Enabled && !_isInSelChange && !_isOutSelChange)
                    {
                        _allMixerData.MixMatrixValues[src, dst].Value = _listVirtualButtons[src][dst].SaveValue;
                    }
                }
            }


            // The extra USB crosspoint at 16, 16 gets its own lock check on modules that have USB
            // or a sound adapter but are not Dante 16×16.
            if (BasicConfig.ModuleConfig.ModuleInfo.IsHaveUSB || DeviceConfig.SysConfig.IsSoundAdapter)
                if (!BasicConfig.ModuleConfig.ModuleInfo.IsDante1616)
                    SetUsbCol(outmax, outmax);
            

            Invalidate();

        }

        /// <summary>
        /// Locks _listMixerButtons[col][row] when any of the first three algorithms is active at
        /// AlgIndex and its row has column row set, and gives the stripes green, teal, brown in
        /// that order.
        /// </summary>
        private void SetUsbCol(int row,int col)
        {
            var lstCor = new List<Color>();
            bool is1 = _allMixerData.MixMatrixValues[afcIndex, row].Value && _allMixerData.ExtMixer[0][_allMixerData.AlgIndex.Value].Value;//afc is ok?
            bool is2 = _allMixerData.MixMatrixValues[ansIndex, row].Value && _allMixerData.ExtMixer[1][_allMixerData.AlgIndex.Value].Value;
            bool is3 = _allMixerData.MixMatrixValues[aecIndex, row].Value && _allMixerData.ExtMixer[2][_allMixerData.AlgIndex.Value].Value;
            // At 16, 16 the AEC term is dropped, so AEC alone never locks that crosspoint.
            if ((row == 16 && col == 16))
                is3 = false;

            if (is1)
            {
                lstCor.Add(Color.FromArgb(48, 127, 10));
            }
            if (is3)
            {
                lstCor.Add(Color.FromArgb(2, 153, 133));
            }
            if (is2)
            {
                lstCor.Add(Color.FromArgb(143, 44, 5));
            }
            
            _listMixerButtons[col][row].IsEnabled = !(is1| is3 | is2 );
            _listMixerButtons[col][row].UnEnabledColors = lstCor;
        }

        /// <summary>
        /// Draws one crosspoint straight onto the graphics passed in: unlocked as the up or down
        /// image, locked as vertical colour stripes or a grey fill, translucent when its row or
        /// column is under the cursor inside disPlayRec.
        /// </summary>
        private void UpdateButton(Graphics drawingContext, MixerButton mbt, Point cp)
        {
            if (mbt.IsEnabled)
            {
                // True when the cursor's X lies strictly inside the button's horizontal span or
                // its Y inside its vertical span, so a whole row and a whole column react
                // together.
                if (((mbt.MixRect.X < cp.X && cp.X - mbt.MixRect.X < mbt.MixRect.Width
                    && mbt.MixRect.X + mbt.MixRect.Width > cp.X) ||

                    (mbt.MixRect.Y < cp.Y && (cp.Y - mbt.MixRect.Y) < mbt.MixRect.Height
                    && (mbt.MixRect.Y + mbt.MixRect.Height) > cp.Y) )
                         && disPlayRec.Contains(cp))
                {
                    if (mbt.IsChecked==false)
                    {
                        drawingContext.DrawImage(mixUp, mbt.MixRect);
                    }
                    else
                    {
                        drawingContext.DrawImage(mixDown, mbt.MixRect);
                    }
                }
                else
                {
                    if (mbt.IsChecked == false)
                    {
                        drawingContext.DrawImage(mixUp, mbt.MixRect);
                    }
                    else
                    {
                        drawingContext.DrawImage(mixDown, mbt.MixRect);
                    }
                }

            }
            else
            {


                if (mbt.UnEnabledColors != null)
                    if (mbt.UnEnabledColors.Count > 0)
                    {
                        // Stripes share the width by integer division: a 45-pixel button with two
                        // colours gets two 22-pixel stripes and leaves one pixel unfilled.
                        int width = mbt.MixRect.Width / mbt.UnEnabledColors.Count;


                        for (var i = 0; i < mbt.UnEnabledColors.Count; i++)
                        {
                            Rectangle rc = new Rectangle(mbt.MixRect.X + i * width, mbt.MixRect.Y, width, mbt.MixRect.Height);

                            if (((mbt.MixRect.X < cp.X && cp.X - mbt.MixRect.X < mbt.MixRect.Width
                                  && mbt.MixRect.X + mbt.MixRect.Width > cp.X) ||

                                 (mbt.MixRect.Y < cp.Y && (cp.Y - mbt.MixRect.Y) < mbt.MixRect.Height
                                  && (mbt.MixRect.Y + mbt.MixRect.Height) > cp.Y) )
                                && disPlayRec.Contains(cp))
                            {
                                using (var brush = new SolidBrush(Color.FromArgb(alpha, mbt.UnEnabledColors[i])))
                                {
                                    drawingContext.FillRectangle(brush, rc);
                                }
                            }
                            else
                            {
                                using (var brush = new SolidBrush(mbt.UnEnabledColors[i]))
                                {
                                    drawingContext.FillRectangle(brush, rc);
                                }
                            }
                        }
                    }
                    else
                    {
                        if (((mbt.MixRect.X < cp.X && cp.X - mbt.MixRect.X < mbt.MixRect.Width
                              && mbt.MixRect.X + mbt.MixRect.Width > cp.X)

                             ||(mbt.MixRect.Y < cp.Y && (cp.Y - mbt.MixRect.Y) < mbt.MixRect.Height
                                  && (mbt.MixRect.Y + mbt.MixRect.Height) > cp.Y) )
                            && disPlayRec.Contains(cp))
                        {
                            drawingContext.FillRectangle(new SolidBrush(Color.FromArgb(alpha, Color.DarkGray)), mbt.MixRect);
                        }
                        else
                        {
                            drawingContext.FillRectangle(new SolidBrush(Color.DarkGray), mbt.MixRect);
                        }
                    }
                else
                {
                    if (((mbt.MixRect.X < cp.X && cp.X - mbt.MixRect.X < mbt.MixRect.Width
                              && mbt.MixRect.X + mbt.MixRect.Width > cp.X)

                             || (mbt.MixRect.Y < cp.Y && (cp.Y - mbt.MixRect.Y) < mbt.MixRect.Height
                                  && (mbt.MixRect.Y + mbt.MixRect.Height) > cp.Y))
                            && disPlayRec.Contains(cp))
                    {
                        drawingContext.FillRectangle(new SolidBrush(Color.FromArgb(alpha, Color.DarkGray)), mbt.MixRect);
                    }
                    else
                    {
                        drawingContext.FillRectangle(new SolidBrush(Color.DarkGray), mbt.MixRect);
                    }
                }
            }
        }

        /// <summary>
        /// Paints every visible crosspoint with a positive size and then its gain text; hovered
        /// unlocked crosspoints use mixUp2, the others mixUp, and checked ones always mixDown.
        /// </summary>
        private void DrawMixerButton(Graphics drawingContext)
        {
            if (drawingContext == null)
                return;

            // The hover state comes from the live mouse position, which is why MouseMove triggers
            // a repaint.
            Point cp = PointToClient(MousePosition);

            if (_allMixerData != null)
            {
                for (var i = 0; i < _listMixerButtons.Count; i++)
                {
                    for (var j = 0; j < _listMixerButtons[i].Count; j++)
                    {
                        if (!_listMixerButtons[i][j].Visible)
                        {
                            continue;
                        }

                        // Zero or negative sizes are skipped, which also keeps the stripe width
                        // division off zero.
                        if (_listMixerButtons[i][j].MixRect.Width <= 0 || _listMixerButtons[i][j].MixRect.Height <= 0)
                             continue;

                        if (_listMixerButtons[i][j].IsEnabled)
                        {
                            if (((_listMixerButtons[i][j].MixRect.X < cp.X && cp.X - _listMixerButtons[i][j].MixRect.X < _listMixerButtons[i][j].MixRect.Width
                                && _listMixerButtons[i][j].MixRect.X + _listMixerButtons[i][j].MixRect.Width > cp.X)

                                ||(_listMixerButtons[i][j].MixRect.Y < cp.Y &&
                                 (cp.Y - _listMixerButtons[i][j].MixRect.Y) < _listMixerButtons[i][j].MixRect.Height
                                 && (_listMixerButtons[i][j].MixRect.Y + _listMixerButtons[i][j].MixRect.Height) > cp.Y)
                                )
                                && disPlayRec.Contains(cp))
                            {
                                if (_listMixerButtons[i][j].IsChecked==false)
                                {
                                    drawingContext.DrawImage(mixUp2, _listMixerButtons[i][j].MixRect);
                                }
                                else
                                {
                                    drawingContext.DrawImage(mixDown, _listMixerButtons[i][j].MixRect);
                                }
                            }
                            else
                            {
                                if (_listMixerButtons[i][j].IsChecked == false)
                                {
                                    drawingContext.DrawImage(mixUp, _listMixerButtons[i][j].MixRect);
                                }
                                else
                                {
                                    drawingContext.DrawImage(mixDown, _listMixerButtons[i][j].MixRect);
                                }
                            }

                        }
                        else
                        {


                            if (_listMixerButtons[i][j].UnEnabledColors != null)
                                if (_listMixerButtons[i][j].UnEnabledColors.Count > 0)
                                {
                                    int width = _listMixerButtons[i][j].MixRect.Width / _listMixerButtons[i][j].UnEnabledColors.Count;

                                    for (var k = 0; k < _listMixerButtons[i][j].UnEnabledColors.Count; k++)
                                    {
                                        Rectangle rc =
                                            new Rectangle(
                                                _listMixerButtons[i][j].MixRect.X + k * width,
                                                _listMixerButtons[i][j].MixRect.Y, width,
                                                _listMixerButtons[i][j].MixRect.Height);



                                        if (((_listMixerButtons[i][j].MixRect.X < cp.X && cp.X - _listMixerButtons[i][j].MixRect.X < _listMixerButtons[i][j].MixRect.Width
                                              && _listMixerButtons[i][j].MixRect.X + _listMixerButtons[i][j].MixRect.Width > cp.X)

                                             || (_listMixerButtons[i][j].MixRect.Y < cp.Y && (cp.Y - _listMixerButtons[i][j].MixRect.Y) < _listMixerButtons[i][j].MixRect.Height
                                                  && (_listMixerButtons[i][j].MixRect.Y + _listMixerButtons[i][j].MixRect.Height) > cp.Y))
                                            && disPlayRec.Contains(cp))
                                        {
                                            using (var brush = new SolidBrush(Color.FromArgb(alpha, _listMixerButtons[i][j].UnEnabledColors[k])))
                                            {
                                                drawingContext.FillRectangle(brush, rc);
                                            }
                                        }
                                        else
                                        {
                                            using (var brush = new SolidBrush(_listMixerButtons[i][j].UnEnabledColors[k]))
                                            {
                                                drawingContext.FillRectangle(brush, rc);
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // Locked crosspoints with no colour list, or an empty one, are
                                    // drawn in opaque dark grey, without the hover variant.
                                    drawingContext.FillRectangle(new SolidBrush(Color.FromArgb(255, Color.DarkGray)),
                                                                 _listMixerButtons[i][j].MixRect);
                                }
                            else
                                drawingContext.FillRectangle(new SolidBrush(Color.FromArgb(255, Color.DarkGray)),
                                                             _listMixerButtons[i][j].MixRect);

                        }

                        // Text is drawn after the fill, so it stays readable on images and
                        // stripes.
                        if (_listMixerButtons[i][j].Content != null)
                            UpdateContent(drawingContext, _listMixerButtons[i][j].Content, _listMixerButtons[i][j].MixRect,_listMixerButtons[i][j].IsChecked);
                    }
                }
            }
            
        }

        /// <summary>
        /// Centres the text in the rectangle, in the check colour when checked and light grey
        /// otherwise.
        /// </summary>
        private void UpdateContent(Graphics g, string ct, Rectangle rec,bool ischeck)
        {
            var format = new StringFormat
            {
                Alignment = StringAlignment.Center,
                LineAlignment = StringAlignment.Center
            };
            g.DrawString(ct, _formattedText, new SolidBrush(ischeck?Color.FromArgb(1,232,243):Color.FromArgb(204,204,204)), rec, format);
        }
        #endregion

        private void RegistEvent()
        {
            // The topology download and analysis events bracket a period in which
            // UpdateMixerStatus does not save or restore crosspoint values.
            DevManager.TopoDownLoaded += PresetManager_TopoDownLoaded;
            DevManager.TopoAnalysised += DevManager_TopoAnalysised;
            MouseDown += MixerView_MouseDown;
            MouseMove += MixerView_move;
            // Two Resize handlers are attached; the first has an empty body and the second does
            // the layout.
            Resize += MixerViewControl_Resize;
            _outSel.SelectedIndexChanged += OutSelChanged;
            _inSel.SelectedIndexChanged += InSelChanged;
            DevManager.DeviceLogined += DevManager_DeviceLogined;
            Resize += AllMixerViewControl_Resize;
            Ratio = 2.605f;
        }

        /// <summary>
        /// Resets the layout sizes to the larger set and fits the row height to the control: 19
        /// outputs plus two extra rows share the height less a 30-pixel margin, with 16 pixels as
        /// the minimum.
        /// </summary>
        private void AllMixerViewControl_Resize(object sender, EventArgs e)
        {
            const int bottomMargin = 30;
            const int minRowHeight = 16;

            _wdistance = 55;
            _hdistance = 20;
            _btnHight = 20;
            _btnWidth = 55;
            _lblWidth = 80;
            _lvHeight = 138;
            _startX = 30;
            _startY = 20;

            // At Height 365 this is 335 / 21 = 15, raised to 16; at Height 500 it is 470 / 21 =
            // 22.
            int rowHeight = (int)((Height - bottomMargin) / (_outNum + 2));
            _hdistance = rowHeight > minRowHeight ? rowHeight : minRowHeight;
            _btnHight = rowHeight > minRowHeight ? rowHeight : minRowHeight;

            // UpdateData uses the new sizes to rebuild every position.
            UpdateData();
            Invalidate();
        }

        private void DevManager_TopoAnalysised(object sender, NetEventArgs e)
        {
            _isInSelChange = false;
        }

        /// <summary>
        /// After a device login the gain editors are hidden, so every output label goes back to the
        /// plain colour.
        /// </summary>
        private void DevManager_DeviceLogined(object sender, NetEventArgs e)
        {
            for (int i = 0; i < _levelTrackBars.Length; i++)
            {
                _levelTrackBars[i].Visible = false;
                _myTextBoxs[i].Visible = false;
            }

            for (int i = 0; i < _outNum; i++)
            {
                _lblOut[i].BackColor = i == _curOutIndex && _levelTrackBars[0].Visible ? lblColor2 : lblColor;
            }
        }

        private void DevManager_ChangeDevEvent(object sender, NetEventArgs e)
        {
            ChangeIndex();
        }

        /// <summary>
        /// Resets both selectors to the local bank; isign makes InSelChanged skip its reload, while
        /// OutSelChanged has no such check and reloads.
        /// </summary>
        public void ChangeIndex()
        {
            isign = true;
            _inSel.ChangeSelectIndex(0);
            _outSel.ChangeSelectIndex(0);
            isign = false;
        }

        /// <summary>
        /// Records the input bank in the shared parameters, asks ViewCollection to reload the data
        /// for that bank, rebinds the gain editors and recomputes locks with the bank-change flag
        /// set.
        /// </summary>
        private void InSelChanged(object sender, EventArgs e)
        {
            _isInSelChange = true;

            if (_inSel.SelectedIndex == 0)
                CurMatrixParm.CurInIndex = 0;
            else
                CurMatrixParm.CurInIndex = 1;

            // On this early return _isInSelChange stays true, so save and restore stay off until a
            // later handler clears it.
            if (isign)
                return;

            ViewCollection.UpdateViewData(typeof(AllMixerViewControl), CurMatrixParm, CurViList);
            UpdateGain(_curOutIndex);
            UpdateMixerStatus();
            _isInSelChange = false;
        }

        /// <summary>
        /// Same as InSelChanged for the output bank, with no early return.
        /// </summary>
        private void OutSelChanged(object sender, EventArgs e)
        {
            _isOutSelChange = true;

            if (_outSel.SelectedIndex == 0)
                CurMatrixParm.CurOutIndex = 0;
            else
                CurMatrixParm.CurOutIndex = 1;

            ViewCollection.UpdateViewData(typeof(AllMixerViewControl), CurMatrixParm, CurViList);
            UpdateGain(_curOutIndex);
            UpdateMixerStatus();
            _isOutSelChange = false;
        }

        private void MixerViewControl_Resize(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Repaints on every mouse move so the row and column highlight follows the cursor.
        /// </summary>
        private void MixerView_move(object sender, MouseEventArgs e)
        {
            Invalidate();
        }

        /// <summary>
        /// Finds the gain cell that changed, refreshes that crosspoint's text and draws it at once,
        /// then asks for a full repaint.
        /// </summary>
        private void GainValue_Changed(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (_allMixerData == null)
                return;

            for (int i = 0; i < _inNum; i++)
            {
                for (int j = 0; j < _outNum; j++)
                {
                    // Cells are found by comparing each one with the sender, which walks all 361
                    // cells per change.
                    if (_allMixerData.Gain[i][j].Equals(sender))
                    {
                        _listMixerButtons[i][j].Content = (_allMixerData.Gain[i][j].Value / 100.0f).ToString("F1");
                        using (var g = CreateGraphics())
                        {
                            UpdateContent(g, _listMixerButtons[i][j].Content, _listMixerButtons[i][j].MixRect, _listMixerButtons[i][j].IsChecked);
                        }
                    }
                }
            }

            Invalidate();
        }

        /// <summary>
        /// Finds the routing cell that changed, copies its state onto the visible button and
        /// redraws it at once, then asks for a full repaint.
        /// </summary>
        private void MixerValues_Changed(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (_allMixerData == null)
                return;

            Point cp = PointToClient(MousePosition);

            for (int i = 0; i < _inNum; i++)
            {
                for (int j = 0; j < _outNum; j++)
                {
                    if (_allMixerData.MixerValues[i][j].Equals(sender))
                    {
                        if (_listMixerButtons[i][j].Visible)
                            _listMixerButtons[i][j].IsChecked = _allMixerData.MixerValues[i][j].Value;

                        using (var g = CreateGraphics())
                        {
                            UpdateButton(g, _listMixerButtons[i][j], cp);
                        }
                    }
                }
            }

            Invalidate();
        }

        /// <summary>
        /// Maps the last click to a crosspoint by finding the input label whose horizontal span
        /// holds the click X and the output label whose vertical span holds the click Y; returns
        /// null if either is missing.
        /// </summary>
        private MixerButton GetMixButton()
        {
            int inIndex = -1;
            int outIndex = -1;

            for (int i = 0; i < _lblIn.Count; i++)
            {
                // The test point uses the label's own Y, so only the X coordinate decides the
                // column.
                if (_lblIn[i].Bounds.Contains(new Point(_curPoint.X, _lblIn[i].Bounds.Y)))
                {
                    inIndex = i;
                    break;
                }
            }

            for (int j = 0; j < _lblOut.Count; j++)
            {
                if (_lblOut[j].Bounds.Contains(new Point(_lblOut[j].Bounds.X, _curPoint.Y)))
                {
                    outIndex = j;
                    break;
                }
            }

            if (inIndex > -1 && outIndex > -1)
                return _listMixerButtons[inIndex][outIndex];

            return null;
        }

        /// <summary>
        /// Toggles the clicked crosspoint's routing value; MixerValues_Changed then updates the
        /// button.
        /// </summary>
        private void MixerView_MouseDown(object sender, MouseEventArgs e)
        {
            // Clicks are ignored while controls are locked or when the user is not an
            // administrator.
            if (Ixdenex.gui.Lib.Win32.LockControl || !Ixdenex.gui.Lib.Win32.IsAdmin)
                return;

            _curPoint = new Point(e.X, e.Y);

            var mbt = GetMixButton();
            if (mbt == null)
                return;

            // Locked crosspoints cannot be toggled.
            if (!mbt.IsEnabled)
                return;

            if (_allMixerData != null)
                _allMixerData.MixerValues[mbt.InIndex][mbt.OutIndex].Value =
                    !_allMixerData.MixerValues[mbt.InIndex][mbt.OutIndex].Value;
        }

        #region 界面参数
        /// <summary>
        /// Output row whose gain editors are shown; Lbl_MouseDown changes it from a data row into a
        /// screen row before placing the editors.
        /// </summary>
        int _curOutIndex = 0;
        private int _lastOutIndex = 0;

        /// <summary>
        /// Lock state for one crosspoint over both banks: Enabled is compared with its previous
        /// value to detect a lock starting or ending, and SaveValue holds the routing value while
        /// locked.
        /// </summary>
        public class VirtualButton
        {
            public bool Enabled = true;
            public bool LastEnabled = false;
            public bool Value = false;
            public bool SaveValue = false;
            public List<Color> UnEnabledColors = new List<Color>();
        }

        /// <summary>
        /// 34 × 34 grid indexed the same way as in UpdateMixerStatus, filled once by InitData.
        /// </summary>
        readonly List<List<VirtualButton>> _listVirtualButtons = new List<List<VirtualButton>>();


        /// <summary>
        /// One drawn crosspoint or title: its rectangle, visibility, channel indexes, lock state,
        /// stripe colours and text.
        /// </summary>
        public class MixerButton
        {
            /// <summary>
            /// A public field rather than a property, so its size can be edited in place, as
            /// UpdateUibyText does.
            /// </summary>
            public Rectangle MixRect;
            public bool Visible = false;
            public int InIndex;
            public int OutIndex;
            public bool IsEnabled = true;
            public string Content;

            public List<Color> UnEnabledColors { get; set; }

            private bool _isChecked;

            public bool IsChecked
            {
                get { return _isChecked; }
                set
                {
                    if (_isChecked != value)
                        _isChecked = value;
                }
            }
        }

        /// <summary>
        /// Title buttons for inputs and outputs, one per channel; InputNameChanged updates the
        /// input ones.
        /// </summary>
        readonly List<MixerButton> _listInTitle = new List<MixerButton>();
        readonly List<MixerButton> _listOutTitle = new List<MixerButton>();

        /// <summary>
        /// Crosspoints indexed as [input][output], 19 by 19.
        /// </summary>
        readonly List<List<MixerButton>> _listMixerButtons = new List<List<MixerButton>>();

        MatrixViewData _allMixerData;

        /// <summary>
        /// 16 bank channels plus the extra channels 16, 17 and 18 that IsInView and IsOutView test.
        /// </summary>
        private readonly uint _inNum = 19;
        private readonly uint _outNum = 19;

        private int _mixInNum = 19;
        private int _mixOutNum = 19;

        //input理论可接入数据
        private List<MyLabel> _lblIn;

        private List<MyLabel> _lblOut;

        private LevelTrackBar[] _levelTrackBars;

        private MyTextBox[] _myTextBoxs;

        //AFC所在的具体通道，根据解析配置文件，不同算法不一样
        private int afcIndex = 16;
        //ANS所在的具体通道，根据解析配置文件，不同算法不一样
        private int ansIndex = 17;
        //AEC所在的具体通道，根据解析配置文件，不同算法不一样
        private int aecIndex = 18;
        //am,即mic所在的具体通道，根据解析配置文件，不同算法不一样
        private int amIndex = 19;
        #endregion
        #region uimagerecource

        /// <summary>
        /// Image used as the thumb of every gain track bar created in Init.
        /// </summary>
        System.Drawing.Image Track_VerticalBtn = Ixdenex.app.Properties.Resources.Track_VerticalBtn;
        #endregion

        private Label lbl_reset;
        private ToolBar _inSel;
        private ToolBar _outSel;
        private Label labelInput;
        private ToolBar labelOutput;
    }
}
