using System.Collections.Generic;
using System.Linq;
using Ixdenex.app.View.SimpleView;

namespace Ixdenex.app.Service
{
    /// <summary>
    /// Copy and paste of the selected view's data: Copy keeps a copy of the values of the first
    /// selected view that allows copying; Paste writes them into every selected view of the same kind.
    /// </summary>
    public static class ClipboardOperate
    {
        private static List<IViewData> _clipboardDataList = new List<IViewData>();

        public static void Copy()
        {
            var view = SelectedBinding.SelectedList.FirstOrDefault(v => v.CanCopy);
            if (view != null)
                _clipboardDataList = view.CopyViewDataList.Select(d => d?.Clone() as IViewData).ToList();
        }

        public static void Paste()
        {
            foreach (var view in SelectedBinding.SelectedList.Where(v => v.CanCopy))
                if (view.CanPaste(_clipboardDataList))
                    view.Paste(_clipboardDataList);
        }
    }
}
