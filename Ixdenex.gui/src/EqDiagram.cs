/*
 * Draws an equalizer response graph and lets the user drag per-band handles on it. The curve is
 * rebuilt on each paint. One of three builders (selected by SegmentNumber) fills _pointsCur with
 * one pixel point per column: a flat line, or the summed response of the bands in FilterParamList.
 * MergeEqLines then adds the LinePoints baseline, RefreshGraph draws the line and DrawCurve fills
 * the area under it. Each band owns three EqCircularPointS handles, refreshed by UpdateCtrlPoints.
 * The mouse handlers hit-test these handles to set CurrentMidEq, MouseEq, GdCurrentEqIndex and the
 * static IsDrawingPoint flag, and hand throttled drags to OnLeftMouseMove.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using Ixdenex.bas.Core;
using Ixdenex.bas.Manager;
using Ixdenex.bas.NetData;
using Ixdenex.bas.DspParams;

using Ixdenex.bas.TreeMgr;
using Ixdenex.gui.Lib;
using Ixdenex.gui.UserControls.Diagram;
using static Ixdenex.gui.UserControls.Diagram.Filters2;

namespace Ixdenex.gui.UserControls
{
    public class EqDiagram : EqDiagramBase
    {
        /// <summary>
        /// Static, so shared by every instance; set when a mouse-down grabs a handle and cleared on
        /// mouse-up, and mirrored into UFlowLayoutPanel.IsDrawingPoint each time.
        /// </summary>
        public static bool IsDrawingPoint = false;
        /// <summary>
        /// Read by band index in UpdateCtrlPoints, so it needs at least as many entries as
        /// FilterParamList.
        /// </summary>
        public List<Color> EqColorList = new List<Color>();
        /// <summary>
        /// The bands in display order; a band's position is its index in GdCurrentEqIndex, its
        /// handle index divided by three, and (plus one) the number drawn on its centre handle.
        /// </summary>
        protected List<Filter> FilterParamList = new List<Filter>();
        /// <summary>
        /// Handle locations are shifted up and left by this radius, so EqCircularPointS.Location is
        /// the top-left corner of the handle's box, not its centre.
        /// </summary>
        protected int CenterPointRadius = 5;
        protected int LevelDecimalOffset = 2;
        protected int QValueDecimalOffset = 2;
        /// <summary>
        /// Gates both drawing of the two side handles and whether a mouse-down may grab them.
        /// </summary>
        protected bool IsShowSubCtrlPoint = false;
        protected int SidePointRadius = 4;
        /// <summary>
        /// EqLinePoint pixels of the current curve; rebuilt by the builder Draw selects, then
        /// shifted by MergeEqLines and read by RefreshGraph and DrawCurve.
        /// </summary>
        private readonly ArrayList _pointsCur = new ArrayList();
        /// <summary>
        /// Centre handle of the selected band; DrawCtrlPoint shows side handles only next to this
        /// entry.
        /// </summary>
        protected EqCircularPointS CurrentMidEq;
        /// <summary>
        /// Three entries per band: index i * 3 is the centre handle, i * 3 + 1 the left and i * 3 +
        /// 2 the right side handle.
        /// </summary>
        protected EqCircularPointS[] EqCircularPointList;
        /// <summary>
        /// One point per pixel column of GridValueRect; MergeEqLines adds each point's distance
        /// from the zero-gain line to the curve.
        /// </summary>
        protected Point[] LinePoints;
        /// <summary>
        /// Handle grabbed by the last mouse-down, centre or side.
        /// </summary>
        protected EqCircularPointS MouseEq;
        /// <summary>
        /// Copied into BypassAll every time the per-band handle positions are computed, so it must
        /// be assigned before UpdateCtrlPoints first runs.
        /// </summary>
        protected NotifyValue<bool> ParamByPassAll;
        /// <summary>
        /// Last handled drag time, kept masked to a non-negative int for the throttle in
        /// OnMouseMove.
        /// </summary>
        protected int TickCount;
        /// <summary>
        /// Spline subdivisions per point interval in RefreshGraph; with 1 each interval is drawn as
        /// a single straight segment.
        /// </summary>
        private readonly int _precision = 1;

        private readonly int _eqAdress = 0;
        /// <summary>
        /// Chooses the curve builder in Draw: zero or less draws the flat baseline, 31 uses
        /// DrawEqLineNew, anything else DrawEQLine. Zero also turns off all mouse handling.
        /// </summary>
        private int _segmentNumber = 8;

        /// <summary>
        /// Caps how many bands DrawEQLine sums and how many per-band response buffers it allocates.
        /// </summary>
        public int SectionNum { get; set; } = 10;

        private readonly List<ArrayList> _listSegment = new List<ArrayList>();

        /// <summary>
        /// Frequency at which GetEqLines shapes each band before MoveToTrueFre slides it to the
        /// band's own frequency.
        /// </summary>
        private readonly int _referenceFre = 200;
        private int _gdCurrentEqIndex;
        protected bool ChangeAll;
        protected bool BypassAll;

        #region EqConfig

        /// <summary>
        /// While set, OnMouseMove keeps the drag cursor even when the pointer leaves every handle.
        /// </summary>
        private bool _mouseIsDown;

        public EqDiagram()
        {
            InitializeComponent();
            SetdefautSize();
        }

        /// <summary>
        /// Turns a raw integer parameter into its display value by dividing it by the factor
        /// GetMultiple returns for the given offset.
        /// </summary>
        protected float TransferValueToRealValue(int transfer, int decimalOffset)
        {
            var multiple = GetMultiple(decimalOffset);
            return transfer / multiple;
        }


        /// <summary>
        /// Sizes the handle array as UpdateCtrlPoints, DrawCtrlPoint and the mouse handlers expect
        /// (three per band); call it after FilterParamList is filled and again whenever its count
        /// changes.
        /// </summary>
        protected void InitEqCircularPointList()
        {
            EqCircularPointList = new EqCircularPointS[FilterParamList.Count * 3];
            for (var i = 0; i < EqCircularPointList.Length; i++)
                EqCircularPointList[i] = new EqCircularPointS();
        }

        /// <summary>
        /// One handle per band, without side handles.
        /// </summary>
        protected void InitGeqCircularPointList()
        {
            EqCircularPointList = new EqCircularPointS[FilterParamList.Count];
            for (var i = 0; i < EqCircularPointList.Length; i++)
                EqCircularPointList[i] = new EqCircularPointS();
        }


        /// <summary>
        /// Inserts pt into a list ordered by X and drops it if its X already exists. Past the last
        /// point only pointList[i - 1] is read, so a point beyond every X goes to the end.
        /// </summary>
        protected void PointInsertToList(List<Point> pointList, Point pt)
        {
            // Example with X values 10, 20, 30: a point at X 25 passes i = 1 and 2, then at i = 3
            // is found left of 30 and inserted at index 2; a point at X 20 matches an existing X
            // at i = 1 and is dropped.
            var index = pointList.Count;
            for (var i = 1; i <= pointList.Count; i++)
            {
                if (pt.X < pointList[i - 1].X)
                {
                    index = i - 1;
                    break;
                }
                // This test only matches where neighbouring X values descend; in an ascending list
                // the first test finds the slot.
                if (i < pointList.Count && pt.X > pointList[i].X && pt.X < pointList[i - 1].X)
                {
                    index = i;
                    break;
                }
                // && binds tighter than ||, so the lookahead at pointList[i] is guarded by the
                // bounds check while the pointList[i - 1] comparison always runs.
                if (i < pointList.Count && pt.X == pointList[i].X || pt.X == pointList[i - 1].X)
                {
                    return;
                }
            }
            pointList.Insert(index, pt);
        }

        /// <summary>
        /// Builds a closed outline: down from the first curve point to the grid's bottom-left
        /// corner, along the bottom to below the last point, up to it, then a cardinal spline back
        /// through every curve point. The enclosed region is filled in translucent blue-green.
        /// </summary>
        protected void DrawCurve(Graphics g)
        {
            // An empty curve would make the first and last point lookups throw.
            if (_pointsCur.Count == 0) return;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            var rect = GridValueRect;
            //根据EQ点数组动态生成Region区域
            var eqGraphics = new GraphicsPath();

            var firstPoint = new Point((int)((EqLinePoint)_pointsCur[0]).X, (int)((EqLinePoint)_pointsCur[0]).Y);
            var lastPoint = new Point((int)((EqLinePoint)_pointsCur[_pointsCur.Count - 1]).X, (int)((EqLinePoint)_pointsCur[_pointsCur.Count - 1]).Y);

            eqGraphics.AddLine(firstPoint, new Point(rect.Left, rect.Bottom));
            eqGraphics.AddLine(new Point(rect.Left, rect.Bottom), new Point(lastPoint.X, rect.Bottom));
            eqGraphics.AddLine(new Point(lastPoint.X, rect.Bottom), lastPoint);

            var eqPointArray = new Point[_pointsCur.Count];
            for (var i = 0; i < _pointsCur.Count; i++)
            {
                eqPointArray[i] = new Point((int)((EqLinePoint)_pointsCur[i]).X, (int)((EqLinePoint)_pointsCur[i]).Y);
            }

            eqGraphics.AddCurve(eqPointArray);

            var eqRegion = new Region(eqGraphics);

            g.FillRegion(new SolidBrush(Color.FromArgb(125, 0, 95, 130)), eqRegion);
        }

        /// <summary>
        /// Order matters: the baseline must exist before a builder runs because MergeEqLines reads
        /// LinePoints, and handles are drawn last so they sit on top of the curve and fill.
        /// </summary>
        protected override void Draw(Graphics g)
        {
            UpdateLinePoints();
            if (SegmentNumber <= 0) GetXoverLines(g);
            else if (SegmentNumber == 31) DrawEqLineNew(g);
            else DrawEQLine(g);
            UpdateCtrlPoints();
            DrawCurve(g);
            DrawCtrlPoint(g);
        }


        /// <summary>
        /// Flat baseline at zero gain from GridValueRect.Left to Right inclusive. Because every Y
        /// equals GetY(0), MergeEqLines adds nothing unless a derived class overrides this with a
        /// shaped baseline.
        /// </summary>
        protected virtual void UpdateLinePoints()
        {
            var left = new Point((int)GetX(MinFre), (int)GetY(0)); // 左边界0
            var rect = GridValueRect;
            var list = new List<Point>(rect.Right - rect.Left);
            for (var i = rect.Left; i <= rect.Right; i++)
            {
                list.Add(new Point(i, left.Y));
            }
            LinePoints = list.ToArray();
        }

        /// <summary>
        /// Bends pointList in place. For each active filter, points inside a window around its
        /// centre column are pushed up (boost) or down (cut) by a parabolic bump that peaks at the
        /// gain height. Later filters act on Y values already moved by earlier ones, so the bumps
        /// add up.
        /// </summary>
        protected void UpdateCtrlRangePoint(List<Point> pointList, List<Filter> filterParamList)
        {
            var gridRect = GridRect;
            foreach (var f in filterParamList)
            {
                if (f.ByPass.Value)
                {
                }
                else
                {
                    var ifreq = f.Freq.Value;
                    var igain = TransferValueToRealValue(f.Gain.Value, LevelDecimalOffset);
                    var iqval = TransferValueToRealValue(f.QValue.Value, QValueDecimalOffset);

                    var left = new Point((int)GetX(MinFre), (int)GetY(0)); // 左边界0
                    var center = new Point((int)GetX(ifreq), (int)GetY(igain));
                    // Y halfway between the zero line and the gain point; the side-handle height.
                    var coy = left.Y - (left.Y - center.Y) / 2;
                    var leftSide = new Point(center.X - (int)(iqval * 10), coy);
                    var rightSide = new Point(center.X + (int)(iqval * 10), coy);
                    //计算半径
                    var r = Math.Abs(left.Y - center.Y);
                    //计算点X轴显示距离最大值
                    var realQ = iqval * 10d;
                    if (realQ == 0)
                        realQ = 1;
                    // Half-width in pixels where the parabola reaches zero. Example: a display Q
                    // of 1.0 gives realQ 10, disX 34.14, maxDis 35, and a window from 37 px left
                    // to 37 px right of the centre.
                    var disX = realQ * 3.414;
                    var maxDis = (int)(disX + 1);
                    // Chosen so baesCa * (d - disX)^2 equals r at the centre (d = 0) and 0 at d =
                    // disX. Example: r = 40, disX = 34.14, d = 10 gives (int)(40 * 24.14^2 /
                    // 34.14^2) = 19.
                    var baesCa = r / disX / disX;
                    var xMinNow = center.X - maxDis - 2;
                    var xMaxNow = center.X + maxDis + 2;

                    for (var i = 0; i < pointList.Count; i++)
                    {
                        var nowPs = new Point(pointList[i].X, pointList[i].Y);
                        var needNowY = 0; //高度值
                        if (nowPs.X >= xMinNow && nowPs.X <= xMaxNow)
                        {
                            // The exact centre column takes the full height and the two
                            // side-handle columns take exactly half, whatever the parabola gives
                            // there.
                            if (nowPs.X == center.X)
                            {
                                //Y轴直接填r
                                needNowY = r;
                            }
                            else if (nowPs.X == leftSide.X || nowPs.X == rightSide.X)
                            {
                                //两边高度低R/2
                                needNowY = r / 2;
                            }
                            else
                            {
                                var disTance = center.X - nowPs.X;
                                disTance = disTance > 0 ? disTance : disTance * -1;
                                needNowY = (int)(baesCa * (disTance - disX) * (disTance - disX));
                                if (needNowY > r)
                                    needNowY = r;
                                if (needNowY < 0)
                                    needNowY = 0;
                            }

                            if (needNowY != 0)
                            {
                                //判断增益的正负
                                if ((int)((igain * 10) / 2) >= 0)
                                {
                                    nowPs.Y = nowPs.Y - needNowY;
                                }
                                else
                                {
                                    nowPs.Y = nowPs.Y + needNowY;
                                }

                                //超范围判断
                                if (nowPs.Y < gridRect.Y)
                                    nowPs.Y = gridRect.Y;
                                else if (nowPs.Y > gridRect.Bottom)
                                    nowPs.Y = gridRect.Bottom;

                                // Point is a struct, so the modified copy has to be written back
                                // into the list.
                                pointList.RemoveAt(i);
                                pointList.Insert(i, nowPs);
                            }
                        }
                    }
                }

            }
        }

        /// <summary>
        /// Places the centre handle at (frequency, gain) and the side handles Q * 10 px to either
        /// side at half height. Bypassed bands get their side handles on the zero line. A side
        /// handle that falls outside the grid is moved to X = -10, left of the client area.
        /// </summary>
        private Point[] GetCtrlPoints(Filter filterParam)
        {
            var left = new Point((int)GetX(MinFre), (int)GetY(0)); // 左边界0
            var rect = GridValueRect;
            var point = new Point[3];
            var ifreq = filterParam.Freq.Value;
            var igain = TransferValueToRealValue(filterParam.Gain.Value, LevelDecimalOffset);
            var iqval = TransferValueToRealValue(filterParam.QValue.Value, QValueDecimalOffset);
            point[0] = new Point((int)GetX(ifreq), (int)GetY(igain));
            var coy = left.Y - (left.Y - point[0].Y) / 2;
            point[1] = new Point(point[0].X - (int)(iqval * 10), coy);
            point[2] = new Point(point[0].X + (int)(iqval * 10), coy);
            // From here on point[0] is the top-left corner of the centre handle's box.
            point[0] = new Point(point[0].X - CenterPointRadius, point[0].Y - CenterPointRadius);
            if (filterParam.ByPass.Value)
            {
                point[1] = new Point(point[1].X - SidePointRadius, left.Y - SidePointRadius);
                point[2] = new Point(point[2].X - SidePointRadius, left.Y - SidePointRadius);
            }
            else
            {
                point[1] = new Point(point[1].X - SidePointRadius, point[1].Y - SidePointRadius);
                point[2] = new Point(point[2].X - SidePointRadius, point[2].Y - SidePointRadius);
            }
            point[1].X = point[1].X < rect.Left ? -10 : point[1].X;
            point[2].X = point[2].X > rect.Right ? -10 : point[2].X;
            return point;
        }

        /// <summary>
        /// Recomputes all handle positions, then requests a repaint so Draw shows them.
        /// </summary>
        protected void UpdateControl()
        {
            UpdateCtrlPoints();
            Invalidate();
        }

        /// <summary>
        /// Draws every centre handle with its 1-based band number (entry 6 is labelled 3). The
        /// dotted line and the two side handles are drawn only for CurrentMidEq, and only when
        /// IsShowSubCtrlPoint is set.
        /// </summary>
        protected void DrawCtrlPoint(Graphics g)
        {
            if (EqCircularPointList != null)
            {
                var pLine = new Pen(new SolidBrush(Color.White), 1) { DashStyle = DashStyle.Dot };
                for (var i = 0; i < EqCircularPointList.Length; i++)
                {
                    var item = EqCircularPointList[i];
                    //画主控制点
                    if (item.Ismidnumber == 0)
                    {
                        if (item == CurrentMidEq && IsShowSubCtrlPoint)//中点
                        {
                            // Half a side handle's diameter, added so the dotted line joins the
                            // handle centres rather than their top-left corners.
                            var diameterAdd = EqCircularPointList[i + 1].Diameter / 2;
                            g.DrawLine(pLine,
                                new Point(EqCircularPointList[i + 1].Location.X + diameterAdd, EqCircularPointList[i + 1].Location.Y + diameterAdd),
                                new Point(EqCircularPointList[i + 2].Location.X + diameterAdd, EqCircularPointList[i + 2].Location.Y + diameterAdd));
                            DrawEqCircularPoint(g, EqCircularPointList[i + 1]);
                            DrawEqCircularPoint(g, EqCircularPointList[i + 2]);
                        }
                        DrawEqCircularPoint(g, item);
                        g.DrawString((i / 3 + 1).ToString(), new Font(DevManager.GlobalFont.FontFamily, DevManager.GlobalFont.Size - 1.5f, FontStyle.Bold),
                            Brushes.White, new Point(item.Location.X + 1, item.Location.Y + 1));
                    }
                }
            }
        }

        /// <summary>
        /// Outlines a circle two pixels wider than Diameter, coloured by role. It replaces g.Clip
        /// with GridValueRect, so handles are cut at the grid edge and the clip stays set for
        /// anything drawn afterwards with this Graphics.
        /// </summary>
        private void DrawEqCircularPoint(Graphics g, EqCircularPointS con)
        {
            var gp = new GraphicsPath();
            gp.AddEllipse(con.Location.X, con.Location.Y, con.Diameter + 2, con.Diameter + 2);
            var brush = new SolidBrush(con.Ismidnumber == 0 ? con.MainCtrlColor : con.SubCtrlColor);
            g.Clip = new Region(GridValueRect);
            g.DrawPath(new Pen(brush, 1), gp);
        }

        /// <summary>
        /// Writes all three handles of every band, tagging left and right side handles with -1 and
        /// +1 and colouring them orange. EqCircularPointList must hold three entries per band and
        /// EqColorList one colour per band.
        /// </summary>
        protected void UpdateCtrlPoints()
        {
            for (var i = 0; i < FilterParamList.Count; i++)
            {
                var item = FilterParamList[i];
                var points = GetCtrlPoints(item, i);
                EqCircularPointList[i * 3].SetMainCtrlPoint(CenterPointRadius * 2, EqColorList[i], i, 0, points[0]);
                EqCircularPointList[i * 3 + 1].SetSubCtrlPoint(SidePointRadius * 2, Color.Orange, i, -1, points[1]);
                EqCircularPointList[i * 3 + 2].SetSubCtrlPoint(SidePointRadius * 2, Color.Orange, i, 1, points[2]);
            }
        }

        /// <summary>
        /// Unlike the other overload, side handles sit at the centre's height, Q * 10 + 20 px to
        /// each side (a display Q of 0.7 gives 27 px), and are never moved off-screen. Bypassed
        /// bands put them on the zero line.
        /// </summary>
        private Point[] GetCtrlPoints(Filter filterParam, int index)
        {
            var left = new Point((int)GetX(MinFre), (int)GetY(0)); // 左边界0
            var rect = GridValueRect;
            var point = new Point[3];
            var ifreq = filterParam.Freq.Value;
            var igain = TransferValueToRealValue(filterParam.Gain.Value, LevelDecimalOffset);
            var iqval = TransferValueToRealValue(filterParam.QValue.Value, QValueDecimalOffset);
            point[0] = new Point((int)GetX(ifreq), (int)GetY(igain));

            var coy = left.Y - (left.Y - point[0].Y) / 2;
            point[1] = new Point(point[0].X - (int)(iqval * 10) - 20, point[0].Y);
            point[2] = new Point(point[0].X + (int)(iqval * 10) + 20, point[0].Y);

            point[0] = new Point(point[0].X - CenterPointRadius, point[0].Y - CenterPointRadius);

            BypassAll = ParamByPassAll.Value;
            if (filterParam.ByPass.Value)
            {
                point[1] = new Point(point[1].X - SidePointRadius, left.Y - SidePointRadius);
                point[2] = new Point(point[2].X - SidePointRadius, left.Y - SidePointRadius);
            }
            else
            {
                point[1] = new Point(point[1].X - SidePointRadius, point[1].Y - SidePointRadius);
                point[2] = new Point(point[2].X - SidePointRadius, point[2].Y - SidePointRadius);
            }
            return point;
        }

        /// <summary>
        /// Paints the band's centre handle red, then selects it by hit-testing its own top-left
        /// corner. Since the box test is inclusive, that corner hits the handle, unless an earlier
        /// overlapping centre handle matches first.
        /// </summary>
        protected void ResetCurrentMidEq(Filter filterParam, int index)
        {
            var points = GetCtrlPoints(filterParam, index);
            EqCircularPointList[index * 3].SetMainCtrlPoint(CenterPointRadius * 2, Color.Red, index, 0, points[0]);
            UpdateCurrentMidEqAndMouseEq(new Point(points[0].X, points[0].Y), true);
        }


        /// <summary>
        /// 根据坐标点查找对应的控制点并设置当前中点和鼠标点
        /// </summary>
        private void UpdateCurrentMidEqAndMouseEq(Point p, bool isOnlySetCurrentMidEq)
        {
            // The hit box is the inclusive square from Location to Location + Diameter; it does
            // not exactly match the drawn circle, which is Diameter + 2 wide.
            if (EqCircularPointList != null)
            {
                var mousePos = PointToClient(MousePosition);
                for (var i = 0; i < EqCircularPointList.Count(); i++)
                {
                    var item = EqCircularPointList[i];
                    var eqCircPoint = new Rectangle(item.Location, new Size(item.Diameter, item.Diameter));
                    if (item.Location.X <= p.X && item.Location.X + item.Diameter >= p.X)
                    {
                        if (item.Location.Y <= p.Y && item.Location.Y + item.Diameter >= p.Y)
                        {
                            // On mouse-down, the first centre handle hit wins and also becomes
                            // CurrentMidEq. A side handle is grabbed only while side handles are
                            // shown and only if it belongs to the selected band, and it leaves
                            // CurrentMidEq unchanged.
                            if (!isOnlySetCurrentMidEq)
                            {
                                //只调整大点
                                if (item.Ismidnumber == 0)
                                {
                                    IsDrawingPoint = true;
                                    UFlowLayoutPanel.IsDrawingPoint = IsDrawingPoint;
                                    MouseEq = item;
                                    CurrentMidEq = item;
                                    break;
                                }
                                if (IsShowSubCtrlPoint && item.Band == _gdCurrentEqIndex)
                                {
                                    IsDrawingPoint = true;
                                    UFlowLayoutPanel.IsDrawingPoint = IsDrawingPoint;
                                    MouseEq = item;
                                    break;
                                }
                            }
                            else
                            {
                                // Selection-only mode: updates CurrentMidEq but starts no drag.
                                if (item.Ismidnumber == 0)
                                {
                                    CurrentMidEq = item;
                                    break;
                                }
                            }
                        }
                    }
                }
            }
        }

        #endregion

        #region Draw

        /// <summary>
        /// Default layout: grid padding and a 624 by 188 starting size.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();
            // 
            // EQ
            // 
            GridPadding = new Padding(5, 5, 4, 4);
            Name = "EqDiagram";
            Size = new Size(624, 188);
            ResumeLayout(false);
        }

        /// <summary>
        /// Thomas algorithm for a tridiagonal system with 1-based rows 1..n. It overwrites sub and
        /// diag during elimination and leaves the solution in b. Index 0 is never touched, arrays
        /// must have at least n + 1 entries, and every pivot must be non-zero.
        /// </summary>
        private void SolveTridiag(float[] sub, float[] diag, float[] sup, ref float[] b, int n)
        {
            for (var i = 2; i <= n; i++)
            {
                sub[i] = sub[i] / diag[i - 1];
                diag[i] -= sub[i] * sup[i - 1];
                b[i] -= sub[i] * b[i - 1];
            }

            b[n] = b[n] / diag[n];

            for (var i = n - 1; i >= 1; i--)
                b[i] = (b[i] - sup[i] * b[i + 1]) / diag[i];
        }

        /// <summary>
        /// Draws a natural cubic spline through _pointsCur. The second derivatives ypp come from
        /// the tridiagonal system, and both end values stay 0 because the solver only fills rows
        /// 1..listSize-2. Consecutive points need distinct X because each step size divides.
        /// </summary>
        private void RefreshGraph(Graphics g)
        {
            g.SmoothingMode = SmoothingMode.AntiAlias;
            var pen1 = new Pen(Color.YellowGreen);
            var penOn = new Pen(Color.FromArgb(33, 203, 203), 1f);
            var penOff = new Pen(Color.FromArgb(33, 203, 203), 1f);
            Pen st = null;
            var stToUse = penOn;

            var listSize = _pointsCur.Count;
            var ydat = new float[listSize];
            var xdat = new float[listSize];
            float y, x;

            var prevX = 0f;
            var prevY = 0f;

            // Example of the interpolation with _precision 1: k = 1 gives a = step and b = 0, so y
            // reduces to ydat[i] and each segment is a straight line from one data point to the
            // next.
            var nSubDivisions = listSize * _precision;

            if (listSize > 0)
            {
                for (var i = 0; i < listSize; i++)
                {
                    var point = (EqLinePoint)_pointsCur[i];
                    xdat[i] = point.X;
                    ydat[i] = point.Y;
                }
                if (listSize > 1)
                {
                    float[] ypp = new float[listSize];
                    float a;
                    float b;
                    var stepSize = new float[listSize];
                    for (var i = 1; i <= listSize - 1; i++)
                        stepSize[i] = xdat[i] - xdat[i - 1];
                    if (listSize > 2)
                    {
                        var diag = new float[listSize - 1];
                        var sub = new float[listSize - 1];
                        var sup = new float[listSize - 1];

                        for (var i = 1; i <= listSize - 2; i++)
                        {
                            // Natural-spline equations divided through by 6: (h_i + h_{i+1}) / 3
                            // on the diagonal, h / 6 beside it, and the difference of neighbouring
                            // slopes on the right.
                            diag[i] = (stepSize[i] + stepSize[i + 1]) / 3f;
                            sup[i] = stepSize[i + 1] / 6f;
                            sub[i] = stepSize[i] / 6f;
                            ypp[i] = ((ydat[i + 1] - ydat[i]) / stepSize[i + 1]) - ((ydat[i] - ydat[i - 1]) / stepSize[i]);
                        }

                        SolveTridiag(sub, diag, sup, ref ypp, listSize - 2);
                    }

                    prevX = xdat[0];
                    prevY = ydat[0];
                    try
                    {
                        // A zero-length segment marks the first point before the loop joins points
                        // to it.
                        g.DrawLine(stToUse, (int)prevX, (int)prevY,
                                 (int)prevX, (int)prevY);
                    }
                    catch (Exception e)
                    {
                        // The message prints the first point's coordinates for both ends; drawing
                        // carries on after a failed segment.
                        Console.WriteLine(e.Message + " x1={0} y1={1} x2={0} y2={1}", prevX, prevY);
                    }

                    for (var i = 1; i <= listSize - 1; i++)
                    {
                        for (var k = 1; k <= _precision; k++)
                        {
                            a = ((float)(stepSize[i] * k)) / ((float)_precision);
                            b = stepSize[i] - a;
                            y = ((ypp[i - 1] * (-1.0f / 6f) * ((b) + stepSize[i]) * a + ydat[i - 1]) * (b) +
                                (ypp[i] * (-1.0f / 6f) * (a + stepSize[i]) * (b) + ydat[i]) * a) / stepSize[i];
                            x = xdat[i - 1] + a;

                            // Alternates between two pens of identical colour and width on
                            // successive segments.
                            if (st == null || st == penOff) stToUse = penOn;
                            else stToUse = penOff;
                            st = stToUse;

                            try
                            {
                                g.DrawLine(stToUse, (int)prevX, (int)prevY, (int)x, (int)y);
                            }
                            catch (Exception e)
                            {
                                Console.WriteLine(e.Message + " x1={0} y1={1} x2={2} y2={3}", prevX, prevY, x, y);
                            }

                            prevX = x;
                            prevY = y;
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Selects the builder in Draw; see _segmentNumber.
        /// </summary>
        protected int SegmentNumber
        {
            get { return _segmentNumber; }
            set
            {
                _segmentNumber = value;
            }
        }

        /// <summary>
        /// Besides storing the band index, the setter selects that band's centre handle. value * 3
        /// must be within EqCircularPointList once the list exists.
        /// </summary>
        protected int GdCurrentEqIndex
        {
            get { return _gdCurrentEqIndex; }
            set
            {
                // Band i's centre handle is entry i * 3 of EqCircularPointList.
                _gdCurrentEqIndex = value;
                if (EqCircularPointList != null)
                    UpdateCurrentMidEqAndMouseEq(EqCircularPointList[value * 3].Location, true);
            }
        }
        #endregion


        private void InitEq()
        {
        }


        /// <summary>
        /// Curve builder for SegmentNumber 31. Every band's peaking response is accumulated into
        /// allFre by UpdateBiquad, then reduced to one extreme point per pixel column, offset by
        /// the baseline and drawn.
        /// </summary>
        public void DrawEqLineNew(Graphics g)
        {
            if (_eqAdress == 0)
                InitEq();
            var initFre = 10;
            var endFre = MaxFre;

            // One frequency slot per pixel column between 10 Hz and MaxFre; the grid must be
            // narrower than 2048 columns, and unused slots stay 0 so the point loop can stop at
            // them.
            var arrayCount = 2048;

            var allFre = new double[arrayCount];
            var fre = new double[arrayCount];

            var xaxis = (int)GetX(initFre);
            var xaxisfinal = (int)GetX(endFre) + 1;
            var baseY = (int)GetY(0);

            //计算出真实的频率
            for (var i = 0; i < xaxisfinal - xaxis; i++)
                fre[i] = GetF(xaxis + i);

            //初始化
            var fgq = new double[2];
            var ifre = FilterParamList[GdCurrentEqIndex].Freq.Value;
            var igain = (TransferValueToRealValue(FilterParamList[GdCurrentEqIndex].Gain.Value, LevelDecimalOffset));
            var iq = TransferValueToRealValue(FilterParamList[GdCurrentEqIndex].QValue.Value, QValueDecimalOffset);

            if (SegmentNumber == 31)
            {
                // Only the integer part of the display Q is checked: 0 maps to 0.2, 1 to 0.4, 2 to
                // 0.6, and larger values pass through. Example: 1.5 truncates to 1, so 1 / 0.4 =
                // 2.5 is passed on.
                switch ((int)iq)
                {
                    case 0:
                        iq = 0.2f;
                        break;
                    case 1:
                        iq = 0.4f;
                        break;
                    case 2:
                        iq = 0.6f;
                        break;
                }
            }

            var ibypass = FilterParamList[GdCurrentEqIndex].ByPass.Value;

            for (var i = 0; i < FilterParamList.Count; i++)
            {
                fgq[0] = i;
                fgq[1] = FilterParamList[i].Freq.Value;
                fgq[1] = (TransferValueToRealValue(FilterParamList[i].Gain.Value, LevelDecimalOffset));

                var igain1 = TransferValueToRealValue(FilterParamList[i].Gain.Value, LevelDecimalOffset);
                iq = TransferValueToRealValue(FilterParamList[i].QValue.Value, QValueDecimalOffset);
                if (SegmentNumber == 31)
                {
                    switch ((int)iq)
                    {
                        case 0:
                            iq = 0.2f;
                            break;
                        case 1:
                            iq = 0.4f;
                            break;
                        case 2:
                            iq = 0.6f;
                            break;
                    }
                }
                fgq[1] = 1 / iq;
                fgq[1] = FilterParamList[i].ByPass.Value ? 0 : 1;

                UpdateBiquad(FilterParamList[i].Freq.Value, igain1, 1 / iq, fre, ref allFre);
            }
            ChangeAll = false;
            BypassAll = false;
            _pointsCur.Clear();
            var pointlist = new List<Point>();
            var beforepoint = new EqLinePoint();
            // Collapses samples that land in the same column into the more extreme one: above the
            // zero line the smaller Y (higher), below it the larger. beforepoint moves to every
            // sample, kept or not, so the comparison is with the previous sample rather than the
            // point kept.
            for (var i = 0; i < allFre.Length; i++)
            {
                if (fre[i] == 0)
                {
                    break;

                }
                var point = new EqLinePoint((int)GetX(fre[i]), (int)GetY(allFre[i]));//后面为Y坐标点
                if (point.X == beforepoint.X)
                {
                    if (point.Y < baseY)
                    {
                        if (point.Y < beforepoint.Y)
                        {
                            _pointsCur.RemoveAt(_pointsCur.Count - 1);
                            _pointsCur.Add(point);
                            pointlist.Add(new Point((int)point.X, (int)point.Y));
                        }
                    }
                    else
                    {
                        if (point.Y > beforepoint.Y)
                        {
                            _pointsCur.RemoveAt(_pointsCur.Count - 1);
                            _pointsCur.Add(point);
                            pointlist.Add(new Point((int)point.X, (int)point.Y));
                        }
                    }
                }
                else
                {
                    _pointsCur.Add(point);
                    pointlist.Add(new Point((int)point.X, (int)point.Y));
                }
                beforepoint = point;
            }
            // Must run after _pointsCur is complete so the baseline offset lines up with the
            // finished column list.
            MergeEqLines();

            // Clip starts at the background margins and spans the full control width, leaving out
            // the top and bottom margins.
            g.Clip = new Region(new Rectangle(BgMargin.Left, BgMargin.Top, Width, Height - BgMargin.Top - BgMargin.Bottom));
            RefreshGraph(g);
        }

        /// <summary>
        /// General builder: sums up to SectionNum non-bypassed bands. Parametric bands go straight
        /// into allFre via UpdateBiquad; shelves and pass filters are evaluated by
        /// Filters2.Filters_freqz into their own buffer and then added in.
        /// </summary>
        public void DrawEQLine(Graphics g)
        {
            var initFre = 10;
            var endFre = MaxFre;

            var arrayCount = 2048;

            var allFre = new double[arrayCount];
            var allGain = new double[arrayCount];
            var listFilter = new List<double[]>();
            for (var j = 0; j < SectionNum; j++)
            {
                listFilter.Add(new double[arrayCount]);
            }

            var fre = new double[arrayCount];
            var freNext = new double[arrayCount];

            // Sample rate handed to Filters_freqz, set to twice the top displayed frequency.
            var fs = MaxFre * 2;


            var xaxis = (int)GetX(initFre);
            var xaxisfinal = (int)GetX(endFre);
            var baseY = (int)GetY(0);

            //计算出真实的频率
            for (var i = 0; i < xaxisfinal - xaxis; i++)
            {
                fre[i] = GetF(xaxis + i);
                // Caps the last columns at MaxFre.
                if (fre[i] > MaxFre)
                    fre[i] = MaxFre;
            }

            //初始化
            var fgq = new double[2];
            var iq = TransferValueToRealValue(FilterParamList[GdCurrentEqIndex].QValue.Value, QValueDecimalOffset);

            var ibypass = FilterParamList[GdCurrentEqIndex].ByPass.Value;

            for (var i = 0; i < FilterParamList.Count; i++)
            {
                if (i >= SectionNum)
                {
                    break;
                }
                if (FilterParamList[i].ByPass.Value)
                    continue;
                fgq[0] = i;
                fgq[1] = FilterParamList[i].Freq.Value;
                fgq[1] = (TransferValueToRealValue(FilterParamList[i].Gain.Value, LevelDecimalOffset));

                var igain = TransferValueToRealValue(FilterParamList[i].Gain.Value, LevelDecimalOffset);
                iq = TransferValueToRealValue(FilterParamList[i].QValue.Value, QValueDecimalOffset);


                fgq[1] = 1 / iq;
                fgq[1] = FilterParamList[i].ByPass.Value ? 0 : 1;

                if (FilterParamList[i].SubType.Value == TBQ_Type.BqEqParametric)
                {
                    UpdateBiquad(FilterParamList[i].Freq.Value, igain, 1 / iq, fre, ref allFre);
                }
                else
                {
                    var num = arrayCount;
                    var filter = new FilterT()
                    {
                        q = 1d / iq,
                        freq = FilterParamList[i].Freq.Value,
                        fs = fs,
                        gain = igain,
                        filter_type = Filters2.FilterType.BqEqLowshelf,
                        smpl = num
                    };
                    // Subtypes not matched below keep the low-shelf default set in the
                    // initializer.
                    if (FilterParamList[i].SubType.Value == TBQ_Type.BqEqLowShelf)
                    {
                        filter.filter_type = Filters2.FilterType.BqEqLowshelf;
                    }
                    else if (FilterParamList[i].SubType.Value == TBQ_Type.BqEqHighShelf)
                    {
                        filter.filter_type = Filters2.FilterType.BqEqHighshelf;
                    }

                    // Low- and high-pass bands ignore the stored gain and Q and use 0 and 0.71
                    // instead.
                    if (FilterParamList[i].SubType.Value == TBQ_Type.BqEqLpf)
                    {
                        filter.filter_type = Filters2.FilterType.BqEqLpf;
                        filter.bandType = TbqType.BqLowPass;
                        filter.gain = 0;
                        filter.q = 0.71;
                    }
                    else if (FilterParamList[i].SubType.Value == TBQ_Type.BqEqHpf)
                    {
                        filter.filter_type = Filters2.FilterType.BqEqHpf;
                        filter.bandType = TbqType.BqHighPass;
                        filter.gain = 0;
                        filter.q = 0.71;
                    }
                    else if (FilterParamList[i].SubType.Value == TBQ_Type.BqEqParametric)
                    {
                        filter.filter_type = Filters2.FilterType.BqEqPeakingEq;
                    }

                    Filters2.Filters_freqz(ref filter, fre, listFilter[i]);
                    // All 2048 slots are added, including those past the last real frequency; the
                    // point loop stops at the first zero frequency, so they are never plotted.
                    for (var j = 0; j < num; j++)
                    {
                        allFre[j] = allFre[j] + listFilter[i][j];
                    }
                }
            }

            ChangeAll = false;
            BypassAll = false;
            _pointsCur.Clear();
            var pointlist = new List<Point>();
            var beforepoint = new EqLinePoint();

            for (var i = 0; i < allFre.Length; i++)
            {

                if (fre[i] == 0)
                {
                    break;

                }
                var point = new EqLinePoint((long)GetX(fre[i]), (long)GetY(allFre[i]));//后面为Y坐标点
                if (point.X == beforepoint.X)
                {
                    if (point.Y < baseY)
                    {
                        if (point.Y < beforepoint.Y)
                        {
                            _pointsCur.RemoveAt(_pointsCur.Count - 1);
                            _pointsCur.Add(point);
                            pointlist.Add(new Point((int)point.X, (int)point.Y));
                        }
                    }
                    else
                    {
                        if (point.Y > beforepoint.Y)
                        {
                            _pointsCur.RemoveAt(_pointsCur.Count - 1);
                            _pointsCur.Add(point);
                            pointlist.Add(new Point((int)point.X, (int)point.Y));
                        }
                    }
                }
                else
                {
                    _pointsCur.Add(point);
                    pointlist.Add(new Point((int)point.X, (int)point.Y));
                }
                beforepoint = point;
            }
            MergeEqLines();

            g.Clip = new Region(new Rectangle(BgMargin.Left, BgMargin.Top, Width, Height - BgMargin.Top - BgMargin.Bottom));
            RefreshGraph(g);
        }

        /// <summary>
        /// Flat-line mode: copies the baseline straight into the curve. MergeEqLines is not
        /// applied, since the baseline is already the curve.
        /// </summary>
        private void GetXoverLines(Graphics g)
        {
            _pointsCur.Clear();

            var item = new EqLinePoint();
            for (var i = 0; i < LinePoints.Length; i++)
            {
                item = new EqLinePoint(LinePoints[i].X, LinePoints[i].Y);
                _pointsCur.Add(item);
            }

            g.Clip = new Region(new Rectangle(BgMargin.Left, BgMargin.Top, Width, Height - BgMargin.Top - BgMargin.Bottom));
            RefreshGraph(g);
        }

        /// <summary>
        /// Alternative builder that shapes each band at _referenceFre, slides it to its own
        /// frequency, then sums every band's distance from the zero line per index. Example: zeroY
        /// 100 with two bands at Y 90 and 95 gives 100 - (10 + 5) = 85. It takes X from band 0, so
        /// at least one band is required and lists must align index for index.
        /// </summary>
        private void GetEqLines(Graphics g)
        {
            _pointsCur.Clear();
            _listSegment.Clear();

            for (var i = 0; i < FilterParamList.Count; i++)
            {
                var pts = new ArrayList();
                float gain = 0;
                //Bypass时将中间点设置为轴心0
                if (FilterParamList[i].ByPass.Value)
                    gain = 0;
                else
                    gain = FilterParamList[i].Gain.Value / 100f;

                SetInitPoints(_referenceFre, gain, TransferValueToRealValue(FilterParamList[i].QValue.Value, QValueDecimalOffset), FilterParamList[i].ByPass.Value, ref pts);
                MoveToTrueFre(FilterParamList[i].Freq.Value, ref pts, i);
                _listSegment.Add(pts);
            }
            ChangeAll = false;
            BypassAll = false;

            //取Y轴0值坐标
            var zeroY = (long)GetY(0);
            for (var i = 0; i < _listSegment[0].Count; i++)
            {
                var tmp = 0L;
                for (var j = 0; j < _listSegment.Count; j++)
                    if (i < _listSegment[j].Count) tmp += zeroY - ((EqLinePoint)_listSegment[j][i]).Y;
                _pointsCur.Add(new EqLinePoint(((EqLinePoint)_listSegment[0][i]).X, zeroY - tmp));
            }
            MergeEqLines();
            g.Clip = new Region(new Rectangle(BgMargin.Left, BgMargin.Top, Width, Height - BgMargin.Top - BgMargin.Bottom));
            RefreshGraph(g);
        }

        /// <summary>
        /// Builds one band's peak centred on initFre. It computes the response over 10 Hz to 32
        /// kHz, keeps only the samples at or above initFre, and mirrors them about the centre
        /// column to form the left half.
        /// </summary>
        private void SetInitPoints(int initFre, float initGain, float initQValue, bool byPass, ref ArrayList pts)
        {
            var initFre1 = 10;
            var endFre = 32000;

            var arrayCount = 2048;

            var allFre = new double[arrayCount];
            var fre = new double[arrayCount];


            var xaxis = (int)GetX(initFre1);
            var xaxisfinal = (int)GetX(endFre);
            var baseY = (int)GetY(0);

            //计算出真实的频率
            for (var i = 0; i < xaxisfinal - xaxis; i++)
                fre[i] = GetF(xaxis + i);

            //初始化
            var fgq = new double[2];
            var ifre = initFre;
            var igain = initGain;
            var iq = initQValue;

            fgq[0] = GdCurrentEqIndex;

            fgq[1] = ifre;
            fgq[1] = igain;
            fgq[1] = 1 / iq;
            fgq[1] = byPass ? 0 : 1;

            UpdateBiquad(ifre, igain, 1 / iq, fre, ref allFre);

            var beforepoint = new EqLinePoint();
            for (var i = 0; i < allFre.Length; i++)
            {
                if (fre[i] == 0)
                {
                    break;
                }
                var point = new EqLinePoint((int)GetX(fre[i]), (int)GetY(allFre[i]));//后面为Y坐标点
                if (point.X == beforepoint.X)
                {
                    if (point.Y < baseY)
                    {
                        // Unlike the line builders, a more extreme sample in a column already used
                        // is appended rather than replacing the earlier point, so a column can
                        // appear twice.
                        if (point.Y < beforepoint.Y)
                            if (fre[i] >= initFre)
                                pts.Add(new EqLinePoint((int)point.X, (int)point.Y));
                    }
                    else
                    {
                        if (point.Y > beforepoint.Y)
                            if (fre[i] >= initFre)
                                pts.Add(new EqLinePoint((int)point.X, (int)point.Y));
                    }
                }
                else
                {
                    if (fre[i] >= initFre)
                        pts.Add(new EqLinePoint((int)point.X, (int)point.Y));
                }

                beforepoint = point;
            }

            // The centre point uses the nominal gain height, not the computed response value.
            var cPoint = new EqLinePoint((long)GetX(initFre), (long)GetY(initGain));

            var ptsNew = new List<EqLinePoint>();
            var centerFound = false;
            foreach (EqLinePoint item1 in pts)
            {
                if (item1.X == cPoint.X)
                {
                    centerFound = true;
                    continue;
                }
                // Mirrors about the centre column: X' = 2 * cX - X, so with cX 200 a point at 210
                // becomes 190.
                ptsNew.Add(new EqLinePoint(item1.X - (item1.X - cPoint.X) * 2, item1.Y));
            }
            // Inserting at index 0 in iteration order leaves the mirrored points ascending before
            // the centre and the right half. If the right half already holds the centre column,
            // that point stays where it is and is not mirrored.
            if (!centerFound)
                pts.Insert(0, cPoint);
            foreach (var item in ptsNew)
                pts.Insert(0, item);
        }


        /// <summary>
        /// Shifts every point by the pixel distance between the band's frequency and _referenceFre
        /// (reference at x 300, band at x 420 gives +120). It drops points outside the 10 Hz to 32
        /// kHz columns and pads both ends with zero-line points one per column, so every band
        /// covers the same columns.
        /// </summary>
        private void MoveToTrueFre(float fre, ref ArrayList pts, int index)
        {
            var tFre = (int)GetX(fre);
            var ref1 = (int)GetX(_referenceFre);
            var oneOffset = tFre - ref1;
            var minX = GetX(10);
            var maxX = GetX(32000);
            var zero = (long)GetY(0);
            var delItems = new List<EqLinePoint>();

            foreach (EqLinePoint item in pts)
            {
                // EqLinePoint is a class, so changing X here changes the entry stored in pts.
                item.X += oneOffset;
                if (item.X < minX || item.X > maxX) delItems.Add(item);
            }

            // Removal happens after the loop because removing from an ArrayList during foreach
            // throws.
            for (var i = 0; i < delItems.Count; i++) pts.Remove(delItems[i]);
            //加入在边线外点对齐计算
            var beforeStart = ((EqLinePoint)pts[0]).X;
            for (var i = beforeStart - 1; i >= (long)minX; i--) pts.Insert(0, new EqLinePoint(i, zero));
            var endStart = ((EqLinePoint)pts[pts.Count - 1]).X;
            for (var i = endStart + 1; i <= maxX; i++) pts.Add(new EqLinePoint(i, zero));
        }

        /// <summary>
        /// Adds the baseline's offset from the zero line to the curve, starting at the first curve
        /// point whose X equals the baseline's first X (index 0 if none does). Example: a baseline
        /// Y of 80 with zeroY 100 lifts that curve point by 20 px.
        /// </summary>
        private void MergeEqLines()
        {
            if (LinePoints == null || LinePoints.Length == 0) return;
            var zeroY = (int)GetY(0);
            var index = 0;
            for (var i = 0; i < _pointsCur.Count; i++)
                if (LinePoints[0].X == ((EqLinePoint)_pointsCur[i]).X)
                {
                    index = i;
                    break;
                }
            var max = _pointsCur.Count;
            if (_pointsCur.Count > LinePoints.Length) max = LinePoints.Length;
            for (var i = index; i < max; i++)
                ((EqLinePoint)_pointsCur[i]).Y = ((EqLinePoint)_pointsCur[i]).Y + LinePoints[i - index].Y - zeroY;
        }


        #region TouchAdapter

        /// <summary>
        /// Drag hook for derived classes, called at most every 20 ms while a handle is held;
        /// OnMouseMove ignores the return value.
        /// </summary>
        protected virtual bool OnLeftMouseMove(MouseEventArgs e)
        {
            return true;
        }

        /// <summary>
        /// Does nothing while Win32.LockControl is set, Win32.IsAdmin is false or SegmentNumber is
        /// 0. Otherwise it sets the cursor from the handle under the pointer and forwards throttled
        /// left-button drags.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (Win32.LockControl || !Win32.IsAdmin)
                return;
            if (SegmentNumber == 0)
                return;
            var mousePos = PointToClient(MousePosition);


            var inCtrlPoint = false;
            for (var i = 0; i < EqCircularPointList.Count(); i++)
            {
                var item = EqCircularPointList[i];
                var eqCircPoint = new Rectangle(item.Location, new Size(item.Diameter, item.Diameter));
                if (item.Location.X <= e.X && item.Location.X + item.Diameter >= e.X)
                {
                    if (item.Location.Y <= e.Y && item.Location.Y + item.Diameter >= e.Y)
                    {
                        // SizeAll over any centre handle and SizeWE over a side handle of the
                        // selected band; each check skips when the other drag cursor is already
                        // shown.
                        if (Cursor != Cursors.SizeWE && item.Ismidnumber == 0)
                            Cursor = Cursors.SizeAll;
                        else if (Cursor != Cursors.SizeAll && item.Band == GdCurrentEqIndex && IsShowSubCtrlPoint)
                            Cursor = Cursors.SizeWE;
                        inCtrlPoint = true;
                        break;
                    }
                }
            }
            if (!inCtrlPoint && !_mouseIsDown)
                Cursor = Cursors.Default;

            #region Move Drag

            if (e.Button == MouseButtons.Left && IsDrawingPoint)
            {
                // Masking keeps the tick count non-negative after Environment.TickCount wraps.
                // Example: last handled at 1000, a move at 1015 is dropped and one at 1021 is
                // handled.
                var elapsed = (Environment.TickCount & int.MaxValue) - TickCount;
                if (elapsed < 20) //20 millisecond response
                    return;
                TickCount = Environment.TickCount & int.MaxValue;

                OnLeftMouseMove(e);
            }
            #endregion
        }

        /// <summary>
        /// Hover handling is turned off along with the rest of mouse input when SegmentNumber is 0.
        /// </summary>
        protected override void OnMouseHover(EventArgs e)
        {
            if (SegmentNumber == 0)
                return;
            base.OnMouseHover(e);
        }

        /// <summary>
        /// Grabs the handle under the pointer, then makes the band of the first centre handle hit
        /// the selected one (entry 9 gives band 3). That assignment runs a second selection-only
        /// hit test on the handle's own corner.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (Win32.LockControl || !Win32.IsAdmin)
                return;
            if (SegmentNumber == 0)
                return;
            if (e.Button == MouseButtons.Left)
            {
                _mouseIsDown = true;
                //根据当前点击的位置鉴别当前的调节范围
                UpdateCurrentMidEqAndMouseEq(new Point(e.Location.X, e.Location.Y), false);
            }
            base.OnMouseDown(e);
 
            for (var i = 0; i < EqCircularPointList.Count(); i++)
            {
                var item = EqCircularPointList[i];
                if (item.Location.X <= e.X && item.Location.X + item.Diameter >= e.X)
                {
                    if (item.Location.Y <= e.Y && item.Location.Y + item.Diameter >= e.Y)
                    {
                        if (item.Ismidnumber == 0)
                        {
                            GdCurrentEqIndex = i / 3;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Ends any drag and releases the shared flag; unlike the other handlers it skips the lock
        /// and admin checks.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            if (SegmentNumber == 0)
                return;
            IsDrawingPoint = false;
            UFlowLayoutPanel.IsDrawingPoint = IsDrawingPoint;
            _mouseIsDown = false;
            base.OnMouseUp(e);
        }
        #endregion

        /// <summary>
        /// Mutable reference type, so builders and MergeEqLines can edit points in place inside the
        /// ArrayLists.
        /// </summary>
        private class EqLinePoint
        {
            public readonly int PtSize = 4;
            public long X;
            public long Y;

            public EqLinePoint(long x, long y)
            {
                X = x;
                Y = y;
            }

            public EqLinePoint()
            {
                X = 0;
                Y = 0;
            }

            /// <summary>
            /// Inclusive square of PtSize on each side: a point at (100, 50) accepts x 96..104 and
            /// y 46..54.
            /// </summary>
            public bool Within(long x, long y)
            {
                if (x >= X - PtSize && y >= Y - PtSize && x <= X + PtSize && y <= Y + PtSize)
                    return true;
                return false;
            }
        }

        /// <summary>
        /// One handle: its band, its role in Ismidnumber (0 centre, -1 left, +1 right), the
        /// top-left corner of its box and the colour for that role.
        /// </summary>
        public class EqCircularPointS
        {
            public int Band;
            public int Diameter;
            public int Ismidnumber;
            public Point Location;
            public Color MainCtrlColor;
            public Color SubCtrlColor;

            public void SetMainCtrlPoint(int tdiameter, Color tmainCtrlColor, int tband, int tismidnumber, Point tpoint)
            {
                Diameter = tdiameter;
                MainCtrlColor = tmainCtrlColor;
                Band = tband;
                Ismidnumber = tismidnumber;
                Location = tpoint;
            }

            /// <summary>
            /// Same as SetMainCtrlPoint except that it fills SubCtrlColor, which
            /// DrawEqCircularPoint uses for non-centre handles.
            /// </summary>
            public void SetSubCtrlPoint(int tdiameter, Color tsubCtrlColor, int tband, int tismidnumber, Point tpoint)
            {
                Diameter = tdiameter;
                SubCtrlColor = tsubCtrlColor;
                Band = tband;
                Ismidnumber = tismidnumber;
                Location = tpoint;
            }
        }

        /// <summary>
        /// Parameter kinds numbered from 1, EqFrequency 1 through EqType 5.
        /// </summary>
        private enum EqPar
        {
            EqFrequency = 1,
            EqGain,
            EqQ,
            EqBypass,
            EqType
        }
    }
}
