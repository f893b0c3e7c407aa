/*
 * Binds one channel's auto-mixer parameter object to a strip of widgets. Setting CamParam stores
 * the object and pushes its meters, gain, priority, mode and auto-mix values into the controls. It
 * then subscribes to the mode and gain-meter change events, so later changes reselect the
 * drop-down item and rewrite the gain label. The constructor fills the mode drop-down with three
 * entries holding byte values 0 to 2, which the mode handler matches against the parameter's mode.
 * SetVisi swaps the drop-down and the gain label and relabels the two column headings.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Ixdenex.bas.NetData;
using Ixdenex.bas.DspParams;
using Ixdenex.gui.UserControls;
using Ixdenex.gui.Lib;
using System.ComponentModel;

namespace Ixdenex.app.UserControls.Component
{
    public partial class ChanAutoMixerControl : UserControl
    {
        readonly bool _isMouseDown = false;
        private ChanAutoMixer_t _camParam;

        public  ChanAutoMixerControl()
        {
            this.InitializeComponent();
            // Runs after InitializeComponent because it replaces the designer's trackbar divided
            // points and sets label text on controls created there.
            Init();

            #region < --- 20180921 共用channel控件，界面初始化能改动的参数在这修改 --- >
            string[] str = new string[] { "AUTO", "PR", "FIL" };
            byte[] index = new byte[] { 0,1,2 };
            List<DorpDownPair<string, object>> list = new List<DorpDownPair<string, object>>();
            // The loop runs to _mode.Length (3), so str and index must have at least as many
            // entries. Each value is a boxed byte, and Mode_PropertyChanged unboxes it with a byte
            // cast, so storing any other type would throw InvalidCastException there.
            for (int i = 0; i < _mode.Length; i++)
            {
                var v = new DorpDownPair<string, object>(str[i], index[i]);
                list.Add(v);
            }
            comboFormBoxMode.DataSource = list;
            #endregion
            this.Resize += ChanAutoMixerControl_Resize;
        }
        private void ChanAutoMixerControl_Resize(object sender, EventArgs e)
        {
            // Keeps the panel under the 17-pixel title. For the designer height of 288, the panel
            // is 269 high, the meter 150 and the trackbar 153.
            this.panel1.Height = this.Height - 19;
            this.panel1.Location = new Point(0, 17);

            this.levelDisplay_InMeter.Height = this.Height - 138;
            this.levelTrackBar_Gain.Height = this.Height - 135;
            // Keeps the mode drop-down 3 pixels below the gain text box whatever the new height.
            this.comboFormBoxMode.Location = new Point(4, this.myTextBox_Gain.Bottom+3);
        }

        public string ChanToolTip
        {
            set { toolTip.SetToolTip(label_Title, value); }
        }
        public string TitleText
        {
            set { label_Title.Text = value; }
        }

        public ChanAutoMixer_t CamParam
        {
            get
            {
                return _camParam;
            }
            set
            {
                // Assigning refreshes the widgets at once; a null value is stored but leaves the
                // widgets unchanged.
                _camParam = value;
                UpdateParam();
            }
        }
        readonly string[] _mode = new string[] { "AUTO", "PR", "FIL" };
        public string TitleStr
        {
            set
            {
            }
        }
        private void LtbGetFocus(object sender, EventArgs e)
        {
            // Needs the control nested at least three parents deep, or this throws
            // NullReferenceException.
            if (!_isMouseDown)
                this.Parent.Parent.Parent.Focus();
        }
        /// <summary>
        /// 国际化
        /// </summary>
        public void ChangeLanguage()
        {
            this.checkedButton_AutoMix.MyText = Properties.Resources.ChanAutoMixerControl_AutoMixer;
            // Rebuilds the gain label so it picks up the newly localised prefix.
            Meter_Changed(null, null);
        }
        /// <summary>
        /// 相关控件初始化
        /// </summary>
        public void Init()
        {
            this.levelTrackBar_Gain.DividedPoints = new int[]
            {
                -7200,-3600,-2400,-1200,-600
                ,0
                ,600,1200
            };
            ChangeLanguage();
        }
        public void SetImage(Image[] images)
        {
            // The array needs at least three images: index 0 is the trackbar button, and indexes 1
            // and 2 are the input meter's fill and back images.
            this.levelTrackBar_Gain.ButtonImage = images[0];

            this.levelDisplay_InMeter.DownToUpImage = images[1];
            this.levelDisplay_InMeter.MeterBackImage = images[2];
        }

        public void SetVisi(bool isGating)
        {
            // The drop-down and the gain label sit at nearly the same spot, so exactly one of them
            // is shown.
            comboFormBoxMode.Visible = isGating;
            lbaGain.Visible = !isGating;
            if (isGating)
            {
                label1.Text = "TH";
                label3.Text = "G";
                toolTip.SetToolTip(label1, "Threshold");
                toolTip.SetToolTip(label3, "Gain");
            }
            else
            {
                label1.Text = "G";
                label3.Text = "LVL";
                toolTip.SetToolTip(label1, "Gain");
                toolTip.SetToolTip(label3, "Level");
            }
        }

        /// <summary>
        /// 更新界面参数
        /// </summary>
        private void UpdateParam()
        {
            if (_camParam != null)
            {

                levelDisplay_InMeter.Value = _camParam.MixInMeter;
                levelDisplay_GainMeter.Value = _camParam.MixGainMeter;
                this.levelTrackBar_Gain.Value = _camParam.Gain;
                this.myTextBox_Gain.Value = _camParam.Gain;

                this.myTextBox_Priority.Value = _camParam.Priority;
                myTextBox_Priority.StepVlue = 1;
                comboFormBoxMode.Value = _camParam.Mode;
                // Syncs the drop-down before subscribing. Removing the handler before adding it
                // stops a second assignment of the same object from attaching it twice.
                Mode_PropertyChanged(null, null);
                _camParam.Mode.PropertyChanged -= Mode_PropertyChanged;
                _camParam.Mode.PropertyChanged += Mode_PropertyChanged;
                checkedButton_AutoMix.Value = _camParam.AutoMix;
                _camParam.MixGainMeter.PropertyChanged -= Meter_Changed;
                _camParam.MixGainMeter.PropertyChanged += Meter_Changed;
                Meter_Changed(null, null);
            }
        }

        private void Mode_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (_camParam != null)
            {
                // Takes the first entry whose byte equals the current mode; with no match, the
                // previous selection stays.
                var modeItem = ((List<DorpDownPair<string, object>>)this.comboFormBoxMode.DataSource).Find(d => (byte)d.Value == _camParam.Mode.Value);
                if (modeItem != null)
                    this.comboFormBoxMode.DorpDownSelectItem = modeItem;
                UpdateView();
            }
        }

        /// <summary>
        /// 更新界面显示
        /// </summary>
        private void UpdateView()
        {
            if (_camParam != null)
            {
                switch (_camParam.Mode.Value)
                {
                    case 0:
                        break;
                    case 1:
                        break;
                    case 2:
                        break;
                }
            }
        }

        void Meter_Changed(object s, PropertyChangedEventArgs e)
        {
            if (_camParam != null)
            {
                // Divides the meter value by 100 for display, so a value of 600 shows as 6.
                this.lbaGain.MyText = Properties.Resources.EQView_Gain + ":" + _camParam.MixGainMeter.Value/100;
            }
        }
    }
}
