using System;
using System.ComponentModel;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Ixdenex.bas.NetData;
using Ixdenex.gui.Lib;

namespace Ixdenex.gui.UserControls
{
    /// <summary>
    /// A text box bound to a NotifyValue. A string value is shown and edited as is. A number is
    /// shown as its real value (hundredths or finer when IsFloat with decimals, else shifted by DecimalOffset) with
    /// DecimalOffset decimals; a typed number is written back on Enter or on leaving the box when
    /// it lies within the value's Min..Max, otherwise it is refused and the old value shown again.
    /// </summary>
    public class MyTextBox : TextBox
    {
        private readonly ValueBinder _binder;
        private object _currentValue;
        private int _decimalOffset;
        private bool _isDisRealValue = true;
        private bool _isFloat = true;
        private bool _showInvert;
        private bool _editing;

        public MyTextBox()
        {
            _binder = new ValueBinder(this, ShowValue);
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public INotifyValue Value
        {
            get { return _binder.Value; }
            set { _binder.Value = value; }
        }

        /// <summary>The bound value, or the value shown when nothing is bound.</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object CurrentValue
        {
            get { return Value != null ? Value.Value : _currentValue; }
            set { _currentValue = value; ShowValue(); }
        }

        /// <summary>The text of the box.</summary>
        public string MyText
        {
            get { return Text; }
            set { Text = value; }
        }

        public int DecimalOffset
        {
            get { return _decimalOffset; }
            set { _decimalOffset = value; ShowValue(); }
        }

        /// <summary>Show the number in real units rather than the raw device value.</summary>
        public bool IsDisRealValue
        {
            get { return _isDisRealValue; }
            set { _isDisRealValue = value; ShowValue(); }
        }

        /// <summary>The raw value is in hundredths (the default) and a decimal point may be typed.</summary>
        public bool IsFloat
        {
            get { return _isFloat; }
            set { _isFloat = value; ShowValue(); }
        }
        public bool IsNegative { get; set; } = true;
        /// <summary>Only number characters can be typed.</summary>
        public bool IsNumberText { get; set; }
        /// <summary>Typed characters must match MyPattern and the text RegexString.</summary>
        public bool IsRestricted { get; set; }
        public string MyPattern { get; set; }
        public string RegexString { get; set; }
        /// <summary>A typed number must also lie within MinVal..MaxVal (shown units).</summary>
        public bool IsLimiter { get; set; }
        public float MinVal { get; set; }
        public float MaxVal { get; set; }
        /// <summary>Shows the value with its sign turned round.</summary>
        public bool ShowInvert
        {
            get { return _showInvert; }
            set { _showInvert = value; ShowValue(); }
        }
        public ushort ControlId { get; set; }
        public ushort LinkControlId { get; set; }
        public bool IsExternalPaint { get; set; }
        public bool IsSetp { get; set; }

        /// <summary>Adds steps × step (raw units) to a bound number, held within its Min..Max.</summary>
        protected void StepValue(int steps, double step)
        {
            double? n = _binder.Number;
            if (n == null || Win32.LockControl || ReadOnly) return;
            _binder.Set(_binder.Clamp(n.Value + steps * step));
            Text = FormatValue();
        }

        /// <summary>Raw units per shown unit.</summary>
        protected virtual double ValueScale
        {
            get
            {
                if (!IsDisRealValue) return 1;
                // A float box holds hundredths (or finer, with more decimals); with no decimals it
                // shows its raw value, as the designers' Hz and ms boxes need.
                if (IsFloat && DecimalOffset > 0) return Math.Pow(10, Math.Max(2, DecimalOffset));
                return Math.Pow(10, DecimalOffset);
            }
        }

        private void ShowValue()
        {
            if (_binder == null || (Value == null && _currentValue == null)) return;
            // A change from the device does not overwrite what the user is typing.
            if (_editing && Value != null) return;
            Text = FormatValue();
        }

        private string FormatValue()
        {
            object v = CurrentValue;
            double? n = ValueBinder.ToNumber(v);
            if (n == null)
                return Convert.ToString(v, CultureInfo.InvariantCulture) ?? "";
            double shown = (ShowInvert ? -n.Value : n.Value) / ValueScale;
            return shown.ToString("F" + (IsDisRealValue ? DecimalOffset : 0), CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Writes the typed text into the bound value. Returns false (and shows the bound value
        /// again) when the text is refused.
        /// </summary>
        internal bool CommitText()
        {
            if (Value == null || ReadOnly) return false;
            bool ok = TryCommit();
            _editing = false;
            Text = FormatValue();
            return ok;
        }

        private bool TryCommit()
        {
            if (Win32.LockControl) return false;
            string text = Text.Trim();
            if (IsRestricted && !string.IsNullOrEmpty(RegexString) && !Regex.IsMatch(text, RegexString)) return false;
            if (Value.Value is string || ValueBinder.ToNumber(Value.Value) == null)
            {
                Value.Value = text;
                return true;
            }
            double d;
            if (!double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out d)) return false;
            if (d < 0 && !IsNegative) return false;
            if (IsLimiter && (d < MinVal || d > MaxVal)) return false;
            double raw = Math.Round(d * ValueScale, 6);
            if (ShowInvert) raw = -raw;
            if (_binder.HasRange && (raw < _binder.Min.Value || raw > _binder.Max.Value)) return false;
            _binder.Set(raw);
            return true;
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            char c = e.KeyChar;
            if (!char.IsControl(c))
            {
                if (IsNumberText && !(char.IsDigit(c) || (c == '-' && IsNegative) || (c == '.' && (IsFloat || DecimalOffset > 0))))
                    e.Handled = true;
                if (IsRestricted && !string.IsNullOrEmpty(MyPattern) && !Regex.IsMatch(c.ToString(), MyPattern))
                    e.Handled = true;
            }
            base.OnKeyPress(e);
            if (!e.Handled && c != '\r') _editing = true;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (_editing) CommitText();
                SelectAll();
                e.SuppressKeyPress = true;
            }
            base.OnKeyDown(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            // Only a typed text is written: the shown text is rounded to DecimalOffset.
            if (Value != null && _editing)
                CommitText();
        }
    }

    /// <summary>
    /// A MyTextBox whose number is always shown shifted by DecimalOffset (raw / 10^DecimalOffset),
    /// e.g. a delay in microseconds shown in milliseconds with DecimalOffset 3.
    /// </summary>
    public class MyCustTextBox : MyTextBox
    {
        protected override double ValueScale
        {
            get { return Math.Pow(10, DecimalOffset); }
        }
    }
}
