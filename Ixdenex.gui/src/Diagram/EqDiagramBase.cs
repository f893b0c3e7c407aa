using System;
using System.Drawing;
using System.Windows.Forms;
using Ixdenex.gui.UserControls.Diagram;

namespace Ixdenex.gui.UserControls
{
    /// <summary>
    /// Frequency response grid: X is log frequency from 20 Hz (the left edge) to MaxFre (the
    /// right edge), Y is dB from MaxGain (top) to MinGain (bottom), both over GridValueRect.
    /// </summary>
    public class EqDiagramBase : DiagramBase
    {
        protected const double MinFre = 20;
        protected const double MaxGain = 18;
        protected const double MinGain = -18;
        private static readonly int[] FreMarks = { 20, 50, 100, 200, 500, 1000, 2000, 5000, 10000, 20000 };
        private int _maxFre = 20000;

        /// <summary>Highest frequency shown, at the right edge of the grid.</summary>
        public int MaxFre { get => _maxFre; set { _maxFre = value; Invalidate(); } }

        /// <summary>Band the designer shows as active.</summary>
        public byte ActivedFilter { get; set; }

        /// <summary>Design-time band list "f,g,q;f,g,q;...".</summary>
        public string Filter { get; set; }

        /// <summary>Number of bands of the design-time list.</summary>
        public int FilterNum { get; set; }

        /// <summary>10 to the power decimalOffset: the scale of a value stored with that many decimals.</summary>
        public float GetMultiple(int decimalOffset)
        {
            return (float)Math.Pow(10, decimalOffset);
        }

        public float GetX(double fre)
        {
            var r = GridValueRect;
            return (float)(r.Left + (Math.Log10(fre) - Math.Log10(MinFre)) / (Math.Log10(_maxFre) - Math.Log10(MinFre)) * r.Width);
        }

        /// <summary>Frequency at pixel column x (the inverse of GetX).</summary>
        public double GetF(int x)
        {
            var r = GridValueRect;
            return Math.Pow(10, Math.Log10(MinFre) + (double)(x - r.Left) / r.Width * (Math.Log10(_maxFre) - Math.Log10(MinFre)));
        }

        public float GetY(double gain)
        {
            var r = GridValueRect;
            return (float)(r.Top + (MaxGain - gain) / (MaxGain - MinGain) * r.Height);
        }

        /// <summary>Gain in dB at pixel row y (the inverse of GetY).</summary>
        public double GetGain(int y)
        {
            var r = GridValueRect;
            return MaxGain - (double)(y - r.Top) / r.Height * (MaxGain - MinGain);
        }

        /// <summary>Default margins: room for the dB marks on the left and the frequency marks below.</summary>
        public void SetdefautSize()
        {
            BgMargin = new Padding(36, 6, 0, 16);
            MarkPadding = new Padding(0);
            MarkAround = AnchorStyles.Bottom | AnchorStyles.Left;
        }

        /// <summary>
        /// Adds one peaking band's response in dB to accDb[i] for each f[i] that is not 0. The band
        /// has its centre at freq, gainDb there, and width = 1/Q (the analog peaking prototype).
        /// </summary>
        public void UpdateBiquad(double freq, double gainDb, double width, double[] f, ref double[] accDb)
        {
            var a = Math.Pow(10, gainDb / 40);
            for (var i = 0; i < f.Length && i < accDb.Length; i++)
            {
                if (f[i] == 0) continue;
                var x = f[i] / freq;
                var d = (1 - x * x) * (1 - x * x);
                var num = d + Math.Pow(x * width * a, 2);
                var den = d + Math.Pow(x * width / a, 2);
                accDb[i] += 10 * Math.Log10(num / den);
            }
        }

        /// <summary>The frequency lines and their marks, up to MaxFre.</summary>
        protected void DrawFreMarks(Graphics g)
        {
            foreach (var f in FreMarks)
                if (f <= _maxFre)
                    DrawVMark(g, GetX(f), f >= 1000 ? f / 1000 + "k" : f.ToString());
        }

        protected override void DrawScale(Graphics g)
        {
            DrawFreMarks(g);
            for (var db = MaxGain; db >= MinGain; db -= 6)
                DrawHMark(g, GetY(db), db.ToString());
        }
    }
}
