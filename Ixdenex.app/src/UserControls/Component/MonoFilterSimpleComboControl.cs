/*
 * Builds a crossover corner editor in code: a bypass button, a frequency knob with a numeric box,
 * and two drop-down lists for filter series and slope, all at fixed pixel positions. Assigning a
 * Filter through MonoFilterParam first rebuilds both lists with Type_PropertyChanging, then pushes
 * the filter's ByPass, Freq, FType and SubType into the controls. The slope list is built from the
 * series the held filter has at the moment of the call, so the lists must be rebuilt before the
 * slope value is set. The three ByPassButton properties pass straight through to the button's
 * texts.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Ixdenex.app.Properties;
using Ixdenex.bas.DspParams;
using Ixdenex.gui.UserControls;

namespace Ixdenex.app.UserControls.Component
{
    /// <summary>
    /// One corner of the crossover (XoverView): its bypass button, frequency knob and box, filter
    /// series and slope lists, bound to the corner's Filter.
    /// </summary>
    [ToolboxItem(false)]
    public class MonoFilterSimpleComboControl : UserControl
    {
        private readonly CheckedButton checkedButton_Filter;
        private readonly Label label_Freq;
        private readonly TurnKnob turnKnob_Freq;
        private readonly MyTextBox myTextBox_Freq;
        private readonly ComboFormBox comboFormBox_Series;
        private readonly ComboFormBox comboFormBox_Slope;
        /// <summary>
        /// The filter being shown; Type_PropertyChanging reads its FType to decide which slopes to
        /// offer.
        /// </summary>
        private Filter _monoFilterParam;

        public MonoFilterSimpleComboControl()
        {
            checkedButton_Filter = new CheckedButton { Name = "checkedButton_Filter", Location = new Point(4, 4), Size = new Size(90, 22) };
            label_Freq = new Label { Name = "label_Freq", Text = "Freq(Hz)", Location = new Point(4, 34), AutoSize = true };
            turnKnob_Freq = new TurnKnob { Name = "turnKnob_FreqValue", Location = new Point(4, 52), Size = new Size(50, 50) };
            // Ten values, 20 to 20000 in 1-2-5 steps, are handed to the knob.
            turnKnob_Freq.InitTurnKnob(new[] { 20, 50, 100, 200, 500, 1000, 2000, 5000, 10000, 20000 });
            // The box takes numeric text only and no negative numbers.
            myTextBox_Freq = new MyTextBox { Name = "myTextBox_FreqValue", Location = new Point(4, 108), Size = new Size(56, 20), IsNumberText = true, IsDisRealValue = false, IsNegative = false };
            comboFormBox_Series = new ComboFormBox { Name = "comboFormBox_Series", Location = new Point(74, 52), Size = new Size(100, 20) };
            comboFormBox_Slope = new ComboFormBox { Name = "comboFormBox_Slope", Location = new Point(74, 84), Size = new Size(100, 20) };
            Controls.AddRange(new Control[] { checkedButton_Filter, label_Freq, turnKnob_Freq, myTextBox_Freq, comboFormBox_Series, comboFormBox_Slope });
        }

        public string ByPassButtonText
        {
            get => checkedButton_Filter.MyText;
            set => checkedButton_Filter.MyText = value;
        }

        public string ByPassButtonCheckText
        {
            get => checkedButton_Filter.CheckText;
            set => checkedButton_Filter.CheckText = value;
        }

        public string ByPassButtonUnCheckText
        {
            get => checkedButton_Filter.UnCheckText;
            set => checkedButton_Filter.UnCheckText = value;
        }

        /// <summary>
        /// Hidden from the designer's property grid and never written into designer code, since the
        /// filter only exists at run time.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Filter MonoFilterParam
        {
            get => _monoFilterParam;
            set
            {
                // Stored before the null check so Type_PropertyChanging sees the new filter; a
                // null clears the field but leaves the controls showing the previous filter's
                // values.
                _monoFilterParam = value;
                if (value == null)
                    return;
                // The lists are rebuilt first so the slope value lands in a list that matches the
                // series; the null sender and arguments are never read by the method.
                Type_PropertyChanging(null, null);
                checkedButton_Filter.Value = value.ByPass;
                turnKnob_Freq.Value = value.Freq;
                myTextBox_Freq.Value = value.Freq;
                comboFormBox_Series.Value = value.FType;
                comboFormBox_Slope.Value = value.SubType;
            }
        }

        /// <summary>
        /// Fills the series and slope lists: a Linkwitz-Riley corner offers the even slopes only.
        /// </summary>
        public void Type_PropertyChanging(object sender, PropertyChangedEventArgs e)
        {
            // Each entry pairs a resource text with the series as a uint, the same form the
            // filter's FType.Value is compared in below.
            comboFormBox_Series.DataSource = new List<DorpDownPair<string, object>>
            {
                new DorpDownPair<string, object>(Resources.XOVERView_Bessel, (uint)EuSeriesOfFilters.PEQFilter),
                new DorpDownPair<string, object>(Resources.XOVERView_ButterWorth, (uint)EuSeriesOfFilters.BWFilter),
                new DorpDownPair<string, object>(Resources.XOVERView_Linkwitz, (uint)EuSeriesOfFilters.LRFilter)
            };
            // With no filter held the corner counts as not Linkwitz-Riley, so every slope is
            // offered.
            var linkwitz = _monoFilterParam != null && _monoFilterParam.FType.Value == (uint)EuSeriesOfFilters.LRFilter;
            var slopes = new List<DorpDownPair<string, object>>();
            // Slope n is labelled n × 6 dB/Oct and carries n cast to TBQ_Type: slope 1 gives
            // "6dB/Oct", slope 2 "12dB/Oct". For a Linkwitz-Riley filter odd n is skipped, so 6
            // and 18 dB/Oct never appear.
            for (var slope = 1; slope <= (int)EFilterOrderPass.HiSeries24dB; slope++)
                if (!linkwitz || slope % 2 == 0)
                    slopes.Add(new DorpDownPair<string, object>(slope * 6 + "dB/Oct", (TBQ_Type)slope));
            // A new list replaces the old one on every call, so slopes no longer valid for the
            // series disappear from the choice.
            comboFormBox_Slope.DataSource = slopes;
        }
    }
}
