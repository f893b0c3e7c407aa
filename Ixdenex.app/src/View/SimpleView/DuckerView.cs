/*
 * Edits the ducker parameters of a DuckerViewData, which holds threshold, depth, timing, gain,
 * bypass and reduction metering, through sliders, text boxes and buttons, and lays out its mixer,
 * router and output panels. The DuckViewData setter detaches the old data's bypass listener,
 * stores the new data and calls UpdateParam, which binds every control and reruns AutoLayOut.
 * AutoLayOut and Uiinit size everything from the control's height, using the ratio r and btnHeight
 * that the SizeChanged handler keeps up to date. Init must run before any layout pass, because it
 * builds the output button list that Uiinit walks.
 */
using System;
using System.Windows.Forms;
using Ixdenex.bas.Configuration;
using Ixdenex.bas.Manager;
using Ixdenex.bas.NetData;
using System.ComponentModel;
using System.Collections.Generic;
using Ixdenex.gui;
using Ixdenex.gui.UserControls;
using Label = System.Windows.Forms.Label;
using MouseEventHandler = System.Windows.Forms.MouseEventHandler;
using Panel = System.Windows.Forms.Panel;
using UserControl = System.Windows.Forms.UserControl;
using Image = System.Drawing.Image;
using Ixdenex.app.Forms;
using Ixdenex.gui.Lib;
using System.Drawing;

namespace Ixdenex.app.View.SimpleView
{
    [ToolboxItem(false)]
    public partial class DuckerView : BaseView
    {
        private DuckerViewData _duckViewData;
        /// <summary>
        /// Scale factor read by Uiinit for the right button column; the SizeChanged handler
        /// overwrites it with the output panel's height ratio.
        /// </summary>
        private float r = 1;
        /// <summary>
        /// Sixteen output buttons in channel order, built in Init; index i matches
        /// DanteoutputMixerValues[i].
        /// </summary>
        private List<CheckedButton> _danteOutBtnList;
        /// <summary>
        /// True only when the module reports both Dante and a double DSP; it decides whether the
        /// output panel is shown and counted in the width.
        /// </summary>
        private bool _isHaveDante1616 = false;
        private int btnHeight = 25;
        /// <summary>
        /// The _L images go on the wide buttons used when there are at most eight digital outputs;
        /// the others go on the narrow buttons.
        /// </summary>
        private Image AFC_MIC4_L = Ixdenex.app.Properties.Resources.concave;
        private Image AFC_UNSET5_L = Ixdenex.app.Properties.Resources.convex;
        private Image AFC_MIC3_L = Ixdenex.app.Properties.Resources.convex;
        private Image AFC_MIC4 = Ixdenex.app.Properties.Resources.concave;
        private Image AFC_UNSET5 = Ixdenex.app.Properties.Resources.convex;
        private Image AFC_MIC3 = Ixdenex.app.Properties.Resources.convex;
        private Image AFC_spk5 = Ixdenex.app.Properties.Resources.concave;
        private Image AFC_spk5_L = Ixdenex.app.Properties.Resources.concave;

        public DuckerView()
            : base(EViewType.DuckerView, true)
        {
            this.InitializeComponent();
            // The designer code never adds mixerOutputControl1 to Controls, so it is added here.
            Controls.Add(mixerOutputControl1);
            // The device event is unsubscribed again in ViewDispose.
            DevManager.DeviceLogoff += Dev_logoff;
            Ratio = 3.06f;
            this.SizeChanged += new EventHandler(DuckerView_SizeChanged);
        }

        private void DuckerView_SizeChanged(object sender, EventArgs e)
        {
            // With the design height of 365, r is 1 and the mixer view keeps its 280 px height.
            r = this.Height / 365f;
            ancMixerView.Height = (int)(280 * r);
            // This overwrites r with the output panel's ratio, which uses the panel height from
            // before AutoLayOut runs. After a layout at height 365 the panel is 341 high, so k = 1
            // and btnHeight = 25.
            float k = r = pnlRemoteOut.Height / 341f;
            btnHeight = (int)(25 * k);
            AutoLayOut();
            Invalidate();
        }

        /// <summary>
        /// 获取或设置当前DuckerView对应的参数项.
        /// </summary>
        public DuckerViewData DuckViewData
        {
            get { return _duckViewData; }
            set
            {
                // The listener is removed from the old data before the field changes, so the old
                // Bypass object keeps no handler pointing at this view.
                UnBindValue();
                _duckViewData = value;
                UpdateParam();
            }
        }

