using System;

namespace Ixdenex.gui.UserControls
{
    /// <summary>
    /// A meter or fader scale: the divided points stand evenly along the track and a value runs
    /// linearly between two neighbours, so -72, -36, -12, 0, 12 gives the upper end more room.
    /// </summary>
    internal static class ScaleMap
    {
        /// <summary>Position 0..1 of v on the scale (clamped).</summary>
        public static double ToPosition(double[] points, double v)
        {
            int n = points.Length - 1;
            if (n < 1 || points[n] <= points[0]) return 0;
            if (v <= points[0]) return 0;
            for (int i = 0; i < n; i++)
                if (v <= points[i + 1])
                    return (i + (v - points[i]) / Math.Max(1e-9, points[i + 1] - points[i])) / n;
            return 1;
        }

        public static double FromPosition(double[] points, double p)
        {
            int n = points.Length - 1;
            if (n < 1) return points.Length == 1 ? points[0] : 0;
            p = Math.Max(0, Math.Min(1, p));
            int i = Math.Min(n - 1, (int)(p * n));
            return points[i] + (p * n - i) * (points[i + 1] - points[i]);
        }

        public static string Label(double point, int decimalShift)
        {
            return (point / Math.Pow(10, decimalShift)).ToString("0.##", System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
