/*
 * Shows one routing button and one mixer strip per input, analog inputs first and digital after,
 * in two horizontal rows that scroll and page together. The constructor builds a fixed pool of
 * buttons and strips once. UpdateParam then swaps in a new route value and arrays, rebinds them,
 * and refills both rows from the front of the pool. Choosing a route disables that input's strip
 * and turns off its mix switch. A change to any channel name refreshes all tooltips.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Ixdenex.bas.Configuration;
using Ixdenex.bas.Manager;
using Ixdenex.bas.NetData;
using Ixdenex.gui.Lib;
using Ixdenex.gui.UserControls;

namespace Ixdenex.app.UserControls.Component {
    /// <summary>
    /// Pairs a row of detection-microphone routing buttons with a row of per-input mixer strips.
    /// Index i in both rows is the same input: analog inputs come first, then digital.
    /// </summary>
    public class RouterMixerControl : UserControl {
        /// <summary>
        /// Index i holds the strip for input i and lines up with _flowLayoutPanelRouters[i]. The
        /// pool is built once and reused by every refill: only its bindings and panel membership
        /// change.
        /// </summary>
        private readonly List<AncInputGainControl> _flowLayoutPanelMixers =
            new List<AncInputGainControl>();

        /// <summary>
        /// The button at index i writes i to the route value, as set at the end of Init.
        /// </summary>
        private readonly List<RadioCheckButton> _flowLayoutPanelRouters =
            new List<RadioCheckButton>();

        /// <summary>
        /// Holds the name values this control is subscribed to. UnBinding detaches from this array,
        /// so it must still hold the previous array when UpdateParam calls it.
        /// </summary>
        private NotifyValue<string>[] _inputChanName;
        /// <summary>
        /// Its Value is cast to int and compared with each input index to choose the routed input.
        /// </summary>
        private INotifyValue _routerValue;
        /// <summary>
        /// Switch i is forced to false when input i becomes the routed input.
        /// </summary>
        private NotifyValue<bool>[] _mixerValues;
        private Label label_Mixer;
        private Label label_Router;
        private UFlowLayoutPanel myFlowLayoutPanel_Router;
        private ToolTip toolTip;
        private UFlowLayoutPanel myFlowLayoutPanel_Mixer;
        private System.ComponentModel.IContainer components = null;


        public RouterMixerControl() {
            InitializeComponent();
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            BackColor = Color.Transparent;
            Init();
            Resize += RouterMixerControl_Resize;
            // The routing row has no scroll bar of its own (28 px leave it no room): it follows the
            // mixer row's, so each routing button stays above the strip for the same input. A scroll
            // reports its new value before the row moves; a refill or resize may reset it unreported.
            myFlowLayoutPanel_Mixer.Scroll += (s, e) => {
                if (e.ScrollOrientation == ScrollOrientation.HorizontalScroll)
                    FollowMixerScroll(e.NewValue);
            };
            myFlowLayoutPanel_Mixer.Layout += (s, e) => FollowMixerScroll(myFlowLayoutPanel_Mixer.HorizontalScroll.Value);
        }

        /// <summary>
        /// Moves the routing row left by the mixer's scroll offset and widens it by the same
        /// amount, so its right edge stays with the mixer's. For example, with the mixer at Left
        /// 11, Width 352 and scrolled 80, the routing row goes to Left -69 and Width 432. Top and
        /// height are kept.
        /// </summary>
        private void FollowMixerScroll(int scrolled) {
            myFlowLayoutPanel_Router.SetBounds(myFlowLayoutPanel_Mixer.Left - scrolled, myFlowLayoutPanel_Router.Top,
                myFlowLayoutPanel_Mixer.Width + scrolled, myFlowLayoutPanel_Router.Height);
        }


        /// <summary>
        /// The designer places the mixer row at y 73, so Height - 80 leaves 7 px below it. For
        /// example, a height of 280 gives a 200 px panel and 190 px strips.
        /// </summary>
        private void RouterMixerControl_Resize(object sender, EventArgs e) {
            // The mixer row gets whatever height is left below the labels and the routing row.
            // Each strip is 10 px shorter than its panel.
            myFlowLayoutPanel_Mixer.Height = Height - 80;
            // The Count checks skip any index past the pool, and these loops run even before
            // UpdateParam has filled the panels.
            for (var i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
                if (_flowLayoutPanelMixers.Count > i)
                    _flowLayoutPanelMixers[i].Height = myFlowLayoutPanel_Mixer.Height - 10;
            // Digital inputs start right after the analog ones, so this index continues from
            // InChnnNum.
            for (var i = (int)BasicConfig.ModuleInfo.InChnnNum; i < BasicConfig.ModuleInfo.InDigitChnNum + BasicConfig.ModuleInfo.InChnnNum; i++)
                if (_flowLayoutPanelMixers.Count > i)
                    _flowLayoutPanelMixers[i].Height = myFlowLayoutPanel_Mixer.Height - 10;
        }

        public string RouterTitle {
            get => label_Router.Text;
            set => label_Router.Text = value;
        }

        public string MixerTitle {
            get => label_Mixer.Text;
            set => label_Mixer.Text = value;
        }

        /// <summary>
        /// At design time no pool is built and both lists stay empty.
        /// </summary>
        private void Init() {
            if (DesignMode) return;
            _flowLayoutPanelMixers.Clear();
            // Builds a fixed pool of 32 buttons and strips, numbered 1 to 32 on screen. AddChannel
            // only puts the first InChnnNum + InDigitChnNum of them into the panels, so that total
            // must not exceed 32.
            for (var i = 1; i <= 32; i++) {
                var routerButton = new RadioCheckButton {
                    Font = new Font("微软雅黑", 9f),
                    ForeColor = Color.Black,
                    Margin = new Padding(0, 3, 0, 3),
                    MyText = i.ToString(),
                    Name = "radioCheckButton_RouterOuter" + i,
                    Size = new Size(36, 22),
                    TabIndex = i,
                    CheckedColor = Color.FromArgb(231, 217, 144),
                    UnCheckedColor = Color.DarkGray,
                    UnCheckedBackPic = Properties.Resources.convex,
                    CheckedBackPic = Properties.Resources.concave,
                    CheckFontColor = Color.FromArgb(1, 232, 243),
                    UnCheckFontColor = Color.FromArgb(204, 204, 204),
                    ShowPic = true,
                    ShowCheckedPic = true
                };
                _flowLayoutPanelRouters.Add(routerButton);
                var mixerControl = new AncInputGainControl {
                    BackColor = Color.Transparent,
                    Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134),
                    ForeColor = Color.White,
                    Anchor = AnchorStyles.Bottom | AnchorStyles.Left,
                    Margin = new Padding(0, 3, 0, 3),
                    Name = "ancInputGainControl" + i.ToString().Trim(),
                    Size = new Size(40, 189),
                    TabIndex = i + 16
                };
                _flowLayoutPanelMixers.Add(mixerControl);
            }
            // This runs after the pool is built, while both panels are still empty. The panels are
            // filled only by UpdateMixerParam.
            myFlowLayoutPanel_Router.UpdatePanelStatus();
            myFlowLayoutPanel_Mixer.UpdatePanelStatus();
            // The radio value is zero-based, so button "1" writes 0 and button "32" writes 31.
            for (var i = 0; i < _flowLayoutPanelRouters.Count; i++)
                _flowLayoutPanelRouters[i].DesiredValue = i;
        }

        private void Binding() {
            // Without a route value nothing is bound. UpdateMixerParam returns early in the same
            // case, so the panels keep their previous contents.
            if (_routerValue == null) return;
            NotifyValueBinding.BindingRadio(_routerValue, 255, _flowLayoutPanelRouters.ToArray());
            ((INotifyPropertyChanged)_routerValue).PropertyChanged += routerValue_PropertyChanged;
        }

        /// <summary>
        /// Detaches the radio binding, the route handler and every name handler this control added,
        /// using the channel count at the time of the call.
        /// </summary>
        private void UnBinding() {
            if (_routerValue == null) return;
            NotifyValueBinding.UnBindingRadio(_routerValue, _flowLayoutPanelRouters.ToArray());
            ((INotifyPropertyChanged)_routerValue).PropertyChanged -= routerValue_PropertyChanged;
            for (var i = 0; i < BasicConfig.ModuleInfo.InChnnNum + BasicConfig.ModuleInfo.InDigitChnNum; i++)
                if (_inputChanName != null && i < _inputChanName.Length)
                    _inputChanName[i].PropertyChanged -= RouterMixerControl_PropertyChanged;
        }

        /// <summary>
        /// Only mixerValues is kept. The gains go straight to the strips, and the names are copied
        /// one by one into _inputChanName.
        /// </summary>
        public void UpdateParam(INotifyValue routerValue, NotifyValue<bool>[] mixerValues,
            NotifyValue<short>[] mixerGain, NotifyValue<string>[] inputChanName) {
            // Unbind first, while _routerValue and _inputChanName still point at the old objects.
            // Otherwise their handlers stay attached and keep driving this control.
            UnBinding();
            _routerValue = routerValue;
            _mixerValues = mixerValues;
            Binding();
            UpdateMixerParam(mixerValues, mixerGain, inputChanName);
        }

        private void UpdateMixerParam(NotifyValue<bool>[] mixerValues, NotifyValue<short>[] mixerGain,
            NotifyValue<string>[] inputChanName) {
            // If mixerValues is null, the new route value is already bound by Binding, but the
            // rows and names keep the previous channel set.
            if (mixerValues == null || DesignMode || _routerValue == null) return;
            // Clearing the panels leaves the pool controls in their lists, so AddChannel can add
            // them back.
            myFlowLayoutPanel_Mixer.Controls.Clear();
            myFlowLayoutPanel_Router.Controls.Clear();
            // Every array passed in is read at every index from 0 to InChnnNum + InDigitChnNum -
            // 1, so each must be at least that long and hold no null names.
            _inputChanName =
                new NotifyValue<string>[BasicConfig.ModuleInfo.InChnnNum + BasicConfig.ModuleInfo.InDigitChnNum];
            // Analog inputs are added first, so they occupy the leading positions in both rows.
            for (var i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
                AddChannel(i, mixerValues, mixerGain, inputChanName);
            for (var i = (int)BasicConfig.ModuleInfo.InChnnNum;
                 i < BasicConfig.ModuleInfo.InChnnNum + BasicConfig.ModuleInfo.InDigitChnNum;
                 i++)
                AddChannel(i, mixerValues, mixerGain, inputChanName);
            // After a refill, both rows show the first input again.
            myFlowLayoutPanel_Mixer.BeginShowIndex = 0;
            myFlowLayoutPanel_Router.BeginShowIndex = 0;
            // Applies the current route and names right away, because the handlers only fire on
            // later changes.
            routerValue_PropertyChanged(_routerValue, null);
            // The name handler ignores its arguments, so null is enough here.
            RouterMixerControl_PropertyChanged(null, null);
        }

        private void AddChannel(int index, NotifyValue<bool>[] mixerValues, NotifyValue<short>[] mixerGain,
            NotifyValue<string>[] inputChanName) {
            // Button 36 + 8 and strip 40 + 4 both take 44 px, so each button stays directly above
            // its strip as the rows fill.
            _flowLayoutPanelMixers[index].Margin = new Padding(2, 3, 2, 3);
            _flowLayoutPanelRouters[index].Margin = new Padding(4, 3, 4, 3);
            _inputChanName[index] = inputChanName[index];
            // This subscription is removed again by UnBinding on the next UpdateParam.
            _inputChanName[index].PropertyChanged += RouterMixerControl_PropertyChanged;
            myFlowLayoutPanel_Mixer.AddControl(_flowLayoutPanelMixers[index]);
            // The strip for input i is bound to the mix switch and gain at the same index i.
            _flowLayoutPanelMixers[index].UpdateParam(mixerValues[index], mixerGain[index]);
            myFlowLayoutPanel_Router.AddControl(_flowLayoutPanelRouters[index]);
        }

        /// <summary>
        /// Refreshes every tooltip whenever any single name changes. It depends on UpdateMixerParam
        /// having filled every _inputChanName slot.
        /// </summary>
        private void RouterMixerControl_PropertyChanged(object sender, PropertyChangedEventArgs e) {
            for (var i = 0; i < BasicConfig.ModuleInfo.InChnnNum + BasicConfig.ModuleInfo.InDigitChnNum; i++) {
                // Each tooltip is the alias prefix from the resources followed by the current name
                // of that input.
                toolTip.SetToolTip(_flowLayoutPanelMixers[i],
                    Properties.Resources.InputChanAlias + _inputChanName[i].Value);
                toolTip.SetToolTip(_flowLayoutPanelRouters[i],
                    Properties.Resources.InputChanAlias + _inputChanName[i].Value);
            }
        }

        private void routerValue_PropertyChanged(object sender, PropertyChangedEventArgs e) {
            // Calls with a sender that is not an INotifyValue change nothing. UpdateMixerParam
            // passes _routerValue here to apply the current route.
            var notifyValue = sender as INotifyValue;
            if (notifyValue == null || DesignMode) return;
            // For example, a value of 2 disables the strip at index 2, which appears under the
            // button labelled "3".
            var routerIndex = (int)notifyValue.Value;
            for (var i = 0; i < BasicConfig.ModuleInfo.InChnnNum + BasicConfig.ModuleInfo.InDigitChnNum; i++) {
                var mixerControl = _flowLayoutPanelMixers[i];
                // The routed input is kept out of the mix: its strip is disabled and its mix
                // switch is forced off. If the route value matches no input index, for example 255
                // with 20 inputs, every strip stays enabled.
                mixerControl.Enabled = i != routerIndex;
                if (!mixerControl.Enabled && _mixerValues != null)
                    _mixerValues[i].Value = false;
            }
        }

        private void normalButton_PageUp_Click(object sender, EventArgs e) {
            // Both rows page together so each routing button stays above the strip for the same
            // input.
            myFlowLayoutPanel_Router.PageUp();
            myFlowLayoutPanel_Mixer.PageUp();
        }

        /// <summary>
        /// Pages both rows together, the same as the Page Up handler.
        /// </summary>
        private void normalButton_PageDown_Click(object sender, EventArgs e) {
            myFlowLayoutPanel_Router.PageDown();
            myFlowLayoutPanel_Mixer.PageDown();
        }

        /// <summary>
        /// Resets both rows to the first input and recomputes their margin mode from the current
        /// analog input count.
        /// </summary>
        public void ResetBeginShowIndex() {
            // Auto margin is used only with fewer than 8 analog inputs.
            var autoMargin = BasicConfig.ModuleInfo.InChnnNum < 8;
            myFlowLayoutPanel_Mixer.IsAutoMargin = autoMargin;
            myFlowLayoutPanel_Router.IsAutoMargin = autoMargin;
            // When the index is already 0, UpdatePanelStatus is called directly, so the new margin
            // setting still takes effect without a scroll reset.
            if (myFlowLayoutPanel_Mixer.BeginShowIndex != 0)
                myFlowLayoutPanel_Mixer.BeginShowIndex = 0;
            else
                myFlowLayoutPanel_Mixer.UpdatePanelStatus();
            if (myFlowLayoutPanel_Router.BeginShowIndex != 0)
                myFlowLayoutPanel_Router.BeginShowIndex = 0;
            else
                myFlowLayoutPanel_Router.UpdatePanelStatus();
        }

        /// <summary>
        /// Only the designer's container is disposed here directly. base.Dispose disposes the child
        /// controls, including the pool entries that are in the panels at that time.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The two panels name each other through OtherUFlowLayoutPanel. The routing row has
        /// AutoScroll off and the mixer row has it on, which is why FollowMixerScroll positions the
        /// routing row by hand.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.label_Mixer = new System.Windows.Forms.Label();
            this.label_Router = new System.Windows.Forms.Label();
            this.myFlowLayoutPanel_Router = new Ixdenex.gui.UserControls.UFlowLayoutPanel();
            this.myFlowLayoutPanel_Mixer = new Ixdenex.gui.UserControls.UFlowLayoutPanel();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // label_Mixer
            // 
            this.label_Mixer.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label_Mixer.Font = DevManager.GlobalFont;
            this.label_Mixer.ForeColor = System.Drawing.Color.White;
            this.label_Mixer.Location = new System.Drawing.Point(115, 53);
            this.label_Mixer.Name = "label_Mixer";
            this.label_Mixer.Size = new System.Drawing.Size(125, 18);
            this.label_Mixer.TabIndex = 4;
            this.label_Mixer.Text = "SPL控制器混音";
            this.label_Mixer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Router
            // 
            this.label_Router.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label_Router.Font = DevManager.GlobalFont;
            this.label_Router.ForeColor = System.Drawing.Color.White;
            this.label_Router.Location = new System.Drawing.Point(114, 2);
            this.label_Router.Name = "label_Router";
            this.label_Router.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label_Router.Size = new System.Drawing.Size(125, 18);
            this.label_Router.TabIndex = 5;
            this.label_Router.Text = "检测话筒输入选择";
            this.label_Router.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // myFlowLayoutPanel_Router
            // 
            this.myFlowLayoutPanel_Router.AllowDrop = true;
            this.myFlowLayoutPanel_Router.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.myFlowLayoutPanel_Router.AutoScroll = false;
            this.myFlowLayoutPanel_Router.BackColor = System.Drawing.Color.Transparent;
            this.myFlowLayoutPanel_Router.BeginShowIndex = 0;
            this.myFlowLayoutPanel_Router.IsAllowScale = false;
            this.myFlowLayoutPanel_Router.IsAllowUpdate = true;
            this.myFlowLayoutPanel_Router.IsAutoMargin = false;
            this.myFlowLayoutPanel_Router.IsCompelScale = false;
            this.myFlowLayoutPanel_Router.IsHideOutOfRect = false;
            this.myFlowLayoutPanel_Router.IsSetCenter = true;
            this.myFlowLayoutPanel_Router.IsShiftSelected = false;
            this.myFlowLayoutPanel_Router.IsUserOld = true;
            this.myFlowLayoutPanel_Router.IsVerticalSlide = false;
            this.myFlowLayoutPanel_Router.Location = new System.Drawing.Point(11, 22);
            this.myFlowLayoutPanel_Router.MinMargin = 5;
            this.myFlowLayoutPanel_Router.Name = "myFlowLayoutPanel_Router";
            this.myFlowLayoutPanel_Router.OrientationHv = System.Windows.Forms.Orientation.Horizontal;
            this.myFlowLayoutPanel_Router.OtherUFlowLayoutPanel = this.myFlowLayoutPanel_Mixer;
            this.myFlowLayoutPanel_Router.Padding = new System.Windows.Forms.Padding(2, 1, 26, 1);
            this.myFlowLayoutPanel_Router.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.myFlowLayoutPanel_Router.Size = new System.Drawing.Size(352, 28);
            this.myFlowLayoutPanel_Router.TabIndex = 0;
            // 
            // myFlowLayoutPanel_Mixer
            // 
            this.myFlowLayoutPanel_Mixer.AllowDrop = true;
            this.myFlowLayoutPanel_Mixer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.myFlowLayoutPanel_Mixer.AutoScroll = true;
            this.myFlowLayoutPanel_Mixer.BackColor = System.Drawing.Color.Transparent;
            this.myFlowLayoutPanel_Mixer.BeginShowIndex = 0;
            this.myFlowLayoutPanel_Mixer.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.myFlowLayoutPanel_Mixer.IsAllowScale = false;
            this.myFlowLayoutPanel_Mixer.IsAllowUpdate = true;
            this.myFlowLayoutPanel_Mixer.IsAutoMargin = false;
            this.myFlowLayoutPanel_Mixer.IsCompelScale = false;
            this.myFlowLayoutPanel_Mixer.IsHideOutOfRect = false;
            this.myFlowLayoutPanel_Mixer.IsSetCenter = true;
            this.myFlowLayoutPanel_Mixer.IsShiftSelected = false;
            this.myFlowLayoutPanel_Mixer.IsUserOld = true;
            this.myFlowLayoutPanel_Mixer.IsVerticalSlide = false;
            this.myFlowLayoutPanel_Mixer.Location = new System.Drawing.Point(11, 73);
            this.myFlowLayoutPanel_Mixer.MinMargin = 4;
            this.myFlowLayoutPanel_Mixer.Name = "myFlowLayoutPanel_Mixer";
            this.myFlowLayoutPanel_Mixer.OrientationHv = System.Windows.Forms.Orientation.Horizontal;
            this.myFlowLayoutPanel_Mixer.OtherUFlowLayoutPanel = this.myFlowLayoutPanel_Router;
            this.myFlowLayoutPanel_Mixer.Padding = new System.Windows.Forms.Padding(3);
            this.myFlowLayoutPanel_Mixer.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.myFlowLayoutPanel_Mixer.Size = new System.Drawing.Size(352, 198);
            this.myFlowLayoutPanel_Mixer.TabIndex = 0;
            // 
            // toolTip
            // 
            this.toolTip.AutoPopDelay = 5000;
            this.toolTip.InitialDelay = 500;
            this.toolTip.ReshowDelay = 500;
            this.toolTip.ShowAlways = true;
            // 
            // RouterMixerControl
            // 
            this.Controls.Add(this.myFlowLayoutPanel_Router);
            this.Controls.Add(this.myFlowLayoutPanel_Mixer);
            this.Controls.Add(this.label_Router);
            this.Controls.Add(this.label_Mixer);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "RouterMixerControl";
            this.Size = new System.Drawing.Size(373, 280);
            this.ResumeLayout(false);
        }
    }
}
