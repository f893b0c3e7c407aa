/*
 * A WinForms user control that draws one input channel strip: name box, gain fader and text box,
 * level meter with a hover tip, mute and processing buttons, and a network mark. Assigning
 * ViewData stores an InputViewData, and UpdateParam copies its values into the controls and
 * subscribes to its changes; Init must run before that, because it builds MixInBtn and the meter
 * scale that UpdateParam reads. DCA views bound through BindDcaView feed ChanGain_PropertyChanged,
 * which works out the fader's effective gain and writes it back to the data. A right-click menu
 * adds the selected strips to DCA or group entries, or removes them. A mouse down makes this
 * channel the current input and refreshes the other input views and the source view.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Serialization;
using Ixdenex.app.Properties;
using Ixdenex.app.Service;
using Ixdenex.app.View.SimpleView.CollectionView;
using Ixdenex.bas;
using Ixdenex.bas.Manager;
using Ixdenex.bas.NetData;
using Ixdenex.gui;
using Ixdenex.gui.Lib;
using Ixdenex.gui.UserControls;
using System.Windows.Forms;
using static Ixdenex.bas.Configuration.BasicConfig;
using Application = System.Windows.Forms.Application;
using static Ixdenex.app.Configuration.DeviceConfig;

namespace Ixdenex.app.View.SimpleView {
	/// <summary>
	/// Keeps the control out of the designer toolbox; it is built in code and given data through
	/// ViewData.
	/// </summary>
	[System.ComponentModel.ToolboxItem(false)]
	public class InputView : BaseView {

		/// <summary>
		/// This is the offset for submenu item names and tags. RightMenuDis and SetText look items
		/// up by the same i + gpId key.
		/// </summary>
		private const int gpId = 37;
		/// <summary>
		/// Inclusive upper bound of the network channel range on a single-DSP device; DisDanteView
		/// and OnControlAndChild_MouseDown both test it.
		/// </summary>
		private readonly int _danteEndIndex = 15;
		/// <summary>
		/// Inclusive lower bound of that range. With these two values, channels 8 through 15 count
		/// as network channels.
		/// </summary>
		private readonly int _danteStartIndex = 8;
		/// <summary>
		/// Default strip color, replaced in InitUi when SysConfig.InViewColor holds at least three
		/// parts.
		/// </summary>
		private Color _iBackColor = Color.FromArgb(9, 23, 38);
		/// <summary>
		/// DCA and group views this strip belongs to. BindDcaView and UnBindDcaView keep it free of
		/// duplicates, and ChanGain_PropertyChanged reads it to compute the effective gain.
		/// </summary>
		private List<DcaView> _inputDcaViewList = new List<DcaView>();
		
		/// <summary>
		/// Meter scale points from GetMeterRange, set in Init. UpdateParam uses the first entry as
		/// the meter minimum and the last as its maximum, so the list must run from low to high.
		/// </summary>
		private float[] _divis;
		/// <summary>
		/// Masked tick count taken at the last meter value change.
		/// </summary>
		private int _tickCount;
		 
		/// <summary>
		/// Parents of the four right-click submenus, built in RightMenuInit and later looked up by
		/// name.
		/// </summary>
		private UToolStripMenuItem additem1;
		private UToolStripMenuItem additem2;
		private UToolStripMenuItem delitem1;
		private UToolStripMenuItem delitem2;
		/// <summary>
		/// Created in Init, not in InitializeComponent, so it is null until Init has run.
		/// </summary>
		public CheckedButton MixInBtn;

		private MyTextBox myTextBox_ChnnName;
		private LevelDisplay levelDisplay_Meter;
		private LevelTrackBar levelTrackBar_Gain;
		private MyTextBox myTextBox_Gain;
		private CheckedButton radioCheckButton_M;
		private CheckedButton radioCheckButton1;
		private CheckedButton radioCheckButton2;
		private CheckedButton radioCheckButton3;
		private CheckedButton radioCheckButton4;
		private CheckedButton radioCheckButton5;
		private CheckedButton radioCheckButton6;
		private PictureBox dantePic;
		private Panel panel_levelTipBg;
		private Label label_level;
		private CheckedButton radioCheckButton_Pre;
		/// <summary>
		/// One buffer that CopyViewDataList refills on every read and UpdateParam clears.
		/// </summary>
		private readonly List<IViewData> _copyViewDataListlist = new List<IViewData>();
		private System.ComponentModel.IContainer components = null;

		//--------------------------
		public InputView() {
			// Controls must exist before anything below touches them. RightMenuInit must run
			// before the VisibleChanged hook, because that handler looks the entries up by name.
			InitializeComponent();
			CurrentIoView.InOrOutChannelChange += UpdateAllMixerData;
			DevManager.DeviceLogined += DevLoginedHandle;
			RightMenuInit();
			RightMenu.VisibleChanged += RightMenu_VisibleChanged;
			InitUi();
			Resize += InputView_Resize;
			// Stretches the tip background that SetImage puts on the label across the label's
			// size.
			label_level.BackgroundImageLayout = ImageLayout.Stretch;	
		}

		/// <summary>
		/// The layout was designed at a height of 233, so place is the scale factor. At a height of
		/// 466, place is 2, the mute top is 62 and the tip panel top is 112. At 233, the fader and
		/// meter get 233 - 73 = 160, matching the designer size.
		/// </summary>
		private void InputView_Resize(object sender, EventArgs e) {

			// Suspending layout stops a relayout for each size change. ResumeLayout(false) then
			// resumes without forcing an immediate layout pass.
			this.SuspendLayout();
			var place = this.Height / 233f;

			// Leaves 73 pixels for the name box above and the gain box below; only the height
			// changes, not the top.
			this.levelTrackBar_Gain.Height = this.Height - 73;
			this.levelDisplay_Meter.Height = this.Height - 73;
			this.radioCheckButton_M.Top = (int) (31 * place);
			this.panel_levelTipBg.Top = (int) (56 * place);
			this.ResumeLayout(false);
		}

		private void RightMenu_VisibleChanged(object sender, EventArgs e) {
			// Runs on every show and hide of the menu, so the four entries follow the module type
			// at that moment.
			RightMenu.Items["AddToDcaInput"].Visible = !ModuleConfig.ModuleInfo.IsDante1616;
			RightMenu.Items["AddToGroupInput"].Visible = !ModuleConfig.ModuleInfo.IsDante1616;
			RightMenu.Items["DelFromDcaInput"].Visible = !ModuleConfig.ModuleInfo.IsDante1616;
			RightMenu.Items["DelFromGroupInput"].Visible = !ModuleConfig.ModuleInfo.IsDante1616;
		}

		/// <summary>
		/// Logging in can change the module information, so the network mark and Phant state are
		/// worked out again.
		/// </summary>
		private void DevLoginedHandle(object sender, EventArgs e) {
			DisDanteView();
		}

		/// <summary>
		/// Expects at least five images in this order: network mark, tip background, fader button,
		/// meter DownToUpImage and meter back image.
		/// </summary>
		public void SetImage(Image[] images) {
			dantePic.Image = images[0];
			label_level.BackgroundImage = images[1];
			levelTrackBar_Gain.ButtonImage = images[2];
			levelDisplay_Meter.DownToUpImage = images[3];
			levelDisplay_Meter.MeterBackImage = images[4];
		}

		/// <summary>
		/// Shows the network mark and disables the Phant button on network channels. With a single
		/// DSP these are channels 8 to 15 inclusive; with a double DSP, 16 and up. Without network
		/// audio every channel gets the button back.
		/// </summary>
		public void DisDanteView() {
			if (ModuleInfo.IsHaveDante && !ModuleInfo.IsHaveDoubleDsp) {
				if (GroupId >= _danteStartIndex && GroupId <= _danteEndIndex) {
					dantePic.Visible = true;
					radioCheckButton1.Enabled = false;
				} else {
					dantePic.Visible = false;
					radioCheckButton1.Enabled = true;
				}
			} else if (ModuleInfo.IsHaveDante && ModuleInfo.IsHaveDoubleDsp) {
				// With a double DSP there is no upper bound: every channel from 16 up counts as a
				// network channel.
				if (GroupId >= 16)
				{
					radioCheckButton1.Enabled = false;
					dantePic.Visible = true;
				} else {
					radioCheckButton1.Enabled = true;
					dantePic.Visible = false;
				}
			} else {
				radioCheckButton1.Enabled = true;
				dantePic.Visible = false;
			}
		}

		/// <summary>
		/// Removing every handler before adding it back keeps one subscription per bound DCA, and
		/// removing one that was never added does nothing. The final call refreshes the effective
		/// gain at once.
		/// </summary>
		public void ReBindGroupAndDca() {
			// InputDcaViewList returns the same list as _inputDcaViewList, so both loops walk the
			// same entries.
			for (int i = 0; i < InputDcaViewList.Count; i++) {
				_inputDcaViewList[i].DViewData.DcAerParam.Gain.PropertyChanged -= ChanGain_PropertyChanged;
			}
			for (int i = 0; i < InputDcaViewList.Count; i++) {
				_inputDcaViewList[i].DViewData.DcAerParam.Gain.PropertyChanged += ChanGain_PropertyChanged;
			}

			// Group points on the fader are shown only while at least one DCA or group is bound.
			if (InputDcaViewList.Count > 0)
				levelTrackBar_Gain.IsShowGroupPoint = true;
			else
				levelTrackBar_Gain.IsShowGroupPoint = false;

			// The handler ignores both arguments, so passing null event data is enough.
			ChanGain_PropertyChanged(this, null);
		}

		//--------------------------
		//右键
		private void RightMenuInit() {
			// Builds four submenus of eight items each. Every item is named and tagged with its
			// zero-based DCA index plus gpId, so index 0 becomes "37", and the click handlers
			// subtract gpId to get the index back. The text starts as 1..8 until SetText puts in
			// the DCA names.
			int index;
			// Add-to-DCA submenu. Each item's click handler uses the item's own Tag, so the DCA
			// index does not depend on the item's text.
			ToolStripItem[] ts1 = new ToolStripItem[8];
			for (int i = 0; i < 8; i++) {
				index = i + 1;
				var ms1 = new UToolStripMenuItem(index.ToString(),
					null, DcaInadd_Click) {
					Tag = i + gpId
				};
				index = i + gpId;
				ms1.Name = index.ToString();
				ts1[i] = ms1;
			}
			// Starts hidden. RightMenu_VisibleChanged sets its visibility each time the menu
			// opens.
			additem1 = new UToolStripMenuItem(Resources.MouseMeun_DcaSet, null, ts1) { Name = "AddToDcaInput", Visible = false };
			// The entry is added only when no item of that name exists yet, so a second call does
			// not duplicate it.
			if (!RightMenu.Items.ContainsKey(additem1.Name)) RightMenu.Items.Add(additem1);


			// Add-to-group submenu, keyed the same way, so RightMenuDis and SetText can reach item
			// i in any of the four submenus by the name i + gpId.
			ToolStripItem[] ts2 = new ToolStripItem[8];
			for (int i = 0; i < 8; i++) {
				index = i + 1;
				var ms1 = new UToolStripMenuItem(index.ToString(),
					null, GroupInadd_Click) { Tag = i + gpId };
				index = i + gpId;
				ms1.Name = index.ToString();
				ts2[i] = (ms1);
			}
			additem2 = new UToolStripMenuItem(Resources.MouseMeun_GroupSet, null, ts2) { Name = "AddToGroupInput", Visible = false };
			if (!RightMenu.Items.ContainsKey(additem2.Name)) RightMenu.Items.Add(additem2);

			// Remove-from-DCA submenu.
			ToolStripItem[] ts3 = new ToolStripItem[8];
			for (int i = 0; i < 8; i++) {
				index = i + 1;
				var ms1 = new UToolStripMenuItem(index.ToString(),
					null, DcaIndel_Click) { Tag = i + gpId };
				index = i + gpId;
				ms1.Name = index.ToString();
				ts3[i] = ms1;
			}
			delitem1 = new UToolStripMenuItem(Resources.MouseMeun_DcaCancel, null, ts3) { Name = "DelFromDcaInput", Visible = false };
			if (!RightMenu.Items.ContainsKey(delitem1.Name)) RightMenu.Items.Add(delitem1);

			// Remove-from-group submenu.
			ToolStripItem[] ts4 = new ToolStripItem[8];
			for (int i = 0; i < 8; i++) {
				index = i + 1;
				var ms1 = new UToolStripMenuItem(index.ToString(),
					null, GroupIndel_Click) { Tag = i + gpId };
				index = i + gpId;
				ms1.Name = index.ToString();
				ts4[i] = ms1;
			}
			delitem2 = new UToolStripMenuItem(Resources.MouseMeun_GroupCancel, null, ts4) { Name = "DelFromGroupInput", Visible = false };
			if (!RightMenu.Items.ContainsKey(delitem2.Name)) RightMenu.Items.Add(delitem2);
		}

		//--------------------------
		private void SaveLocal_Click(object sender, EventArgs e) {
			if (InpViewData != null) {
				var sdlg = new SaveFileDialog { Filter = @"(*.bin)|*.bin" };
				if (sdlg.ShowDialog() == DialogResult.OK) {
				}
			}
		}

		private void SaveItem_Click(object sender, EventArgs e) {
			if (InpViewData != null) {
				if ((DevManager.CurrentDevice != null)) {
				}
			}
		}

		//---------------
		public void BindDcaView(DcaView dcaview) {
			// A null view or one already bound changes nothing. Only a real addition rebinds and
			// recomputes the gain.
			if (dcaview != null) {
				if (!_inputDcaViewList.Contains(dcaview)) {
					_inputDcaViewList.Add(dcaview);
					ReBindGroupAndDca();
				}
			}
		}

		/// <summary>
		/// A null view or one not bound changes nothing.
		/// </summary>
		public void UnBindDcaView(DcaView dcaview) {
			if (dcaview != null) {
				if (_inputDcaViewList.Contains(dcaview)) {
					_inputDcaViewList.Remove(dcaview);
					ReBindGroupAndDca();
				}
			}
		}

		//---------------
		private float[] GetMeterRange() {
			// Parses a comma-separated list of numbers. For example, "-60,-30,0" gives [-60, -30,
			// 0]. Convert.ToSingle follows the current culture and throws FormatException on a
			// part that is not a number.
			if (SysConfig.InMeterConf != null) {
				var spStrings = SysConfig.InMeterConf.Split(',');
				var results = new float[spStrings.Length];
				for (int i = 0; i < spStrings.Length; i++) {
					results[i] = Convert.ToSingle(spStrings[i]);
				}
				return results;
			} else {
				// The default scale runs from -78 to 36, 12 apart except for the first step of 18.
				var results = new[] { -78f, -60f, -48f, -36f, -24f, -12f, 0f, 12f, 24f, 36f };
				return results;
			}
		}

		private void GroupIndel_Click(object sender, EventArgs e) {

			var argsender = sender as ToolStripMenuItem;
			// Tag holds i + gpId as a boxed int, so Tag 39 maps to DcaViewList[2], the third
			// entry.
			var index = (int)(sender as ToolStripMenuItem).Tag;

			// Applies to every selected strip, not just this one, using each strip's GroupId as
			// the member index. ToList snapshots the selection first. Cast throws
			// InvalidCastException if a selected item is not a BaseView.
			foreach (var viewData in SelectedBinding.SelectedList.Cast<BaseView>().ToList()) {
				// Clearing the flag only removes membership. The entry's ChanType stays as it was.
				ViewCollection.DcaViewList[index - gpId].DViewData.DcAerParam.ChanValueList[viewData.GroupId].Value = false;
			}
		}

		private void DcaIndel_Click(object sender, EventArgs e) {

			var argsender = sender as ToolStripMenuItem;
			var index = (int)(sender as ToolStripMenuItem).Tag;
			foreach (var viewData in SelectedBinding.SelectedList.Cast<BaseView>().ToList()) {
				// Uses the same steps as GroupIndel_Click: the DCA index comes from the clicked
				// item's Tag, and each selected strip's GroupId picks the flag to clear.
				ViewCollection.DcaViewList[index - gpId].DViewData.DcAerParam.ChanValueList[viewData.GroupId].Value = false;
			}
		}

		private void GroupInadd_Click(object sender, EventArgs e) {

			var argsender = sender as ToolStripMenuItem;
			var index = (int)(sender as ToolStripMenuItem).Tag;
			// The type is set for the whole entry before membership, so channels already in it are
			// handled by type 2 rules from then on.
			ViewCollection.DcaViewList[index - gpId].DViewData.DcAerParam.ChanType.Value = 2;
			foreach (var viewData in SelectedBinding.SelectedList.Cast<BaseView>().ToList()) {
				// Each selected strip's GroupId picks the member flag to set.
				ViewCollection.DcaViewList[index - gpId].DViewData.DcAerParam.ChanValueList[viewData.GroupId].Value = true;
			}
		}

		private void DcaInadd_Click(object sender, EventArgs e) {

			var argsender = sender as ToolStripMenuItem;
			var index = (int)(sender as ToolStripMenuItem).Tag;
			// Type 0 marks the entry as a DCA, and a later group add on the same entry switches it
			// to 2.
			ViewCollection.DcaViewList[index - gpId].DViewData.DcAerParam.ChanType.Value = 0;
			foreach (var viewData in SelectedBinding.SelectedList.Cast<BaseView>().ToList()) {
				ViewCollection.DcaViewList[index - gpId].DViewData.DcAerParam.ChanValueList[viewData.GroupId].Value = true;
			}
		}

		//可用则可添加、不可用则可删除
		private void RightMenuDis() {
			var view = ViewCollection.GetView<InputCollectionView>();
			// All four top entries are enabled again first, and then each submenu item gets its
			// own visibility.
			RightMenu.Items["AddToDcaInput"].Enabled = true;
			RightMenu.Items["AddToGroupInput"].Enabled = true;
			RightMenu.Items["DelFromDcaInput"].Enabled = true;
			RightMenu.Items["DelFromGroupInput"].Enabled = true;
			for (int i = 0; i < 8; i++) {

				// This equals (not a member and type 0) or the entry is not in use. For example,
				// an unused entry always shows in the add list, while an in-use type-0 entry that
				// already holds this channel is hidden there and shows in the delete list. A
				// type-1 entry in use shows in neither list.
				var visadd1 = !(ViewCollection.DcaViewList[i].DViewData.DcAerParam.ChanValueList[GroupId].Value == true ||
								 ViewCollection.DcaViewList[i].DViewData.DcAerParam.ChanType.Value != 0) ||
								!ViewCollection.DcaViewList[i].IsDcaUse();
				var visdel1 =  (ViewCollection.DcaViewList[i].DViewData.DcAerParam.ChanValueList[GroupId].Value == true &&
								 ViewCollection.DcaViewList[i].DViewData.DcAerParam.ChanType.Value == 0);

				(RightMenu.Items["AddToDcaInput"] as UToolStripMenuItem).DropDownItems[(i + gpId).ToString()].Visible = visadd1;
				(RightMenu.Items["DelFromDcaInput"] as UToolStripMenuItem).DropDownItems[(i + gpId).ToString()].Visible = visdel1;

				// The group lists follow the same rule with type 2 in place of type 0.
				var visadd2 = !(ViewCollection.DcaViewList[i].DViewData.DcAerParam.ChanValueList[GroupId].Value == true ||
								  ViewCollection.DcaViewList[i].DViewData.DcAerParam.ChanType.Value != 2) ||
								 !ViewCollection.DcaViewList[i].IsDcaUse();
				var visdel2 = (ViewCollection.DcaViewList[i].DViewData.DcAerParam.ChanValueList[GroupId].Value == true &&
								 ViewCollection.DcaViewList[i].DViewData.DcAerParam.ChanType.Value == 2);

				(RightMenu.Items["AddToGroupInput"] as UToolStripMenuItem).DropDownItems[(i + gpId).ToString()].Visible = visadd2;
				(RightMenu.Items["DelFromGroupInput"] as UToolStripMenuItem).DropDownItems[(i + gpId).ToString()].Visible = visdel2;
			}
		}

		/// <summary>
		/// Only the top-level entries are retranslated, because the submenu items carry DCA names
		/// from SetText.
		/// </summary>
		public override void ChangeLanguage() {

			if (RightMenu.Items.ContainsKey("AddToDcaInput")) RightMenu.Items["AddToDcaInput"].Text = Resources.MouseMeun_DcaSet;
			if (RightMenu.Items.ContainsKey("AddToGroupInput")) RightMenu.Items["AddToGroupInput"].Text = Resources.MouseMeun_GroupSet;
			if (RightMenu.Items.ContainsKey("DelFromDcaInput")) RightMenu.Items["DelFromDcaInput"].Text = Resources.MouseMeun_DcaCancel;
			if (RightMenu.Items.ContainsKey("DelFromGroupInput")) RightMenu.Items["DelFromGroupInput"].Text = Resources.MouseMeun_GroupCancel;
			if (RightMenu.Items.ContainsKey("Copy")) RightMenu.Items["Copy"].Text = Resources.MouseMeun_Copy;
			if (RightMenu.Items.ContainsKey("Paste")) RightMenu.Items["Paste"].Text = Resources.MouseMeun_Paste;
			base.ChangeLanguage();
		}

		/// <summary>
		/// Assumes DcaViewList holds at least eight entries.
		/// </summary>
		private void SetText() {
			// All four submenus get the same DCA name at index i, so the add and delete lists
			// always match.
			for (int i = 0; i < 8; i++) {
				(RightMenu.Items["AddToDcaInput"] as UToolStripMenuItem).DropDownItems[(i + gpId).ToString()].Text = ViewCollection.DcaViewList[i].DViewData.DcAerParam.DCAName.Value;
				(RightMenu.Items["DelFromDcaInput"] as UToolStripMenuItem).DropDownItems[(i + gpId).ToString()].Text = ViewCollection.DcaViewList[i].DViewData.DcAerParam.DCAName.Value;
				(RightMenu.Items["AddToGroupInput"] as UToolStripMenuItem).DropDownItems[(i + gpId).ToString()].Text = ViewCollection.DcaViewList[i].DViewData.DcAerParam.DCAName.Value;
				(RightMenu.Items["DelFromGroupInput"] as UToolStripMenuItem).DropDownItems[(i + gpId).ToString()].Text = ViewCollection.DcaViewList[i].DViewData.DcAerParam.DCAName.Value;
			}
		}

		//--------------
		public void UpdateAllMixerData(object sender, EventArgs e) {
		}
		//-------------
		public override void Init() {
			// Base initialisation runs first. IsShowQicBtn then applies the visibility of the mute
			// and processing buttons.
			base.Init();
			IsShowQicBtn();
			var bottom = myTextBox_Gain.Bottom + 4;
			var left = myTextBox_Gain.Left + 1;
			var width = myTextBox_Gain.Width / 8 - 2;
			var height = width;
			var cCol = Color.Red;
			// MixInBtn takes the E button's unchecked color as its own unchecked color.
			var gcol = radioCheckButton2.UnCheckedColor;

			// Hidden here; UpdateParam shows it when SysConfig.IsShowMixIn is set. It sits 2
			// pixels below the gain box at the same size.
			MixInBtn = new CheckedButton() {
				Width = myTextBox_Gain.Width,
				Height = myTextBox_Gain.Height,
				Location = new Point(myTextBox_Gain.Left, myTextBox_Gain.Bottom + 2),
				CheckedColor = cCol,
				UnCheckedColor = gcol,
				Visible = false
			};
			this.Controls.Add(MixInBtn);
			_divis = GetMeterRange();
			levelDisplay_Meter.DividedPoints = _divis;
			// These fader scale points replace the designer's pair of -72 and 12.
			levelTrackBar_Gain.DividedPoints = new[] { -7200, -3600, -1200, -800, -400, 0, 400, 800, 1200 };
			Refresh();
		}

		/// <summary>
		/// Hides or shows only the mute button and buttons 1 to 5. The Pre and MIX buttons are not
		/// affected.
		/// </summary>
		private void IsShowQicBtn() {
			radioCheckButton_M.Visible = !SysConfig.IsNotShowQicBtn;
			radioCheckButton1.Visible = !SysConfig.IsNotShowQicBtn;
			radioCheckButton2.Visible = !SysConfig.IsNotShowQicBtn;
			radioCheckButton3.Visible = !SysConfig.IsNotShowQicBtn;
			radioCheckButton4.Visible = !SysConfig.IsNotShowQicBtn;
			radioCheckButton5.Visible = !SysConfig.IsNotShowQicBtn;
		}

		/// <summary>
		/// A null data object leaves every control as it was.
		/// </summary>
		private void UpdateParam() {
			if (InpViewData != null) {
				radioCheckButton1.Value = InpViewData.Phant;
				radioCheckButton2.Value = InpViewData.ExpanderBypass;
				radioCheckButton3.Value = InpViewData.EqualizerBypass;
				radioCheckButton4.Value = InpViewData.CommpressBypass;
				radioCheckButton5.Value = InpViewData.AgcBypass;
				radioCheckButton_M.Value = InpViewData.Mute;
				panel_levelTipBg.Visible = InpViewData.ShowTip.Value;

				// Removing before adding keeps one handler when the same data is set again. The
				// direct call syncs the tip panel now.
				InpViewData.ShowTip.PropertyChanged -= ShowTip_PropertyChanged;
				InpViewData.ShowTip.PropertyChanged += ShowTip_PropertyChanged;
				ShowTip_PropertyChanged(InpViewData.ShowTip, null);

				// Queues a label refresh with the meter's current value before the new meter value
				// is attached.
				Value_PropertyChanged(null, null);
				myTextBox_ChnnName.Value = InpViewData.ChanName;
				levelTrackBar_Gain.Value = InpViewData.ChanGain;
				myTextBox_Gain.Value = InpViewData.ChanGain;
				radioCheckButton_Pre.Value = InpViewData.IsPreMeter;
				// _divis is set in Init, so Init must run before ViewData is assigned. MixInBtn
				// below has the same need.
				InpViewData.MeterValue.min = _divis[0];
				InpViewData.MeterValue.max = _divis[_divis.Length-1];
				levelDisplay_Meter.Value = InpViewData.MeterValue;
				// DisDanteView and RightMenuDis read GroupId as this channel's index.
				GroupId = InpViewData.ChanNumber;
				// Sets IgnoreLock on the gain fader for every strip that gets data.
				levelTrackBar_Gain.IgnoreLock = true;
				MixInBtn.Visible = SysConfig.IsShowMixIn;
				// Runs after GroupId is set and before the ChanGain subscription below. Its final
				// call already computes the effective gain for the new data.
				ReBindGroupAndDca();
				// Resubscribes on the meter value assigned above, keeping one handler on it.
				UnRegistEvent();
                RegistEvent();
				// Removing the handler first keeps one subscription when the same data is assigned
				// again.
				InpViewData.ChanGain.PropertyChanged -= ChanGain_PropertyChanged;
				InpViewData.ChanGain.PropertyChanged += ChanGain_PropertyChanged;
				_copyViewDataListlist.Clear();
			}
		}


		/// <summary>
		/// Works out the fader's effective gain from the channel gain and every bound DCA or group.
		/// Entries with ChanType 0 or 1 multiply a percentage rate, and the others add their gain.
		/// For example, two entries at 50 give a rate of 100*50/100 = 50, then 50*50/100 = 25,
		/// truncated at each step.
		/// </summary>
		private void ChanGain_PropertyChanged(object sender, PropertyChangedEventArgs e) {
			// With no data, the fader's valid value is left unchanged.
			if (InpViewData == null) return;
			int linearGroupSum = 0;
			int linearDcaRate = 100;
			for (int i = 0; i < InputDcaViewList.Count; i++) {
				// ChanType 0 or 1 scales the rate by a percentage. Any other type adds its gain to
				// the group sum; with a sum of 0, only the rate has an effect.
				if (InputDcaViewList[i].DViewData.DcAerParam.ChanType.Value <= 1) {
					linearDcaRate = linearDcaRate * InputDcaViewList[i].DViewData.DcAerParam.Gain.Value / 100;
				} else {
					linearGroupSum += InputDcaViewList[i].DViewData.DcAerParam.Gain.Value;
				}
			}
			// This is the offset of the gain above its minimum. With gain -200, Min -7200, group
			// sum 100 and rate 50: val2 = 7100*50/100 = 3550, so the valid value is -200+100-3550
			// = -3650. A rate of 100 gives gain plus group sum, and a rate of 0 gives Min.
			var val = InpViewData.chanGain.Value - (int) InpViewData.chanGain.Min;
			int val2 = 0;
			if (val + linearGroupSum > 0) {
				val2 = val + linearGroupSum;
				val2 = val2*(100 - linearDcaRate)/100;
				levelTrackBar_Gain.CurrentValidValue = InpViewData.chanGain.Value + linearGroupSum - val2;
			} else {
				// When the gain plus the group sum is at or below the minimum, the effective value
				// is pinned to Min.
				levelTrackBar_Gain.CurrentValidValue = (int)InpViewData.chanGain.Min;
			}
			// The effective value is written back to the data, so readers of ValidChanGain see the
			// same number the fader shows.
			InpViewData.ValidChanGain.Value = levelTrackBar_Gain.CurrentValidValue;
		}

		private void ShowTip_PropertyChanged(object sender, PropertyChangedEventArgs e) {
			// The sender must be the ShowTip value itself, as UpdateParam passes it.
			var p = sender as NotifyValue<bool>;

			panel_levelTipBg.Visible = p.Value;
		}

		//-------------
		public override void OnControlAndChild_MouseDown(object sender, MouseEventArgs e) {
			// Without bound data the click is ignored entirely. Clicks on the MIX button take
			// focus but do not change the current channel.
			if (InpViewData == null)
				return;
			// Focus is taken before the MIX button check, so a click on MIX still focuses the
			// strip.
			Focus();
			if (sender == radioCheckButton6)
				return;
			int lastInNum = CurrentIoView.CurrentInNumber;
			// Makes this strip the current input, then reloads every input-type main view with
			// this channel's data.
			CurrentIoView.CurrentInNumber = InpViewData.ChanNumber;
			foreach (var view in ViewCollection.BaseMainViewDic.Values.Where(b => b.InOrOut == EViewType.Input)) {
				ViewCollection.UpdateViewData(view.GetType(), InpViewData.ChanNumber, EViewType.Input, 0);
			}

			// Shows the main view's input button panel and closes its open views.
			var mainView = ViewCollection.GetView<MainView>();
			mainView.SetBtnPanel("Input", true);
			mainView.CloseViews();

			// On a 1616 module, input 16 maps to network channel 1. Otherwise the number is input
			// minus 7, so input 8 gives 1 and input 15 gives 8.
			var sourceView = ViewCollection.GetView<InputSourceView>();
			//dante通道
			if (ModuleConfig.ModuleInfo.IsDante1616)
				sourceView.CurDanteChnNum = CurrentIoView.CurrentInNumber - 15;
			else
				sourceView.CurDanteChnNum = 8 - _danteEndIndex + CurrentIoView.CurrentInNumber;
			sourceView.Sensitivity_Changed(null, null);

			// The view is switched only when the module has network audio. Without it, neither
			// branch runs and the source view keeps its current view.
			if (ModuleInfo.IsHaveDante && !ModuleInfo.IsHaveDoubleDsp) {
				if (CurrentIoView.CurrentInNumber >= _danteStartIndex && CurrentIoView.CurrentInNumber <= _danteEndIndex) {
					sourceView.ChangeView(true);
					// The source view gets the zero-based network channel, which is one less than
					// CurDanteChnNum.
					sourceView.DanteDevChanged(sourceView.CurDanteChnNum - 1);
				} else {
					sourceView.ChangeView(false);
				}
			} else if (ModuleInfo.IsHaveDante && ModuleInfo.IsHaveDoubleDsp) {
				if (CurrentIoView.CurrentInNumber >= 16)
				{
					sourceView.ChangeView(true);
					sourceView.DanteDevChanged(sourceView.CurDanteChnNum - 1);
				} else {
					sourceView.ChangeView(false);
				}
			}
			// Refreshes the submenu items for this channel before the base handler runs.
			RightMenuDis();
			var inputCollectionView = ViewCollection.GetView<InputCollectionView>();
			// Recolors every strip, so the new current channel can be shown as selected.
			inputCollectionView.SetAllViewColor();
			base.OnControlAndChild_MouseDown(sender, e);
		}
		//----------------
		public override void ViewDispose() {
			// Base clean-up runs first. Dispose then calls Dispose(true) below, which releases
			// components.
			base.ViewDispose();
			base.Dispose();
		}

		/// <summary>
		/// Only acts while ShowTip does not keep the tip on. N0 shows the level as a whole number.
		/// </summary>
		private void levelDisplay_Meter_MouseHover(object sender, EventArgs e) {
			// While ShowTip is on, the tip panel is held visible by ShowTip_PropertyChanged, so
			// hover and leave do nothing.
			if (InpViewData.ShowTip.Value) return;

			panel_levelTipBg.Visible = true;
			label_level.Text = string.Format("{0:N0}", levelDisplay_Meter.CurrentValue);
		}

		/// <summary>
		/// Hides the tip again when the pointer leaves, unless ShowTip keeps it on.
		/// </summary>
		private void levelDisplay_Meter_MouseLeave(object sender, EventArgs e) {
			if (InpViewData.ShowTip.Value) return;

			panel_levelTipBg.Visible = false;
		}


		/// <summary>
		/// The meter's Value must be set first. UpdateParam assigns it before calling this.
		/// </summary>
		private void RegistEvent() {
			(this.levelDisplay_Meter.Value as INotifyPropertyChanged).PropertyChanged += Value_PropertyChanged;
		}

		/// <summary>
		/// In the ViewData setter this runs while the meter still holds the old value, so the old
		/// subscription is removed. In UpdateParam it runs on the new value, where removing a
		/// handler that was never added does nothing.
		/// </summary>
		private void UnRegistEvent() {
			(this.levelDisplay_Meter.Value as INotifyPropertyChanged).PropertyChanged -= Value_PropertyChanged;
		}

		/// <summary>
		/// Each meter value change queues an update of the tip label's text.
		/// </summary>
		private void Value_PropertyChanged(object sender, PropertyChangedEventArgs e) {
			// Masking clears the sign bit, so the tick count stays non-negative after it wraps.
			int diff = (Environment.TickCount & int.MaxValue) - _tickCount;
			_tickCount = Environment.TickCount & int.MaxValue;
			// BeginInvoke queues the label update on the control's UI thread, and it needs the
			// window handle to exist.
			this.BeginInvoke(new Action(() => {
							  label_level.Text = string.Format("{0:N0}", levelDisplay_Meter.CurrentValue);
						  }));
		}


		private void InitUi() {
			// The path is relative to the program's startup folder. A missing file keeps the
			// fader's button image as it is.
			var path = Path.Combine(Application.StartupPath, @"image\IN_Track.png");
			// The file stays locked while the Image loaded from it is alive.
			if (File.Exists(path))
				this.levelTrackBar_Gain.ButtonImage = Image.FromFile(path);

			// The MIX button is shown only when SysConfig.IsShowInputMixer is set.
			radioCheckButton6.Visible = SysConfig.IsShowInputMixer;
			// With neither mixer shown, every control moves down 3 pixels, once at construction.
			if (!SysConfig.IsShowInputMixer && !SysConfig.IsShowOutputMixer) {
				// This covers only controls added in InitializeComponent. MixInBtn is added later
				// in Init and is not moved.
				foreach (Control ctl in this.Controls) {
					ctl.Top += 3;
				}
			}

			// The tip stays hidden until data arrives. UpdateParam then shows or hides it from
			// ShowTip.
			panel_levelTipBg.Visible = false;

			// Expects "r,g,b", and fewer than three parts keeps the default color. Non-numeric
			// parts throw FormatException, and values outside 0..255 throw ArgumentException.
			var colorStr = SysConfig.InViewColor.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
			// For example, "20,40,60" gives the color with red 20, green 40 and blue 60.
			if (colorStr.Length >= 3) {
				_iBackColor = Color.FromArgb(Convert.ToInt32(colorStr[0]), Convert.ToInt32(colorStr[1]), Convert.ToInt32(colorStr[2]));
			}
		}

		/// <summary>
		/// Set only through the ViewData setter, which also moves the event subscriptions.
		/// </summary>
		public InputViewData InpViewData { get; private set; }


		/// <summary>
		/// Handlers are removed from the old data before the switch. UpdateParam then attaches them
		/// to the new data.
		/// </summary>
		public override IViewData ViewData {
			get { return InpViewData; }
			set {
				if (InpViewData != null) {
					InpViewData.ShowTip.PropertyChanged -= ShowTip_PropertyChanged;
					InpViewData.ChanGain.PropertyChanged -= ChanGain_PropertyChanged;
					UnRegistEvent();
				}
				// A value that is not an InputViewData throws InvalidCastException. Null is
				// stored, and UpdateParam then leaves the controls showing the previous channel.
				InpViewData = (InputViewData)value;
				UpdateParam();
			}
		}

		/// <summary>
		/// The first entry is this strip's own data, then one per input view type. Each type is
		/// found by taking the view's full type name plus "Data" in the executing assembly, and a
		/// missing type yields null instead of an exception. The same list is cleared and refilled
		/// on each read, so earlier results change too.
		/// </summary>
		public override List<IViewData> CopyViewDataList {
			get {
				_copyViewDataListlist.Clear();
				_copyViewDataListlist.Add(InpViewData);
				// A negative channel number returns a list that holds only this strip's data.
				if (InpViewData.ChanNumber >= 0) {
					foreach (var view in ViewCollection.BaseMainViewDic.Values) {
						if (view.InOrOut == EViewType.Input) {
							// For a view type C in namespace A.B, this looks up "A.B.CData".
							Type t = Assembly.GetExecutingAssembly().GetType(view.GetType().Namespace + "." + view.GetType().Name + "Data", false);
							_copyViewDataListlist.Add(ViewDataService.GetViewData(t, InpViewData.ChanNumber, EViewType.Input, 0));
						}
					}
				}
				return _copyViewDataListlist;
			}
		}

		/// <summary>
		/// Exposes the bound list. BindDcaView and UnBindDcaView change it in place.
		/// </summary>
		public List<DcaView> InputDcaViewList {
			get { return _inputDcaViewList; }
			// Replacing the list recomputes the gain, but it does not move the Gain subscriptions;
			// ReBindGroupAndDca does that.
			set {
				_inputDcaViewList = value;
				ChanGain_PropertyChanged(null, null);
			}
		}

		/// <summary>
		/// Releases the designer container's components only when called through Dispose, not from
		/// a finalizer.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds every child control at fixed positions for a 62 by 233 strip and adds each one to
		/// Controls, which is the set that InitUi shifts down.
		/// </summary>
		private void InitializeComponent() {
			var resources = new ComponentResourceManager(typeof(InputView));
			this.dantePic = new PictureBox();
			this.levelTrackBar_Gain = new LevelTrackBar();
			this.myTextBox_ChnnName = new MyTextBox();
			this.radioCheckButton6 = new CheckedButton();
			this.radioCheckButton5 = new CheckedButton();
			this.radioCheckButton4 = new CheckedButton();
			this.radioCheckButton3 = new CheckedButton();
			this.radioCheckButton2 = new CheckedButton();
			this.radioCheckButton1 = new CheckedButton();
			this.radioCheckButton_M = new CheckedButton();
			this.myTextBox_Gain = new MyTextBox();
			this.levelDisplay_Meter = new LevelDisplay();
			this.panel_levelTipBg = new Panel();
			this.label_level = new Label();
			this.radioCheckButton_Pre = new CheckedButton();
			((ISupportInitialize)(this.dantePic)).BeginInit();
			this.panel_levelTipBg.SuspendLayout();
			this.SuspendLayout();
			// 
			// dantePic
			// 
			this.dantePic.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.dantePic.BackColor = Color.FromArgb(33, 33, 33);
			this.dantePic.Location = new Point(3, 213);
			this.dantePic.Name = "dantePic";
			this.dantePic.Size = new Size(56, 15);
			this.dantePic.TabIndex = 17;
			this.dantePic.TabStop = false;
			this.dantePic.Visible = false;
			// 
			// levelTrackBar_Gain
			// 
			this.levelTrackBar_Gain.BackColor = Color.FromArgb(33, 33, 33);
			this.levelTrackBar_Gain.BackgroundImageLayout = ImageLayout.None;
			this.levelTrackBar_Gain.BackImage = new Rectangle(0, 0, 12, 171);
			this.levelTrackBar_Gain.ButtonImage = null;
			this.levelTrackBar_Gain.CausesValidation = false;
			this.levelTrackBar_Gain.ControlId = 0;
			this.levelTrackBar_Gain.CurrentValidValue = 0;
			this.levelTrackBar_Gain.CurrentValue = 0;
			this.levelTrackBar_Gain.Cursor = Cursors.Default;
			this.levelTrackBar_Gain.DividedPoints = new int[] { -72, 12 };
			this.levelTrackBar_Gain.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.levelTrackBar_Gain.ForeColor = Color.FromArgb(203, 204, 204);
			this.levelTrackBar_Gain.IsButtonRec = false;
			this.levelTrackBar_Gain.IsExternalPaint = false;
			this.levelTrackBar_Gain.IsOnButtonLocation = false;
			this.levelTrackBar_Gain.IsSetp = false;
			this.levelTrackBar_Gain.IsShowGroupPoint = false;
			this.levelTrackBar_Gain.LinkControlId = 0;
			this.levelTrackBar_Gain.Location = new Point(42, 31);
			this.levelTrackBar_Gain.MarkAlign = default(MarkAlign);
			this.levelTrackBar_Gain.MarkWidth = 20;
			this.levelTrackBar_Gain.MaxValue = 12;
			this.levelTrackBar_Gain.MinValue = -72;
			this.levelTrackBar_Gain.MyText = "";
			this.levelTrackBar_Gain.Name = "levelTrackBar_Gain";
			this.levelTrackBar_Gain.Orientation = Orientation.Vertical;
			this.levelTrackBar_Gain.Size = new Size(16, 160);
			this.levelTrackBar_Gain.TabIndex = 4;
			this.levelTrackBar_Gain.TabStop = false;
			this.levelTrackBar_Gain.ValueDecimalOffset = 1;
			// 
			// myTextBox_ChnnName
			// 
			this.myTextBox_ChnnName.BackColor = Color.FromArgb(33, 33, 33);
			this.myTextBox_ChnnName.BackgroundImage = (Image)resources.GetObject("myTextBox_ChnnName.BackgroundImage");
			this.myTextBox_ChnnName.BackgroundImageLayout = ImageLayout.Stretch;
			this.myTextBox_ChnnName.ControlId = 0;
			this.myTextBox_ChnnName.CurrentValue = null;
			this.myTextBox_ChnnName.Cursor = Cursors.Default;
			this.myTextBox_ChnnName.DecimalOffset = 0;
			this.myTextBox_ChnnName.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.myTextBox_ChnnName.ForeColor = Color.FromArgb(203, 204, 204);
			this.myTextBox_ChnnName.IsDisRealValue = true;
			this.myTextBox_ChnnName.IsExternalPaint = false;
			this.myTextBox_ChnnName.IsFloat = true;
			this.myTextBox_ChnnName.IsLimiter = false;
			this.myTextBox_ChnnName.IsNegative = true;
			this.myTextBox_ChnnName.IsNumberText = false;
			this.myTextBox_ChnnName.IsRestricted = false;
			this.myTextBox_ChnnName.IsSetp = false;
			this.myTextBox_ChnnName.LinkControlId = 0;
			this.myTextBox_ChnnName.Location = new Point(3, 6);
			this.myTextBox_ChnnName.MaxLength = 16;
			this.myTextBox_ChnnName.MaxVal = 0F;
			this.myTextBox_ChnnName.MinVal = 0F;
			this.myTextBox_ChnnName.MyPattern = "[1-9]";
			this.myTextBox_ChnnName.MyText = "";
			this.myTextBox_ChnnName.Name = "myTextBox_ChnnName";
			this.myTextBox_ChnnName.ReadOnly = false;
			this.myTextBox_ChnnName.RegexString = "";
			this.myTextBox_ChnnName.SelectionLength = 0;
			this.myTextBox_ChnnName.SelectionStart = 0;
			this.myTextBox_ChnnName.ShowInvert = false;
			this.myTextBox_ChnnName.Size = new Size(56, 15);
			this.myTextBox_ChnnName.TabIndex = 0;
			this.myTextBox_ChnnName.TextAlign = HorizontalAlignment.Center;
			// 
			// radioCheckButton6
			// 
			this.radioCheckButton6.BackColor = Color.FromArgb(33, 33, 33);
			this.radioCheckButton6.Checked = false;
			this.radioCheckButton6.CheckedBackPic = null;
			this.radioCheckButton6.CheckedColor = Color.Red;
			this.radioCheckButton6.CheckFontColor = Color.Black;
			this.radioCheckButton6.CheckText = null;
			this.radioCheckButton6.ControlId = 0;
			this.radioCheckButton6.Cursor = Cursors.Default;
			this.radioCheckButton6.DefalutColor = Color.Red;
			this.radioCheckButton6.EnterColor = Color.Gray;
			this.radioCheckButton6.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.radioCheckButton6.ForeColor = Color.Black;
			this.radioCheckButton6.IsChangeMvColor = false;
			this.radioCheckButton6.IsExternalPaint = false;
			this.radioCheckButton6.IsSetp = false;
			this.radioCheckButton6.LinkControlId = 0;
			this.radioCheckButton6.Location = new Point(14, 217);
			this.radioCheckButton6.MyText = "MIX";
			this.radioCheckButton6.Name = "radioCheckButton6";
			this.radioCheckButton6.ShowCheckedPic = true;
			this.radioCheckButton6.ShowMytext = true;
			this.radioCheckButton6.ShowPic = false;
			this.radioCheckButton6.ShowRound = false;
			this.radioCheckButton6.ShowText = true;
			this.radioCheckButton6.Size = new Size(34, 15);
			this.radioCheckButton6.TabIndex = 15;
			this.radioCheckButton6.TabStop = false;
			this.radioCheckButton6.TextAlign = ContentAlignment.MiddleCenter;
			this.radioCheckButton6.TextHAlign = StringAlignment.Center;
			this.radioCheckButton6.TextVAlign = StringAlignment.Center;
			this.radioCheckButton6.UnCheckedBackPic = null;
			this.radioCheckButton6.UnCheckedColor = Color.DarkGray;
			this.radioCheckButton6.UnCheckFontColor = Color.Black;
			this.radioCheckButton6.UnCheckText = null;
			this.radioCheckButton6.UnEnabledColor = Color.DimGray;
			this.radioCheckButton6.UnEnabledColors = null;
			this.radioCheckButton6.UnEnablePic = null;
			this.radioCheckButton6.UnEnableText = null;
			// 
			// radioCheckButton5
			// 
			this.radioCheckButton5.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.radioCheckButton5.BackColor = Color.FromArgb(33, 33, 33);
			this.radioCheckButton5.Checked = true;
			this.radioCheckButton5.CheckedBackPic = (Image)resources.GetObject("radioCheckButton5.CheckedBackPic");
			this.radioCheckButton5.CheckedColor = Color.DarkGray;
			this.radioCheckButton5.CheckFontColor = Color.Black;
			this.radioCheckButton5.CheckText = null;
			this.radioCheckButton5.ControlId = 0;
			this.radioCheckButton5.Cursor = Cursors.Default;
			this.radioCheckButton5.DefalutColor = Color.Red;
			this.radioCheckButton5.EnterColor = Color.Gray;
			this.radioCheckButton5.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.radioCheckButton5.ForeColor = Color.Black;
			this.radioCheckButton5.IsChangeMvColor = false;
			this.radioCheckButton5.IsExternalPaint = false;
			this.radioCheckButton5.IsSetp = false;
			this.radioCheckButton5.LinkControlId = 0;
			this.radioCheckButton5.Location = new Point(3, 173);
			this.radioCheckButton5.MyText = "G";
			this.radioCheckButton5.Name = "radioCheckButton5";
			this.radioCheckButton5.ShowCheckedPic = true;
			this.radioCheckButton5.ShowMytext = true;
			this.radioCheckButton5.ShowPic = true;
			this.radioCheckButton5.ShowRound = false;
			this.radioCheckButton5.ShowText = true;
			this.radioCheckButton5.Size = new Size(17, 17);
			this.radioCheckButton5.TabIndex = 14;
			this.radioCheckButton5.TabStop = false;
			this.radioCheckButton5.TextAlign = ContentAlignment.MiddleCenter;
			this.radioCheckButton5.TextHAlign = StringAlignment.Center;
			this.radioCheckButton5.TextVAlign = StringAlignment.Center;
			this.radioCheckButton5.UnCheckedBackPic = (Image)resources.GetObject("radioCheckButton5.UnCheckedBackPic");
			this.radioCheckButton5.UnCheckedColor = Color.FromArgb(231, 217, 144);
			this.radioCheckButton5.UnCheckFontColor = Color.Black;
			this.radioCheckButton5.UnCheckText = null;
			this.radioCheckButton5.UnEnabledColor = Color.DimGray;
			this.radioCheckButton5.UnEnabledColors = null;
			this.radioCheckButton5.UnEnablePic = null;
			this.radioCheckButton5.UnEnableText = null;
			// 
			// radioCheckButton4
			// 
			this.radioCheckButton4.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.radioCheckButton4.BackColor = Color.FromArgb(33, 33, 33);
			this.radioCheckButton4.Checked = true;
			this.radioCheckButton4.CheckedBackPic = (Image)resources.GetObject("radioCheckButton4.CheckedBackPic");
			this.radioCheckButton4.CheckedColor = Color.DarkGray;
			this.radioCheckButton4.CheckFontColor = Color.Black;
			this.radioCheckButton4.CheckText = null;
			this.radioCheckButton4.ControlId = 0;
			this.radioCheckButton4.Cursor = Cursors.Default;
			this.radioCheckButton4.DefalutColor = Color.Red;
			this.radioCheckButton4.EnterColor = Color.Gray;
			this.radioCheckButton4.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.radioCheckButton4.ForeColor = Color.Black;
			this.radioCheckButton4.IsChangeMvColor = false;
			this.radioCheckButton4.IsExternalPaint = false;
			this.radioCheckButton4.IsSetp = false;
			this.radioCheckButton4.LinkControlId = 0;
			this.radioCheckButton4.Location = new Point(3, 153);
			this.radioCheckButton4.MyText = "C";
			this.radioCheckButton4.Name = "radioCheckButton4";
			this.radioCheckButton4.ShowCheckedPic = true;
			this.radioCheckButton4.ShowMytext = true;
			this.radioCheckButton4.ShowPic = true;
			this.radioCheckButton4.ShowRound = false;
			this.radioCheckButton4.ShowText = true;
			this.radioCheckButton4.Size = new Size(17, 17);
			this.radioCheckButton4.TabIndex = 14;
			this.radioCheckButton4.TabStop = false;
			this.radioCheckButton4.TextAlign = ContentAlignment.MiddleCenter;
			this.radioCheckButton4.TextHAlign = StringAlignment.Center;
			this.radioCheckButton4.TextVAlign = StringAlignment.Center;
			this.radioCheckButton4.UnCheckedBackPic = (Image)resources.GetObject("radioCheckButton4.UnCheckedBackPic");
			this.radioCheckButton4.UnCheckedColor = Color.FromArgb(231, 217, 144);
			this.radioCheckButton4.UnCheckFontColor = Color.Black;
			this.radioCheckButton4.UnCheckText = null;
			this.radioCheckButton4.UnEnabledColor = Color.DimGray;
			this.radioCheckButton4.UnEnabledColors = null;
			this.radioCheckButton4.UnEnablePic = null;
			this.radioCheckButton4.UnEnableText = null;
			// 
			// radioCheckButton3
			// 
			this.radioCheckButton3.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.radioCheckButton3.BackColor = Color.FromArgb(33, 33, 33);
			this.radioCheckButton3.Checked = true;
			this.radioCheckButton3.CheckedBackPic = (Image)resources.GetObject("radioCheckButton3.CheckedBackPic");
			this.radioCheckButton3.CheckedColor = Color.DarkGray;
			this.radioCheckButton3.CheckFontColor = Color.Black;
			this.radioCheckButton3.CheckText = null;
			this.radioCheckButton3.ControlId = 0;
			this.radioCheckButton3.Cursor = Cursors.Default;
			this.radioCheckButton3.DefalutColor = Color.FromArgb(231, 217, 144);
			this.radioCheckButton3.EnterColor = Color.Gray;
			this.radioCheckButton3.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.radioCheckButton3.ForeColor = Color.Black;
			this.radioCheckButton3.IsChangeMvColor = false;
			this.radioCheckButton3.IsExternalPaint = false;
			this.radioCheckButton3.IsSetp = false;
			this.radioCheckButton3.LinkControlId = 0;
			this.radioCheckButton3.Location = new Point(3, 133);
			this.radioCheckButton3.MyText = "Q";
			this.radioCheckButton3.Name = "radioCheckButton3";
			this.radioCheckButton3.ShowCheckedPic = true;
			this.radioCheckButton3.ShowMytext = true;
			this.radioCheckButton3.ShowPic = true;
			this.radioCheckButton3.ShowRound = false;
			this.radioCheckButton3.ShowText = true;
			this.radioCheckButton3.Size = new Size(17, 17);
			this.radioCheckButton3.TabIndex = 14;
			this.radioCheckButton3.TabStop = false;
			this.radioCheckButton3.TextAlign = ContentAlignment.MiddleCenter;
			this.radioCheckButton3.TextHAlign = StringAlignment.Center;
			this.radioCheckButton3.TextVAlign = StringAlignment.Center;
			this.radioCheckButton3.UnCheckedBackPic = (Image)resources.GetObject("radioCheckButton3.UnCheckedBackPic");
			this.radioCheckButton3.UnCheckedColor = Color.FromArgb(231, 217, 144);
			this.radioCheckButton3.UnCheckFontColor = Color.Black;
			this.radioCheckButton3.UnCheckText = null;
			this.radioCheckButton3.UnEnabledColor = Color.DimGray;
			this.radioCheckButton3.UnEnabledColors = null;
			this.radioCheckButton3.UnEnablePic = null;
			this.radioCheckButton3.UnEnableText = null;
			// 
			// radioCheckButton2
			// 
			this.radioCheckButton2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.radioCheckButton2.BackColor = Color.FromArgb(33, 33, 33);
			this.radioCheckButton2.Checked = true;
			this.radioCheckButton2.CheckedBackPic = (Image)resources.GetObject("radioCheckButton2.CheckedBackPic");
			this.radioCheckButton2.CheckedColor = Color.DarkGray;
			this.radioCheckButton2.CheckFontColor = Color.Black;
			this.radioCheckButton2.CheckText = null;
			this.radioCheckButton2.ControlId = 0;
			this.radioCheckButton2.Cursor = Cursors.Default;
			this.radioCheckButton2.DefalutColor = Color.FromArgb(231, 217, 144);
			this.radioCheckButton2.EnterColor = Color.Gray;
			this.radioCheckButton2.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.radioCheckButton2.ForeColor = Color.Black;
			this.radioCheckButton2.IsChangeMvColor = false;
			this.radioCheckButton2.IsExternalPaint = false;
			this.radioCheckButton2.IsSetp = false;
			this.radioCheckButton2.LinkControlId = 0;
			this.radioCheckButton2.Location = new Point(3, 113);
			this.radioCheckButton2.MyText = "E";
			this.radioCheckButton2.Name = "radioCheckButton2";
			this.radioCheckButton2.ShowCheckedPic = true;
			this.radioCheckButton2.ShowMytext = true;
			this.radioCheckButton2.ShowPic = true;
			this.radioCheckButton2.ShowRound = false;
			this.radioCheckButton2.ShowText = true;
			this.radioCheckButton2.Size = new Size(17, 17);
			this.radioCheckButton2.TabIndex = 14;
			this.radioCheckButton2.TabStop = false;
			this.radioCheckButton2.TextAlign = ContentAlignment.MiddleCenter;
			this.radioCheckButton2.TextHAlign = StringAlignment.Center;
			this.radioCheckButton2.TextVAlign = StringAlignment.Center;
			this.radioCheckButton2.UnCheckedBackPic = (Image)resources.GetObject("radioCheckButton2.UnCheckedBackPic");
			this.radioCheckButton2.UnCheckedColor = Color.FromArgb(231, 217, 144);
			this.radioCheckButton2.UnCheckFontColor = Color.Black;
			this.radioCheckButton2.UnCheckText = null;
			this.radioCheckButton2.UnEnabledColor = Color.DimGray;
			this.radioCheckButton2.UnEnabledColors = null;
			this.radioCheckButton2.UnEnablePic = null;
			this.radioCheckButton2.UnEnableText = null;
			// 
			// radioCheckButton1
			// 
			this.radioCheckButton1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.radioCheckButton1.BackColor = Color.FromArgb(33, 33, 33);
			this.radioCheckButton1.Checked = false;
			this.radioCheckButton1.CheckedBackPic = Resources.矩形_11_拷贝_8;
			this.radioCheckButton1.CheckedColor = Color.FromArgb(30, 202, 84);
			this.radioCheckButton1.CheckFontColor = Color.Black;
			this.radioCheckButton1.CheckText = null;
			this.radioCheckButton1.ControlId = 0;
			this.radioCheckButton1.Cursor = Cursors.Default;
			this.radioCheckButton1.DefalutColor = Color.Red;
			this.radioCheckButton1.EnterColor = Color.Gray;
			this.radioCheckButton1.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.radioCheckButton1.ForeColor = Color.Black;
			this.radioCheckButton1.IsChangeMvColor = false;
			this.radioCheckButton1.IsExternalPaint = false;
			this.radioCheckButton1.IsSetp = false;
			this.radioCheckButton1.LinkControlId = 0;
			this.radioCheckButton1.Location = new Point(3, 93);
			this.radioCheckButton1.MyText = "P";
			this.radioCheckButton1.Name = "radioCheckButton1";
			this.radioCheckButton1.ShowCheckedPic = true;
			this.radioCheckButton1.ShowMytext = true;
			this.radioCheckButton1.ShowPic = true;
			this.radioCheckButton1.ShowRound = false;
			this.radioCheckButton1.ShowText = true;
			this.radioCheckButton1.Size = new Size(17, 17);
			this.radioCheckButton1.TabIndex = 14;
			this.radioCheckButton1.TabStop = false;
			this.radioCheckButton1.TextAlign = ContentAlignment.MiddleCenter;
			this.radioCheckButton1.TextHAlign = StringAlignment.Center;
			this.radioCheckButton1.TextVAlign = StringAlignment.Center;
			this.radioCheckButton1.UnCheckedBackPic = Resources.矩形_11;
			this.radioCheckButton1.UnCheckedColor = Color.DarkGray;
			this.radioCheckButton1.UnCheckFontColor = Color.Black;
			this.radioCheckButton1.UnCheckText = null;
			this.radioCheckButton1.UnEnabledColor = Color.DimGray;
			this.radioCheckButton1.UnEnabledColors = null;
			this.radioCheckButton1.UnEnablePic = null;
			this.radioCheckButton1.UnEnableText = null;
			// 
			// radioCheckButton_M
			// 
			this.radioCheckButton_M.BackColor = Color.FromArgb(33, 33, 33);
			this.radioCheckButton_M.Checked = false;
			this.radioCheckButton_M.CheckedBackPic = Resources.矩形_12;
			this.radioCheckButton_M.CheckedColor = Color.Red;
			this.radioCheckButton_M.CheckFontColor = Color.Black;
			this.radioCheckButton_M.CheckText = null;
			this.radioCheckButton_M.ControlId = 0;
			this.radioCheckButton_M.Cursor = Cursors.Default;
			this.radioCheckButton_M.DefalutColor = Color.Red;
			this.radioCheckButton_M.EnterColor = Color.Gray;
			this.radioCheckButton_M.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.radioCheckButton_M.ForeColor = Color.Black;
			this.radioCheckButton_M.IsChangeMvColor = false;
			this.radioCheckButton_M.IsExternalPaint = false;
			this.radioCheckButton_M.IsSetp = false;
			this.radioCheckButton_M.LinkControlId = 0;
			this.radioCheckButton_M.Location = new Point(3, 31);
			this.radioCheckButton_M.MyText = "M";
			this.radioCheckButton_M.Name = "radioCheckButton_M";
			this.radioCheckButton_M.ShowCheckedPic = true;
			this.radioCheckButton_M.ShowMytext = true;
			this.radioCheckButton_M.ShowPic = true;
			this.radioCheckButton_M.ShowRound = false;
			this.radioCheckButton_M.ShowText = true;
			this.radioCheckButton_M.Size = new Size(17, 17);
			this.radioCheckButton_M.TabIndex = 14;
			this.radioCheckButton_M.TabStop = false;
			this.radioCheckButton_M.TextAlign = ContentAlignment.MiddleCenter;
			this.radioCheckButton_M.TextHAlign = StringAlignment.Center;
			this.radioCheckButton_M.TextVAlign = StringAlignment.Center;
			this.radioCheckButton_M.UnCheckedBackPic = Resources.矩形_11;
			this.radioCheckButton_M.UnCheckedColor = Color.DarkGray;
			this.radioCheckButton_M.UnCheckFontColor = Color.Black;
			this.radioCheckButton_M.UnCheckText = null;
			this.radioCheckButton_M.UnEnabledColor = Color.DimGray;
			this.radioCheckButton_M.UnEnabledColors = null;
			this.radioCheckButton_M.UnEnablePic = null;
			this.radioCheckButton_M.UnEnableText = null;
			// 
			// myTextBox_Gain
			// 
			this.myTextBox_Gain.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.myTextBox_Gain.BackColor = Color.FromArgb(33, 33, 33);
			this.myTextBox_Gain.BackgroundImage = Resources.电平值底色;
			this.myTextBox_Gain.BackgroundImageLayout = ImageLayout.Stretch;
			this.myTextBox_Gain.ControlId = 0;
			this.myTextBox_Gain.CurrentValue = null;
			this.myTextBox_Gain.Cursor = Cursors.Default;
			this.myTextBox_Gain.DecimalOffset = 1;
			this.myTextBox_Gain.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.myTextBox_Gain.ForeColor = Color.FromArgb(203, 204, 204);
			this.myTextBox_Gain.IsDisRealValue = true;
			this.myTextBox_Gain.IsExternalPaint = false;
			this.myTextBox_Gain.IsFloat = true;
			this.myTextBox_Gain.IsLimiter = false;
			this.myTextBox_Gain.IsNegative = true;
			this.myTextBox_Gain.IsNumberText = true;
			this.myTextBox_Gain.IsRestricted = false;
			this.myTextBox_Gain.IsSetp = false;
			this.myTextBox_Gain.LinkControlId = 0;
			this.myTextBox_Gain.Location = new Point(7, 197);
			this.myTextBox_Gain.Margin = new Padding(0);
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
			this.myTextBox_Gain.Size = new Size(46, 16);
			this.myTextBox_Gain.TabIndex = 5;
			this.myTextBox_Gain.TextAlign = HorizontalAlignment.Center;
			// 
			// levelDisplay_Meter
			// 
			this.levelDisplay_Meter.BackColor = Color.FromArgb(33, 33, 33);
			this.levelDisplay_Meter.BackgroundImageLayout = ImageLayout.None;
			this.levelDisplay_Meter.ControlId = 0;
			this.levelDisplay_Meter.CurrentValue = -48F;
			this.levelDisplay_Meter.Cursor = Cursors.Default;
			this.levelDisplay_Meter.DividedPoints = new float[] { -72F, 36F };
			this.levelDisplay_Meter.DownToUpImage = null;
			this.levelDisplay_Meter.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.levelDisplay_Meter.ForeColor = Color.FromArgb(203, 204, 204);
			this.levelDisplay_Meter.IsExternalPaint = false;
			this.levelDisplay_Meter.IsLimitMeterValue = false;
			this.levelDisplay_Meter.IsSetp = false;
			this.levelDisplay_Meter.IsUpToDown = false;
			this.levelDisplay_Meter.LinkControlId = 0;
			this.levelDisplay_Meter.Location = new Point(23, 30);
			this.levelDisplay_Meter.MarkAlign = default(MarkAlign);
			this.levelDisplay_Meter.MarkWidth = 30;
			this.levelDisplay_Meter.MaxValue = 36F;
			this.levelDisplay_Meter.MeterBackImage = null;
			this.levelDisplay_Meter.MinMeterValue = 0F;
			this.levelDisplay_Meter.MinValue = -72F;
			this.levelDisplay_Meter.MyText = "";
			this.levelDisplay_Meter.Name = "levelDisplay_Meter";
			this.levelDisplay_Meter.Size = new Size(17, 160);
			this.levelDisplay_Meter.TabIndex = 3;
			this.levelDisplay_Meter.TabStop = false;
			this.levelDisplay_Meter.UpToDownImage = null;
			this.levelDisplay_Meter.ValueDecimalOffset = 0;
			this.levelDisplay_Meter.MouseLeave += new EventHandler(this.levelDisplay_Meter_MouseLeave);
			this.levelDisplay_Meter.MouseHover += new EventHandler(this.levelDisplay_Meter_MouseHover);
			// 
			// panel_levelTipBg
			// 
			this.panel_levelTipBg.BackColor = Color.FromArgb(33, 33, 33);
			this.panel_levelTipBg.BackgroundImageLayout = ImageLayout.Stretch;
			this.panel_levelTipBg.Controls.Add(this.label_level);
			this.panel_levelTipBg.Location = new Point(2, 58);
			this.panel_levelTipBg.Name = "panel_levelTipBg";
			this.panel_levelTipBg.Size = new Size(21, 24);
			this.panel_levelTipBg.TabIndex = 22;
			// 
			// label_level
			// 
			this.label_level.BackColor = Color.FromArgb(33, 33, 33);
			this.label_level.Font = new Font("思源黑体 CN Regular", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.label_level.Location = new Point(-1, 2);
			this.label_level.Name = "label_level";
			this.label_level.Size = new Size(23, 24);
			this.label_level.TabIndex = 0;
			this.label_level.Text = "-78";
			this.label_level.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// radioCheckButton_Pre
			// 
			this.radioCheckButton_Pre.BackColor = Color.FromArgb(9, 23, 38);
			this.radioCheckButton_Pre.Checked = false;
			this.radioCheckButton_Pre.CheckedBackPic = null;
			this.radioCheckButton_Pre.CheckedColor = Color.FromArgb(231, 217, 144);
			this.radioCheckButton_Pre.CheckFontColor = Color.Black;
			this.radioCheckButton_Pre.CheckText = null;
			this.radioCheckButton_Pre.ControlId = 0;
			this.radioCheckButton_Pre.Cursor = Cursors.Default;
			this.radioCheckButton_Pre.DefalutColor = Color.Red;
			this.radioCheckButton_Pre.EnterColor = Color.Gray;
			this.radioCheckButton_Pre.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.radioCheckButton_Pre.ForeColor = Color.Black;
			this.radioCheckButton_Pre.IsChangeMvColor = false;
			this.radioCheckButton_Pre.IsExternalPaint = false;
			this.radioCheckButton_Pre.IsSetp = false;
			this.radioCheckButton_Pre.LinkControlId = 0;
			this.radioCheckButton_Pre.Location = new Point(22, 108);
			this.radioCheckButton_Pre.MyText = "Pre";
			this.radioCheckButton_Pre.Name = "radioCheckButton_Pre";
			this.radioCheckButton_Pre.ShowCheckedPic = true;
			this.radioCheckButton_Pre.ShowMytext = true;
			this.radioCheckButton_Pre.ShowPic = false;
			this.radioCheckButton_Pre.ShowRound = false;
			this.radioCheckButton_Pre.ShowText = true;
			this.radioCheckButton_Pre.Size = new Size(17, 17);
			this.radioCheckButton_Pre.TabIndex = 21;
			this.radioCheckButton_Pre.TabStop = false;
			this.radioCheckButton_Pre.TextAlign = ContentAlignment.MiddleCenter;
			this.radioCheckButton_Pre.TextHAlign = StringAlignment.Center;
			this.radioCheckButton_Pre.TextVAlign = StringAlignment.Center;
			this.radioCheckButton_Pre.UnCheckedBackPic = null;
			this.radioCheckButton_Pre.UnCheckedColor = Color.DarkGray;
			this.radioCheckButton_Pre.UnCheckFontColor = Color.Black;
			this.radioCheckButton_Pre.UnCheckText = null;
			this.radioCheckButton_Pre.UnEnabledColor = Color.FromArgb(133, 146, 159);
			this.radioCheckButton_Pre.UnEnabledColors = null;
			this.radioCheckButton_Pre.UnEnablePic = null;
			this.radioCheckButton_Pre.UnEnableText = null;
			this.radioCheckButton_Pre.Visible = false;
			// 
			// InputView
			// 
			this.AllowDrop = true;
			this.BackColor = Color.FromArgb(33, 33, 33);
			this.BackgroundImageLayout = ImageLayout.Stretch;
			this.BorderColor = Color.Black;
			this.Controls.Add(this.panel_levelTipBg);
			this.Controls.Add(this.radioCheckButton_Pre);
			this.Controls.Add(this.dantePic);
			this.Controls.Add(this.levelTrackBar_Gain);
			this.Controls.Add(this.myTextBox_ChnnName);
			this.Controls.Add(this.radioCheckButton6);
			this.Controls.Add(this.radioCheckButton5);
			this.Controls.Add(this.radioCheckButton4);
			this.Controls.Add(this.radioCheckButton3);
			this.Controls.Add(this.radioCheckButton2);
			this.Controls.Add(this.radioCheckButton1);
			this.Controls.Add(this.radioCheckButton_M);
			this.Controls.Add(this.myTextBox_Gain);
			this.Controls.Add(this.levelDisplay_Meter);
			this.Cursor = Cursors.Default;
			this.Margin = new Padding(1);
			this.Name = "InputView";
			this.Size = new Size(62, 233);
			((ISupportInitialize)(this.dantePic)).EndInit();
			this.panel_levelTipBg.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
