using System.ComponentModel;

namespace Ixdenex.bas.NetData
{
    /// <summary>
    /// The non-generic face of a NotifyValue, which the controls bind to.
    /// </summary>
    public interface INotifyValue : INotifyPropertyChanged
    {
        /// <summary>The value, boxed as its own type.</summary>
        object Value { get; set; }
    }
}
