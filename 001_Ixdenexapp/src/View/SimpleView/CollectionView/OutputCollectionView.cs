using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Ixdenex.app.Configuration;
using Ixdenex.app.Service;
using Ixdenex.bas.Configuration;
using Ixdenex.bas.NetData;

namespace Ixdenex.app.View.SimpleView.CollectionView
{
    /// <summary>
    /// The row of output strips, one OutputView ("OutputView" + channel) per analog and digital output.
    /// Its quick values are true when every strip's value is; setting one sets it on every strip.
    /// </summary>
    [ToolboxItem(false)]
    public class OutputCollectionView : BaseView
    {
        private const int StripWidth = 66;
        private readonly Panel _stripPanel = new Panel { Location = Point.Empty };
        private readonly List<OutputView> _views = new List<OutputView>();
        private readonly List<Action> _quickUpdates = new List<Action>();
        private bool _isUpdating;

        public NotifyValue<bool> Mute { get; } = new NotifyValue<bool>();
        public NotifyValue<bool> ShowTip { get; } = new NotifyValue<bool>();
        public NotifyValue<bool> DelayBypass { get; } = new NotifyValue<bool>();
        public NotifyValue<bool> XoverBypass { get; } = new NotifyValue<bool>();
        public NotifyValue<bool> EqualizerBypass { get; } = new NotifyValue<bool>();
        public NotifyValue<bool> InvertDisable { get; } = new NotifyValue<bool>();
        public NotifyValue<bool> LimitBypass { get; } = new NotifyValue<bool>();

        public OutputCollectionView()
        {
            CanCopy = false;
            BackColor = Color.FromArgb(15, 24, 39);
            Controls.Add(_stripPanel);
            Quick(Mute, d => d.Mute);
            Quick(ShowTip, d => d.ShowTip);
            Quick(DelayBypass, d => d.Delay_bypass);
            Quick(XoverBypass, d => d.Xover_bypass);
            Quick(EqualizerBypass, d => d.Equalizer_bypass);
            Quick(InvertDisable, d => d.Invert_disable);
            Quick(LimitBypass, d => d.Limit_bypass);
            Resize += (s, e) => LayoutStrips();
            AddStrips();
        }

        private static int ChannelCount => (int)(BasicConfig.ModuleInfo.OutChnnNum + BasicConfig.ModuleInfo.OutDigitChnNum);

        private IEnumerable<OutputViewData> ShownData => _views.Where(v => v.Visible && v.OutpViewData != null).Select(v => v.OutpViewData);

        private void Quick(NotifyValue<bool> quick, Func<OutputViewData, NotifyValue<bool>> member)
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

        private void UpdateQuick(NotifyValue<bool> quick, Func<OutputViewData, NotifyValue<bool>> member)
        {
            _isUpdating = true;
            quick.Value = ShownData.Any() && ShownData.All(d => member(d).Value);
            _isUpdating = false;
        }

        /// <summary>
        /// Gives every output strip the data of its channel (strips past the channel count hide).
        /// </summary>
        public void UpdateViewData()
        {
            AddStrips();
            SelectedBinding.Binding("Output", _views.ToArray());
            CurrentIoView.Binding("Output", _views.ToArray());
            for (int i = 0; i < _views.Count; i++)
            {
                _views[i].Visible = i < ChannelCount;
                if (_views[i].Visible)
                    _views[i].ViewData = ViewDataService.GetViewData(typeof(OutputViewData), i);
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
                var view = ViewCollection.GetView<OutputView>("OutputView" + i);
                _views.Add(view);
                _stripPanel.Controls.Add(view);
            }
        }

        /// <summary>Marks the strip of the current output channel.</summary>
        public void SetAllViewColor()
        {
            var current = DeviceConfig.SysConfig.OutViewColor.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            var currentColor = current.Length >= 3
                ? Color.FromArgb(Convert.ToInt32(current[0]), Convert.ToInt32(current[1]), Convert.ToInt32(current[2]))
                : Color.FromArgb(45, 74, 104);
            foreach (var view in _views)
                view.BackColor = view.GroupId == CurrentIoView.CurrentOutNumber ? currentColor : Color.FromArgb(33, 33, 33);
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
