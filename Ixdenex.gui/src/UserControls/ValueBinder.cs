using System;
using System.ComponentModel;
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;
using Ixdenex.bas.NetData;

[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Ixdenex.gui.Tests")]

namespace Ixdenex.gui.UserControls
{
    /// <summary>
    /// Holds the INotifyValue a control shows. A change of the value (raised on any thread) calls
    /// the control back on its own UI thread; the control writes a user's edit through Set.
    /// </summary>
    internal sealed class ValueBinder
    {
        private readonly Control _owner;
        private readonly Action _changed;
        private INotifyValue _value;
        private PropertyInfo _min;
        private PropertyInfo _max;

        public ValueBinder(Control owner, Action changed)
        {
            _owner = owner;
            _changed = changed;
        }

        public INotifyValue Value
        {
            get { return _value; }
            set
            {
                Release();
                _value = value;
                _min = value?.GetType().GetProperty("Min");
                _max = value?.GetType().GetProperty("Max");
                if (_value != null)
                    _value.PropertyChanged += Value_PropertyChanged;
                _changed();
            }
        }

        /// <summary>Unbinds the value without calling the control back.</summary>
        public void Release()
        {
            if (_value != null)
                _value.PropertyChanged -= Value_PropertyChanged;
            _value = null;
        }

        private void Value_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (!_owner.InvokeRequired)
                _changed();
            else if (_owner.IsHandleCreated && !_owner.IsDisposed)
                _owner.BeginInvoke(_changed);
        }

        /// <summary>The bound value as a number, or null when nothing numeric is bound.</summary>
        public double? Number
        {
            get { return ToNumber(_value?.Value); }
        }

        public double? Min
        {
            get { return ToNumber(_min?.GetValue(_value)); }
        }

        public double? Max
        {
            get { return ToNumber(_max?.GetValue(_value)); }
        }

        /// <summary>True when the bound value carries a range (Min below Max).</summary>
        public bool HasRange
        {
            get { return Min.HasValue && Max.HasValue && Min.Value < Max.Value; }
        }

        /// <summary>A control's scale: its own divisions (two or more), else the bound value's range, else min..max.</summary>
        public double[] Scale(double[] divided, double min, double max)
        {
            if (divided.Length >= 2) return divided;
            if (HasRange) return new[] { Min.Value, Max.Value };
            return new[] { min, max };
        }

        /// <summary>Clamps n into the bound value's range, when it has one.</summary>
        public double Clamp(double n)
        {
            if (!HasRange) return n;
            return Math.Max(Min.Value, Math.Min(Max.Value, n));
        }

        /// <summary>Writes a number into the bound value, rounded for integer types.</summary>
        public void Set(double n)
        {
            if (_value == null) return;
            object current = _value.Value;
            if (current is float || current is double || current is decimal)
                _value.Value = n;
            else
                _value.Value = Math.Round(n);
        }

        public static double? ToNumber(object o)
        {
            if (o == null || o is string || o is bool) return null;
            try
            {
                return Convert.ToDouble(o, CultureInfo.InvariantCulture);
            }
            catch (Exception ex) when (ex is InvalidCastException || ex is FormatException)
            {
                return null;
            }
        }

        /// <summary>Shows n divided by 10^decimals with that many decimals, e.g. (-4800, 2) → "-48.00".</summary>
        public static string Format(double n, int decimals)
        {
            return (n / Math.Pow(10, decimals)).ToString("F" + Math.Max(0, decimals), CultureInfo.InvariantCulture);
        }
    }
}
