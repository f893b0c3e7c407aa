using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Ixdenex.gui.Lib
{
    public static class DrawHelper
    {
        /// <summary>The outline of rect with its corners rounded by radius (0: square corners). The caller disposes it.</summary>
        public static GraphicsPath GetRoundedRectPath(Rectangle rect, int radius)
        {
            var path = new GraphicsPath();
            int d = Math.Min(2 * Math.Max(0, radius), Math.Min(rect.Width, rect.Height));
            if (d <= 0)
            {
                path.AddRectangle(rect);
                return path;
            }
            path.AddArc(rect.X, rect.Y, d, d, 180, 90);
            path.AddArc(rect.Right - d, rect.Y, d, d, 270, 90);
            path.AddArc(rect.Right - d, rect.Bottom - d, d, d, 0, 90);
            path.AddArc(rect.X, rect.Bottom - d, d, d, 90, 90);
            path.CloseFigure();
            return path;
        }
    }
}
