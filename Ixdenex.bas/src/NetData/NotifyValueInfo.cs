using System;
using System.Collections.Generic;
using System.Reflection;

namespace Ixdenex.bas.NetData
{
    /// <summary>
    /// The compile information of one compiled NotifyValue: where it stands in the param
    /// (the field, and the index path through [Compile] lists) and in the device struct.
    /// </summary>
    public class NotifyValueInfo
    {
        /// <summary>The param (or list element) that holds the value.</summary>
        public NotifyData Param { get; set; }

        /// <summary>The object that declares the field: the param itself or an element of a [Compile] list.</summary>
        public NotifyData Owner { get; set; }

        public FieldInfo Field { get; set; }

        /// <summary>The indices into [Compile] lists from the param down to Owner.</summary>
        public List<int> IndexPath { get; set; }

        public int StructFieldIndex { get; set; }

        public bool NotSendToDevice { get; set; }

        /// <summary>The NotifyValue itself (the Value of an element when the field is a list).</summary>
        public INotifyValue NotifyValue { get; set; }

        /// <summary>The index of the value inside a List of NotifyValues, or -1.</summary>
        public int ListIndex { get; set; } = -1;

        public string Name { get { return Field?.Name; } }

        public Type ValueType
        {
            get { return NotifyValue == null ? null : NotifyValue.GetType().GetGenericArguments()[0]; }
        }
    }
}
