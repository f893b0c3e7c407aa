using System.Drawing;

namespace Ixdenex.app.Lib
{
    public static class StringExtension
    {
        /// <summary>
        /// A colour written as its red, green and blue parts, e.g. "12:80:116" with ':'.
        /// </summary>
        public static Color GetColor(this string rgb, char separator)
        {
            var parts = rgb.Split(separator);
            return Color.FromArgb(int.Parse(parts[0]), int.Parse(parts[1]), int.Parse(parts[2]));
        }
    }
}
