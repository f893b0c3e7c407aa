using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Ixdenex.bas.NetData;

namespace Ixdenex.gui.UserControls.Diagram
{
    /// <summary>
    /// Transfer curve of a dynamics block: input level (dB, X) against output level (dB, Y). The
    /// axes span the points of FeqrXPoints and FeqrYPoints, which are also the grid lines. A
    /// subclass gives the output level for an input level from its param; with no param only the
    /// grid is drawn. Param values are stored ×100 (dB, ratio).
    /// </summary>
    public abstract class LevelDiagramBase : DiagramBase
    {
        private float[] _feqrXPoints = { -60, -54, -48, -42, -36, -30, -24, -18, -12, -6, 0 };
        private float[] _feqrYPoints = { 0, -6, -12, -18, -24, -30, -36, -42, -48, -54, -60 };

        /// <summary>Input levels of the vertical grid lines.</summary>
        public float[] FeqrXPoints { get => _feqrXPoints; set { _feqrXPoints = value; Invalidate(); } }

        /// <summary>Axes from ranges: X from xMin to xMax by xStep, Y from yMax to yMin by yStep.</summary>
        public void InitCoordRange(float xMin, float xMax, float xStep, float yMax, float yMin, float yStep)
        {
            InitCoordRange(Steps(xMin, xMax, xStep), Steps(yMax, yMin, yStep));
        }

        /// <summary>Axes from the grid points of each axis.</summary>
        public void InitCoordRange(float[] xPoints, float[] yPoints)
        {
            _feqrXPoints = xPoints;
            _feqrYPoints = yPoints;
            Invalidate();
        }

        private static float[] Steps(float from, float to, float step)
        {
            var list = new List<float>();
            for (var v = from; step > 0 ? v <= to + 1e-3f : v >= to - 1e-3f; v += step)
                list.Add(v);
            return list.ToArray();
        }

        public float GetX(double level)
        {
            var r = GridValueRect;
            var min = _feqrXPoints.Min();
            return (float)(r.Left + (level - min) / (_feqrXPoints.Max() - min) * r.Width);
        }

        public float GetY(double level)
        {
            var r = GridValueRect;
            var max = _feqrYPoints.Max();
            return (float)(r.Top + (max - level) / (max - _feqrYPoints.Min()) * r.Height);
        }

        /// <summary>Input level at pixel column x (the inverse of GetX).</summary>
        public double GetLevel(int x)
        {
            var r = GridValueRect;
            var min = _feqrXPoints.Min();
            return min + (double)(x - r.Left) / r.Width * (_feqrXPoints.Max() - min);
        }

        /// <summary>Output level for input level (dB); NaN when there is no param to draw.</summary>
        protected abstract double GetOutput(double input);

        /// <summary>A value stored ×100, in its real unit.</summary>
        protected static double Real(INotifyValue v)
        {
            return Convert.ToDouble(v.Value) / 100;
        }

        protected override void DrawScale(Graphics g)
        {
            foreach (var x in _feqrXPoints)
                DrawVMark(g, GetX(x), x.ToString());
            foreach (var y in _feqrYPoints)
                DrawHMark(g, GetY(y), y.ToString());
        }

        protected override void Draw(Graphics g)
        {
            var r = GridValueRect;
            var points = new List<PointF>();
            for (var x = r.Left; x <= r.Right; x++)
            {
                var output = GetOutput(GetLevel(x));
                if (double.IsNaN(output)) return;
                points.Add(new PointF(x, GetY(output)));
            }
            DrawPolyline(g, LineColor, points.ToArray());
        }
    }
}
