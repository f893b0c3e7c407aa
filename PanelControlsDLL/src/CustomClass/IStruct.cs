/*
 * Contract for types that convert to bytes and read back from a shared buffer cursor.
 */
using System;

namespace PanelControlsDLL.CustomClass
{
    public interface IStruct
    {
        Byte[] ToBytes();
        void FromBytes(Byte[] data, ref int position);
    }
}
