using System;
using System.ComponentModel;
using Ixdenex.bas.NetData;
using Ixdenex.gui.UserControls;

namespace Ixdenex.gui.Lib
{
    /// <summary>
    /// Binds a group of RadioCheckButtons to one numeric value: the button whose DesiredValue
    /// equals the value is checked, and a click on a button writes its DesiredValue (a click on
    /// the checked one writes noneValue).
    /// </summary>
    public static class NotifyValueBinding
    {
        public static void BindingRadio(INotifyValue value, int noneValue, RadioCheckButton[] buttons)
        {
            foreach (var button in buttons)
            {
                UnBind(button);
                button.GroupValue = value;
                button.NoneValue = noneValue;
                var target = button;
                button.GroupHandler = (s, e) =>
                {
                    if (target.InvokeRequired)
                    {
                        if (target.IsHandleCreated) target.BeginInvoke(new Action(target.UpdateFromGroup));
                    }
                    else
                        target.UpdateFromGroup();
                };
                value.PropertyChanged += button.GroupHandler;
                button.UpdateFromGroup();
            }
        }

        public static void UnBindingRadio(INotifyValue value, RadioCheckButton[] buttons)
        {
            foreach (var button in buttons)
                if (button.GroupValue == value)
                    UnBind(button);
        }

        private static void UnBind(RadioCheckButton button)
        {
            if (button.GroupValue != null && button.GroupHandler != null)
                button.GroupValue.PropertyChanged -= button.GroupHandler;
            button.GroupValue = null;
            button.GroupHandler = null;
        }
    }
}
