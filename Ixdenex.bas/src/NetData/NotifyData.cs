using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using Ixdenex.bas.DesignTime;

namespace Ixdenex.bas.NetData
{
    /// <summary>
    /// The base of every block of device data: it converts to and from its device struct and
    /// lists its compiled values.
    /// </summary>
    [Serializable]
    public abstract class NotifyData
    {
        public string Path { get; set; }

        public byte[] BytesData { get; set; }

        public abstract object FillAudioStruct();

        public abstract void FillParams(object Aud_struct);

        /// <summary>
        /// Reflects over the [Compile] fields of this object, recursing into [Compile] NotifyData
        /// fields and lists of NotifyData, and returns one NotifyValueInfo per compiled NotifyValue.
        /// indexPath is the path of list indices that leads to this object.
        /// </summary>
        protected internal List<NotifyValueInfo> InitCompileDic(List<int> indexPath, CompileFiledType type)
        {
            var result = new List<NotifyValueInfo>();
            for (Type t = GetType(); t != null && t != typeof(object); t = t.BaseType)
            {
                foreach (FieldInfo field in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    var attr = field.GetCustomAttribute<CompileAttribute>();
                    if (attr == null)
                        continue;
                    object value = field.GetValue(this);
                    if (value is INotifyValue nv)
                    {
                        result.Add(NewInfo(field, attr, indexPath, nv, -1));
                    }
                    else if (value is NotifyData part)
                    {
                        // A nested block (such as GEN.SignalGenAttr) whose values belong to the same struct.
                        result.AddRange(part.InitCompileDic(indexPath, type));
                    }
                    else if (value is IEnumerable list && !(value is string))
                    {
                        // Lists and arrays (of any rank, taken in row-major order) of values or of nested data.
                        int i = 0;
                        foreach (object element in list)
                        {
                            if (element is NotifyData child)
                            {
                                var path = new List<int>(indexPath) { i };
                                result.AddRange(child.InitCompileDic(path, type));
                            }
                            else if (element is INotifyValue item)
                            {
                                result.Add(NewInfo(field, attr, indexPath, item, i));
                            }
                            i++;
                        }
                    }
                }
            }
            return result;
        }

        private NotifyValueInfo NewInfo(FieldInfo field, CompileAttribute attr, List<int> indexPath, INotifyValue nv, int listIndex)
        {
            return new NotifyValueInfo
            {
                Param = this,
                Owner = this,
                Field = field,
                IndexPath = new List<int>(indexPath),
                StructFieldIndex = attr.StructFieldIndex,
                NotSendToDevice = attr.NotSendToDevice,
                NotifyValue = nv,
                ListIndex = listIndex
            };
        }
    }
}
