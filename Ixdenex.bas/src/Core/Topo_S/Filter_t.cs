using System.Runtime.InteropServices;

namespace Ixdenex.bas.Core.Topo_S
{
    /// <summary>One filter band or crossover corner, as the device keeps it.</summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct Filter_t
    {
        public byte ByPass;
        public uint FType;
        public byte SubType;
        public ushort Freq;
        public int Gain;
        public int QValue;
        public uint FOrder;
    }
}
