/*
 * Shows a drop-down choice bound to a value. A click rebuilds a ToolStripDropDown from Items and
 * shows it under the control. A menu click goes through Choose, which stores the selection and
 * writes the item's value into the bound value. A change of the bound value, or a new DataSource,
 * goes the other way through SelectFromValue and picks the first item whose value matches.
 * Painting reads the selection, the list's visibility and Enabled to pick the text and picture,
 * and the list's Closed event repaints so the picture returns to its closed state.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Ixdenex.gui.Lib;

namespace Ixdenex.gui.UserControls
{
    /// <summary>
    /// A drop-down over a DataSource of DorpDownPair items. A click opens the list; choosing an
    /// item selects it and writes its Value into the bound NotifyValue, and a change of the value
    /// selects the matching item. Without a DataSource the items are the ';'-separated Text.
    /// </summary>
    public class ComboFormBox : BoundControl
    {
        private object _dataSource;
        private object _selectItem;
        private string _myText = "";
        /// <summary>
        /// The list is owned by this control rather than placed in Controls, so Dispose frees it;
        /// AutoClose shuts it when the user clicks elsewhere.
        /// </summary>
        internal readonly ToolStripDropDown List = new ToolStripDropDown { AutoClose = true };

        public ComboFormBox()
        {
            List.Closed += (s, e) => Invalidate();
        }

        /// <summary>The items: a list of DorpDownPair.</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object DataSource
        {
            get { return _dataSource; }
            set { _dataSource = value; SelectFromValue(); }
        }

        /// <summary>The selected item (one of DataSource), or null.</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object DorpDownSelectItem
        {
            get { return _selectItem; }
            set { _selectItem = value; Invalidate(); }
        }

        /// <summary>Shown when no item is selected.</summary>
        public string MyText
        {
            get { return _myText; }
            set { _myText = value ?? ""; Invalidate(); }
        }

        public Color ListBackColor { get; set; } = Color.LightGray;
        public int ListItemHeight { get; set; } = 16;
        /// <summary>Picture while the list is open.</summary>
        public Image CheckedBackPic { get; set; }
        public Image UnCheckedBackPic { get; set; }
        public Image UnEnablePic { get; set; }
        public ushort ControlId { get; set; }
        public ushort LinkControlId { get; set; }
        public bool IsExternalPaint { get; set; }
        public bool IsSetp { get; set; }

        /// <summary>
        /// A DataSource that is not an IList is passed over in favour of Text. Splitting drops
        /// empty entries, so "Low;;High" gives two items, and an empty Text gives none.
        /// </summary>
        private IList Items
        {
            get
            {
                if (_dataSource is IList list) return list;
                return string.IsNullOrEmpty(Text) ? new object[0] : Text.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
            }
        }

        private static string NameOf(object item)
        {
            return item is IDorpDownPair p ? p.PairName : Convert.ToString(item);
        }

        private static object ValueOf(object item)
        {
            return item is IDorpDownPair p ? p.PairValue : item;
        }

        /// <summary>
        /// Plain Equals is tried first; otherwise both sides go through ValueBinder.ToNumber, so
        /// values of different numeric types still match when they yield the same number.
        /// </summary>
        private static bool Same(object a, object b)
        {
            if (Equals(a, b)) return true;
            double? x = ValueBinder.ToNumber(a), y = ValueBinder.ToNumber(b);
            return x.HasValue && y.HasValue && x.Value == y.Value;
        }

        protected override void OnBoundValueChanged()
        {
            SelectFromValue();
        }

        /// <summary>
        /// With nothing bound there is nothing to match. The first matching item wins, and when
        /// none matches the old selection is kept.
        /// </summary>
        private void SelectFromValue()
        {
            if (Value == null) return;
            foreach (object item in Items)
                if (Same(ValueOf(item), Value.Value))
                {
                    DorpDownSelectItem = item;
                    return;
                }
        }

        /// <summary>Selects an item as a user's choice does: the bound value takes its Value.</summary>
        internal void Choose(object item)
        {
            // While the global lock is set, a choice changes neither the selection nor the bound
            // value.
            if (Win32.LockControl) return;
            DorpDownSelectItem = item;
            if (Value != null)
                Value.Value = ValueOf(item);
        }

        internal void ShowList()
        {
            List.Items.Clear();
            List.BackColor = ListBackColor;
            foreach (object item in Items)
            {
                // Each menu item's handler captures its own item.
                object chosen = item;
                // The tick follows plain Equals with the current selection, not the numeric
                // matching of Same.
                var menuItem = new ToolStripMenuItem(NameOf(item)) { AutoSize = false, Font = Font, Checked = Equals(item, _selectItem) };
                menuItem.Size = new Size(Math.Max(Width, 40), ListItemHeight);
                menuItem.Click += (s, e) => Choose(chosen);
                List.Items.Add(menuItem);
            }
            // An empty list is not shown; the repaint after it shows CheckedBackPic while the list
            // is visible.
            if (List.Items.Count > 0)
                List.Show(this, new Point(0, Height));
            Invalidate();
        }

        protected override void OnClick(EventArgs e)
        {
            if (Enabled) ShowList();
            base.OnClick(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            // Disabled outranks open: a disabled control shows UnEnablePic even while the list is
            // up.
            Image pic = !Enabled ? UnEnablePic : List.Visible ? CheckedBackPic : UnCheckedBackPic;
            if (pic != null)
                g.DrawImage(pic, ClientRectangle);
            string text = _selectItem != null ? NameOf(_selectItem) : MyText;
            // The right 14 pixels are kept for the arrow; a control narrower than that gets an
            // empty text area.
            var textRect = new Rectangle(2, 0, Math.Max(0, Width - 14), Height);
            TextRenderer.DrawText(g, text, Font, textRect, Enabled ? ForeColor : SystemColors.GrayText,
                TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
            using (var b = new SolidBrush(ForeColor))
            {
                // The arrow is a 7×4 downward triangle, about centred; for a 100×20 control its
                // corners are (90,8), (97,8) and (93,12).
                int x = Width - 10, y = Height / 2 - 2;
                g.FillPolygon(b, new[] { new Point(x, y), new Point(x + 7, y), new Point(x + 3, y + 4) });
            }
            base.OnPaint(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) List.Dispose();
            base.Dispose(disposing);
        }
    }
}
