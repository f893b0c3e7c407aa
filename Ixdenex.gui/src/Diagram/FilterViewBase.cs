using System.Drawing;
using Ixdenex.gui.UserControls.Diagram;

namespace Ixdenex.gui.UserControls
{
    /// <summary>
    /// Crossover family of a corner. In the order of Filters2.FilterType's crossover designs:
    /// LinkwitzRiley draws as Bessel, Butterworth as Butterworth, Linkwitz as Linkwitz-Riley.
    /// </summary>
    public enum FilterType
    {
        LinkwitzRiley,
        Butterworth,
        Linkwitz
    }

    /// <summary>
    /// Crossover curve: a high-pass corner at LowFrep and a low-pass corner at HighFrep, each of
    /// its family and order (slope index, 6 dB/oct per step), summed in dB. A flag that is false
    /// leaves its corner out; AllBypass false draws the flat 0 dB line.
    /// </summary>
    public class FilterViewBase : EqDiagramBase
    {
        private bool _allBypass, _lBypass, _hBypass;
        private FilterType _lFilterType = FilterType.Linkwitz, _hFilterType = FilterType.Linkwitz;
        private double _lowFrep, _highFrep;
        private int _lowOct = 1, _highOct = 1;

        public bool AllBypass { get => _allBypass; set { _allBypass = value; Invalidate(); } }
        public bool LBypass { get => _lBypass; set { _lBypass = value; Invalidate(); } }
        public bool HBypass { get => _hBypass; set { _hBypass = value; Invalidate(); } }
        public FilterType LFilterType { get => _lFilterType; set { _lFilterType = value; Invalidate(); } }
        public FilterType HFilterType { get => _hFilterType; set { _hFilterType = value; Invalidate(); } }
        public double LowFrep { get => _lowFrep; set { _lowFrep = value; Invalidate(); } }
        public double HighFrep { get => _highFrep; set { _highFrep = value; Invalidate(); } }
        public int LowOct { get => _lowOct; set { _lowOct = value; Invalidate(); } }
        public int HighOct { get => _highOct; set { _highOct = value; Invalidate(); } }

        protected override void Draw(Graphics g)
        {
            var r = GridValueRect;
            var n = r.Width + 1;
            var f = new double[n];
            for (var i = 0; i < n; i++)
                f[i] = GetF(r.Left + i);
            var total = new double[n];
            if (_allBypass)
            {
                AddCorner(_lBypass, _lowFrep, _lFilterType, _lowOct, Filters2.TbqType.BqHighPass, f, total);
                AddCorner(_hBypass, _highFrep, _hFilterType, _highOct, Filters2.TbqType.BqLowPass, f, total);
            }
            var points = new PointF[n];
            for (var i = 0; i < n; i++)
                points[i] = new PointF(r.Left + i, GetY(total[i]));
            DrawPolyline(g, LineColor, points);
        }

        private void AddCorner(bool on, double fre, FilterType type, int order, Filters2.TbqType band, double[] f, double[] total)
        {
            if (!on || fre <= 0 || order <= 0) return;
            var gain = new double[f.Length];
            var filter = new Filters2.FilterT
            {
                filter_type = (Filters2.FilterType)(int)type,
                bandType = band,
                freq = (int)fre,
                q = order,
                fs = MaxFre * 2,
                smpl = f.Length
            };
            Filters2.Filters_freqz(ref filter, f, gain);
            for (var i = 0; i < f.Length; i++)
                total[i] += gain[i];
        }
    }
}
