/*
 * Flattens a param into an ordered list of its INotifyValues and writes or reads each value as raw
 * binary according to its type argument. Of fixes the order, so a writer and a reader that walk
 * equal param layouts step through the values in the same sequence. Nullable values carry a
 * presence flag and enums travel as their underlying integer. Format gives the culture-independent
 * text of a value.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using Ixdenex.bas.DspParams;
using Ixdenex.bas.NetData;

namespace Ixdenex.bas.TreeMgr
{
    /// <summary>
    /// Every value a param holds, in a fixed order: its public fields in declaration order, arrays
    /// and lists element by element, nested data of this library depth first. A value reached
    /// twice is listed once.
    /// </summary>
    internal static class ParamValues
    {
        public static List<INotifyValue> Of(BaseParam param)
        {
            var list = new List<INotifyValue>();
            // The set compares by reference. Two distinct values that are equal are both listed,
            // while one shared instance appears once and reference cycles stop.
            Walk(param, list, new HashSet<object>(new SameObject()));
            return list;
        }

        private static void Walk(object obj, List<INotifyValue> list, HashSet<object> seen)
        {
            // Strings would otherwise be walked as char sequences. Structs are skipped even when
            // they come from this library.
            if (obj == null || obj is string || obj.GetType().IsValueType || !seen.Add(obj))
                return;
            // A NotifyValue is a leaf, and its own fields are never walked.
            if (obj is INotifyValue nv)
            {
                list.Add(nv);
                return;
            }
            // This runs before the assembly check, so framework lists and arrays are still walked
            // element by element. A dictionary yields KeyValuePair structs, which the value-type
            // test skips.
            if (obj is IEnumerable items)
            {
                foreach (object item in items)
                    Walk(item, list, seen);
                return;
            }
            // Objects of types from other assemblies are not searched for values.
            if (obj.GetType().Assembly != typeof(BaseParam).Assembly)
                return;
            // Pushing from the derived type upward and then enumerating the stack puts base-class
            // fields first, with each subclass's fields after the ones it inherits.
            var types = new Stack<Type>();
            for (Type t = obj.GetType(); t != null && t != typeof(object); t = t.BaseType)
                types.Push(t);
            // Only public instance fields count; properties and private fields are ignored.
            // Sorting by MetadataToken gives a stable order, which GetFields itself does not
            // promise.
            foreach (Type t in types)
                foreach (FieldInfo field in t.GetFields(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly).OrderBy(f => f.MetadataToken))
                    Walk(field.GetValue(obj), list, seen);
        }

        private static Type ValueType(INotifyValue v)
        {
            Type t = v.GetType().GetGenericArguments()[0];
            // For NotifyValue<int?> this returns int. Callers compare it with the raw type
            // argument to tell that the value is nullable.
            return Nullable.GetUnderlyingType(t) ?? t;
        }

        public static void Write(BinaryWriter w, INotifyValue v)
        {
            Type t = ValueType(v);
            object value = v.Value;
            // A nullable value gets a presence flag first: null writes a single false, while 5
            // writes true followed by the four bytes of 5.
            if (t != v.GetType().GetGenericArguments()[0])
            {
                w.Write(value != null);
                if (value == null)
                    return;
            }
            if (t.IsEnum)
            {
                // An enum is stored as its underlying integer, so an enum backed by byte takes one
                // byte.
                t = Enum.GetUnderlyingType(t);
                value = Convert.ChangeType(value, t);
            }
            switch (Type.GetTypeCode(t))
            {
                case TypeCode.Boolean: w.Write((bool)value); break;
                case TypeCode.Byte: w.Write((byte)value); break;
                case TypeCode.SByte: w.Write((sbyte)value); break;
                case TypeCode.Int16: w.Write((short)value); break;
                case TypeCode.UInt16: w.Write((ushort)value); break;
                case TypeCode.Int32: w.Write((int)value); break;
                case TypeCode.UInt32: w.Write((uint)value); break;
                case TypeCode.Int64: w.Write((long)value); break;
                case TypeCode.UInt64: w.Write((ulong)value); break;
                case TypeCode.Single: w.Write((float)value); break;
                case TypeCode.Double: w.Write((double)value); break;
                // Strings are written with a length prefix. A null string is written as empty, so
                // it reads back as "" and not null.
                case TypeCode.String: w.Write((string)value ?? ""); break;
                default: throw new NotSupportedException(t.FullName);
            }
        }

        /// <summary>Reads a value of the type of v.</summary>
        public static object Read(BinaryReader r, INotifyValue v)
        {
            Type t = ValueType(v);
            // This mirrors Write: for a nullable type the flag comes first, and false returns null
            // without reading any more bytes.
            if (t != v.GetType().GetGenericArguments()[0] && !r.ReadBoolean())
                return null;
            Type stored = t.IsEnum ? Enum.GetUnderlyingType(t) : t;
            object value;
            switch (Type.GetTypeCode(stored))
            {
                case TypeCode.Boolean: value = r.ReadBoolean(); break;
                case TypeCode.Byte: value = r.ReadByte(); break;
                case TypeCode.SByte: value = r.ReadSByte(); break;
                case TypeCode.Int16: value = r.ReadInt16(); break;
                case TypeCode.UInt16: value = r.ReadUInt16(); break;
                case TypeCode.Int32: value = r.ReadInt32(); break;
                case TypeCode.UInt32: value = r.ReadUInt32(); break;
                case TypeCode.Int64: value = r.ReadInt64(); break;
                case TypeCode.UInt64: value = r.ReadUInt64(); break;
                case TypeCode.Single: value = r.ReadSingle(); break;
                case TypeCode.Double: value = r.ReadDouble(); break;
                case TypeCode.String: value = r.ReadString(); break;
                default: throw new NotSupportedException(t.FullName);
            }
            // Returns a boxed enum rather than the bare underlying integer.
            return t.IsEnum ? Enum.ToObject(t, value) : value;
        }

        /// <summary>The text of a value in an .xml scene.</summary>
        public static string Format(object value)
        {
            // "R" keeps enough digits to round-trip, so 0.1f gives "0.1". Invariant culture keeps
            // the dot as the decimal separator on any locale.
            if (value is float || value is double)
                return ((IFormattable)value).ToString("R", CultureInfo.InvariantCulture);
            return Convert.ToString(value, CultureInfo.InvariantCulture) ?? "";
        }

        /// <summary>
        /// ReferenceEquals and RuntimeHelpers.GetHashCode ignore overridden Equals and GetHashCode,
        /// such as a collection whose hash changes as items are added.
        /// </summary>
        private class SameObject : IEqualityComparer<object>
        {
            public new bool Equals(object x, object y) { return ReferenceEquals(x, y); }
            public int GetHashCode(object obj) { return RuntimeHelpers.GetHashCode(obj); }
        }
    }
}
