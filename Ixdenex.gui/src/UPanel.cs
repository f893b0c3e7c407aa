/*
 * Paints a control that can also host child controls, in one of two modes picked by the
 * SelectedSetting field. In selection mode, OnPaint draws CloseImage with the OpenImage marker and
 * a grey title, or only BackgroundImage when one is set; otherwise painting is left to the base
 * class. DrawBorder then runs on every paint and draws one of three things: a fixed two-tone
 * frame, the SelectImage with a highlighted title when Selected in selection mode, or four edges
 * using one pen recoloured per edge. Most property setters repaint only on an actual change, and
 * disabling the control clears IsOpenSign.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Collections.Generic;
using System;
using System.ComponentModel;
using System.Windows.Forms.Design;


namespace Ixdenex.gui.UserControls
{
    /// <summary>
    /// ParentControlDesigner lets the forms designer drop child controls onto this control.
    /// </summary>
    [Designer(typeof(ParentControlDesigner))]
    public class UPanel : Control
    {

        /// <summary>
        /// Builds a closed outline with four quarter arcs, each in a square of side 2 ×
        /// cornerRadius tucked into its corner. Starting from the top-left arc at 180°, the arcs go
        /// clockwise, and GraphicsPath joins each segment's end to the next one's start. For
        /// cornerRadius 5 on a 100×40 rectangle at the origin, the arc squares sit at (0,0),
        /// (90,0), (90,30) and (0,30). The caller receives the new path and is responsible for
        /// disposing it.
        /// </summary>
        private GraphicsPath CreateRoundedRectanglePath(Rectangle rect, int cornerRadius)
        {
            GraphicsPath roundedRect = new GraphicsPath();
            roundedRect.AddArc(rect.X, rect.Y, cornerRadius * 2, cornerRadius * 2, 180, 90);
            roundedRect.AddLine(rect.X + cornerRadius, rect.Y, rect.Right - cornerRadius * 2, rect.Y);
            roundedRect.AddArc(rect.X + rect.Width - cornerRadius * 2, rect.Y, cornerRadius * 2, cornerRadius * 2, 270, 90);
            roundedRect.AddLine(rect.Right, rect.Y + cornerRadius * 2, rect.Right, rect.Y + rect.Height - cornerRadius * 2);
            roundedRect.AddArc(rect.X + rect.Width - cornerRadius * 2, rect.Y + rect.Height - cornerRadius * 2, cornerRadius * 2, cornerRadius * 2, 0, 90);
            roundedRect.AddLine(rect.Right - cornerRadius * 2, rect.Bottom, rect.X + cornerRadius * 2, rect.Bottom);
            roundedRect.AddArc(rect.X, rect.Bottom - cornerRadius * 2, cornerRadius * 2, cornerRadius * 2, 90, 90);
            roundedRect.AddLine(rect.X, rect.Bottom - cornerRadius * 2, rect.X, rect.Y + cornerRadius * 2);
            roundedRect.CloseFigure();
            return roundedRect;
        }

        /// <summary>
        /// In selection mode without a BackgroundImage, this is stretched over the whole client
        /// area. None of the image setters invalidates, so a new image appears only at the next
        /// repaint.
        /// </summary>
        Image _closeImage = null;
        public Image CloseImage
        {
            get { return _closeImage; }
            set { _closeImage = value; }
        }
        /// <summary>
        /// Drawn over CloseImage only while IsOpenSign is true.
        /// </summary>
        Image _openImage = null;
        public Image OpenImage
        {
            get { return _openImage; }
            set { _openImage = value; }
        }
        /// <summary>
        /// Drawn by DrawBorder over the whole client area when Selected in selection mode, after
        /// OnPaint's own drawing and so on top of it.
        /// </summary>
        Image _selectImage = null;
        public Image SelectImage
        {
            get { return _selectImage; }
            set { _selectImage = value; }

        }
        /// <summary>
        /// 是否绘制3D边框，默认为false
        /// </summary>
        public bool IsDisplay3DBoder
        {
            // When true, DrawBorder draws only the fixed two-colour frame and skips both the
            // selection overlay and the coloured edges.
            get; set;
        }
        /// <summary>
        /// The lighter colour is used for the top and left lines and the darker one for the right
        /// and bottom lines of the 3D frame.
        /// </summary>
        private readonly Color _topLeftColor = System.Drawing.Color.FromArgb(189, 200, 211);
        private readonly Color _rightBottom = System.Drawing.Color.FromArgb(109, 117, 125);

        public EViewType InOrOut = EViewType.None;

        /// <summary>
        /// 是否按照选择方式打开，即为打开或选择，默认为false
        /// </summary>
        public bool SelectedSetting = false;


        /// <summary>
        /// Written only through Selected, which repaints only when the value changes.
        /// </summary>
        bool _selected;
        /// <summary>
        /// 是否为选择状态，默认为false
        /// </summary>
        public bool Selected
        {
            get
            {
                return _selected;
            }
            set
            {
                if (_selected != value)
                {
                    _selected = value;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// Cleared by Enabled_Changed whenever the control becomes disabled.
        /// </summary>
        bool _isOpenSign;
        /// <summary>
        /// 在图片选择状态下，是否显示模块已弹出的图标，默认为false
        /// </summary>
        public bool IsOpenSign
        {
            get
            {
                return _isOpenSign;
            }
            set
            {
                if (_isOpenSign != value)
                {
                    _isOpenSign = value;
                    Invalidate();
                }
            }
        }

        Color _unEnabledColor = Color.DimGray;
        /// <summary>
        /// 不可用时的背景色，默认为DimGray
        /// </summary>
        public Color UnEnabledColor
        {
            get { return _unEnabledColor; }
            set { _unEnabledColor = value; }
        }


        private IContainer components = null;

        /// <summary>
        /// Hooked in InitializeComponent. Disabling the control clears IsOpenSign, whose setter
        /// repaints so the open marker disappears.
        /// </summary>
        private void Enabled_Changed(object sender, EventArgs e)
        {
            if (!this.Enabled)
                IsOpenSign = false;

        }

        /// <summary>
        /// In the non-selection branch of DrawBorder, a width of zero or less suppresses all four
        /// edge lines. The right and bottom edges are drawn one unit wider than this value.
        /// </summary>
        float _penWidth = 2;
        /// <summary>
        /// 默认线的宽度为2,
        /// </summary>
        public float PenWidth
        {
            get
            {
                return _penWidth;
            }
            set
            {
                if (_penWidth != value)
                {
                    _penWidth = value;
                    Invalidate();
                }
            }
        }
       
        /// <summary>
        /// All four edge colours start equal; the four-argument constructor then sets them all to
        /// the same single colour.
        /// </summary>
        Color _topcolor = Color.FromArgb(24, 66, 99);
        public Color PenTopColor
        {
            get
            {
                return _topcolor;
            }
            set
            {
                if (_topcolor != value)
                {
                    _topcolor = value;
                    Invalidate();
                }
            }
        }
        Color _leftcolor = Color.FromArgb(24, 66, 99);
        public Color PenLeftColor
        {
            get
            {
                return _leftcolor;
            }
            set
            {
                if (_leftcolor != value)
                {
                    _leftcolor = value;
                    Invalidate();
                }
            }
        }

        Color _rightcolor = Color.FromArgb(24, 66, 99);
        public Color PenRightColor
        {
            get { return _rightcolor; }
            set
            {
                if (_rightcolor != value)
                {
                    _rightcolor = value;
                    Invalidate();
                }
            }
        }
        Color _bottomcolor = Color.FromArgb(24, 66, 99);
        public Color PenBottomColor
        {
            get { return _bottomcolor; }
            set
            {
                if (_bottomcolor != value)
                {
                    _bottomcolor = value;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// The four-argument constructor writes this field directly, so that assignment does not
        /// repaint.
        /// </summary>
        Color _tBackColor = Color.Transparent;
        /// <summary>
        /// TitleBackColor  标题的背景色
        /// </summary>
        public Color TBackColor
        {
            get { return _tBackColor; }
            set
            {
                if (_tBackColor != value)
                {
                    _tBackColor = value;
                    Invalidate();
                }
            }
        }
        string _showText = "";
        /// <summary>
        /// 显示标题
        /// </summary>
        public string ShowText
        {
            get { return _showText; }
            set
            {
                if (_showText != value)
                {
                    _showText = value;
                    Invalidate();
                }
            }
        }
        int _maxWidth = 10;
        /// <summary>
        /// 弹出后最大宽度,最大设置为60
        /// </summary>
        public int MaxWidth
        {
            get { return _maxWidth; }
            // Values above 60 are clamped, so 80 becomes 60, while smaller values, including
            // negative ones, are stored as given.
            set
            {
                if (value > 60)
                    _maxWidth = 60;
                else
                    _maxWidth = value;
            }
        }
        /// <summary>
        /// 绘制边框
        /// </summary>
        private void DrawBorder(Graphics g)
        {
            if (this.IsDisplay3DBoder == true)
            {
                // The top and left lines start at 0 and reach Width or Height. The right and
                // bottom lines sit at Width − 1 and Height − 1, so the whole frame stays inside
                // the client area.
                g.DrawLine(new Pen(_topLeftColor), 0, 0, this.Width, 0);
                g.DrawLine(new Pen(_topLeftColor), 0, 0, 0, this.Height);
                g.DrawLine(new Pen(_rightBottom), this.Width - 1, 0, this.Width - 1, this.Height - 1);
                g.DrawLine(new Pen(_rightBottom), 0, this.Height - 1, this.Width - 1, this.Height - 1);
            }
            else
            {
                // The indexes used below follow GetPoints' order: 0 top-left, 1 top-right, 2
                // bottom-right, 3 bottom-left.
                List<Point> points = GetPoints();

                Pen pen = new Pen(_topcolor, this.PenWidth);
                // Selection mode draws no edge lines at all, only the selected overlay, and
                // nothing when not selected.
                if (SelectedSetting)
                {   //如果是选择模式
                    if (_selected)
                    {  //如果该模块被选中，绘制选中后效果

                        if (SelectImage != null)
                            g.DrawImage(SelectImage, new Rectangle(0, 0, this.Width, this.Height));

                        Font font = this.Font;

                        StringFormat sf = new StringFormat();
                        sf.Alignment = StringAlignment.Center;
                        sf.LineAlignment = StringAlignment.Near;
                        using (Brush backcolor = new SolidBrush(System.Drawing.Color.Black))
                        {
                            // The title goes in a 30-pixel band, centred horizontally and aligned
                            // to the band's top. The band sits near the top at y 5 when the
                            // measured text plus 5 is wider than the control, and at the bottom
                            // otherwise. For example, a width of 80 with text measuring 60 gives
                            // 65, which puts the title in the band starting at Height − 30.
                            int len = (int)g.MeasureString(this.ShowText, font).Width + 5;
                            if (len > Width)
                            {
                                g.DrawString(this.ShowText, font, new SolidBrush(Color.FromArgb(1, 232, 244)),
                                    new Rectangle(0, 5, this.Width, 30), sf);
                            }
                            else
                            {
                                g.DrawString(this.ShowText, font, new SolidBrush(Color.FromArgb(1, 232, 244)),
                                    new Rectangle(0, this.Height - 30, this.Width, 30), sf);
                            }
                        }
                    }
                }
                else
                {     //如果不是选择模式，而是打开模式
                    // The top and left edges use PenWidth.
                    if (this._penWidth > 0)
                    {
                        pen.Color = _topcolor;
                        pen.Width = this.PenWidth;
                        g.DrawLine(pen, points[0], points[1]);

                        pen.Color = _leftcolor;
                        g.DrawLine(pen, points[0], points[3]);

                        // The right and bottom edges lie on x = Width and y = Height, one past the
                        // last pixel, so only the inner half of the centred stroke is visible
                        // there. These two edges are drawn one unit wider.
                        pen.Width += 1;
                        pen.Color = _rightcolor;
                        g.DrawLine(pen, points[1], points[2]);

                        pen.Color = _bottomcolor;
                        g.DrawLine(pen, points[3], points[2]);
                    }
                }
                // The single pen serves both branches and is disposed here once.
                pen.Dispose();
            }
        }
        /// <summary>
        /// 获取矩形四个顶点
        /// </summary>
        /// <returns></returns>
        private List<Point> GetPoints()
        {
            // Corners are listed clockwise from the top-left. The right and bottom coordinates use
            // Width and Height rather than Width − 1 and Height − 1.
            List<Point> ret = new List<Point>();
            ret.Add(new Point(0, 0));
            ret.Add(new Point(this.Width, 0));
            ret.Add(new Point(this.Width, this.Height));
            ret.Add(new Point(0, this.Height));

            return ret;
        }

        /// <summary>
        /// 初始化UPanel，如果不带参数，一般用此方法
        /// </summary>
        public UPanel()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 初始化UPanel，如果带参数，一般用此方法
        /// </summary>
        /// <param name="ttext">标题</param>
        /// <param name="tborderColor">标题边框颜色</param>
        /// <param name="tbackColor">标题背景色</param>
        /// <param name="penwidth">边框宽</param>
        public UPanel(string ttext,Color tborderColor,Color tbackColor,int penwidth)
        {
            InitializeComponent();
            // These assignments go through the properties and repaint on change, while the title
            // background below is written to the field directly.
            PenTopColor = tborderColor;
            PenLeftColor = tborderColor;
            PenRightColor = tborderColor;
            PenBottomColor = tborderColor;
            PenWidth = penwidth;
            _tBackColor = tbackColor;
            ShowText = ttext;
            // Allows 10 per character plus 20, then takes 10 off when the title ends in ")". For
            // example, "abc" gives 50; "ab(c)" gives 70, which the setter clamps to 60, and the
            // final subtraction leaves 50.
            this.MaxWidth = 10 * ShowText.Length + 20;
            if (this.ShowText.EndsWith(")"))
                this.MaxWidth -= 10;
            // This font replaces the inherited one and is the font OnPaint and DrawBorder measure
            // and draw the title with.
            this.Font = new Font("微软雅黑", 9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
              ((byte)(134)));
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            // Selection mode paints everything itself; otherwise base.OnPaint raises the Paint
            // event for subscribers. In both cases DrawBorder runs last, so its overlay and lines
            // sit on top.
            if (this.SelectedSetting)
            {
                if (this.BackgroundImage == null)
                {
                    if (this.CloseImage != null)
                    {
                        // The source rectangle covers the full image, so CloseImage is scaled to
                        // the client size whatever its own size.
                        pe.Graphics.DrawImage(CloseImage, new Rectangle(0, 0, Width, Height),
                     new Rectangle(0, 0, CloseImage.Width, CloseImage.Height), GraphicsUnit.Pixel);
                    }

                    Font font = this.Font;
                    int len = (int)pe.Graphics.MeasureString(ShowText, font).Width + 5;
                    // MaxWidth ends as the smaller of len + 20 and 60. The setter clamps at 60, so
                    // after this assignment the value is always below 70, gains 20 and is clamped
                    // again; for example, len 45 gives 60 and len 30 gives 50.
                    this.MaxWidth = len;
                    if (this.MaxWidth < 70)
                    {
                        this.MaxWidth += 20;
                    }
                    StringFormat sf = new StringFormat();
                    sf.Alignment = StringAlignment.Center;
                    sf.LineAlignment = StringAlignment.Near;

                    // OpenImage is drawn after CloseImage and before the title, so the title text
                    // stays visible over both images.
                    if (IsOpenSign && OpenImage != null)
                        pe.Graphics.DrawImage(OpenImage, new Rectangle(0, 0, this.Width, this.Height));
                    using (Brush backcolor = new SolidBrush(System.Drawing.Color.Black))
                    {
                        // Uses the same placement rule as DrawBorder but in grey. When the control
                        // is Selected, DrawBorder paints SelectImage and a differently coloured
                        // title over this.
                        if (len > this.Width)
                        {
                            pe.Graphics.DrawString(ShowText, font, new SolidBrush(Color.FromArgb(204, 204, 204)),
                                new Rectangle(0, 5, Width, 30), sf);

                        }
                        else
                        {
                            pe.Graphics.DrawString(ShowText, font, new SolidBrush(Color.FromArgb(204, 204, 204)),
                                new Rectangle(0, Height - 30, Width, 30), sf);
                        }
                    }

                }
                else
                {
                    // A BackgroundImage takes precedence over CloseImage, OpenImage and the title
                    // in this branch, and is stretched to the client area.
                    using (Brush brush = new SolidBrush(Color.Transparent))
                    {
                        pe.Graphics.FillRectangle(brush, new Rectangle(0, 0, Width, Height));
                        pe.Graphics.DrawImage(BackgroundImage, new Rectangle(0, 0, Width, Height));
                    }
                }
            }
            else
                base.OnPaint(pe);

            DrawBorder(pe.Graphics);
        }
        /// <summary>
        /// Disposes the component container when one exists, then lets the base control release its
        /// own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// UserPaint with AllPaintingInWmPaint sends all drawing through OnPaint, double buffering
        /// avoids flicker, ResizeRedraw repaints on every resize, and SupportsTransparentBackColor
        /// permits a transparent BackColor. This method also hooks Enabled_Changed.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // UPanel
            // 
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw |
                   ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            UpdateStyles();
            DoubleBuffered = true;
            this.Name = "UPanel";
            this.ResumeLayout(false);
            this.EnabledChanged += new EventHandler(this.Enabled_Changed);

        }

    }

   

}