        public override IViewData ViewData
        {
            get { return DuckViewData; }
            // A null value passes the cast unchanged; an object of another IViewData type throws
            // InvalidCastException.
            set { DuckViewData = (DuckerViewData)value; }
        }

        public override void SetView(EViewType inOrOut)
        {
            // The main view lays out a view of its stage type (Delay for this group) at the view's own width.
            base.SetView(inOrOut);
        }

        private void Dev_logoff(object sender, NetEventArgs e)
        {
            // On device logoff the reduction meter is pushed to its maximum, so it does not keep
            // showing the last reading.
            this.levelDisplay_Reduction.Value.Value = this.levelDisplay_Reduction.MaxValue;
        }

        public override void ChangeLanguage()
        {
            base.ChangeLanguage();
            ancMixerView.MixerTitle = Ixdenex.app.Properties.Resources.DuckerView_MixerTitle;
            ancMixerView.RouterTitle = Ixdenex.app.Properties.Resources.DuckerView_RouterTitle;
            label_ThresHold.Text = Ixdenex.app.Properties.Resources.DuckerView_ThresHold;
            label_AttackTime.Text = Ixdenex.app.Properties.Resources.DuckerView_AttackTime;
            label_Depth.Text = Ixdenex.app.Properties.Resources.DuckerView_Depth;
            label_Gain.Text = Ixdenex.app.Properties.Resources.DuckerView_Gain;
            label_HoldTime.Text = Ixdenex.app.Properties.Resources.DuckerView_HoldTime;
            label_ReleaseTime.Text = Ixdenex.app.Properties.Resources.DuckerView_ReleaseTime;
            // The bypass button and the reset button take their texts from the DelayView and
            // CompressView resource keys.
            checkedButton_ByPass.CheckText = Ixdenex.app.Properties.Resources.DelayView_ByPass_Checked;
            checkedButton_ByPass.UnCheckText = Ixdenex.app.Properties.Resources.DelayView_ByPass_UnChecked;
            normalButton_ResetAll.MyText = Ixdenex.app.Properties.Resources.CompressView_ResetAll;
            label_DuckerControl.Text = Ixdenex.app.Properties.Resources.DuckerView_DuckerControl;
            label_Reduction.Text = Ixdenex.app.Properties.Resources.DuckerView_Reduction;
            base.Title = Ixdenex.app.Properties.Resources.DuckerView_Text;
            label_DanteOutput.Text = Ixdenex.app.Properties.Resources.Dante_OUT_Text;
            this.mixerOutputControl1.Changelanguage();
            Ixdenex.gui.Lib.Multilanguage.ChangeLanguage(Ixdenex.app.Properties.Resources.ResourceManager, "RouterMixerControl", this.ancMixerView);
        }

        public override void Init()
        {
            base.Init();
            // Replaces the designer's two-point scale with marks every 1000 units from -6000 to 0.
            this.levelDisplay_Reduction.DividedPoints = new float[] { -6000f, -5000f, -4000f, -3000f, -2000f, -1000f, 0f };
            _danteOutBtnList = new List<CheckedButton>() { checkedButtonOut1, checkedButtonOut2, checkedButtonOut3, checkedButtonOut4, checkedButtonOut5, checkedButtonOut6, checkedButtonOut7, checkedButtonOut8, checkedButtonOut9, checkedButtonOut10, checkedButtonOut11, checkedButtonOut12, checkedButtonOut13, checkedButtonOut14, checkedButtonOut15, checkedButtonOut16 };
            AutoLayOut();
        }

