namespace Ixdenex.bas.Extensions
{
    public static class BitExtensions
    {
        /// <summary>Packs the flags into a mask: bit i is element i.</summary>
        public static uint BoolArrayToUInt(this bool[] bits)
        {
            uint result = 0;
            for (int i = 0; i < bits.Length && i < 32; i++)
                if (bits[i])
                    result |= 1u << i;
            return result;
        }

        /// <summary>Whether bit i of the mask is set.</summary>
        public static bool UintGetBitValue(this uint value, int i)
        {
            return (value & (1u << i)) != 0;
        }
    }
}
