using System.ComponentModel;
using System.Windows.Forms;
using Ixdenex.bas.NetData;

namespace Ixdenex.gui.UserControls
{
    /// <summary>
    /// A self-drawn control showing a bound INotifyValue: a change of the value calls
    /// OnBoundValueChanged (a repaint) on the control's UI thread.
    /// </summary>
    public abstract class BoundControl : Control
    {
        private protected readonly ValueBinder _binder;

        protected BoundControl()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw |
                     ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor, true);
            _binder = new ValueBinder(this, OnBoundValueChanged);
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public INotifyValue Value
        {
            get { return _binder.Value; }
            set { _binder.Value = value; }
        }

        /// <summary>Lets go of the bound value, so a disposed control is no longer held by it.</summary>
        protected override void Dispose(bool disposing)
        {
            _binder.Release();
            base.Dispose(disposing);
        }

        protected virtual void OnBoundValueChanged()
        {
            Invalidate();
        }
    }
}
