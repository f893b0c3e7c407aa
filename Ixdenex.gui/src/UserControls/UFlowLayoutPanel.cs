using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Ixdenex.gui.UserControls
{
    /// <summary>
    /// A paged row of controls. Items added with AddControl are laid out from BeginShowIndex on;
    /// PageUp/PageDown move by the number of items that fit, and a drag along the row slides it
    /// one item at a time (taking OtherUFlowLayoutPanel along).
    /// </summary>
    public class UFlowLayoutPanel : Panel
    {
        /// <summary>Set while a diagram point is dragged: the panels do not slide meanwhile.</summary>
        public static bool IsDrawingPoint;

        private readonly List<Control> _items = new List<Control>();
        private int _beginShowIndex;
        private Point _dragStart;
        private bool _dragging;
        private bool _syncing;

        /// <summary>Lays out only when set.</summary>
        public bool IsAllowUpdate { get; set; } = true;
        /// <summary>Spreads the shown items evenly, at least MinMargin apart.</summary>
        public bool IsAutoMargin { get; set; }
        public int MinMargin { get; set; }
        /// <summary>Centres the items across the row.</summary>
        public bool IsSetCenter { get; set; }
        /// <summary>
        /// The designers set these to their defaults (a horizontal row, no scaling, hiding or
        /// vertical sliding); the layout reads none of them.
        /// </summary>
        public Orientation OrientationHv { get; set; } = Orientation.Horizontal;
        public bool IsHideOutOfRect { get; set; }
        public bool IsAllowScale { get; set; }
        public bool IsCompelScale { get; set; }
        public bool IsVerticalSlide { get; set; }
        public bool IsShiftSelected { get; set; }
        public bool IsUserOld { get; set; }
        /// <summary>A panel paged along with this one when the user drags it.</summary>
        public UFlowLayoutPanel OtherUFlowLayoutPanel { get; set; }

        /// <summary>The first item shown; setting it lays the row out again.</summary>
        public int BeginShowIndex
        {
            get { return _beginShowIndex; }
            set
            {
                _beginShowIndex = Math.Max(0, Math.Min(value, Math.Max(0, _items.Count - 1)));
                UpdatePanelStatus();
            }
        }

        public void AddControl(Control control)
        {
            if (!_items.Contains(control)) _items.Add(control);
            if (!Controls.Contains(control)) Controls.Add(control);
            UpdatePanelStatus();
        }

        protected override void OnControlRemoved(ControlEventArgs e)
        {
            _items.Remove(e.Control);
            base.OnControlRemoved(e);
        }

        private int Extent(Control c) => c.Width + c.Margin.Horizontal;

        private int Room => ClientSize.Width - Padding.Horizontal;

        /// <summary>How many items from BeginShowIndex fit (at least one).</summary>
        private int PageSize
        {
            get
            {
                int used = 0, n = 0;
                for (int i = _beginShowIndex; i < _items.Count; i++)
                {
                    used += Extent(_items[i]) + (IsAutoMargin ? MinMargin : 0);
                    if (used > Room && n > 0) break;
                    n++;
                }
                return Math.Max(1, n);
            }
        }

        public void PageUp()
        {
            BeginShowIndex = _beginShowIndex - PageSize;
        }

        public void PageDown()
        {
            if (_beginShowIndex + PageSize < _items.Count)
                BeginShowIndex = _beginShowIndex + PageSize;
        }

        public void UpdatePanelStatus()
        {
            if (!IsAllowUpdate) return;
            SuspendLayout();
            int shown = PageSize;
            int total = 0;
            for (int i = _beginShowIndex; i < _beginShowIndex + shown && i < _items.Count; i++)
                total += Extent(_items[i]);
            int gap = IsAutoMargin && shown > 0 ? Math.Max(MinMargin, (Room - total) / (shown + 1)) : 0;
            int pos = Padding.Left + gap;
            int across = ClientSize.Height - Padding.Vertical;
            for (int i = 0; i < _items.Count; i++)
            {
                Control c = _items[i];
                c.Visible = i >= _beginShowIndex;
                if (i < _beginShowIndex) continue;
                int size = c.Height + c.Margin.Vertical;
                int start = Padding.Top + (IsSetCenter ? Math.Max(0, (across - size) / 2) : 0);
                // Locations are taken from the scrolled origin, so a layout pass on a scrolled row
                // keeps it where its scroll bar (and the row that follows it) shows it.
                c.Location = new Point(pos + c.Margin.Left - HorizontalScroll.Value, start + c.Margin.Top - VerticalScroll.Value);
                pos += Extent(c) + gap;
            }
            ResumeLayout();
        }

        protected override void OnResize(EventArgs eventargs)
        {
            base.OnResize(eventargs);
            UpdatePanelStatus();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            _dragging = e.Button == MouseButtons.Left;
            _dragStart = e.Location;
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            _dragging = false;
            base.OnMouseUp(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (_dragging && !IsDrawingPoint && _items.Count > 0)
            {
                int moved = e.X - _dragStart.X;
                int step = Math.Max(1, Extent(_items[Math.Min(_beginShowIndex, _items.Count - 1)]));
                if (Math.Abs(moved) >= step)
                {
                    // Dragging towards the start shows later items.
                    SlideTo(_beginShowIndex - Math.Sign(moved));
                    _dragStart = e.Location;
                }
            }
            base.OnMouseMove(e);
        }

        private void SlideTo(int index)
        {
            BeginShowIndex = index;
            if (OtherUFlowLayoutPanel != null && !_syncing)
            {
                _syncing = true;
                OtherUFlowLayoutPanel._syncing = true;
                OtherUFlowLayoutPanel.BeginShowIndex = _beginShowIndex;
                OtherUFlowLayoutPanel._syncing = false;
                _syncing = false;
            }
        }
    }
}
