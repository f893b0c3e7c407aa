/*
 * Overrides the professional tool strip renderer so that backgrounds, item highlights, text,
 * arrows, separators and drop-down borders take their colours from the ColorConfig given to the
 * constructor. Every fill goes through FillGradient, which draws a vertical gradient.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Ixdenex.app.ThemeForm
{
    /// <summary>Paints a tool strip and its drop-downs in the colours of a ColorConfig.</summary>
    public class MyMenuRender : ToolStripProfessionalRenderer
    {
        private readonly ColorConfig _colors;

        public MyMenuRender(ColorConfig colors)
        {
            _colors = colors;
            // Gives square corners instead of the base renderer's rounded ones.
            RoundedEdges = false;
        }

        protected override void OnRenderToolStripBackground(ToolStripRenderEventArgs e)
        {
            // A drop-down gets a flat fill of DropDownItemBackColor, and the main strip gets the
            // MainMenu start-to-end gradient.
            bool dropDown = e.ToolStrip is ToolStripDropDown;
            Color start = dropDown ? _colors.DropDownItemBackColor : _colors.MainMenuStartColor;
            Color end = dropDown ? _colors.DropDownItemBackColor : _colors.MainMenuEndColor;
            FillGradient(e.Graphics, e.AffectedBounds, start, end);
        }

        protected override void OnRenderToolStripBorder(ToolStripRenderEventArgs e)
        {
            // The main strip returns without calling the base method, so it gets no border at all.
            if (!(e.ToolStrip is ToolStripDropDown))
                return;
            // Width - 1 and Height - 1 keep the right and bottom edges of the outline inside the
            // strip.
            using (var pen = new Pen(_colors.DropDownBorder))
                e.Graphics.DrawRectangle(pen, 0, 0, e.ToolStrip.Width - 1, e.ToolStrip.Height - 1);
        }

        protected override void OnRenderMenuItemBackground(ToolStripItemRenderEventArgs e)
        {
            // The item is drawn in its own coordinates, so the rectangle starts at (0, 0).
            var rect = new Rectangle(Point.Empty, e.Item.Size);
            if (e.Item.IsOnDropDown)
            {
                // A hovered item that is disabled keeps the plain background.
                if (e.Item.Selected && e.Item.Enabled)
                    FillGradient(e.Graphics, rect, _colors.DropDownItemStartColor, _colors.DropDownItemEndColor);
                else
                    FillGradient(e.Graphics, rect, _colors.DropDownItemBackColor, _colors.DropDownItemBackColor);
            }
            else if (e.Item.Selected || e.Item.Pressed)
                FillGradient(e.Graphics, rect, _colors.MenuItemSColor, _colors.MenuItemSColor);
            else
                FillGradient(e.Graphics, rect, _colors.MenuItemStartColor, _colors.MenuItemEndColor);
        }

        protected override void OnRenderItemText(ToolStripItemTextRenderEventArgs e)
        {
            // Disabled items are drawn in gray, whatever the configured font colour.
            e.TextColor = e.Item.Enabled ? _colors.FontColor : Color.Gray;
            base.OnRenderItemText(e);
        }

        protected override void OnRenderArrow(ToolStripArrowRenderEventArgs e)
        {
            e.ArrowColor = _colors.FontColor;
            base.OnRenderArrow(e);
        }

        protected override void OnRenderSeparator(ToolStripSeparatorRenderEventArgs e)
        {
            // The separator is drawn across its middle row, 2 px in from each side.
            int y = e.Item.Height / 2;
            using (var pen = new Pen(_colors.SeparatorColor))
                e.Graphics.DrawLine(pen, 2, y, e.Item.Width - 2, y);
        }

        private static void FillGradient(Graphics g, Rectangle rect, Color start, Color end)
        {
            // A LinearGradientBrush throws on an empty rectangle, so zero-size areas are skipped.
            if (rect.Width <= 0 || rect.Height <= 0)
                return;
            using (var brush = new LinearGradientBrush(rect, start, end, LinearGradientMode.Vertical))
                g.FillRectangle(brush, rect);
        }
    }
}
