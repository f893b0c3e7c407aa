/*
 * Drives one output channel strip. It binds an OutputViewData to the name box, gain fader and text
 * box, meter, mute, pre-meter and bypass buttons, and builds a right-click menu that adds the
 * selected strips to, or removes them from, eight DCA and group controllers in
 * ViewCollection.DcaViewList. Setting OutpViewData or ViewData detaches handlers from the old data
 * and calls UpdateParam, which rebinds the controls, sets GroupId from the channel number and
 * re-subscribes to gain, tip and meter changes. Whenever the channel gain or a bound controller's
 * gain changes, ChanGain_PropertyChanged recomputes the effective fader value. Init must run
 * before data is assigned, because UpdateParam reads the meter range that Init stores in _divis.
 */
namespace Ixdenex.app.View.SimpleView
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Windows.Forms;
    using Ixdenex.app;
    using Ixdenex.app.Configuration;
    using Ixdenex.app.Service;
    using Ixdenex.app.View.SimpleView.CollectionView;
    using Ixdenex.bas;
    using static Ixdenex.bas.Core.SubDevice;
    using Ixdenex.bas.Manager;
    using Ixdenex.bas.NetData;
    using Ixdenex.gui;
    using Ixdenex.gui.Lib;
    using Ixdenex.gui.UserControls;

    [ToolboxItem(false)]
    public partial class OutputView : BaseView
    {
        /// <summary>
        /// Masked TickCount recorded on the latest meter change in Value_PropertyChanged.
        /// </summary>
        private int _tickCount;
        /// <summary>
        /// Offset added to each submenu index 0..7 to form its Tag and Name. The click handlers
        /// subtract it again to index ViewCollection.DcaViewList, so entry "1" has Tag and Name 37
        /// and maps to DcaViewList[0].
        /// </summary>
        private const int gpId = 0x25;
        /// <summary>
        /// Parents of the four submenus built by RightMenuInit. Other methods find them again by
        /// Name in RightMenu.Items.
        /// </summary>
        private UToolStripMenuItem additem1, additem2, delitem1, delitem2;
        private OutputViewData _outpViewData;
        /// <summary>
        /// Meter scale points that Init fills from GetMeterRange. UpdateParam takes the first and
        /// last entries as the meter's min and max, so the array must be set and non-empty before
        /// any data is bound.
        /// </summary>
        private float[] _divis;
        private MyTextBox myTextBox_Gain;
        private LevelTrackBar levelTrackBar_Gain;
        private LevelDisplay levelDisplay_Meter;
        private MyTextBox myTextBox_ChnnName;
        private CheckedButton radioCheckButton_M;
        private CheckedButton radioCheckButton_Pre;
        private CheckedButton radioCheckButton1;
        private CheckedButton radioCheckButton2;
        private CheckedButton radioCheckButton4;
        private CheckedButton radioCheckButton5;
        private CheckedButton radioCheckButton6;
        private Panel panel_levelTipBg;
        private Label label_level;
        private CheckedButton radioCheckButton3;
        private PictureBox dantePic;
        /// <summary>
        /// With these two bounds, GroupId values 8 to 15 inclusive show the Dante picture on
        /// single-DSP Dante modules.
        /// </summary>
        private readonly int _danteEndIndex = 15;
        private readonly int _danteStartIndex = 8;
        private MyLabel LblAmp;
        /// <summary>
        /// Default strip colour, replaced in InitUi when OutViewColor holds at least three numbers.
        /// </summary>
        private Color _iBackColor = Color.FromArgb(0x2d, 0x4a, 0x68);
        /// <summary>
        /// Controllers this channel is bound to. ChanGain_PropertyChanged folds their gains into
        /// the fader's effective value.
        /// </summary>
        private List<DcaView> _outputDcaViewList = new List<DcaView>();
        /// <summary>
        /// Buffer returned by CopyViewDataList. It is rebuilt on each read and cleared whenever new
        /// data is bound.
        /// </summary>
        private readonly List<IViewData> _copyViewDataListlist = new List<IViewData>();

        public OutputView()
        {
            InitializeComponent();

            // Dante picture visibility depends on module info, so it is re-evaluated on each
            // device login.
            DevManager.DeviceLogined += DevLoginedHandle;
            CurrentIoView.InOrOutChannelChange += UpdateAllMixerData;
            radioCheckButton6.Visible = DeviceConfig.SysConfig.IsShowOutputMixer;
            // Every child control moves down 3 pixels when neither the input mixer nor the output
            // mixer is shown.
            if (!(DeviceConfig.SysConfig.IsShowInputMixer || DeviceConfig.SysConfig.IsShowOutputMixer))
            {
                foreach (Control item in Controls) item.Top += 3;
            }
            // The menu items are created before the VisibleChanged hook is attached, so the four
            // names that RightMenu_VisibleChanged looks up already exist when the menu first
            // opens.
            InitUi();
            RightMenuInit();
            RightMenu.VisibleChanged += RightMenu_VisibleChanged;

            label_level.BackgroundImageLayout = ImageLayout.Stretch;
            IsShowQicBtn();
            Resize += OutputView_Resize;
        }

        private void OutputView_Resize(object sender, EventArgs e)
        {
            SuspendLayout();
            // Scale factor against a design height of 233 pixels. At Height 466 the mute button
            // sits at 62 and the tip panel at 112, while the fader and meter keep a fixed 73-pixel
            // margin.
            float result = Height / 233f;
            levelTrackBar_Gain.Height = Height - 73;
            levelDisplay_Meter.Height = Height - 73;
            radioCheckButton_M.Top = (int)(31 * result);
            panel_levelTipBg.Top = (int)(56 * result);
            ResumeLayout();
        }

        private void IsShowQicBtn()
        {
            // One config flag shows or hides the mute button and the five bypass buttons together.
            // radioCheckButton_Pre and radioCheckButton6 are not affected.
            radioCheckButton_M.Visible = !DeviceConfig.SysConfig.IsNotShowQicBtn;
            radioCheckButton1.Visible = !DeviceConfig.SysConfig.IsNotShowQicBtn;
            radioCheckButton2.Visible = !DeviceConfig.SysConfig.IsNotShowQicBtn;
            radioCheckButton3.Visible = !DeviceConfig.SysConfig.IsNotShowQicBtn;
            radioCheckButton4.Visible = !DeviceConfig.SysConfig.IsNotShowQicBtn;
            radioCheckButton5.Visible = !DeviceConfig.SysConfig.IsNotShowQicBtn;
        }

        void DevLoginedHandle(object sender, NetEventArgs e)
        {
            DisDanteView();
        }

        /// <summary>
        /// Expects at least five images in this order: Dante picture, tip background, fader knob,
        /// meter fill, meter background. A shorter array throws IndexOutOfRangeException.
        /// </summary>
        public void SetImage(Image[] images)
        {
            this.dantePic.Image = images[0];
            this.label_level.BackgroundImage = images[1];
            this.levelTrackBar_Gain.ButtonImage = images[2];
            this.levelDisplay_Meter.DownToUpImage = images[3];
            this.levelDisplay_Meter.MeterBackImage = images[4];
        }

        public void DisDanteView()
        {
            // Reads GroupId, so it gives the right answer only after UpdateParam has set it from
            // the channel number. Single-DSP Dante modules mark channels 8 to 15, dual-DSP Dante
            // modules mark every channel from 16 up, and modules without Dante always hide the
            // picture.
            if (Ixdenex.bas.Configuration.BasicConfig.ModuleInfo.IsHaveDante && !Ixdenex.bas.Configuration.BasicConfig.ModuleInfo.IsHaveDoubleDsp)
            {
                if ((this.GroupId >= this._danteStartIndex) && (this.GroupId <= this._danteEndIndex))
                {
                    this.dantePic.Visible = true;
                }
                else
                {
                    this.dantePic.Visible = false;
                }
            }
            else if (Ixdenex.bas.Configuration.BasicConfig.ModuleInfo.IsHaveDante && Ixdenex.bas.Configuration.BasicConfig.ModuleInfo.IsHaveDoubleDsp)
            {
                if (this.GroupId >= 0x10)
                {
                    this.dantePic.Visible = true;
                }
                else
                {
                    this.dantePic.Visible = false;
                }
            }
            else
            {
                this.dantePic.Visible = false;
            }
        }

        public void DisPowerView()
        {
            if (Ixdenex.bas.Configuration.BasicConfig.ModuleInfo.IsHavePower)
            {
                // Only channel 0 (CH A) and channel 1 (CH B) get a label. For GroupId 2 and up,
                // the label's visibility is left as it was.
                if (this.GroupId < 2)
                {
                    LblAmp.MyText = ((this.GroupId == 0) ? "CH A" : "CH B");
                    LblAmp.Visible = true;
                }
            }
            else
            {
                LblAmp.Visible = false;
            }
        }

        public void UpdateAllMixerData(object sender, EventArgs e)
        {
        }

        public override void Init()
        {
            base.Init();
            int bottom = myTextBox_Gain.Bottom + 4;
            int x = myTextBox_Gain.Left + 1;
            int width = myTextBox_Gain.Width / 8 - 2;
            int height = width;
            Color color = Color.Red;
            Color color2 = radioCheckButton2.UnCheckedColor;
            // Login and logoff both route to DevManager_DeviceLogined, which refreshes the admin
            // flag and the fader lock. ViewDispose removes both subscriptions.
            DevManager.DeviceLogined += DevManager_DeviceLogined;
            DevManager.DeviceLogoff += DevManager_DeviceLogined;
            // The meter uses configurable scale points, while the fader uses fixed points from
            // -7200 up to 0x4b0 (1200).
            _divis = GetMeterRange();
            levelDisplay_Meter.DividedPoints = _divis;
            levelTrackBar_Gain.DividedPoints = new int[] { -7200, -3600, -1200, -800, -400, 0, 400, 800, 0x4b0 };
            Refresh();
        }

        private float[] GetMeterRange()
        {
            // OutMeterConf is a comma-separated list; for example "-60,-30,0" gives three points.
            // Parsing uses the current culture, and an entry Convert.ToSingle cannot parse throws
            // FormatException.
            if (DeviceConfig.SysConfig.OutMeterConf != null)
            {
                string[] strArray = DeviceConfig.SysConfig.OutMeterConf.Split(new char[] { ',' });
                float[] numArray = new float[strArray.Length];
                for (int i = 0; i < strArray.Length; i++)
                {
                    numArray[i] = Convert.ToSingle(strArray[i]);
                }
                return numArray;
            }
            // The default is ten points from -78 to 36: one step of 18, then steps of 12.
            return new float[] { -78f, -60f, -48f, -36f, -24f, -12f, 0f, 12f, 24f, 36f };
        }

        public override void OnControlAndChild_MouseDown(object sender, MouseEventArgs e)
        {
            // Clicks do nothing until data is bound, and clicks on radioCheckButton6 never change
            // the selected channel.
            if (OutpViewData != null)
            {
                Focus();
                if (sender != radioCheckButton6)
                {
                    int lastSelectedChn = CurrentIoView.CurrentOutNumber;
                    // The current output number is set first, so every output-type main view
                    // reloads data for this channel through UpdateViewData.
                    CurrentIoView.CurrentOutNumber = OutpViewData.ChanNumber;
                    foreach (BaseView view in ViewCollection.BaseMainViewDic.Values)
                    {
                        if (view.InOrOut == EViewType.Output)
                        {
                            ViewCollection.UpdateViewData(view.GetType(), OutpViewData.ChanNumber, EViewType.Output, 0);
                        }
                    }
                    MainView mainView = ViewCollection.GetView<MainView>();
                    // After the views reload, the main view's Output panel is shown, other views
                    // close, this strip's DCA and group entries are refreshed and the collection
                    // is recoloured. The base selection handling runs last.
                    mainView.SetBtnPanel("Output", true);
                    mainView.CloseViews();
                    RightMenuDis();
                    OutputCollectionView collectionView = ViewCollection.GetView<OutputCollectionView>();
                    collectionView.SetAllViewColor();
                    base.OnControlAndChild_MouseDown(sender, e);
                }
            }
        }

        public override void ViewDispose()
        {
            // Device handlers are removed before base.Dispose, so a disposed view no longer
            // receives login or logoff events.
            base.ViewDispose();
            UnBindValue();
            DevManager.DeviceLogined -= DevManager_DeviceLogined;
            DevManager.DeviceLogoff -= DevManager_DeviceLogined;
            base.Dispose();
        }

        private void levelDisplay_Meter_MouseHover(object sender, EventArgs e)
        {
            // When ShowTip is on, ShowTip_PropertyChanged keeps the panel permanently visible, so
            // hover shows a passing tip only when it is off. N0 formats the value with group
            // separators and no decimals; for example, 1234.6 becomes "1,235" in an English
            // culture.
            if (!this._outpViewData.ShowTip.Value)
            {
                this.panel_levelTipBg.Visible = true;
                this.label_level.Text = string.Format("{0:N0}", this.levelDisplay_Meter.CurrentValue);
            }
        }

        private void levelDisplay_Meter_MouseLeave(object sender, EventArgs e)
        {
            if (!this._outpViewData.ShowTip.Value)
            {
                this.panel_levelTipBg.Visible = false;
            }
        }

        private void RegistEvent()
        {
            // Subscribes to the meter value object that UpdateParam assigned. UnRegistEvent
            // detaches from whatever object the meter holds at that moment, which is why the
            // OutpViewData setter calls it before replacing the data.
            this.levelDisplay_Meter.Value.PropertyChanged += new PropertyChangedEventHandler(this.Value_PropertyChanged);
        }

        private void UnRegistEvent()
        {
            this.levelDisplay_Meter.Value.PropertyChanged -= new PropertyChangedEventHandler(this.Value_PropertyChanged);
        }

        private void Value_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            int elapsed = (Environment.TickCount & 0x7fffffff) - this._tickCount;
            // Masking with 0x7fffffff keeps the stored tick non-negative after
            // Environment.TickCount wraps to negative values.
            this._tickCount = Environment.TickCount & 0x7fffffff;
            // BeginInvoke moves the label update onto the control's UI thread without waiting, so
            // meter changes raised on another thread can still update the text.
            base.BeginInvoke(new Action(delegate
            {
                this.label_level.Text = string.Format("{0:N0}", this.levelDisplay_Meter.CurrentValue);
            }));
        }

        private void InitUi()
        {
            // The fader knob image is replaced from image\OUT_Track.png under the startup folder,
            // but only if that file exists.
            string path = Path.Combine(Application.StartupPath, @"image\OUT_Track.png");
            if (File.Exists(path))
                this.levelTrackBar_Gain.ButtonImage = Image.FromFile(path);
            this.panel_levelTipBg.Visible = false;
            // Empty entries are dropped. With fewer than three, the default colour stays; for
            // example, "10,20,30" gives RGB 10,20,30. Extra entries are ignored. A non-numeric
            // entry throws, and so does a value outside 0 to 255.
            string[] strArray = DeviceConfig.SysConfig.OutViewColor.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            if (strArray.Length >= 3)
                this._iBackColor = Color.FromArgb(Convert.ToInt32(strArray[0]), Convert.ToInt32(strArray[1]), Convert.ToInt32(strArray[2]));
        }

        public void SetInitBackColor()
        {
        }

        public void ReBindGroupAndDca()
        {
            // Each bound controller's handler is detached first and then attached once, so
            // repeated calls on the same list leave exactly one handler per controller.
            for (int i = 0; i < OutputDcaViewList.Count; i++)
            {
                this._outputDcaViewList[i].DViewData.DcAerParam.Gain.PropertyChanged -= new PropertyChangedEventHandler(this.ChanGain_PropertyChanged);
            }
            for (int j = 0; j < OutputDcaViewList.Count; j++)
            {
                this._outputDcaViewList[j].DViewData.DcAerParam.Gain.PropertyChanged += new PropertyChangedEventHandler(this.ChanGain_PropertyChanged);
            }
            // Group points show on the fader only while at least one controller is bound.
            if (OutputDcaViewList.Count > 0)
                this.levelTrackBar_Gain.IsShowGroupPoint = true;
            else
                this.levelTrackBar_Gain.IsShowGroupPoint = false;

            // Recomputes the effective gain immediately for the new controller set. This reads
            // _outpViewData, so it needs bound data.
            this.ChanGain_PropertyChanged(this, null);
        }

        private void AddMenuItem()
        {
            ToolStripItem[] items = new ToolStripItem[4];
            for (int i = 0; i < 4; i++)
            {
                items[i] = new UToolStripMenuItem((i + 1).ToString(), null, new EventHandler(this.DcaInadd_Click))
                {
                    Tag = i + gpId
                };
                items[i].Name = (i + gpId).ToString();
            }
            UToolStripMenuItem item = new UToolStripMenuItem(Ixdenex.app.Properties.Resources.MouseMeun_DcaSet, null, items)
            {
                Name = "AddToDcaInput"
            };
            base.RightMenu.Items.Add(item);
        }

        public override void ChangeLanguage()
        {
            // Each item is looked up by Name and relabelled only if present, so absent entries
            // such as Copy or Paste are simply skipped.
            ContextMenuStrip rightMenu = base.RightMenu;
            if (rightMenu.Items.ContainsKey("AddToDcaInput"))
            {
                rightMenu.Items["AddToDcaInput"].Text = Ixdenex.app.Properties.Resources.MouseMeun_DcaSet;
            }
            if (rightMenu.Items.ContainsKey("AddToGroupInput"))
            {
                rightMenu.Items["AddToGroupInput"].Text = Ixdenex.app.Properties.Resources.MouseMeun_GroupSet;
            }
            if (rightMenu.Items.ContainsKey("DelFromDcaInput"))
            {
                rightMenu.Items["DelFromDcaInput"].Text = Ixdenex.app.Properties.Resources.MouseMeun_DcaCancel;
            }
            if (rightMenu.Items.ContainsKey("DelFromGroupInput"))
            {
                rightMenu.Items["DelFromGroupInput"].Text = Ixdenex.app.Properties.Resources.MouseMeun_GroupCancel;
            }
            if (rightMenu.Items.ContainsKey("Copy"))
            {
                rightMenu.Items["Copy"].Text = Ixdenex.app.Properties.Resources.MouseMeun_Copy;
            }
            if (rightMenu.Items.ContainsKey("Paste"))
            {
                rightMenu.Items["Paste"].Text = Ixdenex.app.Properties.Resources.MouseMeun_Paste;
            }
            base.ChangeLanguage();
        }

        private void RightMenuInit()
        {
            // Builds four submenus of eight numbered entries each. Entry j shows text j+1, and its
            // Tag and Name are j+gpId; the click handlers and RightMenuDis rely on both.
            ToolStripItem[] dcaAddItems = new ToolStripItem[8];
            ToolStripItem[] groupAddItems = new ToolStripItem[8];
            ToolStripItem[] dcaDelItems = new ToolStripItem[8];
            ToolStripItem[] groupDelItems = new ToolStripItem[8];
            for (int i = 0; i < 8; i++)
            {
                dcaAddItems[i] = new UToolStripMenuItem((i + 1).ToString(), null, new EventHandler(this.DcaInadd_Click))
                {
                    Tag = i + gpId
                };
                dcaAddItems[i].Name = (i + gpId).ToString();
            }
            // The parents start hidden until RightMenu_VisibleChanged sets them. The ContainsKey
            // check keeps RightMenu from gaining a second item with the same Name if one is
            // already there.
            this.additem1 = new UToolStripMenuItem(Ixdenex.app.Properties.Resources.MouseMeun_DcaSet, null, dcaAddItems)
            {
                Name = "AddToDcaInput",
                Visible = false
            };
            if (!base.RightMenu.Items.ContainsKey(this.additem1.Name))
            {
                base.RightMenu.Items.Add(this.additem1);
            }
            for (int j = 0; j < 8; j++)
            {
                groupAddItems[j] = new UToolStripMenuItem((j + 1).ToString(), null, new EventHandler(this.GroupInadd_Click))
                {
                    Tag = j + gpId
                };
                groupAddItems[j].Name = (j + gpId).ToString();
            }
            this.additem2 = new UToolStripMenuItem(Ixdenex.app.Properties.Resources.MouseMeun_GroupSet, null, groupAddItems)
            {
                Name = "AddToGroupInput",
                Visible = false
            };
            if (!base.RightMenu.Items.ContainsKey(this.additem2.Name))
            {
                base.RightMenu.Items.Add(this.additem2);
            }
            for (int k = 0; k < 8; k++)
            {
                dcaDelItems[k] = new UToolStripMenuItem((k + 1).ToString(), null, new EventHandler(this.DcaIndel_Click))
                {
                    Tag = k + gpId
                };
                dcaDelItems[k].Name = (k + gpId).ToString();
            }
            this.delitem1 = new UToolStripMenuItem(Ixdenex.app.Properties.Resources.MouseMeun_DcaCancel, null, dcaDelItems)
            {
                Name = "DelFromDcaInput",
                Visible = false
            };
            if (!base.RightMenu.Items.ContainsKey(this.delitem1.Name))
            {
                base.RightMenu.Items.Add(this.delitem1);
            }
            for (int m = 0; m < 8; m++)
            {
                groupDelItems[m] = new UToolStripMenuItem((m + 1).ToString(), null, new EventHandler(this.GroupIndel_Click))
                {
                    Tag = m + gpId
                };
                groupDelItems[m].Name = (m + gpId).ToString();
            }
            this.delitem2 = new UToolStripMenuItem(Ixdenex.app.Properties.Resources.MouseMeun_GroupCancel, null, groupDelItems)
            {
                Name = "DelFromGroupInput",
                Visible = false
            };
            if (!base.RightMenu.Items.ContainsKey(this.delitem2.Name))
            {
                base.RightMenu.Items.Add(this.delitem2);
            }
        }

        private void SaveLocal_Click(object sender, EventArgs e)
        {
            if (this.OutpViewData != null)
            {
                SaveFileDialog dialog = new SaveFileDialog
                {
                    Filter = "(*.bin)|*.bin"
                };
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    new FileInfo(dialog.FileName);
                }
            }
        }
        private void SaveItem_Click(object sender, EventArgs e)
        {
            if (this.OutpViewData != null)
            {
                if (DevManager.CurrentDevice != null)
                {
                }
            }
        }

        public void BindDcaView(DcaView dcaview)
        {
            // Null and already-bound views are ignored, so each controller appears at most once,
            // and the gain is recomputed only when the list actually changes.
            if ((dcaview != null) && !this._outputDcaViewList.Contains(dcaview))
            {
                this._outputDcaViewList.Add(dcaview);
                this.ReBindGroupAndDca();
            }
        }

        public void UnBindDcaView(DcaView dcaview)
        {
            // Nothing happens for null or unbound views. Otherwise the gain is recomputed without
            // this controller.
            if ((dcaview != null) && this._outputDcaViewList.Contains(dcaview))
            {
                this._outputDcaViewList.Remove(dcaview);
                this.ReBindGroupAndDca();
            }
        }

        public void ClearDcaView()
        {
            // With an empty list, the fader shows the channel gain alone and group points are
            // hidden.
            this._outputDcaViewList.Clear();
            this.ReBindGroupAndDca();
        }

        private void GroupIndel_Click(object sender, EventArgs e)
        {
            UToolStripMenuItem item = sender as UToolStripMenuItem;
            int index = (int)(sender as UToolStripMenuItem).Tag;
            // Tag minus gpId picks the controller. The loop runs over a copy of the selection and
            // clears the membership flag at each selected view's GroupId; ChanType is left
            // unchanged.
            foreach (BaseView view in SelectedBinding.SelectedList.Cast<BaseView>().ToList<BaseView>())
            {
                ViewCollection.DcaViewList[index - gpId].DViewData.DcAerParam.ChanValueList[view.GroupId].Value = false;
            }
        }

        private void DcaIndel_Click(object sender, EventArgs e)
        {
            UToolStripMenuItem item = sender as UToolStripMenuItem;
            // Same steps as GroupIndel_Click. Only the membership flag is cleared, never ChanType.
            int index = (int)(sender as UToolStripMenuItem).Tag;
            foreach (BaseView view in SelectedBinding.SelectedList.Cast<BaseView>().ToList<BaseView>())
            {
                ViewCollection.DcaViewList[index - gpId].DViewData.DcAerParam.ChanValueList[view.GroupId].Value = false;
            }
        }

        private void GroupInadd_Click(object sender, EventArgs e)
        {
            UToolStripMenuItem item = sender as UToolStripMenuItem;
            int index = (int)(sender as UToolStripMenuItem).Tag;
            OutputCollectionView collectionView = ViewCollection.GetView<OutputCollectionView>();
            // The controller is marked as a group (ChanType 3) before members are added;
            // DcaInadd_Click uses 1 for a DCA. ChanGain_PropertyChanged adds the gain of types
            // above 1 and scales by the gain of the rest.
            ViewCollection.DcaViewList[index - gpId].DViewData.DcAerParam.ChanType.Value = 3;
            foreach (BaseView view in SelectedBinding.SelectedList.Cast<BaseView>().ToList<BaseView>())
            {
                ViewCollection.DcaViewList[index - gpId].DViewData.DcAerParam.ChanValueList[view.GroupId].Value = true;
            }
        }

        private void DcaInadd_Click(object sender, EventArgs e)
        {
            UToolStripMenuItem item = sender as UToolStripMenuItem;
            int index = (int)(sender as UToolStripMenuItem).Tag;
            // Setting ChanType 1 re-types the whole controller as a DCA, including members added
            // earlier while it was a group.
            ViewCollection.DcaViewList[index - gpId].DViewData.DcAerParam.ChanType.Value = 1;
            foreach (BaseView view in SelectedBinding.SelectedList.Cast<BaseView>().ToList<BaseView>())
            {
                ViewCollection.DcaViewList[index - gpId].DViewData.DcAerParam.ChanValueList[view.GroupId].Value = true;
            }
        }

        private void RightMenu_VisibleChanged(object sender, EventArgs e)
        {
            // Runs both when the menu opens and when it closes. On IsDante1616 modules all four
            // parents are hidden together, overriding the hidden state set in RightMenuInit.
            base.RightMenu.Items["AddToDcaInput"].Visible = !Ixdenex.bas.Configuration.BasicConfig.ModuleConfig.ModuleInfo.IsDante1616;
            base.RightMenu.Items["AddToGroupInput"].Visible = !Ixdenex.bas.Configuration.BasicConfig.ModuleConfig.ModuleInfo.IsDante1616;
            base.RightMenu.Items["DelFromDcaInput"].Visible = !Ixdenex.bas.Configuration.BasicConfig.ModuleConfig.ModuleInfo.IsDante1616;
            base.RightMenu.Items["DelFromGroupInput"].Visible = !Ixdenex.bas.Configuration.BasicConfig.ModuleConfig.ModuleInfo.IsDante1616;
        }

        private void RightMenuDis()
        {
            OutputCollectionView view = ViewCollection.GetView<OutputCollectionView>();
            // The four parents are re-enabled on every selection. Visibility of the individual
            // entries is then decided per controller below.
            base.RightMenu.Items["AddToDcaInput"].Enabled = true;
            base.RightMenu.Items["AddToGroupInput"].Enabled = true;
            base.RightMenu.Items["DelFromDcaInput"].Enabled = true;
            base.RightMenu.Items["DelFromGroupInput"].Enabled = true;
            for (int i = 0; i < 8; i++)
            {
                // An add entry shows when this channel is not yet a member and the controller has
                // the matching type, or when IsDcaUse is false. A delete entry shows only for a
                // member of matching type. Example: controller i in use as a group (type 3) with
                // this channel a member hides both DCA entries and group add, and shows group
                // delete.
                bool enabled = !(ViewCollection.DcaViewList[i].DViewData.DcAerParam.ChanValueList[base.GroupId].Value || (ViewCollection.DcaViewList[i].DViewData.DcAerParam.ChanType.Value != 1)) || !ViewCollection.DcaViewList[i].IsDcaUse();
                bool visible = ViewCollection.DcaViewList[i].DViewData.DcAerParam.ChanValueList[base.GroupId].Value && (ViewCollection.DcaViewList[i].DViewData.DcAerParam.ChanType.Value == 1);
                // Entries are found by the same (i + gpId) names RightMenuInit gave them. The loop
                // needs at least eight controllers and a ChanValueList slot at this GroupId.
                ToolStripDropDownItem dcaAddItem = base.RightMenu.Items["AddToDcaInput"] as UToolStripMenuItem;
                dcaAddItem.DropDownItems[(i + gpId).ToString()].Visible = enabled;
                ToolStripDropDownItem dcaDelItem = base.RightMenu.Items["DelFromDcaInput"] as UToolStripMenuItem;
                dcaDelItem.DropDownItems[(i + gpId).ToString()].Visible = visible;
                enabled = !(ViewCollection.DcaViewList[i].DViewData.DcAerParam.ChanValueList[base.GroupId].Value || (ViewCollection.DcaViewList[i].DViewData.DcAerParam.ChanType.Value != 3)) || !ViewCollection.DcaViewList[i].IsDcaUse();
                visible = ViewCollection.DcaViewList[i].DViewData.DcAerParam.ChanValueList[base.GroupId].Value && (ViewCollection.DcaViewList[i].DViewData.DcAerParam.ChanType.Value == 3);
                ToolStripDropDownItem groupAddItem = base.RightMenu.Items["AddToGroupInput"] as UToolStripMenuItem;
                groupAddItem.DropDownItems[(i + gpId).ToString()].Visible = enabled;
                ToolStripDropDownItem groupDelItem = base.RightMenu.Items["DelFromGroupInput"] as UToolStripMenuItem;
                groupDelItem.DropDownItems[(i + gpId).ToString()].Visible = visible;
            }
        }

        /// <summary>
        /// Works out the effective gain shown on the fader from this channel's gain and every bound
        /// controller. Controllers with ChanType above 1 add their Gain. The rest multiply a
        /// percentage that starts at 100, and that percentage scales the distance above Min.
        /// Example: Min -7200, chanGain 0, one group at +400 and one DCA at 50 give linearGroupSum
        /// 400, linearDcaRate 50, aboveMin 7200, dcaCut 3800 and a result of -3400. With no
        /// controllers the result equals chanGain. The event arguments are ignored, and
        /// _outpViewData must already be set.
        /// </summary>
        private void ChanGain_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            int linearGroupSum = 0;
            int linearDcaRate = 100;
            for (int i = 0; i < OutputDcaViewList.Count; i++)
            {
                if (this._outputDcaViewList[i].DViewData.DcAerParam.ChanType.Value > 1)
                {
                    linearGroupSum += this._outputDcaViewList[i].DViewData.DcAerParam.Gain.Value;
                }
                else
                {
                    // Integer division truncates at each step; for example, rates 50 then 33 give
                    // 50*33/100 = 16, not 16.5.
                    linearDcaRate = (linearDcaRate * this._outputDcaViewList[i].DViewData.DcAerParam.Gain.Value) / 100;
                }
            }
            int aboveMin = this._outpViewData.chanGain.Value - ((int)this._outpViewData.chanGain.Min);
            int dcaCut = 0;
            // If the channel's distance above Min plus the group offset is not positive, the fader
            // is clamped to Min and the DCA scaling is skipped.
            if ((aboveMin + linearGroupSum) > 0)
            {
                dcaCut = aboveMin + linearGroupSum;
                dcaCut = (dcaCut * (100 - linearDcaRate)) / 100;
                this.levelTrackBar_Gain.CurrentValidValue = (this._outpViewData.chanGain.Value + linearGroupSum) - dcaCut;
            }
            else
            {
                this.levelTrackBar_Gain.CurrentValidValue = (int)this._outpViewData.chanGain.Min;
            }
            // The computed fader value is also written back to ValidChanGain on the bound data.
            this._outpViewData.ValidChanGain.Value = this.levelTrackBar_Gain.CurrentValidValue;
        }

        public OutputViewData OutpViewData
        {
            get
            {
                return this._outpViewData;
            }
            set
            {
                // Handlers come off the outgoing data before the swap. Assigning null therefore
                // only detaches, because UpdateParam does nothing for null and the controls keep
                // their previous values.
                if (this._outpViewData != null)
                {
                    this._outpViewData.ShowTip.PropertyChanged -= new PropertyChangedEventHandler(this.ShowTip_PropertyChanged);
                    this._outpViewData.ChanGain.PropertyChanged -= new PropertyChangedEventHandler(this.ChanGain_PropertyChanged);
                    this.UnRegistEvent();
                }
                this._outpViewData = value;
                this.UpdateParam();
            }
        }

        public override IViewData ViewData
        {
            get
            {
                return this.OutpViewData;
            }
            set
            {
                // The cast throws InvalidCastException for any IViewData that is not an
                // OutputViewData; null passes through.
                this.OutpViewData = (OutputViewData)value;
            }
        }

        private void UnBindValue()
        {
        }
        public void UpdateParam()
        {
            if (this._outpViewData != null)
            {
                this.myTextBox_ChnnName.Value = this._outpViewData.ChanName;
                this.levelTrackBar_Gain.Value = this._outpViewData.ChanGain;
                this.radioCheckButton_Pre.Value = this._outpViewData.IsPreMeter;
                this.radioCheckButton_M.Value = this._outpViewData.Mute;
                // Meter bounds come from the first and last scale points, for example -78 and 36
                // with the default range.
                this._outpViewData.MeterValue.min = this._divis[0];
                this._outpViewData.MeterValue.max = this._divis[this._divis.Length - 1];
                this.levelDisplay_Meter.Value = this._outpViewData.MeterValue;
                this.myTextBox_Gain.Value = this._outpViewData.ChanGain;
                // GroupId drives the DCA and group menus, DisDanteView and DisPowerView, so it
                // must follow every data change.
                base.GroupId = this._outpViewData.ChanNumber;
                // Fills the tip label right away from the newly bound meter value.
                this.Value_PropertyChanged(null, null);
                this.radioCheckButton1.Value = this._outpViewData.Delay_bypass;
                this.radioCheckButton2.Value = this._outpViewData.Xover_bypass;
                this.radioCheckButton3.Value = this._outpViewData.Equalizer_bypass;
                this.radioCheckButton4.Value = this._outpViewData.Invert_disable;
                this.radioCheckButton5.Value = this._outpViewData.Limit_bypass;

                this.panel_levelTipBg.Visible = this._outpViewData.ShowTip.Value;
                // Remove-then-add keeps exactly one handler even when the same data object is
                // bound again.
                this._outpViewData.ShowTip.PropertyChanged -= new PropertyChangedEventHandler(this.ShowTip_PropertyChanged);
                this._outpViewData.ShowTip.PropertyChanged += new PropertyChangedEventHandler(this.ShowTip_PropertyChanged);

                // Rebinds controllers and computes the initial effective gain before the ChanGain
                // handler is attached.
                this.ReBindGroupAndDca();

                this._outpViewData.ChanGain.PropertyChanged -= new PropertyChangedEventHandler(this.ChanGain_PropertyChanged);
                this._outpViewData.ChanGain.PropertyChanged += new PropertyChangedEventHandler(this.ChanGain_PropertyChanged);

                this.UnRegistEvent();
                this.RegistEvent();

                // Applies the admin flag and fader lock for the current device's user. Nothing
                // happens when no device is connected.
                this.DevManager_DeviceLogined(null, null);
                // A stale copy buffer is dropped so no old channel's data survives the rebind.
                this._copyViewDataListlist.Clear();
            }
        }

        private void ShowTip_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The sender is expected to be the ShowTip NotifyValue<bool>. Any other sender type
            // makes showTip null.
            NotifyValue<bool> showTip = sender as NotifyValue<bool>;
            this.panel_levelTipBg.Visible = showTip.Value;
        }

        void DevManager_DeviceLogined(object sender, NetEventArgs e)
        {
            // Without a current device nothing changes. A non-admin login sets IgnoreLock on the
            // fader, and an admin login changes only Win32.IsAdmin, leaving IgnoreLock as it was.
            if (DevManager.CurrentDevice == null)
                return;

            if (DevManager.CurrentUser.UserType == eUserType.Admin)
            {
                Win32.IsAdmin = true;
            }
            else
            {
                Win32.IsAdmin = false;
                levelTrackBar_Gain.IgnoreLock = true;
            }

        }

        public override List<IViewData> CopyViewDataList
        {
            get
            {
                // Each read rebuilds the list from scratch: first this strip's data, then, for a
                // non-negative channel, the same channel's data from every output-type main view.
                // The shared field is returned, so the next read replaces its contents.
                this._copyViewDataListlist.Clear();
                this._copyViewDataListlist.Add(this._outpViewData);
                if (this._outpViewData.ChanNumber >= 0)
                {
                    foreach (BaseView view in ViewCollection.BaseMainViewDic.Values)
                    {
                        if (view.InOrOut == EViewType.Output)
                        {
                            // The data type name is the view's full type name plus "Data", so a
                            // view SomeView maps to SomeViewData in this assembly. Because
                            // throwOnError is false, a missing type yields null, which is passed
                            // on to GetViewData.
                            Type copyViewDataType = Assembly.GetExecutingAssembly().GetType(view.GetType().Namespace + "." + view.GetType().Name + "Data", false);
                            this._copyViewDataListlist.Add(ViewDataService.GetViewData(copyViewDataType, this._outpViewData.ChanNumber, EViewType.Output, 0));
                        }
                    }
                }
                return this._copyViewDataListlist;
            }
        }

        public List<DcaView> OutputDcaViewList
        {
            get
            {
                return this._outputDcaViewList;
            }
            set
            {
                // Replacing the list recomputes the gain immediately. Handler wiring and the group
                // points change only through ReBindGroupAndDca.
                this._outputDcaViewList = value;
                this.ChanGain_PropertyChanged(null, null);
            }
        }
    }
}
