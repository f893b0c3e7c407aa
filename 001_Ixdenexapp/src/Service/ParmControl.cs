using System;

namespace Ixdenex.app.Service
{
    /// <summary>Tells the window that a parameter of the processor was changed (the scene can be saved).</summary>
    public static class ParmControl
    {
        public static event EventHandler ParamModifiedEvent;

        public static void OnParamModified(object sender)
        {
            ParamModifiedEvent?.Invoke(sender, EventArgs.Empty);
        }
    }
}
