using System;
using System.ComponentModel;
using Ixdenex.bas.NetData;
using Ixdenex.gui.Lib;

namespace Ixdenex.gui.UserControls
{
    /// <summary>
    /// One button of a radio group (see NotifyValueBinding.BindingRadio): it is checked while the
    /// group's value equals DesiredValue, and a click writes DesiredValue into that value, or the
    /// group's none value when it was already checked.
    /// </summary>
    public class RadioCheckButton : CheckedButton
    {
        public int DesiredValue { get; set; }

        internal INotifyValue GroupValue;
        internal int NoneValue;
        internal PropertyChangedEventHandler GroupHandler;

        protected override void OnClick(EventArgs e)
        {
            if (GroupValue != null && !Win32.LockControl)
                GroupValue.Value = Checked ? NoneValue : DesiredValue;
            base.OnClick(e);
        }

        internal void UpdateFromGroup()
        {
            var n = ValueBinder.ToNumber(GroupValue?.Value);
            Checked = n.HasValue && (int)n.Value == DesiredValue;
        }
    }
}
