/*
 * Declares more packed module layouts and the meter group kinds, in the same Pack=1 form as the
 * other device structs.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixdenex.bas.Core.Topo_S
{
    // The device structs: the byte layout the processor keeps for each module.
    // Fields stand in the order of their StructFieldIndex.

    /// <summary>The kind of a meter group.</summary>
    public enum MeterType : byte
    {
        /// <summary>
        /// As a byte enum these are 0, 1 and 2.
        /// </summary>
        Input,
        Output,
        Module
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct ANC_t
    {
        /// <summary>
        /// 17 bytes: ByPass and eight 16-bit settings.
        /// </summary>
        public byte ByPass;
        public short Threshold;
        public short Gain_Max;
        public short Gain_Min;
        public short Gain_Ratio;
        public short Speed;
        public short Gap_Threshold;
        public short Gap_Time;
        public short Gap_Interval;

        /// <summary>
        /// Sets nothing beyond the default value, so new ANC_t(0) equals default(ANC_t).
        /// </summary>
        public ANC_t(int unused) : this()
        {
        }
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct Compressor_t
    {
        /// <summary>
        /// 17 bytes: 1 + 2 + 2 + 4 + 4 + 4.
        /// </summary>
        public byte ByPass;
        public ushort CAttack;
        public ushort CDecay;
        public int CGain;
        public int CThresHold;
        public int CRatio;

        public Compressor_t(int unused) : this()
        {
        }
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct AutoMixer_t
    {
        /// <summary>Channels the struct holds: one bit each in Mute and Automix.</summary>
        public const int ChanCount = 32;

        /// <summary>
        /// The layout totals 189 bytes: 19 bytes of settings and masks, 64 each for Priority and
        /// Gain, Nom, 32 Mode bytes, then 9 trailing bytes.
        /// </summary>
        public byte ByPass;
        public short Slope;
        public short Response;
        public short Reserved;
        public int GainOut;
        /// <summary>
        /// The two 32-bit masks give exactly ChanCount bits, one per channel.
        /// </summary>
        public uint Automix;
        public uint Mute;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = ChanCount)]
        public short[] Priority;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = ChanCount)]
        public short[] Gain;
        public byte Nom;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = ChanCount)]
        public byte[] Mode;
        public byte LastMic;
        public byte IdGating;
        public short Background;
        public short Depth;
        public short Hold;
        public byte AutoMixerType;

        public AutoMixer_t(int unused) : this()
        {
            // The three arrays must be created here; the default value leaves them null.
            Priority = new short[ChanCount];
            Gain = new short[ChanCount];
            Mode = new byte[ChanCount];
        }
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct Meter_t
    {
        /// <summary>
        /// 2 bytes.
        /// </summary>
        public byte InputNum;
        public byte HoldEnable;
    }
}
