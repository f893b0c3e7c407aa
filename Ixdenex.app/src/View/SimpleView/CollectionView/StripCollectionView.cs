using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Ixdenex.app.Service;
using Ixdenex.bas.NetData;

namespace Ixdenex.app.View.SimpleView.CollectionView
{
    /// <summary>
    /// A row of strips, one TView (group + "View" + channel) per channel, each showing the TData of its channel.
    /// Its quick values are true when every strip's value is; setting one sets it on every strip.
    /// </summary>
    [ToolboxItem(false)]
    public abstract class StripCollectionView<TView, TData> : BaseView where TView : BaseView where TData : class
    {
        private const int StripWidth = 66;
        private readonly string _group;
        private readonly Panel _stripPanel = new Panel { Location = Point.Empty };
        private readonly List<TView> _views = new List<TView>();
        private readonly List<Action> _quickUpdates = new List<Action>();
        private bool _isUpdating;

        /// <param name="group">"Input" or "Output": the strips' selection/current group and view name.</param>
        protected StripCollectionView(string group)
        {
            _group = group;
            CanCopy = false;
            BackColor = Color.FromArgb(15, 24, 39);
            Controls.Add(_stripPanel);
            Resize += (s, e) => LayoutStrips();
            AddStrips();
        }

        /// <summary>How many channels (strips) the module has.</summary>
        protected abstract int ChannelCount { get; }

        /// <summary>The strips' colour setting ("r,g,b") and the colour used when it has fewer parts.</summary>
        protected abstract string ViewColor { get; }

        protected abstract Color DefaultViewColor { get; }

        /// <summary>The channel of the current strip.</summary>
        protected abstract int CurrentNumber { get; }

        /// <summary>The data a strip shows (null before it is given any).</summary>
        protected abstract TData DataOf(TView view);

        private IEnumerable<TData> ShownData => _views.Where(v => v.Visible && DataOf(v) != null).Select(DataOf);

        protected void Quick(NotifyValue<bool> quick, Func<TData, NotifyValue<bool>> member)
        {
            quick.PropertyChanged += (s, e) =>
            {
                if (_isUpdating)
                    return;
                var value = quick.Value;
                foreach (var data in ShownData.ToList())
                    member(data).Value = value;
            };
            PropertyChangedEventHandler follow = (s, e) => UpdateQuick(quick, member);
            _quickUpdates.Add(() =>
            {
                foreach (var data in ShownData)
                {
                    member(data).PropertyChanged -= follow;
                    member(data).PropertyChanged += follow;
                }
                UpdateQuick(quick, member);
            });
        }

        private void UpdateQuick(NotifyValue<bool> quick, Func<TData, NotifyValue<bool>> member)
        {
            _isUpdating = true;
            quick.Value = ShownData.Any() && ShownData.All(d => member(d).Value);
            _isUpdating = false;
        }

        /// <summary>
        /// Gives every strip the data of its channel (strips past the channel count hide).
        /// </summary>
        public void UpdateViewData()
        {
            AddStrips();
            SelectedBinding.Binding(_group, _views.ToArray());
            CurrentIoView.Binding(_group, _views.ToArray());
            for (int i = 0; i < _views.Count; i++)
            {
                _views[i].Visible = i < ChannelCount;
                if (_views[i].Visible)
                    _views[i].ViewData = ViewDataService.GetViewData(typeof(TData), i);
            }
            foreach (var update in _quickUpdates)
                update();
            LayoutStrips();
            SetAllViewColor();
        }

        /// <summary>Makes the strips the channel count asks for (MainForm pages through them).</summary>
        private void AddStrips()
        {
            for (int i = _views.Count; i < ChannelCount; i++)
            {
                var view = ViewCollection.GetView<TView>(_group + "View" + i);
                _views.Add(view);
                _stripPanel.Controls.Add(view);
            }
        }

        /// <summary>Marks the strip of the current channel.</summary>
        public void SetAllViewColor()
        {
            var current = ViewColor.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            var currentColor = current.Length >= 3
                ? Color.FromArgb(Convert.ToInt32(current[0]), Convert.ToInt32(current[1]), Convert.ToInt32(current[2]))
                : DefaultViewColor;
            foreach (var view in _views)
                view.BackColor = view.GroupId == CurrentNumber ? currentColor : Color.FromArgb(33, 33, 33);
        }

        public override Size GetPreferredSize(Size proposedSize)
        {
            return new Size(_views.Count(v => v.Visible) * StripWidth, Height);
        }

        private void LayoutStrips()
        {
            int x = 0;
            foreach (var view in _views.Where(v => v.Visible))
            {
                view.Bounds = new Rectangle(x + 2, 0, StripWidth - 4, Height);
                x += StripWidth;
            }
            _stripPanel.Size = new Size(Math.Max(x, Width), Height);
            // Wider than its container when the strips do not fit, so the container slides.
            if (Parent != null && Width != Math.Max(x, Parent.Width))
                Width = Math.Max(x, Parent.Width);
        }
    }
}
