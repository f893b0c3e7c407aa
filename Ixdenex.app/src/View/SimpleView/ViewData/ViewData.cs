using System;
using System.Collections;
using System.Reflection;
using Ixdenex.app.Service;
using Ixdenex.bas.DspParams;
using Ixdenex.bas.NetData;
using Ixdenex.gui;

namespace Ixdenex.app.View.SimpleView
{
    /// <summary>
    /// Base of the view data. Paste copies values field by field into the objects this data
    /// already holds (names and channel numbers stay); Clone copies every value into new objects.
    /// </summary>
    public abstract class ViewData<T> : IViewData where T : ViewData<T>, new()
    {
        public virtual bool CanPaste(IViewData viewData)
        {
            return viewData is T;
        }

        public virtual void Paste(IViewData viewData)
        {
            if (!(viewData is T))
                return;
            foreach (var field in typeof(T).GetFields(BindingFlags.Public | BindingFlags.Instance))
                PasteValue(field.GetValue(this), field.GetValue(viewData));
        }

        public virtual object Clone()
        {
            var copy = new T();
            foreach (var field in typeof(T).GetFields(BindingFlags.Public | BindingFlags.Instance))
                field.SetValue(copy, CloneValue(field.GetValue(this)));
            return copy;
        }

        /// <summary>
        /// Pastes the values the service builds from the backup (default) parameters.
        /// </summary>
        public virtual void Reset(EViewType inOrOut)
        {
            var backUp = ViewDataService.GetBackUpViewData<T>();
            if (backUp != null)
                Paste(backUp);
        }

        private static void PasteValue(object to, object from)
        {
            switch (to)
            {
                case BaseParam param when from is BaseParam:
                    param.SetParamValue((BaseParam)from);
                    break;
                case NotifyValue<string> _:
                    break;
                case INotifyValue value when from is INotifyValue:
                    value.Value = ((INotifyValue)from).Value;
                    break;
                case IEnumerable items when from is IEnumerable:
                    var others = ((IEnumerable)from).GetEnumerator();
                    foreach (var item in items)
                    {
                        if (!others.MoveNext())
                            break;
                        PasteValue(item, others.Current);
                    }
                    break;
            }
        }

        private static object CloneValue(object value)
        {
            switch (value)
            {
                case Array array:
                    var copy = (Array)array.Clone();
                    var index = new int[array.Rank];
                    for (int i = 0; i < array.Length; i++)
                    {
                        for (int d = array.Rank - 1, n = i; d >= 0; n /= array.GetLength(d), d--)
                            index[d] = n % array.GetLength(d);
                        copy.SetValue(CloneValue(array.GetValue(index)), index);
                    }
                    return copy;
                case IList list:
                    var listCopy = (IList)Activator.CreateInstance(list.GetType());
                    foreach (var item in list)
                        listCopy.Add(CloneValue(item));
                    return listCopy;
                case ICloneable cloneable:
                    return cloneable.Clone();
                default:
                    return value;
            }
        }
    }

    /// <summary>
    /// View data of one input or output channel.
    /// </summary>
    public abstract class ChanViewData<T> : ViewData<T> where T : ChanViewData<T>, new()
    {
        public int ChanNumber;
        public NotifyValue<string> ChannelName = new NotifyValue<string>();

        /// <summary>
        /// Pastes the backup values of the same channel: the data of a channel and a side when the
        /// service builds it that way, else the data of the channel alone.
        /// </summary>
        public override void Reset(EViewType inOrOut)
        {
            var backUp = ViewDataService.GetBackUpViewData<T>(ChanNumber, inOrOut) ?? ViewDataService.GetBackUpViewData<T>(ChanNumber);
            if (backUp != null)
                Paste(backUp);
        }
    }
}