        private void AutoLayOut()
        {
            // Both side panels are 0.328 of the usable height. At height 365 that is 341 * 0.328 =
            // 111.8, which becomes 111 px wide.
            pnlRemoteOut.Size = new Size((int)((Height - 24) * 0.328f), Height - 24);
            mixerOutputControl1.Size = new Size((int)((Height - 24) * 0.328f), Height - 24);
            ancMixerView.Size = new Size(373, Height - 85);
            panel1.Size = new Size(350, Height - 117);
            panel2.Size = new Size(95, Height - 117);
            _isHaveDante1616 = BasicConfig.ModuleInfo.IsHaveDante && BasicConfig.ModuleInfo.IsHaveDoubleDsp;
            // Leaves 210 px for the headers and the text boxes: 155 px of slider at height 365,
            // which matches the designer size.
            levelTrackBar_HoldTime.Height = Height - 85 - 125;
            levelTrackBar_AttackTime.Height = Height - 85 - 125;
            levelDisplay_Reduction.Height = Height - 85 - 125;
            levelTrackBar_Depth.Height = Height - 85 - 125;
            levelTrackBar_ReleaseTime.Height = Height - 85 - 125;
            levelTrackBar_ThresHold.Height = Height - 85 - 125;
            levelTrackBar_Gain.Height = Height - 85 - 125;
            checkedButton_ByPass.Top = Height - 40;
            normalButton_ResetAll.Top = Height - 40;
            // Buttons are placed before the panel's visibility and the view's width are set.
            Uiinit();
            pnlRemoteOut.Visible = _isHaveDante1616;
            // At height 365 the width is 960 + 111 + 111 = 1182 with Dante, otherwise 1071.
            // Setting Width raises SizeChanged and a nested layout pass, which assigns the same
            // width again.
            Width = _isHaveDante1616 ? 960 + pnlRemoteOut.Width + mixerOutputControl1.Width : 960 + mixerOutputControl1.Width;
            mixerOutputControl1.Location = new System.Drawing.Point(panel2.Right + 4, 21);
            pnlRemoteOut.Location = new System.Drawing.Point(mixerOutputControl1.Right + 10, 21);
            // Keeps the output mixer beneath overlapping siblings in z-order.
            mixerOutputControl1.SendToBack();
        }

        private void Uiinit()
        {
            int leftXPoint = 12;
            int rightXPoint = (int)(60 * r);
            int showY = 21;
            int showPointY = showY;
            showPointY = showY;
            for (int i = 0; i < _danteOutBtnList.Count; i++)
            {
                _danteOutBtnList[i].Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
                // This branch picks only the size and images. The index test after it decides the
                // column. With btnHeight 25, wide buttons are 88 px and narrow ones are 40 px.
                if (BasicConfig.ModuleConfig.ModuleInfo.OutDigitChnNum <= 8)
                {
                    _danteOutBtnList[i].Size = new System.Drawing.Size((int)(3.52f * btnHeight), btnHeight);
                    _danteOutBtnList[i].Location = new System.Drawing.Point(leftXPoint, showPointY);
                    _danteOutBtnList[i].CheckedBackPic = AFC_spk5_L;
                    _danteOutBtnList[i].UnCheckedBackPic = AFC_UNSET5_L;
                    _danteOutBtnList[i].UnEnablePic = AFC_MIC3_L;


                }
                else
                {
                    _danteOutBtnList[i].Size = new System.Drawing.Size((int)(1.6f * btnHeight), btnHeight);
                    _danteOutBtnList[i].Location = new System.Drawing.Point(rightXPoint, showPointY);
                    _danteOutBtnList[i].CheckedBackPic = AFC_spk5;
                    _danteOutBtnList[i].UnCheckedBackPic = AFC_UNSET5;
                    _danteOutBtnList[i].UnEnablePic = AFC_MIC3;

                }
                // Buttons 0 to 7 go in the left column at x = 12 and buttons 8 to 15 go in the
                // right column at x = 60 * r.
                if (i < 8)
                    _danteOutBtnList[i].Location = new System.Drawing.Point(leftXPoint, showPointY);
                else
                    _danteOutBtnList[i].Location = new System.Drawing.Point(rightXPoint, showPointY);
                // Rows step by btnHeight + 6, so 21, 52, 83 and so on up to 238 at height 25.
                // After index 7 the y position resets to 21, so the second column starts at the
                // top.
                showPointY = i == 7 ? showY : showPointY + (btnHeight + 6);
            }
        }

        private void UnBindValue()
        {
            if (this.DuckViewData != null)
                this.DuckViewData.DuckerParam.Bypass.PropertyChanged -= Bypass_PropertyChanged;
        }

