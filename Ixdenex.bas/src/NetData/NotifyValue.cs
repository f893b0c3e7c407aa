/*
 * Holds one typed value with a min and a max. The typed setter compares against the stored value
 * before storing it and notifying listeners. The object setter, used by code that only knows
 * INotifyValue, first converts its input to T and then goes through that same typed setter, so the
 * same change check applies.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Ixdenex.bas.NetData
{
    /// <summary>
    /// A value with a range that tells its listeners when it changes.
    /// PropertyChanged is raised only on a real change, with this NotifyValue as sender.
    /// The range is not enforced by the setter.
    /// </summary>
    [Serializable]
    public class NotifyValue<T> : INotifyValue, INotifyPropertyChanged, ICloneable
    {
        private T value;
        public T min;
        public T max;

        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        public NotifyValue()
        {
        }

        public NotifyValue(T value)
        {
            this.value = value;
        }

        public NotifyValue(T min, T max)
        {
            this.min = min;
            this.max = max;
        }

        public T Value
        {
            get { return value; }
            set
            {
                if (EqualityComparer<T>.Default.Equals(this.value, value))
                    return;
                this.value = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Value)));
            }
        }

        object INotifyValue.Value
        {
            get { return Value; }
            // Binding code may pass an object of another type, such as a boxed int 3 to a
            // NotifyValue<float>. ConvertTo turns it into 3f so that the cast to T succeeds.
            set { Value = (T)ConvertTo(value); }
        }

        public T Min { get { return min; } set { min = value; } }

        public T Max { get { return max; } set { max = value; } }

        private static object ConvertTo(object v)
        {
            if (v == null || v is T)
                return v;
            Type t = typeof(T);
            // Convert.ChangeType cannot produce an enum, so a number such as 2 becomes the member
            // whose value is 2.
            if (t.IsEnum)
                return Enum.ToObject(t, v);
            return Convert.ChangeType(v, t);
        }

        public object Clone()
        {
            // Copies value, min and max into a new instance by setting the fields directly, so no
            // PropertyChanged is raised and the copy starts with no subscribers.
            return new NotifyValue<T> { value = value, min = min, max = max };
        }

        public override string ToString()
        {
            return Convert.ToString(value);
        }
    }
}
