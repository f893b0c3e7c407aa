/*
 * Builds a closed GraphicsPath tracing a rectangle whose four corners are quarter-circle arcs,
 * taken clockwise from the top-left.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Ixdenex.app.Lib.Extension
{
    public static class DrawHelper
    {
        /// <summary>
        /// The outline of a rectangle with corners rounded to the given radius.
        /// </summary>
        public static GraphicsPath GetRoundedRectPath(Rectangle rect, int radius)
        {
            // Each corner arc sits in a square box one diameter wide; for rect (0,0,100,50) and
            // radius 5 the boxes sit at (0,0), (90,0), (90,40) and (0,40).
            int diameter = radius * 2;
            var arc = new Rectangle(rect.Location, new Size(diameter, diameter));
            var path = new GraphicsPath();
            path.AddArc(arc, 180, 90);
            arc.X = rect.Right - diameter;
            path.AddArc(arc, 270, 90);
            arc.Y = rect.Bottom - diameter;
            path.AddArc(arc, 0, 90);
            arc.X = rect.Left;
            path.AddArc(arc, 90, 90);
            // CloseFigure draws the left edge from the last arc back to the first.
            path.CloseFigure();
            return path;
        }
    }
}
