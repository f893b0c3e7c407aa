using System;
using Ixdenex.bas.Manager;

namespace Ixdenex.app.Service
{
    /// <summary>
    /// Tells the window that a parameter of the processor was changed by an edit (the scene can be
    /// saved): every value of the current topology that goes to the logged-in processor.
    /// </summary>
    public static class ParmControl
    {
        public static event EventHandler ParamModifiedEvent;

        static ParmControl()
        {
            DevManager.CurrentVertex.ParamValueChanged += (key, index, infoIndex, info) =>
            {
                if (DevManager.ConnState)
                    OnParamModified(DevManager.CurrentVertex);
            };
        }

        public static void OnParamModified(object sender)
        {
            ParamModifiedEvent?.Invoke(sender, EventArgs.Empty);
        }
    }
}
