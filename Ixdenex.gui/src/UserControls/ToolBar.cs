/*
 * Lays out a list of ToolItem tabs as fixed-size rectangles worked out from each tab's index by
 * ItemRect. Hit testing and painting both use ItemRect, so a click always lands on the tab that is
 * drawn there. The selection is an index held in _selectedIndex and changed only through
 * ChangeSelectIndex, which repaints and raises SelectedIndexChanged. Painting fills the selected
 * tab, stretches each image over its tab, then draws the text rotated about the tab's centre.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Ixdenex.gui.UserControls
{
    /// <summary>One tab of a ToolBar.</summary>
    public class ToolItem
    {
        public string Text { get; set; }
        public Image Image { get; set; }
        public object Tag { get; set; }
    }

    /// <summary>
    /// A row (IsNormal) or column of tabs, each ItemSize large and ItemSpace apart, the text turned
    /// by StringAngle. A click on a tab selects it and raises SelectedIndexChanged.
    /// </summary>
    public class ToolBar : Control
    {
        private int _selectedIndex;

        public ToolBar()
        {
            // UserPaint with optimized double buffering draws the tabs without flicker,
            // ResizeRedraw repaints after a size change, and a transparent BackColor is allowed.
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw |
                     ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor, true);
        }

        public event EventHandler SelectedIndexChanged;

        /// <summary>
        /// The property has no setter, so the designer serializes the list's contents and adds to
        /// this list rather than assigning a new one.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public List<ToolItem> Items { get; } = new List<ToolItem>();

        public Size ItemSize { get; set; } = new Size(80, 20);
        public int ItemSpace { get; set; }
        /// <summary>Fill of the selected tab.</summary>
        public Color SelColor { get; set; } = Color.SteelBlue;
        /// <summary>Rotation of the tab texts in degrees (270: read bottom to top).</summary>
        public float StringAngle { get; set; }
        /// <summary>Tabs side by side; otherwise stacked.</summary>
        public bool IsNormal { get; set; } = true;

        /// <summary>
        /// Read-only here; the only way to change the selection is ChangeSelectIndex.
        /// </summary>
        public int SelectedIndex
        {
            get { return _selectedIndex; }
        }

        /// <summary>Selects a tab and raises SelectedIndexChanged.</summary>
        public void ChangeSelectIndex(int index)
        {
            // Any int is stored. One outside 0..Items.Count-1 highlights no tab, and the event is
            // raised on every call, also when the index is unchanged.
            _selectedIndex = index;
            Invalidate();
            SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Example: ItemSize 80×20 and ItemSpace 4. Side by side, tab 2 sits at (168, 0); stacked,
        /// it sits at (0, 48).
        /// </summary>
        private Rectangle ItemRect(int i)
        {
            return IsNormal
                ? new Rectangle(i * (ItemSize.Width + ItemSpace), 0, ItemSize.Width, ItemSize.Height)
                : new Rectangle(0, i * (ItemSize.Height + ItemSpace), ItemSize.Width, ItemSize.Height);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            // The first tab containing the point is selected; a click in a gap or past the last
            // tab changes nothing.
            for (int i = 0; i < Items.Count; i++)
                if (ItemRect(i).Contains(e.Location))
                {
                    ChangeSelectIndex(i);
                    break;
                }
            base.OnMouseDown(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            using (var fore = new SolidBrush(ForeColor))
            using (var sel = new SolidBrush(SelColor))
            using (var f = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
            {
                for (int i = 0; i < Items.Count; i++)
                {
                    Rectangle r = ItemRect(i);
                    // The fill comes first, so the image and text are drawn over the selection
                    // colour.
                    if (i == _selectedIndex) g.FillRectangle(sel, r);
                    if (Items[i].Image != null) g.DrawImage(Items[i].Image, r);
                    if (string.IsNullOrEmpty(Items[i].Text)) continue;
                    // Each tab's translate and rotate are undone by Restore, so the next tab
                    // starts from an untouched transform.
                    var state = g.Save();
                    g.TranslateTransform(r.X + r.Width / 2f, r.Y + r.Height / 2f);
                    g.RotateTransform(StringAngle);
                    // An odd number of whole quarter turns swaps the layout box. For example,
                    // StringAngle 270 gives 270/90 = 3, so an 80×20 tab lays out its text in 20×80
                    // along its long side. The int cast truncates, so 135 also counts as turned.
                    bool turned = ((int)StringAngle / 90) % 2 != 0;
                    float w = turned ? r.Height : r.Width, h = turned ? r.Width : r.Height;
                    // On the selected tab the text is black unless SelColor equals BackColor, in
                    // which case it keeps ForeColor.
                    g.DrawString(Items[i].Text, Font, i == _selectedIndex && SelColor != BackColor ? Brushes.Black : fore, new RectangleF(-w / 2, -h / 2, w, h), f);
                    g.Restore(state);
                }
            }
            // The base call comes after drawing, so Paint handlers draw on top of the tabs.
            base.OnPaint(e);
        }
    }
}
