using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using Ixdenex.bas.DspParams;

namespace Ixdenex.gui.UserControls.Diagram
{
    /// <summary>
    /// Summed response of a list of notch bands (the AFC filters). The owner passes each band's
    /// gain (dB), frequency (Hz) and bandwidth (octaves) through UpdateBand*; Gain holds the dB
    /// marks of the Y axis, e.g. "-24,-21,...,6,".
    /// </summary>
    public class BiquadsDiagram : EqDiagramBase
    {
        private double[] _gainMarks = { -24, -18, -12, -6, 0, 6 };
        private string _gain = "";
        private readonly List<float[]> _bands = new List<float[]>();
        private List<Filter> _afcParamList;

        /// <summary>The Y axis marks in dB, comma separated; the lowest is the bottom and the highest the top.</summary>
        public string Gain
        {
            get => _gain;
            set
            {
                _gain = value ?? "";
                var marks = _gain.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)
                    .Select(s => double.Parse(s, CultureInfo.InvariantCulture)).OrderBy(d => d).ToArray();
                if (marks.Length >= 2) _gainMarks = marks;
                Invalidate();
            }
        }

        /// <summary>The bands shown: each band starts from its filter's values.</summary>
        public List<Filter> afcParamList
        {
            get => _afcParamList;
            set
            {
                _afcParamList = value;
                _bands.Clear();
                if (value != null)
                    foreach (var f in value)
                        _bands.Add(new[] { f.Gain.Value / 100f, f.Freq.Value, f.QValue.Value / 100f });
                Invalidate();
            }
        }

        public void UpdateBandGain(int band, float gain) => SetBand(band, 0, gain);

        public void UpdateBandFreq(int band, float freq) => SetBand(band, 1, freq);

        /// <summary>Bandwidth in octaves.</summary>
        public void UpdateBandBW(int band, float bw) => SetBand(band, 2, bw);

        private void SetBand(int band, int item, float value)
        {
            while (_bands.Count <= band) _bands.Add(new float[] { 0, 1000, 1 });
            _bands[band][item] = value;
            Invalidate();
        }

        private float GainY(double gain)
        {
            var r = GridValueRect;
            double max = _gainMarks[_gainMarks.Length - 1], min = _gainMarks[0];
            return (float)(r.Top + (max - Math.Max(min, Math.Min(max, gain))) / (max - min) * r.Height);
        }

        protected override void DrawScale(Graphics g)
        {
            DrawFreMarks(g);
            foreach (var db in _gainMarks)
                DrawHMark(g, GainY(db), db.ToString(CultureInfo.InvariantCulture));
        }

        protected override void Draw(Graphics g)
        {
            var r = GridValueRect;
            var f = new double[r.Width + 1];
            var acc = new double[f.Length];
            for (var i = 0; i < f.Length; i++) f[i] = GetF(r.Left + i);
            foreach (var b in _bands)
            {
                // A bandwidth of N octaves is a Q of sqrt(2^N) / (2^N - 1); UpdateBiquad takes 1/Q.
                var n = Math.Pow(2, b[2]);
                if (b[1] <= 0 || b[2] <= 0 || b[0] == 0) continue;
                UpdateBiquad(b[1], b[0], (n - 1) / Math.Sqrt(n), f, ref acc);
            }
            var points = new PointF[f.Length];
            for (var i = 0; i < f.Length; i++) points[i] = new PointF(r.Left + i, GainY(acc[i]));
            DrawPolyline(g, LineColor, points);
        }
    }
}
