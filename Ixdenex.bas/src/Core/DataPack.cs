using System;
using System.Runtime.InteropServices;

namespace Ixdenex.bas.Core
{
    /// <summary>
    /// Converts sequential (Pack=1) structs to and from their bytes.
    /// </summary>
    public static class DataPack
    {
        public static byte[] ToBytes(object obj)
        {
            int size = Marshal.SizeOf(obj);
            byte[] buf = new byte[size];
            IntPtr ptr = Marshal.AllocHGlobal(size);
            try
            {
                Marshal.StructureToPtr(obj, ptr, false);
                Marshal.Copy(ptr, buf, 0, size);
            }
            finally
            {
                Marshal.FreeHGlobal(ptr);
            }
            return buf;
        }

        /// <summary>A buffer shorter than the struct is zero-filled up to its size.</summary>
        public static object ToStruct(byte[] bytes, Type type)
        {
            int size = Marshal.SizeOf(type);
            IntPtr ptr = Marshal.AllocHGlobal(size);
            try
            {
                byte[] buf = new byte[size];
                Array.Copy(bytes, buf, Math.Min(size, bytes.Length));
                Marshal.Copy(buf, 0, ptr, size);
                return Marshal.PtrToStructure(ptr, type);
            }
            finally
            {
                Marshal.FreeHGlobal(ptr);
            }
        }

        /// <summary>The four bytes of the value, little-endian.</summary>
        public static byte[] ToBytes(this int value)
        {
            return BitConverter.GetBytes(value);
        }
    }
}