        private void Bypass_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (DuckViewData != null)
            {
                // The router is rewritten only when bypass turns off. Outer slot 0 is set to 0 and
                // slot 1 to 2; turning bypass on leaves the router untouched.
                if (DuckViewData.DuckerParam.Bypass.Value == false)
                {
                    DuckViewData.AutoMixerDuckerRouter.RouterOuterArray[0].Value = 0;
                    DuckViewData.AutoMixerDuckerRouter.RouterOuterArray[1].Value = 2;
                }

            }
        }
        /// <summary>
        /// Every call adds one Bypass subscription. Only the DuckViewData setter removes the
        /// previous one first, through UnBindValue.
        /// </summary>
        public void UpdateParam()
        {
            if (DuckViewData != null)
            {
                levelTrackBar_ThresHold.Value = DuckViewData.DuckerParam.ThresHold;
                levelTrackBar_Depth.Value = DuckViewData.DuckerParam.Depth;
                levelTrackBar_AttackTime.Value = DuckViewData.DuckerParam.AttackTime;
                levelTrackBar_HoldTime.Value = DuckViewData.DuckerParam.HoldTime;
                levelTrackBar_ReleaseTime.Value = DuckViewData.DuckerParam.ReleaseTime;
                myTextBox_ThresHold.Value = DuckViewData.DuckerParam.ThresHold;
                myTextBox_Depth.Value = DuckViewData.DuckerParam.Depth;
                myTextBox_AttackTime.Value = DuckViewData.DuckerParam.AttackTime;
                myTextBox_HoldTime.Value = DuckViewData.DuckerParam.HoldTime;
                myTextBox_ReleaseTime.Value = DuckViewData.DuckerParam.ReleaseTime;
                myTextBox_Gain.Value = DuckViewData.DuckerParam.Gain;
                checkedButton_ByPass.Value = DuckViewData.DuckerParam.Bypass;
                levelDisplay_Reduction.Value = DuckViewData.DuckerParam.Reduction;
                levelTrackBar_Gain.Value = DuckViewData.DuckerParam.Gain;
                checkedButton_AFC.Value = DuckViewData.AfcValue;
                checkedButton_ANS.Value = DuckViewData.AnsValue;
                // Channel count and the USB and telephone flags come from the module
                // configuration, not from the view data.
                mixerOutputControl1.UpdateParam(DuckViewData.OutputMixerValues, (int)BasicConfig.ModuleInfo.OutChnnNum,
                                              BasicConfig.ModuleInfo.IsHaveUSB, BasicConfig.ModuleInfo.IsHaveTEL);
                ancMixerView.UpdateParam(DuckViewData.RouterValue, DuckViewData.MixerValues, DuckViewData.MixerGains, DuckViewData.InputChanName);
                DuckViewData.DuckerParam.Bypass.PropertyChanged += Bypass_PropertyChanged;
                ancMixerView.ResetBeginShowIndex();
                for (int i = 0; i < _danteOutBtnList.Count; i++)
                {
                    // A button is shown only if its index is below the module's digital output
                    // count. When DanteoutputMixerValues is present it needs at least sixteen
                    // entries, one per button.
                    _danteOutBtnList[i].Visible = i < BasicConfig.ModuleInfo.OutDigitChnNum;
                    if (DuckViewData.DanteoutputMixerValues != null)
                        _danteOutBtnList[i].Value = DuckViewData.DanteoutputMixerValues[i];
                }
                // Layout runs last because button sizes and panel visibility depend on the module
                // information read above.
                AutoLayOut();
            }
        }

        private void normalButton_ResetAll_Click(object sender, EventArgs e)
        {
            // Resetting requires a Yes in the confirmation dialog. Afterwards the reduction meter
            // is set to its maximum, the same as on logoff.
            if (MessageBoxEx2.Show(Ixdenex.app.Properties.Resources.MainForm_ParamReset, "", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                this.ResetViewData(this.InOrOut);
                this.levelDisplay_Reduction.Value.Value = this.levelDisplay_Reduction.MaxValue;
            }
        }

        private void DuckerView_Resize(object sender, EventArgs e)
        {
            // Only the mixer view is repainted on resize; the other controls are repositioned by
            // the SizeChanged handler.
            ancMixerView.Refresh();
        }
        /// <summary>
        /// 释放资源.
        /// </summary>   
        public override void ViewDispose()
        {
            base.ViewDispose();
            // Detaches the Bypass listener and the device logoff handler so neither event reaches
            // this view after disposal. The view disposes itself last.
            UnBindValue();
            DevManager.DeviceLogoff -= Dev_logoff;
            ancMixerView.Dispose();
            this.Dispose();
        }

        private void panel1_Click(object sender, EventArgs e)
        {

        }
    }
}
