using System.Collections.Generic;
using System.Linq;
using Ixdenex.app.View.SimpleView;

namespace Ixdenex.app.Service
{
    /// <summary>
    /// Groups of selectable views. A plain click selects one view alone; with Ctrl or Shift the
    /// view joins the selection of its own group. The group of the last selected view is current.
    /// </summary>
    public static class SelectedBinding
    {
        private static readonly Dictionary<string, List<BaseView>> Groups = new Dictionary<string, List<BaseView>>();
        private static string _currentGroup;

        /// <summary>The selected views of the current group.</summary>
        public static IEnumerable<BaseView> SelectedList =>
            _currentGroup == null ? new List<BaseView>() : Groups[_currentGroup].Where(v => v.IsSelected).ToList();

        public static void Binding(string group, params BaseView[] views)
        {
            if (!Groups.TryGetValue(group, out var list))
                Groups.Add(group, list = new List<BaseView>());
            foreach (var view in views.Where(v => v != null && !list.Contains(v)))
            {
                list.Add(view);
                view.CanSelected = true;
                view.SelectedChanged += (sender, e) => View_SelectedChanged(group, view, e);
            }
        }

        /// <summary>Selects every view of the current group.</summary>
        public static void CurrentGroupSelectAll()
        {
            if (_currentGroup == null)
                return;
            foreach (var view in Groups[_currentGroup])
                view.IsSelected = true;
        }

        private static void View_SelectedChanged(string group, BaseView view, SelectedChangedEventArgs e)
        {
            if (!view.IsSelected)
                return;
            _currentGroup = group;
            foreach (var g in Groups)
                foreach (var other in g.Value.Where(v => v != view && (g.Key != group || !e.IsMultSelected)).ToList())
                    other.IsSelected = false;
        }
    }
}
