/*
 * Renders the EQ, dynamics and crossover diagram controls to bitmaps on black and finds the curves
 * by scanning pixel colours. The found positions are checked against each control's own GetX/GetY
 * mapping. Level diagrams share one size and coordinate range through Level. TestPeq opens the PEQ
 * diagram's protected mouse and point-list methods, so tests can drive a drag and a point insert
 * directly.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Ixdenex.bas.DspParams;
using Ixdenex.gui.Lib;
using Ixdenex.gui.UserControls;
using Ixdenex.gui.UserControls.Diagram;
using Xunit;

namespace Ixdenex.gui.Tests
{
    /// <summary>
    /// Tests in one xUnit collection run one at a time, so the static Win32 flags set in the drag
    /// test aren't changed by another test mid-run.
    /// </summary>
    [Collection("Win32 flags")]
    public class DiagramTests
    {
        private static readonly Color White = Color.FromArgb(255, 255, 255);
        private static readonly Color Orange = Color.Orange;

        private static Bitmap Render(Control c)
        {
            var bmp = new Bitmap(c.Width, c.Height);
            // CurveRow treats this black background as empty when no curve colour is given.
            c.BackColor = Color.Black;
            c.DrawToBitmap(bmp, new Rectangle(0, 0, c.Width, c.Height));
            return bmp;
        }

        private static bool Near(Color a, Color b, int tolerance)
        {
            // This is the summed distance over R, G and B, so a tolerance of 90 allows e.g. 30 off
            // in each channel.
            return Math.Abs(a.R - b.R) + Math.Abs(a.G - b.G) + Math.Abs(a.B - b.B) <= tolerance;
        }

        /// <summary>Topmost grid row of column x whose pixel is near color (null: neither background nor grid), or -1.</summary>
        private static int CurveRow(DiagramBase c, int x, Color? color)
        {
            using (var bmp = Render(c))
                for (var y = c.GridValueRect.Top; y <= c.GridValueRect.Bottom; y++)
                {
                    var p = bmp.GetPixel(x, y);
                    // With a colour, this takes the first row within 90 of it. With null, it takes
                    // the first row near neither black nor GridColor, i.e. any curve whatever its
                    // colour. Rows run top down, so the highest match wins.
                    if (color.HasValue ? Near(p, color.Value, 90) : !Near(p, Color.Black, 20) && !Near(p, c.GridColor, 20))
                        return y;
                }
            return -1;
        }

        private static bool HasPixelNear(Bitmap bmp, float cx, float cy, Color color)
        {
            // Searches a 15 × 15 pixel square centred on the point, skipping pixels outside the
            // bitmap.
            for (var x = (int)cx - 7; x <= (int)cx + 7; x++)
                for (var y = (int)cy - 7; y <= (int)cy + 7; y++)
                    if (x >= 0 && y >= 0 && x < bmp.Width && y < bmp.Height && Near(bmp.GetPixel(x, y), color, 60))
                        return true;
            return false;
        }

        private static void AssertCurve(LevelDiagramBase d, double input, double output)
        {
            // The white curve in the input's column must lie within 3 pixels of the output's row.
            Assert.InRange(CurveRow(d, (int)Math.Round(d.GetX(input)), White), d.GetY(output) - 3, d.GetY(output) + 3);
        }

        private static T Level<T>(T d) where T : LevelDiagramBase
        {
            d.Size = new Size(240, 240);
            // Every level diagram gets one size and coordinate range, so all their assertions use
            // the same mapping.
            d.InitCoordRange(-60, 0, 6, 0, -60, -6);
            return d;
        }

        private class TestPeq : PeqDiagram
        {
            public void Down(int x, int y) => OnMouseDown(new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
            public void Move(int x, int y) => OnMouseMove(new MouseEventArgs(MouseButtons.Left, 0, x, y, 0));
            public void Insert(List<Point> points, Point pt) => PointInsertToList(points, pt);
        }

        private static TestPeq Peq(params int[] freqs)
        {
            var eq = new Equalizer_P();
            // Default bands are cleared so the diagram holds exactly one band per given frequency,
            // each from InitParam with only Freq changed.
            eq.EQFilter.Clear();
            foreach (var f in freqs)
            {
                var band = new Filter();
                band.InitParam();
                band.Freq.Value = (ushort)f;
                eq.EQFilter.Add(band);
            }
            var d = new TestPeq { Size = new Size(640, 240), MaxFre = 20000, EqColorList = new List<Color> { Color.Red, Color.Yellow, Color.Lime } };
            d.PeqParam = eq;
            return d;
        }

        [Fact]
        public void EqDiagramFrequencyAndPixelConvertBothWays()
        {
            var d = new EqDiagram { Size = new Size(640, 240), MaxFre = 20000 };
            // 20 Hz maps to the grid's left edge and MaxFre to its right. GetF inverts GetX to
            // within 1% at 1 kHz.
            Assert.Equal(d.GridValueRect.Left, d.GetX(20), 3);
            Assert.Equal(d.GridValueRect.Right, d.GetX(20000), 3);
            Assert.InRange(d.GetF((int)Math.Round(d.GetX(1000))), 990, 1010);
            Assert.Equal(6, d.GetGain((int)Math.Round(d.GetY(6))), 0);
        }

        [Fact]
        public void PeqCurveFollowsABandGainChange()
        {
            var d = Peq(1000);
            d.PeqParam.EQFilter[0].QValue.Value = 50;
            // The column is 45 pixels right of the band centre, so the check reads the curve's
            // side rather than its peak.
            var x = (int)Math.Round(d.GetX(1000)) + 45;
            Assert.InRange(CurveRow(d, x, null), d.GetY(0) - 3, d.GetY(0) + 3);
            d.PeqParam.EQFilter[0].Gain.Value = 1200;
            // The assertions treat Gain as hundredths of a dB: 1200 must lift that column to
            // between 7 and 12 dB. GetY(12) is the smaller row because y grows downward.
            Assert.InRange(CurveRow(d, x, null), d.GetY(12), d.GetY(7));
        }

        [Fact]
        public void MoreThanTenShelfBandsAreDrawnWhenTheSectionsAllowThem()
        {
            var eq = new Equalizer_P { EQNum = { Value = 12 } };
            eq.EQFilter.ForEach(b => b.SubType.Value = TBQ_Type.BqEqLowShelf);
            var d = new PeqDiagram { Size = new Size(640, 240), MaxFre = 20000, SectionNum = eq.EQFilter.Count, EqColorList = Enumerable.Repeat(Color.Red, eq.EQFilter.Count).ToList() };
            d.PeqParam = eq;
            // This only checks that drawing 12 shelf bands with SectionNum 12 completes without
            // throwing.
            Render(d).Dispose();
        }

        [Fact]
        public void AnInsertedPointKeepsTheXOrderAndAnEqualXIsDropped()
        {
            var points = new List<Point> { new Point(10, 0), new Point(20, 0) };
            var d = Peq(1000);
            d.Insert(points, new Point(30, 1));
            d.Insert(points, new Point(15, 1));
            d.Insert(points, new Point(20, 1));
            // 30 is appended, 15 goes between 10 and 20, and the second point at x 20 is dropped.
            Assert.Equal(new[] { 10, 15, 20, 30 }, points.Select(p => p.X));
        }

        [Fact]
        public void SelectingABandShowsItsSideHandles()
        {
            var d = Peq(100, 1000, 10000);
            var raised = 0;
            d.CurrentEqIndexChanged += (s, e) => raised++;
            d.CurrentEqIndex = 2;
            Assert.Equal(1, raised);
            // The handles sit 10 × 1.41 + 20 = 34.1 pixels either side of the band centre.
            var side = 10 * 1.41f + 20;
            using (var bmp = Render(d))
            {
                Assert.True(HasPixelNear(bmp, d.GetX(10000) - side, d.GetY(0), Orange));
                Assert.True(HasPixelNear(bmp, d.GetX(10000) + side, d.GetY(0), Orange));
                // Unselected band 0 at 100 Hz shows no handle.
                Assert.False(HasPixelNear(bmp, d.GetX(100) + side, d.GetY(0), Orange));
            }
        }

        [Fact]
        public void DraggingABandCentreSetsItsFrequencyAndGain()
        {
            Win32.IsAdmin = true;
            Win32.LockControl = false;
            var d = Peq(100, 1000);
            var raised = 0;
            d.CurrentEqIndexChanged += (s, e) => raised++;
            // Press on band 1's centre at 1 kHz and 0 dB, then drag to 2 kHz and 6 dB.
            d.Down((int)d.GetX(1000), (int)d.GetY(0));
            d.Move((int)Math.Round(d.GetX(2000)), (int)Math.Round(d.GetY(6)));
            Assert.Equal(1, raised);
            // The frequency must be within 2% of 2000 and the gain 600 ± 50, i.e. 6 dB in
            // hundredths.
            Assert.InRange(d.PeqParam.EQFilter[1].Freq.Value, 1960, 2040);
            Assert.InRange(d.PeqParam.EQFilter[1].Gain.Value, 550, 650);
        }

        [Fact]
        public void CompCurveFollowsThresholdAndRatio()
        {
            var c = new Compress();
            c.InitParam();
            var d = Level(new CompDiagram());
            d.CompParam = c;
            AssertCurve(d, -12, -12);
            c.CThresHold.Value = -2400;
            c.CRatio.Value = 400;
            c.CGain.Value = 0;
            // With a -24 dB threshold at 4:1 and no makeup gain, -12 in is 12 dB over, so the
            // output is -24 + 12 / 4 = -21.
            AssertCurve(d, -12, -21);
        }

        [Fact]
        public void LimiterCurveFollowsThreshold()
        {
            var l = new Limiter();
            l.InitParam();
            l.Bypass.Value = false;
            l.LThresHold.Value = 0;
            var d = Level(new LimiterDiagram());
            d.LimitParam = l;
            AssertCurve(d, -6, -6);
            l.LThresHold.Value = -1200;
            // Above a -12 dB threshold, the output is held at the threshold.
            AssertCurve(d, -6, -12);
        }

        [Fact]
        public void ExpanderCurveFollowsThresholdAndRatio()
        {
            var p = new Expander();
            p.InitParam();
            p.Bypass.Value = false;
            p.EThresHold.Value = -4800;
            var d = Level(new ExpanderDiagram());
            d.ExpParam = p;
            AssertCurve(d, -36, -36);
            p.EThresHold.Value = -2400;
            p.ERatio.Value = 200;
            // -36 is 12 dB under a -24 dB threshold, so at ratio 2 it drops to -24 - 12 × 2 = -48.
            AssertCurve(d, -36, -48);
        }

        [Fact]
        public void AgcCurveFollowsTargetAndRatio()
        {
            var p = new AGC();
            p.InitParam();
            p.Bypass.Value = true;
            var d = Level(new AgcDiagram());
            d.AgcParam = p;
            AssertCurve(d, -20, -20);
            p.Threshold.Value = -4000;
            p.TargetLevel.Value = -1200;
            p.Ratio.Value = 200;
            p.Bypass.Value = false;
            // -20 is above the -40 dB threshold, and its 8 dB gap to the -12 dB target is halved
            // at ratio 2, giving -16. -48 is under the threshold and passes unchanged.
            AssertCurve(d, -20, -16);
            AssertCurve(d, -48, -48);
        }

        [Fact]
        public void CrossoverCurveFollowsItsCorner()
        {
            var d = new FilterViewBase { Size = new Size(640, 240), MaxFre = 32000, AllBypass = true, LBypass = true, LowFrep = 1000, LowOct = 2, LFilterType = FilterType.Butterworth };
            var x = (int)Math.Round(d.GetX(1000));
            // A Butterworth response is 3 dB down at its corner. Moving the corner to 100 Hz
            // leaves 1 kHz in the passband at 0 dB.
            Assert.InRange(CurveRow(d, x, White), d.GetY(-3) - 3, d.GetY(-3) + 3);
            d.LowFrep = 100;
            Assert.InRange(CurveRow(d, x, White), d.GetY(0) - 3, d.GetY(0) + 3);
        }
    }
}
