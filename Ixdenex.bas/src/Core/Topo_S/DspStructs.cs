/*
 * Declares the packed byte layouts of the DSP modules' settings, each matched to a param class
 * through RelaType and filled by that class's FillAudioStruct and FillParams. Pack=1 removes all
 * padding, so each struct's size is the plain sum of its fields. Structs with fixed-length arrays
 * have a constructor taking an ignored int, because their default value leaves those arrays null;
 * build them with (0) before filling.
 */
using System.Runtime.InteropServices;

namespace Ixdenex.bas.Core.Topo_S
{
    // The device structs of the DSP modules. Fields stand in the order of their StructFieldIndex.
    // Arrays whose length depends on the topology (mixer, router) carry no fixed size: they are
    // allocated by the param that fills them, one element per value, row-major.

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct Inputter_t
    {
        /// <summary>
        /// 7 bytes: Mute, a 16-bit ChanGain, then four single bytes.
        /// </summary>
        public byte Mute;
        public short ChanGain;
        public byte Phant;
        public byte Invert;
        public byte Sensitivity;
        public byte IsPre;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct Outputter_t
    {
        /// <summary>
        /// 11 bytes, the last four being the RecordEnabled bitmask.
        /// </summary>
        public byte Mute;
        public short ChanGain;
        public byte Invert;
        public byte Sensitivity;
        public byte IsPre;
        public byte Tel;
        /// <summary>One bit per recorded channel.</summary>
        public uint RecordEnabled;
    }

    /// <summary>
    /// Cross-point (in, out) sits at in × outputs + out; with 4 inputs and 2 outputs, input 1 to
    /// output 0 is element 2 of the 8.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct Mixer_t
    {
        /// <summary>[in, out] cross-points, row-major, 1 = on.</summary>
        public byte[] MixMatrix;
        /// <summary>[in, out] cross-point gains, row-major.</summary>
        public short[] InputGain;
    }

    /// <summary>
    /// Element k holds the input routed to output k, so {2, 0} sends input 2 to output 0 and input
    /// 0 to output 1.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct Router_t
    {
        /// <summary>The input each router output takes.</summary>
        public int[] RouterOuterArray;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct Expander_t
    {
        /// <summary>
        /// 13 bytes: ByPass, two 16-bit times and two 32-bit values.
        /// </summary>
        public byte ByPass;
        public ushort EAttack;
        public ushort EDecay;
        public int EThresHold;
        public int ERatio;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct Equalizer_P_t
    {
        public const int MaxBands = 16;

        /// <summary>
        /// 1 + 16 × 20-byte Filter_t = 321 bytes; all 16 bands are present whether used or not.
        /// </summary>
        public byte ByPassAll;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = MaxBands)]
        public Filter_t[] EQFilter;

        /// <summary>
        /// Allocates the 16 bands the ByValArray expects; the default value would leave EQFilter
        /// null.
        /// </summary>
        public Equalizer_P_t(int unused) : this()
        {
            EQFilter = new Filter_t[MaxBands];
        }
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct Equalizer_G_t
    {
        public const int MaxBands = 31;

        /// <summary>
        /// 129 bytes: ByPassAll, Bandwidth and 31 four-byte band gains.
        /// </summary>
        public byte ByPassAll;
        public int Bandwidth;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = MaxBands)]
        public int[] GEQGain;

        public Equalizer_G_t(int unused) : this()
        {
            GEQGain = new int[MaxBands];
        }
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct AGC_t
    {
        public byte ByPass;
        public int Threshold;
        public int Ratio;
        public ushort AttackTime;
        public ushort DecayTime;
        public int TargetLevel;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct GEN_t
    {
        public byte Avail;
        public byte SignalGenType;
        public short Level;
        public ushort Freq;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct XOVER_t
    {
        /// <summary>
        /// 41 bytes: ByPass and two 20-byte Filter_t corners.
        /// </summary>
        public byte ByPass;
        /// <summary>[0] the low corner, [1] the high corner.</summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public Filter_t[] Corners;

        public XOVER_t(int unused) : this()
        {
            Corners = new Filter_t[2];
        }
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct Limiter_t
    {
        public byte ByPass;
        public int LThresHold;
        public ushort LDecay;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct Delay_t
    {
        public byte ByPass;
        public int TotalUSec;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct AFC_t
    {
        public const int MaxBands = 16;

        /// <summary>
        /// 335 bytes: 15 bytes of settings, then 16 Filter_t of 20 bytes; the array stays 16 long
        /// whatever EQNum holds.
        /// </summary>
        public byte ByPass;
        public int Threshold;
        public int Limiter;
        public ushort DetectionTime;
        public byte AFCClean;
        public short AFCType;
        public byte EQNum;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = MaxBands)]
        public Filter_t[] EQFilter;

        public AFC_t(int unused) : this()
        {
            EQFilter = new Filter_t[MaxBands];
        }
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct ANS_t
    {
        public byte ANSLevel;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct AEC_t
    {
        public byte AECLevel;
        public byte AECNsLevel;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct Ducker_t
    {
        /// <summary>
        /// 25 bytes: ByPass followed by six 32-bit values.
        /// </summary>
        public byte ByPass;
        public int ThresHold;
        public int Depth;
        public int AttackTime;
        public int HoldTime;
        public int ReleaseTime;
        public int Gain;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct DCAer_t
    {
        public const int MaxChannels = 64;

        /// <summary>
        /// 69 bytes: Gain, ChanType, then one byte for each of the 64 channels.
        /// </summary>
        public int Gain;
        public byte ChanType;
        /// <summary>1 for each channel the DCA controls.</summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = MaxChannels)]
        public byte[] ChanValueList;

        public DCAer_t(int unused) : this()
        {
            ChanValueList = new byte[MaxChannels];
        }
    }
}
