using System;
using System.Windows.Forms;

namespace Ixdenex.gui.UserControls
{
    /// <summary>
    /// A control showing a bound number, which the mouse wheel and the arrow keys move one step
    /// (up and right raise it, down and left lower it).
    /// </summary>
    public abstract class SteppedControl : BoundControl
    {
        private int _currentValue;

        protected SteppedControl()
        {
            SetStyle(ControlStyles.Selectable, true);
        }

        /// <summary>The raw value shown: the bound value, or the set one when nothing is bound.</summary>
        public int CurrentValue
        {
            get { return (int)(_binder.Number ?? _currentValue); }
            set { _currentValue = value; Invalidate(); }
        }

        protected abstract void Step(int direction);

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            Step(Math.Sign(e.Delta));
            base.OnMouseWheel(e);
        }

        protected override bool IsInputKey(Keys keyData)
        {
            return keyData == Keys.Up || keyData == Keys.Down || keyData == Keys.Left || keyData == Keys.Right || base.IsInputKey(keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Right) Step(1);
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Left) Step(-1);
            base.OnKeyDown(e);
        }
    }
}
