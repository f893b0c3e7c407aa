using System;

namespace Ixdenex.bas.DesignTime
{
    /// <summary>
    /// Marks a field whose value is compiled into the device struct.
    /// StructFieldIndex is the 1-based position of the field in that struct.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
    public class CompileAttribute : Attribute
    {
        public int StructFieldIndex { get; set; }

        /// <summary>How many decimals the display moves the stored value.</summary>
        public int DisplayDecimalOffset { get; set; }

        /// <summary>A reading of the device, never written to it.</summary>
        public bool NotSendToDevice { get; set; }
    }

    /// <summary>
    /// Links a param class to its device struct.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class RelaTypeAttribute : Attribute
    {
        public RelaTypeAttribute(Type type)
        {
            RelaType = type;
        }

        public Type RelaType { get; }
    }

    /// <summary>
    /// How a param's compiled values are laid out in the device data.
    /// </summary>
    public enum CompileFiledType
    {
        Simple,
        StructType
    }
}
