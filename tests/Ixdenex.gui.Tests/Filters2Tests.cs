/*
 * Checks Filters2.Filters_freqz, which fills one dB value per requested frequency and returns a
 * section count or -1. Every filter here has its corner or centre at 1000 Hz and a 48 kHz sample
 * rate.
 */
using Ixdenex.gui.UserControls.Diagram;
using Xunit;

namespace Ixdenex.gui.Tests
{
    public class Filters2Tests
    {
        /// <summary>
        /// smpl is set to the number of frequencies, so the helper fills exactly the result array.
        /// </summary>
        private static double[] Response(Filters2.FilterType type, Filters2.TbqType band, double q, double gain, params double[] f)
        {
            var filter = new Filters2.FilterT { filter_type = type, bandType = band, freq = 1000, q = q, gain = gain, fs = 48000, smpl = f.Length };
            var result = new double[f.Length];
            Filters2.Filters_freqz(ref filter, f, result);
            return result;
        }

        [Fact]
        public void Butterworth2PassesBelowCornerIsDown3dBAtItAndClampsFarBeyond()
        {
            var lp = Response(Filters2.FilterType.BqButterworth, Filters2.TbqType.BqLowPass, 2, 0, 100, 1000, 10000);
            // The third argument to Assert.Equal is a precision, so values are compared rounded to
            // one decimal.
            Assert.Equal(0, lp[0], 1);
            Assert.Equal(-3.01, lp[1], 1);
            // One decade into the stop band, the curve is expected to read -18 dB: on the high
            // side for the low-pass and on the low side for the high-pass.
            Assert.Equal(-18, lp[2], 1);
            var hp = Response(Filters2.FilterType.BqButterworth, Filters2.TbqType.BqHighPass, 2, 0, 100, 1000, 10000);
            Assert.Equal(-18, hp[0], 1);
            Assert.Equal(-3.01, hp[1], 1);
            Assert.Equal(0, hp[2], 1);
        }

        [Fact]
        public void LowShelfLiftsBassByItsGainAndLeavesTrebleFlat()
        {
            var ls = Response(Filters2.FilterType.BqEqLowshelf, Filters2.TbqType.BqLowPass, 0.71, 6, 20, 20000);
            Assert.Equal(6, ls[0], 1);
            Assert.Equal(0, ls[1], 1);
        }

        [Fact]
        public void PeakingEqLiftsItsCentreByItsGainOnce()
        {
            var peq = Response(Filters2.FilterType.BqEqPeakingEq, Filters2.TbqType.BqLowPass, 1, 6, 1000, 20);
            Assert.Equal(6, peq[0], 1);
            Assert.Equal(0, peq[1], 1);
        }

        [Fact]
        public void TenthOrderLinkwitzRileyIsDrawnFromFiveSections()
        {
            var f = new double[] { 100 };
            var filter = new Filters2.FilterT { filter_type = Filters2.FilterType.BqLinkwitzRiley, bandType = Filters2.TbqType.BqLowPass, q = 10, freq = 1000, fs = 48000, smpl = 1 };
            // For Linkwitz-Riley the q field carries the order. Order 10 is drawn as five
            // second-order sections, and that count is returned.
            Assert.Equal(5, Filters2.Filters_freqz(ref filter, f, new double[1]));
        }

        [Fact]
        public void OddOrderLinkwitzRileyIsRefusedAndLeavesTheCurve()
        {
            var f = new double[] { 1000 };
            var gain = new double[] { 7 };
            var filter = new Filters2.FilterT { filter_type = Filters2.FilterType.BqLinkwitzRiley, q = 3, freq = 1000, fs = 48000, smpl = 1 };
            // Order 3 is odd, so the helper returns -1 and leaves the preset 7 in the output
            // untouched.
            Assert.Equal(-1, Filters2.Filters_freqz(ref filter, f, gain));
            Assert.Equal(7, gain[0]);
        }
    }
}
