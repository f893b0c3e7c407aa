using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Ixdenex.bas.NetData;

namespace Ixdenex.gui.UserControls
{
    /// <summary>
    /// A label in a panel: labelDis fills it and shows MyText, which follows the bound
    /// NotifyValue (a name) whenever it changes.
    /// </summary>
    public class MyLabel : Control
    {
        private readonly ValueBinder _binder;
        private object _currentValue;

        /// <summary>The label that shows the text; its Parent is this MyLabel.</summary>
        public readonly Label labelDis = new Label
        {
            Dock = DockStyle.Fill,
            BackColor = Color.Transparent,
            TextAlign = ContentAlignment.MiddleCenter,
            AutoEllipsis = true
        };

        public MyLabel()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            Controls.Add(labelDis);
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

        /// <summary>The shown text. Setting it does not write the bound value.</summary>
        public string MyText
        {
            get { return labelDis.Text; }
            set { labelDis.Text = value; }
        }

        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get { return MyText; }
            set { MyText = value; }
        }

        public ContentAlignment TextAlign
        {
            get { return labelDis.TextAlign; }
            set { labelDis.TextAlign = value; }
        }

        public Cursor MyCursor
        {
            get { return labelDis.Cursor; }
            set { labelDis.Cursor = value; }
        }

        public ushort ControlId { get; set; }
        public ushort LinkControlId { get; set; }
        public bool IsExternalPaint { get; set; }
        public bool IsSetp { get; set; }

        private void ShowValue()
        {
            object v = CurrentValue;
            if (v != null) MyText = Convert.ToString(v);
        }
    }
}
