/*
 * Connects an Equalizer_P to the inherited EQ drawing. The PeqParam setter passes the band list
 * and ByPassAll to the base, hands every band value to Watch, rebuilds the handle points and keeps
 * the selected band within the new list. A mouse press that picks a different band, or a set of
 * CurrentEqIndex, repaints and raises CurrentEqIndexChanged. A left-drag writes the grabbed band's
 * values, each clamped to its own range and rounded.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Ixdenex.bas.DspParams;
using Ixdenex.bas.NetData;

namespace Ixdenex.gui.UserControls.Diagram
{
    /// <summary>
    /// Parametric EQ curve of an Equalizer_P: EqDiagram draws its bands and handles. A drag of a
    /// band's centre sets its Freq and Gain, a drag of a side handle of the selected band its Q.
    /// Redraws when any band value or ByPassAll changes.
    /// </summary>
    public class PeqDiagram : EqDiagram
    {
        private Equalizer_P _peqParam;

        public event EventHandler CurrentEqIndexChanged;

        public PeqDiagram()
        {
            IsShowSubCtrlPoint = true;
        }

        public Equalizer_P PeqParam
        {
            get => _peqParam;
            set
            {
                _peqParam = value;
                // A null param becomes an empty list, so Draw and OnLeftMouseMove can read Count
                // without a null check.
                FilterParamList = value?.EQFilter ?? new List<Filter>();
                ParamByPassAll = value?.ByPassAll;
                var watched = new List<INotifyPropertyChanged>();
                if (value != null)
                {
                    watched.Add(value.ByPassAll);
                    foreach (var f in value.EQFilter)
                        watched.AddRange(new INotifyPropertyChanged[] { f.ByPass, f.Freq, f.Gain, f.QValue, f.SubType });
                }
                Watch(watched.ToArray());
                InitEqCircularPointList();
                if (FilterParamList.Count > 0)
                {
                    UpdateCtrlPoints();
                    // An index past the new list, such as 5 with 4 bands, goes back to 0 through
                    // the setter, so listeners hear of it.
                    if (CurrentEqIndex >= FilterParamList.Count) CurrentEqIndex = 0;
                    else GdCurrentEqIndex = CurrentEqIndex;
                }
                Invalidate();
            }
        }

        /// <summary>The selected band: its centre is red-ringed and its side handles shown.</summary>
        public int CurrentEqIndex
        {
            get => GdCurrentEqIndex;
            set
            {
                // Setting the same index returns early, so there is no repaint and no event.
                if (value == GdCurrentEqIndex) return;
                GdCurrentEqIndex = value;
                Invalidate();
                CurrentEqIndexChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        protected override void Draw(Graphics g)
        {
            // With no bands, nothing is drawn, not even the base curve.
            if (FilterParamList.Count == 0) return;
            base.Draw(g);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            // The base may pick a band on the press, so the index is compared before and after it
            // runs.
            var before = GdCurrentEqIndex;
            base.OnMouseDown(e);
            if (GdCurrentEqIndex != before)
            {
                Invalidate();
                CurrentEqIndexChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        protected override bool OnLeftMouseMove(MouseEventArgs e)
        {
            // Returns false when nothing is grabbed, or when the list was replaced during the drag
            // and the band no longer exists.
            if (MouseEq == null || MouseEq.Band >= FilterParamList.Count) return false;
            var band = FilterParamList[MouseEq.Band];
            if (MouseEq.Ismidnumber == 0)
            {
                band.Freq.Value = (ushort)Clamp(GetF(e.X), band.Freq.Min, band.Freq.Max);
                // Example: -3.46 dB with LevelDecimalOffset 1 gives -34.6, which is stored as -35.
                band.Gain.Value = (int)Clamp(GetGain(e.Y) * GetMultiple(LevelDecimalOffset), band.Gain.Min, band.Gain.Max);
            }
            else
            {
                // Q comes from the handle's distance to the band centre, with a 20 px dead zone
                // and 10 px per unit. Example: 45 px gives 2.5. Under 20 px the result is negative
                // and is clamped up to QValue.Min.
                var q = (Math.Abs(e.X - GetX(band.Freq.Value)) - 20) / 10;
                band.QValue.Value = (int)Clamp(q * GetMultiple(QValueDecimalOffset), band.QValue.Min, band.QValue.Max);
            }
            UpdateControl();
            return true;
        }

        private static double Clamp(double v, double min, double max)
        {
            // Math.Round rounds halves to even, so 2.5 becomes 2.
            return Math.Round(Math.Max(min, Math.Min(max, v)));
        }
    }
}
