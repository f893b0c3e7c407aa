using System;
using System.Collections.Generic;
using System.Linq;
using Ixdenex.app.View.SimpleView;

namespace Ixdenex.app.Service
{
    /// <summary>
    /// The current input and output channel, which the detail views show, and the groups of
    /// views of which one at a time is current.
    /// </summary>
    public static class CurrentIoView
    {
        private static readonly Dictionary<string, List<BaseView>> Groups = new Dictionary<string, List<BaseView>>();
        private static int _currentInNumber;
        private static int _currentOutNumber;

        /// <summary>Raised when the current input or output channel changes.</summary>
        public static event EventHandler InOrOutChannelChange;

        public static int CurrentInNumber
        {
            get => _currentInNumber;
            set
            {
                if (_currentInNumber == value)
                    return;
                _currentInNumber = value;
                InOrOutChannelChange?.Invoke(null, EventArgs.Empty);
            }
        }

        public static int CurrentOutNumber
        {
            get => _currentOutNumber;
            set
            {
                if (_currentOutNumber == value)
                    return;
                _currentOutNumber = value;
                InOrOutChannelChange?.Invoke(null, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Lets the views of a group become current; a view that becomes current makes the
        /// others of its group not current.
        /// </summary>
        public static void Binding(string group, params BaseView[] views)
        {
            if (!Groups.TryGetValue(group, out var list))
                Groups.Add(group, list = new List<BaseView>());
            foreach (var view in views.Where(v => v != null && !list.Contains(v)))
            {
                list.Add(view);
                view.CanCurrent = true;
                view.CurrentChanged += (sender, e) =>
                {
                    if (view.IsCurrent)
                        foreach (var other in list.Where(v => v != view))
                            other.IsCurrent = false;
                };
            }
        }
    }
}
