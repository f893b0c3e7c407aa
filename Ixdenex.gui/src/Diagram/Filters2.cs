/*
 * Computes the magnitude response in dB of an audio filter at caller-chosen frequencies, for
 * drawing a curve in a diagram. Filters_freqz is the single public entry point that designs a
 * filter. It reads a FilterT, picks a designer (Bessels, Butters, Linkwitzs or Eq2), and that
 * designer fills a cascade of second-order sections into a shared 5×6 array and returns how many
 * rows it used. freqz or Freqz then evaluates each row with Iirfreqz at the given frequencies,
 * multiplies the per-section magnitudes, converts the product to dB and clamps it. The public
 * freqz can also be called directly with a caller-built section array.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixdenex.gui.UserControls.Diagram {
    /// <summary>
    /// Stateless helper: every call builds its own arrays, and the only shared data are the two
    /// constants below.
    /// </summary>
    public static class Filters2 {
        #region Constant

        private const double PI = Math.PI;
        /// <summary>
        /// Fixed sample rate used only by Eq2's shelf math (K), so shelf coefficients do not change
        /// with the fs argument.
        /// </summary>
        private const double FS = 48000;
        
        #endregion
        
        #region Enum And Structure

        /// <summary>
        /// The first three values are multi-section designs whose order comes from FilterT.q;
        /// Filters_freqz sends every other value to Eq2 as a single biquad.
        /// </summary>
        public enum FilterType {
            BqBessel = 0,
            BqButterworth,
            BqLinkwitzRiley,

            BqEqLpf,
            BqEqHpf,
            BqEqBpfPq,
            BqEqBpfZero,            
            BqEqNotch,
            BqEqApf,
            BqEqPeakingEq,

            BqEqLowshelf,
            BqEqHighshelf

        }

        /// <summary>
        /// Chooses the response of the Bessel, Butterworth and Linkwitz-Riley designs; the Eq types
        /// ignore it.
        /// </summary>
        public enum TbqType {
            BqHighPass = 0,
            BqLowPass
        }

        /// <summary>
        /// Sequential layout with Pack 4 puts the doubles on 4-byte boundaries, so the offsets are
        /// 0, 4, 8, 12 (q), 20, 24 and 28 (gain), for a 36-byte struct that external code can
        /// share.
        /// </summary>
        [StructLayout(LayoutKind.Sequential,Pack = 4)]
        public struct FilterT {
            public FilterType filter_type;
            public TbqType bandType;
            public int freq;
            /// <summary>
            /// For the first three filter types this is truncated to an int and used as the filter
            /// order (4.7 becomes 4); for Eq types it is the Q of the biquad.
            /// </summary>
            public double q;
            public int fs;
            /// <summary>
            /// Number of points to evaluate; the f and gain arrays passed to Filters_freqz must
            /// hold at least this many entries.
            /// </summary>
            public int smpl;
            /// <summary>
            /// Gain in dB: Eq2 builds it into peaking and shelf coefficients, and Freqz adds it as
            /// a flat offset for the other types.
            /// </summary>
            public double gain;
        }
        #endregion

        #region Function
        /// <summary>
        /// Returns the number of sections used and fills gain[0..smpl-1] with dB values only when
        /// that number is positive. Returns -1 for an odd Linkwitz-Riley order and leaves gain
        /// untouched. An order of 0 gives 0 for Butterworth and Linkwitz-Riley, so again no curve
        /// is written.
        /// </summary>
        public static int Filters_freqz(ref FilterT filter, double[] f, double[] gain) {
            // Five rows are enough up to order 8 for Bessel and Butterworth, and up to order
            // 10 for Linkwitz-Riley (10 gives 5 sections). Higher orders overflow the array, and
            // orders above 8 also overflow the internal 8-entry pole arrays.
            double[,] sos = new double[5, 6];
            int section;
            // The truncated order is only read by the first three cases; Eq2 receives the
            // unrounded filter.q.
            int q = (int)filter.q;
            
            // Create bq variables
            switch (filter.filter_type) {
                case FilterType.BqBessel:
                    section = Bessels(q,filter.freq, filter.fs, filter.bandType, sos, filter.gain);
                    break;

                case FilterType.BqButterworth:
                    section = Butters(q,filter.freq, filter.fs, filter.bandType, sos, filter.gain);
                    break;

                case FilterType.BqLinkwitzRiley:
                    // Odd Linkwitz-Riley orders are rejected here, so Linkwitzs only sees even n;
                    // (q & 1) is also 1 for negative odd values.
                    if ((q & 1) == 1) {
                        section = -1;
                    } else {
                        section = Linkwitzs(q,filter.freq, filter.fs, filter.bandType, sos, filter.gain);
                    }
                    break;

                // Eq2 always returns 1 and writes only row 0 of sos.
                default:
                    section = Eq2(filter.filter_type, filter.freq, filter.gain, filter.q, filter.fs, sos);
                    break;
            }
            
            // Freqz if OK
            if (section > 0) {
                // Shelves already carry their gain inside the coefficients. They go through freqz,
                // with its -48..+24 dB clamp and no added offset. Peaking EQ also carries its gain
                // and gets no offset; all other types get filter.gain added afterwards. Both are
                // clamped to ±18 dB.
                if (filter.filter_type == FilterType.BqEqLowshelf || filter.filter_type == FilterType.BqEqHighshelf) {
                    freqz(sos, section, filter.smpl, filter.fs, f, gain);
                } else {
                    Freqz(sos, section, filter.smpl, filter.fs, f, gain,
                          filter.filter_type == FilterType.BqEqPeakingEq ? 0 : filter.gain);
                }
            }
            
            // Callers can treat a non-positive result as "no curve computed".
            return section;
        }

        /// <summary>
        /// Designs a Bessel filter of order n (1..8) through the bilinear transform, using
        /// tabulated normalized poles p + jq. For odd n, row 0 is a first-order section built from
        /// the real pole. The remaining poles come in conjugate pairs and fill one biquad row each.
        /// Returns (n + 1) / 2, so n = 5 uses rows 0..2. Rows are already normalized to a0 = 1. n =
        /// 0 or n &gt; 8 throws because a[n - 1] is out of range.
        /// </summary>
        private static int Bessels(int n, int fc, int fs, TbqType type, double [,] sos, double g = 0) {
            int i;
            double y;
            int section = (n + 1) / 2;
            // u is the prewarped cutoff tan(π·fc/fs); at fc = 1000 and fs = 48000 it is about
            // 0.0655.
            double u = Math.Tan(2 * PI * fc / fs / 2);
            double[] p = new double[8];
            double[] q = new double[8];
            /* normalized frequencies according to 3dB passband level at low frequencies */
            double []a = new double[] {1.0, 1.272, 1.413, 1.533, 1.613, 1.735, 1.804, 1.956};
            int j = 0;
            // Each branch loads the poles for one order. Odd orders keep their real pole in p[0]
            // with q[0] = 0, and the pairs that follow are conjugates (same p, opposite q), which
            // the loops below rely on.
            if (n == 1) {
                p[0] = -1.0;
                q[0] = 0.0;
            } else if (n == 2) {
                p[0] = -0.8660254037844386;
                q[0] = 0.5;
                p[1] = -0.8660254037844386;
                q[1] = -0.5;
            } else if (n == 3) {
                p[0] = -0.9416000265332067;
                q[0] = 0.0;
                p[1] = -0.7456403858480767;
                q[1] = -0.7113666249728353;
                p[2] = -0.7456403858480767;
                q[2] = 0.7113666249728353;
            } else if (n == 4) {
                p[0] = -0.6572111716718829;
                q[0] = -0.8301614350048734;
                p[1] = -0.6572111716718829;
                q[1] = 0.8301614350048734;
                p[2] = -0.904758796788245;
                q[2] = -0.27091873300387465;
                p[3] = -0.904758796788245;
                q[3] = 0.27091873300387465;
            } else if (n == 5) {
                p[0] = -0.9264420773877602;
                q[0] = 0.0;
                p[1] = -0.8515536193688396;
                q[1] = -0.4427174639443327;
                p[2] = -0.8515536193688396;
                q[2] = 0.4427174639443327;
                p[3] = -0.5905759446119192;
                q[3] = -0.907206756457455;
                p[4] = -0.5905759446119192;
                q[4] = 0.907206756457455;
            } else if (n == 6) {
                p[0] = -0.9093906830472271;
                q[0] = -0.1856964396793047;
                p[1] = -0.9093906830472271;
                q[1] = 0.1856964396793047;
                p[2] = -0.7996541858328289;
                q[2] = -0.5621717346937318;
                p[3] = -0.7996541858328289;
                q[3] = 0.5621717346937318;
                p[4] = -0.5385526816693109;
                q[4] = -0.9616876881954277;
                p[5] = -0.5385526816693109;
                q[5] = 0.9616876881954277;
            } else if (n == 7) {
                p[0] = -0.919487155649029;
                q[0] = 0.0;
                p[1] = -0.8800029341523374;
                q[1] = -0.32166527623077396;
                p[2] = -0.8800029341523374;
                q[2] = 0.32166527623077396;
                p[3] = -0.7527355434093215;
                q[3] = -0.650469630552255;
                p[4] = -0.7527355434093215;
                q[4] = 0.650469630552255;
                p[5] = -0.4966917256672317;
                q[5] = -1.0025085084544203;
                p[6] = -0.4966917256672317;
                q[6] = 1.0025085084544203;
            } else if (n == 8) {
                p[0] = -0.909683154665291;
                q[0] = -0.1412437976671423;
                p[1] = -0.909683154665291;
                q[1] = 0.1412437976671423;
                p[2] = -0.8473250802359334;
                q[2] = -0.4259017538272935;
                p[3] = -0.8473250802359334;
                q[3] = 0.4259017538272935;
                p[4] = -0.71113818084854;
                q[4] = -0.7186517314108402;
                p[5] = -0.71113818084854;
                q[5] = 0.7186517314108402;
                p[6] = -0.4621740412532122;
                q[6] = -1.034388681126901;
                p[7] = -0.4621740412532122;
                q[7] = 1.034388681126901;
            }
            // If type is neither value, no rows are written, yet the section count is still
            // returned.
            if (type == TbqType.BqHighPass) {
                // The high-pass divides the warped frequency by the same table entry the low-pass
                // multiplies it by; for n = 3, u becomes u/1.413 instead of u·1.413.
                u = u / a[n - 1];
                // The first-order row has zero in b2 and a2, so Iirfreqz treats it as a biquad
                // without special handling. Setting j = 1 makes the pair loop start at pole 1.
                if ((n & 1) == 1) {
                    y = u - p[0];
                    sos[j, 0] = 1 / y;
                    sos[j, 1] = -1 / y;
                    sos[j, 2] = 0;
                    sos[j, 3] = 1;
                    sos[j, 4] = (p[0] + u) / y;
                    sos[j, 5] = 0;
                    j = 1;
                }
                // i walks the poles two at a time while j walks the sos rows one at a time. For n
                // = 3 the loop runs once, with i = 1 and j = 1, and uses poles 1 and 2.
                for (i = j; i < n; i += 2) {
                    // For a conjugate pair, k = p² + q² and o = 2p; for n = 2 these are 0.75 +
                    // 0.25 = 1 and -1.732.
                    double k = p[i] * p[i + 1] - q[i] * q[i + 1];
                    double o = p[i] + p[i + 1];
                    y = u * u - o * u + k;
                    sos[j, 0] = 1 / y;
                    sos[j, 1] = -2 / y;
                    sos[j, 2] = 1 / y;
                    sos[j, 3] = 1;
                    sos[j, 4] = (2 * u * u - 2 * k) / y;
                    sos[j, 5] = (u * u + o * u + k) / y;
                    j++;
                }
            } else if (type == TbqType.BqLowPass) {
                // Low-pass scales the warped frequency up by the normalization factor, the mirror
                // of the high-pass branch.
                u = u * a[n - 1];
                if ((n & 1) == 1) {
                    y = 1 - p[0] * u;
                    sos[j, 0] = u / y;
                    sos[j, 1] = u / y;
                    sos[j, 2] = 0;
                    sos[j, 3] = 1;
                    sos[j, 4] = (-p[0] * u - 1) / y;
                    sos[j, 5] = 0;
                    j = 1;
                }
                // Same pairing as the high-pass loop: r is the squared pole magnitude and l is
                // twice the real part.
                for (i = j; i < n; i += 2) {
                    double r = p[i] * p[i + 1] - q[i] * q[i + 1];
                    double l = p[i] + p[i + 1];
                    y = 1 - l * u + r * u * u;
                    sos[j, 0] = u * u / y;
                    sos[j, 1] = 2 * u * u / y;
                    sos[j, 2] = u * u / y;
                    sos[j, 3] = 1;
                    sos[j, 4] = (2 * r * u * u - 2) / y;
                    sos[j, 5] = (r * u * u + l * u + 1) / y;
                    j++;
                }
            }
            return section;
        }
        
        /// <summary>
        /// Designs a Butterworth filter of order n through the bilinear transform. The n poles are
        /// spaced on a circle of radius u in the left half-plane. Pole i is paired with its
        /// conjugate, pole n-1-i, to form row i. For odd n, the unpaired middle pole becomes a
        /// first-order row at index (n - 1) / 2, the last row, unlike Bessels, which puts it first.
        /// Returns (n + 1) / 2, and the 8-entry pole arrays limit n to 8.
        /// </summary>
        private static int Butters(int n, int fc, int fs, TbqType type, double [,] sos, double g = 0) {
            int i;
            double w = PI;
            double u = Math.Tan(2 * w * fc / fs / 2);
            double[] e = new double[8];
            double[] f = new double[8];
            int section = (n + 1) / 2;
            for (i = 0; i < n; i++) {
                // The angle h runs from π(n+1)/(2n) to π(3n-1)/(2n), so every cos h is negative.
                // Each h_i + h_{n-1-i} equals 2π, which makes those two poles conjugates. For n =
                // 2, h is 3π/4 and 5π/4, which gives e = -0.707u and f = ±0.707u.
                double h = w * ((n + 2 * i + 1)) / (2 * n);
                e[i] = u * Math.Cos(h);
                f[i] = u * Math.Sin(h);
            }
            if (type == TbqType.BqLowPass) {
                for (i = 0; i < section; i++) {
                    // The middle pole of an odd order pairs with itself; its angle is π, so e[i]
                    // is -u and f[i] is 0.
                    if (i == n - i - 1) {
                        var y = 1 - (e[i]);
                        sos[i, 0] = u / y;
                        sos[i, 1] = u / y;
                        sos[i, 2] = 0;
                        sos[i, 3] = 1;
                        sos[i, 4] = ((-e[i]) - 1) / y;
                        sos[i, 5] = 0;
                    } else {
                        // t is the product of the conjugate pair, which equals u², and s is twice
                        // the real part. For n = 2 the low-pass denominator y = 1 - s + t becomes
                        // 1 + 1.414u + u².
                        double t = (e[i]) * (e[n - i - 1]) - (f[i]) * (f[n - i - 1]);
                        double s = (e[i]) + (e[n - i - 1]);
                        var y = 1 - s + t;
                        sos[i, 0] = u * u / y;
                        sos[i, 1] = 2 * u * u / y;
                        sos[i, 2] = u * u / y;
                        sos[i, 3] = 1;
                        sos[i, 4] = (2 * t - 2) / y;
                        sos[i, 5] = (t + s + 1) / y;
                    }
                }
            } else if (type == TbqType.BqHighPass) {
                for (i = 0; i < section; i++) {
                    if (i == n - i - 1) {
                        double y = u * u - (e[i]);
                        sos[i, 0] = u / y;
                        sos[i, 1] = -u / y;
                        sos[i, 2] = 0;
                        sos[i, 3] = 1;
                        sos[i, 4] = (u * u + (e[i])) / y;
                        sos[i, 5] = 0;
                    } else {
                        double t = (e[i]) * (e[n - i - 1]) - (f[i]) * (f[n - i - 1]);
                        double s = (e[i]) + (e[n - i - 1]);
                        // Multiplying through by u² keeps the high-pass rows in the same scaled
                        // pole values as the low-pass. For n = 2, y = u²(u² + 1.414u + 1), so b0 =
                        // 1/(u² + 1.414u + 1).
                        double y = u * u * u * u - s * u * u + t;
                        sos[i, 0] = u * u / y;
                        sos[i, 1] = -2 * u * u / y;
                        sos[i, 2] = u * u / y;
                        sos[i, 3] = 1;
                        sos[i, 4] = (2 * u * u * u * u - 2 * t) / y;
                        sos[i, 5] = (u * u * u * u + s * u * u + t) / y;
                    }
                }
            }
            return section;
        }
        
        /// <summary>
        /// Builds one biquad in row 0 from center frequency f0, gain g in dB and quality q, and
        /// always returns 1. The coefficients are not divided by a0. Iirfreqz takes the ratio of
        /// the full numerator and denominator magnitudes, so any common scale cancels out. Unknown
        /// types leave row 0 unchanged.
        /// </summary>
        private static int Eq(FilterType type, int f0, double g, double q, int fs, double[,] sos) {
            double A;
            double w0 = 2 * Math.PI * f0 / fs;
            // w0 is the normalized angular frequency in radians per sample; q = 0 makes alpha
            // infinite.
            double alpha = Math.Sin(w0) / (2 * q);
            switch (type) {
                case FilterType.BqEqLpf:
                    sos[0, 0] = (1 - Math.Cos(w0)) / 2; // b0
                    sos[0, 1] = 1 - Math.Cos(w0); //b1
                    sos[0, 2] = (1 - Math.Cos(w0)) / 2; //b2
                    sos[0, 3] = 1 + alpha; //a0
                    sos[0, 4] = -2 * Math.Cos(w0); //a1
                    sos[0, 5] = 1 - alpha; //a2
                    break;

                case FilterType.BqEqHpf:
                    sos[0, 0] = (1 + Math.Cos(w0)) / 2; //b0
                    sos[0, 1] = -(1 + Math.Cos(w0)); //b1
                    sos[0, 2] = (1 + Math.Cos(w0)) / 2; //b2
                    sos[0, 3] = 1 + alpha; //a0
                    sos[0, 4] = -2 * Math.Cos(w0); //a1
                    sos[0, 5] = 1 - alpha; //a2
                    break;

                case FilterType.BqEqBpfPq:
                    sos[0, 0] = Math.Sin(w0) / 2; //b0
                    sos[0, 1] = 0; //b1
                    sos[0, 2] = -Math.Sin(w0) / 2; //b2
                    sos[0, 3] = 1 + alpha; //a0
                    sos[0, 4] = -2 * Math.Cos(w0); //a1
                    sos[0, 5] = 1 - alpha; //a2
                    break;

                case FilterType.BqEqBpfZero:
                    sos[0, 0] = alpha; //b0
                    sos[0, 1] = 0; //b1
                    sos[0, 2] = -alpha;//b2
                    sos[0, 3] = 1 + alpha; //a0
                    sos[0, 4] = -2 * Math.Cos(w0); //a1
                    sos[0, 5] = 1 - alpha; //a2
                    break;

                case FilterType.BqEqNotch:
                    sos[0, 0] = 1; //b0
                    sos[0, 1] = -2 * Math.Cos(w0); //b1
                    sos[0, 2] = 1; //b2
                    sos[0, 3] = 1 + alpha; //a0
                    sos[0, 4] = -2 * Math.Cos(w0); //a1
                    sos[0, 5] = 1 - alpha; //a2
                    break;

                case FilterType.BqEqApf:
                    sos[0, 0] = 1 - alpha; //b0
                    sos[0, 1] = -2 * Math.Cos(w0); //b1
                    sos[0, 2] = 1 + alpha; //b2
                    sos[0, 3] = 1 + alpha; //a0
                    sos[0, 4] = -2 * Math.Cos(w0); //a1
                    sos[0, 5] = 1 - alpha; //a2
                    break;

                case FilterType.BqEqPeakingEq:
                    // A = 10^(g/40), the square root of the linear gain, so g = 6 gives A ≈ 1.41
                    // and a peak of about 6 dB at f0.
                    A = Math.Pow(10, g * 0.025);
                    sos[0, 0] = 1 + alpha * A; //b0
                    sos[0, 1] = -2 * Math.Cos(w0); //b1
                    sos[0, 2] = 1 - alpha * A; //b2
                    sos[0, 3] = 1 + alpha / A; //a0
                    sos[0, 4] = -2 * Math.Cos(w0); //a1
                    sos[0, 5] = 1 - alpha / A; //a2
                    break;

                case FilterType.BqEqLowshelf:
                    A = Math.Pow(10, g * 0.025);
                    var cosw0 = Math.Cos(w0);
                    var sqrtA = Math.Sqrt(A);
                    sos[0, 0] = A * ((A + 1) - ((A - 1) * cosw0) + (2 * sqrtA * alpha)); //b0
                    sos[0, 1] = 2 * A * ((A - 1) - ((A + 1) * cosw0)); //b1
                    sos[0, 2] = A * ((A + 1) - ((A - 1) * cosw0) - (2 * sqrtA * alpha)); //b2
                    sos[0, 3] = (A + 1) + ((A - 1) * cosw0) + (2 * sqrtA * alpha); //a0
                    sos[0, 4] = -2 * ((A - 1) + ((A + 1) * cosw0)); //a1
                    sos[0, 5] = (A + 1) + ((A - 1) * cosw0) - (2 * sqrtA * alpha); //a2
                    break;

                case FilterType.BqEqHighshelf:
                    A = Math.Pow(10, g * 0.025);
                    cosw0 = Math.Cos(w0);
                    sqrtA = Math.Sqrt(A);
                    sos[0, 0] = A * ((A + 1) + ((A - 1) * cosw0) + (2 * sqrtA * alpha)); //b0
                    sos[0, 1] = -2 * A * ((A - 1) + ((A + 1) * cosw0)); //b1
                    sos[0, 2] = A * ((A + 1) + ((A - 1) * cosw0) - (2 * sqrtA * alpha)); //b2
                    sos[0, 3] = (A + 1) - ((A - 1) * cosw0) + (2 * sqrtA * alpha); //a0
                    sos[0, 4] = 2 * ((A - 1) - ((A + 1) * cosw0)); //a1
                    sos[0, 5] = (A + 1) - ((A - 1) * cosw0) - (2 * sqrtA * alpha); //a2
                    break;
            }
            return 1;
        }
        
        /// <summary>
        /// Same single-row contract as Eq, with identical formulas for every type except the
        /// shelves. The shelves here use K = tan(π·f0/FS) with fixed √2 damping instead of q and
        /// alpha. Returns 1 in every case, and Filters_freqz reads the response through freqz
        /// without any added offset.
        /// </summary>
        private static int Eq2(FilterType type, int f0, double g, double q, int fs, double[,] sos) {
            double A;
            double w0 = 2 * Math.PI * f0 / fs;
            double alpha = Math.Sin(w0) / (2 * q);
            double n0, d0;
            // K is the prewarped shelf frequency against the FS constant; f0 = 1000 gives K ≈
            // 0.0655.
            double K = Math.Tan(PI*f0/FS);
            double K2 = Math.Pow(K, 2);
            double V0 = 0;
            double V0p5 = 0;
            double V0p5m = 0;
            // Fixed √2 damping: Q plays no part in either shelf.
            double rt2 = 1.414213562373;

            switch (type) {
                case FilterType.BqEqLpf:
                    sos[0, 0] = (1 - Math.Cos(w0)) / 2; // b0
                    sos[0, 1] = 1 - Math.Cos(w0); //b1
                    sos[0, 2] = (1 - Math.Cos(w0)) / 2; //b2
                    sos[0, 3] = 1 + alpha; //a0
                    sos[0, 4] = -2 * Math.Cos(w0); //a1
                    sos[0, 5] = 1 - alpha; //a2
                    break;

                case FilterType.BqEqHpf:
                    sos[0, 0] = (1 + Math.Cos(w0)) / 2; //b0
                    sos[0, 1] = -(1 + Math.Cos(w0)); //b1
                    sos[0, 2] = (1 + Math.Cos(w0)) / 2; //b2
                    sos[0, 3] = 1 + alpha; //a0
                    sos[0, 4] = -2 * Math.Cos(w0); //a1
                    sos[0, 5] = 1 - alpha; //a2
                    break;

                case FilterType.BqEqBpfPq:
                    sos[0, 0] = Math.Sin(w0) / 2; //b0
                    sos[0, 1] = 0; //b1
                    sos[0, 2] = -Math.Sin(w0) / 2; //b2
                    sos[0, 3] = 1 + alpha; //a0
                    sos[0, 4] = -2 * Math.Cos(w0); //a1
                    sos[0, 5] = 1 - alpha; //a2
                    break;

                case FilterType.BqEqBpfZero:
                    sos[0, 0] = alpha; //b0
                    sos[0, 1] = 0; //b1
                    sos[0, 2] = -alpha;//b2
                    sos[0, 3] = 1 + alpha; //a0
                    sos[0, 4] = -2 * Math.Cos(w0); //a1
                    sos[0, 5] = 1 - alpha; //a2
                    break;

                case FilterType.BqEqNotch:
                    sos[0, 0] = 1; //b0
                    sos[0, 1] = -2 * Math.Cos(w0); //b1
                    sos[0, 2] = 1; //b2
                    sos[0, 3] = 1 + alpha; //a0
                    sos[0, 4] = -2 * Math.Cos(w0); //a1
                    sos[0, 5] = 1 - alpha; //a2
                    break;

                case FilterType.BqEqApf:
                    sos[0, 0] = 1 - alpha; //b0
                    sos[0, 1] = -2 * Math.Cos(w0); //b1
                    sos[0, 2] = 1 + alpha; //b2
                    sos[0, 3] = 1 + alpha; //a0
                    sos[0, 4] = -2 * Math.Cos(w0); //a1
                    sos[0, 5] = 1 - alpha; //a2
                    break;

                case FilterType.BqEqPeakingEq:
                    A = Math.Pow(10, g * 0.025);
                    sos[0, 0] = 1 + alpha * A; //b0
                    sos[0, 1] = -2 * Math.Cos(w0); //b1
                    sos[0, 2] = 1 - alpha * A; //b2
                    sos[0, 3] = 1 + alpha / A; //a0
                    sos[0, 4] = -2 * Math.Cos(w0); //a1
                    sos[0, 5] = 1 - alpha / A; //a2
                    break;

                case FilterType.BqEqLowshelf:
                    // Boost: the DC sums are b0+b1+b2 = 4·V0·K² and a0+a1+a2 = 4·K², so the low
                    // end is lifted by V0 = 10^(g/20) (g = 6 gives about 2.0), and the Nyquist
                    // gain is 1.
                    if (g>=0) {
                        V0 = Math.Pow(10, g * 0.05);
                        V0p5 = Math.Sqrt(V0);
                        
                        sos[0, 3] = 1 + rt2 * K + K2;			            // denominator
                        sos[0, 0] = 1 + rt2 * V0p5 * K + V0 * K2;		    // numerator
                        sos[0, 1] = 2 * (V0 * K2 - 1);		                // numerator
                        sos[0, 2] = 1 - rt2 * V0p5 * K + V0 * K2;  
                        sos[0, 4] = 2 * (K2 - 1);		                    // denominator
                        sos[0, 5] = 1 - rt2 * K + K2;   
                    } else {
                        // Cut: V0 is taken from -g, so it is above 1, and the roles of numerator
                        // and denominator swap. DC gain becomes 4K² / (4·V0·K²) = 1/V0 =
                        // 10^(g/20).
                        V0 = Math.Pow(10, -g * 0.05);
                        V0p5 = Math.Sqrt(V0);
                        sos[0, 3] = 1 + rt2 * V0p5 * K + V0 * K2;			            // denominator
                        sos[0, 0] = 1 + rt2 * K + K2;		    // numerator
                       
                        sos[0, 1] = 2 * (K2 - 1);		                // numerator
                        sos[0, 2] = 1 - rt2 * K + K2;
                        sos[0, 4] = 2 * (V0 * K2 - 1);		                    // denominator
                        sos[0, 5] = 1 - rt2 * V0p5 * K + V0 * K2;  
                      
                    }
                    break;

                case FilterType.BqEqHighshelf:
                    // Boost: at Nyquist, b0 - b1 + b2 = 4·V0 and a0 - a1 + a2 = 4, giving gain V0;
                    // the DC gain stays 1.
                    if (g>=0) {
                        V0 = Math.Pow(10, g * 0.05);
                        V0p5 = Math.Sqrt(V0);
                        
                        sos[0, 3] = 1 + rt2 * K + K2;			            // denominator
                        sos[0, 0] = V0 + rt2 * V0p5 * K + K2;		    // numerator
                        sos[0, 1] = 2 * (K2 - V0);		                // numerator
                        sos[0, 2] = V0 - rt2 * V0p5 * K + K2;  
                        sos[0, 4] = 2 * (K2 - 1);		                    // denominator
                        sos[0, 5] = 1 - rt2 * K + K2;   
                    } else {
                        // Unlike the low-shelf cut, V0 here comes from g itself and is below 1.
                        // The Nyquist sums are then 4·V0 over 4, so the top end drops by |g| dB
                        // while DC stays at 1.
                        V0 = Math.Pow(10, g * 0.05);
                        V0p5 = Math.Sqrt(V0);
                        
                        sos[0, 3] = 1 + rt2 * V0p5 * K + V0 * K2;			            // denominator
                        sos[0, 0] = V0 * (1 + rt2 * K + K2);		    // numerator
                       
                        sos[0, 1] = 2 * V0 * (K2 - 1);		                // numerator
                        sos[0, 2] = V0 * (1 - rt2 * K + K2);
                        sos[0, 4] = 2 * (K2 * V0 - 1);		                    // denominator
                        sos[0, 5] = 1 - rt2 * V0p5 * K + K2 * V0;  
                    }
                    break;
            }
            return 1;
        }
        
        /// <summary>
        /// Public evaluator: computes the cascade magnitude of the first section rows of sos at
        /// frequencies f (in Hz) and writes dB values, clamped to -48..+24, into gain. Row 0 is
        /// always read, even when section is 0. f and gain need at least N entries. A magnitude of
        /// 0 gives -∞ dB, which clamps to -48.
        /// </summary>
        public static void freqz(double[,] sos, int section, int N, int fs, double[] f, double[] gain) {
            int j;
            int k = 1;
            double[] a = new double[3];
            double[] b = new double[3];
            double[] w = new double[N];
            double[] m = new double[N];
            double xd = (Math.Log10(fs / 2) - Math.Log10(10)) * (1.0 / N);
            for (j = 0; j < N; j++) {
                // Iirfreqz works from cos(ω) alone, so only the cosine of each normalized
                // frequency is kept.
                w[j] = Math.Cos(2 * PI * f[j] / fs);
            }
            b[0] = sos[0, 0];
            b[1] = sos[0, 1];
            b[2] = sos[0, 2];
            a[0] = sos[0, 3];
            a[1] = sos[0, 4];
            a[2] = sos[0, 5];
            Iirfreqz(b, a, N, w, gain);
            // The first section wrote straight into gain. Each later section's magnitude is
            // computed into m and multiplied in, so gain holds the product of all sections before
            // the dB conversion.
            for (j = 1; j < section; j++) {
                b[0] = sos[j, 0];
                b[1] = sos[j, 1];
                b[2] = sos[j, 2];
                a[0] = sos[j, 3];
                a[1] = sos[j, 4];
                a[2] = sos[j, 5];
                Iirfreqz(b, a, N, w, m);
                for (k = 0; k < N; k++) {
                    gain[k] = gain[k] * m[k];
                }
            }

            for (j = 0; j < N; j++) {
                // Linear magnitude to dB: 0.5 becomes about -6.02 dB and 2 becomes about +6.02 dB.
                gain[j] = 20 * Math.Log10(gain[j]);
                if (gain[j] < -48) {
                    gain[j] = -48;
                } else if (gain[j] > 24) {
                    gain[j] = 24;
                }
            }
        }
        
        /// <summary>
        /// Same cascade evaluation as freqz, but after the dB conversion it adds the flat offset g
        /// and clamps to ±18 dB. For example, a magnitude of 0.5 with g = 3 gives -6.02 + 3 ≈ -3.02
        /// dB.
        /// </summary>
        private static void Freqz(double[,] sos, int section, int n, int fs, double[] f, double[] gain, double g = 0) {
            int k;
            double[] a = new double[3];
            double[] b = new double[3];
            double[] w = new double[n];
            double[] m = new double[n];
            double e = (Math.Log10(fs / 2) - Math.Log10(10)) * (1.0 / n);
            for (k = 0; k < n; k++) {
                w[k] = Math.Cos(2 * Math.PI * f[k] / fs);
            }
            b[0] = sos[0, 0];
            b[1] = sos[0, 1];
            b[2] = sos[0, 2];
            a[0] = sos[0, 3];
            a[1] = sos[0, 4];
            a[2] = sos[0, 5];
            Iirfreqz(b, a, n, w, gain);
            for (k = 1; k < section; k++) {
                b[0] = sos[k, 0];
                b[1] = sos[k, 1];
                b[2] = sos[k, 2];
                a[0] = sos[k, 3];
                a[1] = sos[k, 4];
                a[2] = sos[k, 5];
                Iirfreqz(b, a, n, w, m);
                for (int i = 0; i < n; i++) gain[i] *= m[i];
            }

            for (k = 0; k < n; k++) {
                gain[k] = 20 * Math.Log10(gain[k]);
                // The offset is added before clamping, so a large g can push the whole curve onto
                // a limit.
                gain[k] += g;
                if (gain[k] < -18) gain[k] = -18;
                    else if (gain[k] > 18) gain[k] = 18;
            }
        }
        
        /// <summary>
        /// Fills m[i] with |B(e^jω)| / |A(e^jω)| for one biquad, where w[i] is cos ω. The three
        /// coefficients need not be normalized.
        /// </summary>
        private static void Iirfreqz(double[] b, double[] a, int n, double[] w, double[] m) {
            for (int i = 0; i < n; i ++) {
                // |b0 + b1·e^-jω + b2·e^-2jω|² expands to the sum of squares plus 2b0b1·cosω,
                // 2b1b2·cosω and 2b0b2·cos2ω, with cos2ω written as 2cos²ω - 1. At DC (w = 1) this
                // is (b0+b1+b2)².
                double I = (((b[0] * b[0]) + (b[1] * b[1]) + (b[2] * b[2]) + (2 * b[0] * b[1] * w[i])
                                   + (2 * b[1] * b[2] * w[i])) + (2 * b[0] * b[2] * ((2 * w[i] * w[i]) - 1)));
                double J = ((a[0] * a[0]) + (a[1] * a[1]) + (a[2] * a[2]) + (2 * a[0] * a[1] * w[i])
                               + (2 * a[1] * a[2] * w[i])) + (2 * a[0] * a[2] * ((2 * w[i] * w[i]) - 1));
                // For the Eq low-pass at DC, both sums equal 2(1 - cos w0), so m = 1 (0 dB). J = 0
                // would give infinity or NaN.
                m[i] = Math.Sqrt(I / J);
            }
        }
        
        /// <summary>
        /// Designs an even-order Linkwitz-Riley filter as n/2 biquads that share the prewarped
        /// frequency d. Each row differs only in the damping factor taken from a[], with a0 fixed
        /// at 1. Only n = 2, 4, 6, 8 and 10 have table entries. Other even values above 10 index
        /// past a, and n = 0 returns 0 sections.
        /// </summary>
        private static int Linkwitzs(int n, int fc, int fs, TbqType type, double [,] sos, double g = 0) {
            int i = 0;
            double u;
            double[] a = new double[5];
            double d = Math.Tan(2 * PI * fc / fs / 2);
            int section = n / 2;
            switch (n) {
                // For n = 2 the denominator 1 + 2d + d² is (1 + d)², a double real pole.
                case 2:
                    a[0] = 2;
                    break;
                case 4:
                    a[0] = 1.4084507042253522;
                    a[1] = 1.4084507042253522;
                    break;
                case 6:
                    a[0] = 2;
                    a[1] = 1;
                    a[2] = 1;
                    break;
                
                case 8:
                    a[0] = 1.8518518518518516;
                    a[1] = 0.7462686567164178;
                    a[2] = 1.8518518518518516;
                    a[3] = 0.7462686567164178;
                    break;
                
                case 10:
                    a[0] = 2;
                    a[1] = 1.6129032258064517;
                    a[2] = 0.6172839506172839;
                    a[3] = 1.6129032258064517;
                    a[4] = 0.6172839506172839;
                    break;
            }
            // Low-pass numerator d²·(1, 2, 1) / u gives gain 1 at DC. High-pass uses (1, -2, 1) /
            // u with the same denominator, which gives gain 1 at Nyquist.
            if (type == TbqType.BqLowPass) {
                while (i < section) {
                    u = 1 + (a[i]) * d + d * d;
                    sos[i, 0] = d * d / u;
                    sos[i, 1] = 2 * d * d / u;
                    sos[i, 2] = d * d / u;
                    sos[i, 3] = 1;
                    sos[i, 4] = (2 * d * d - 2) / u;
                    sos[i, 5] = (d * d - (a[i]) * d + 1) / u;
                    i++;
                }
            } else if (type == TbqType.BqHighPass) {
                while (i < section) {
                    u = 1 + (a[i]) * d + d * d;
                    sos[i, 0] = 1 / u;
                    sos[i, 1] = -2 / u;
                    sos[i, 2] = 1 / u;
                    sos[i, 3] = 1;
                    sos[i, 4] = (2 * d * d - 2) / u;
                    sos[i, 5] = (d * d - (a[i]) * d + 1) / u;
                    i++;
                }
            }
            return section;
        }
        #endregion
    }
}
