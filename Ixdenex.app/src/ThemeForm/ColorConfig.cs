/*
 * Holds the colours MyMenuRender reads each time it paints. Each Start/End pair is drawn as a
 * vertical gradient from top to bottom, so a pair with equal colours gives a flat fill.
 */
using System.Drawing;

namespace Ixdenex.app.ThemeForm
{
    /// <summary>The colours MyMenuRender paints a menu strip with.</summary>
    public class ColorConfig
    {
        public Color FontColor { get; set; } = Color.White;
        public Color MainMenuBackColor { get; set; } = Color.Black;
        public Color MainMenuStartColor { get; set; } = Color.Black;
        public Color MainMenuEndColor { get; set; } = Color.Black;
        public Color MenuItemStartColor { get; set; } = Color.Black;
        public Color MenuItemEndColor { get; set; } = Color.Black;
        public Color DropDownBorder { get; set; } = Color.Black;
        public Color DropDownItemBackColor { get; set; } = Color.Black;
        /// <summary>
        /// A hovered drop-down item defaults to DimGray, which stands out against the black
        /// drop-down background.
        /// </summary>
        public Color DropDownItemStartColor { get; set; } = Color.DimGray;
        public Color DropDownItemEndColor { get; set; } = Color.DimGray;
        public Color SeparatorColor { get; set; } = Color.Black;
        /// <summary>Background of a selected (hot) top-level item.</summary>
        public Color MenuItemSColor { get; set; } = Color.Black;
    }
}
