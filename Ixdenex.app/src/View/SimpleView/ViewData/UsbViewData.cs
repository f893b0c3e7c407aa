/*
 * Splits the USB state into record and play sides over a shared base. Each concrete type is a
 * distinct T, so pasting and resetting never mix record and play data.
 */
using Ixdenex.bas.NetData;

namespace Ixdenex.app.View.SimpleView
{
    /// <summary>
    /// The USB record / play state the device reports on the USB output, and the two USB channels.
    /// </summary>
    public abstract class UsbStateViewData<T> : ViewData<T> where T : UsbStateViewData<T>, new()
    {
        /// <summary>
        /// Both arrays start as 32 null slots, and Paste and Clone pass over any slot still null.
        /// </summary>
        public NotifyValue<bool>[] RecordEnabled = new NotifyValue<bool>[32];
        public NotifyValue<bool>[] UsbMountstatus = new NotifyValue<bool>[32];
        public NotifyValue<bool> RecordValued;
        public NotifyValue<bool> IsPlayListEmpty;
        public NotifyValue<short> ChanGain;
        /// <summary>
        /// UsbView keeps this equal to ChanGain by copying each change across.
        /// </summary>
        public NotifyValue<short> Chan2Gain;
    }

    public abstract class UsbRecordViewData<T> : UsbStateViewData<T> where T : UsbRecordViewData<T>, new()
    {
        public NotifyValue<int> Toltime;
        /// <summary>
        /// Paste skips NotifyValue&lt;string&gt; fields, so a paste keeps the target's own record
        /// name.
        /// </summary>
        public NotifyValue<string> RecordName;
        public NotifyValue<bool> Stop;
        public NotifyValue<bool> IsRecStart;
        public NotifyValue<bool> Rec;
        public NotifyValue<byte> RecStatus;
        public NotifyValue<int> RecordTime;
    }

    public class UsbViewData : UsbRecordViewData<UsbViewData>
    {
        public NotifyValue<bool>[] Mix;
    }

    public class UsbRecViewData : UsbRecordViewData<UsbRecViewData>
    {
    }

    public abstract class UsbPlayViewData<T> : UsbStateViewData<T> where T : UsbPlayViewData<T>, new()
    {
        public NotifyValue<bool> Mute;
        public NotifyValue<bool> Mute2;
        public NotifyValue<bool> Playpau;
        public NotifyValue<bool> Prebtn;
        public NotifyValue<bool> Nextbtn;
        public NotifyValue<bool> Stopbtn;
    }

    public class PlayViewData : UsbPlayViewData<PlayViewData>
    {
        public NotifyValue<bool>[] Mix;
    }

    public class PlayListViewData : UsbPlayViewData<PlayListViewData>
    {
    }
}
