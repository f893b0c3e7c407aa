/*
 * Provides a base user control for views. It paints an optional title bar over a gradient content
 * area, a border, and an outline for the selected or current state. It also offers Copy and Paste
 * through a right-click menu. Init attaches one MouseDown handler to the control and to every
 * descendant, so a click anywhere sets IsSelected and IsCurrent. Those setters act only when
 * CanSelected or CanCurrent is true; they then repaint and raise SelectedChanged or
 * CurrentChanged. Title and SubTitle combine into the drawn heading, and most appearance setters
 * invalidate so that OnPaint redraws.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Ixdenex.app.Lib;
using Ixdenex.app.Lib.Extension;
using Ixdenex.app.Properties;
using Ixdenex.app.Service;
using Ixdenex.bas.Manager;
using Ixdenex.bas.NetData;
using Ixdenex.gui;
using Ixdenex.gui.Lib;
using Ixdenex.gui.UserControls;

namespace Ixdenex.app.View.SimpleView
{
    [ToolboxItem(false)]
    public class BaseView : UserControl, ISelectedable, IPasteable, ICurrentView, IDragDrop
    {
        #region 成员变量
        /// <summary>
        /// Area of the close image inside the title bar, recomputed at the start of every OnPaint
        /// from the current width and title height.
        /// </summary>
        private Rectangle _closeRec;
        public float Ratio { get; set; } = 1f;
        public EViewType InOrOut = EViewType.In;
        public Size ParnetPanelSize = new Size(0, 0);
        public bool CanCopy = true;
        /// <summary>
        /// Heading text actually drawn: Title alone, or Title followed by " -" and SubTitle; both
        /// the Title and SubTitle setters rebuild it.
        /// </summary>
        private string _viewtitle = string.Empty;
        private string _title = string.Empty;
        private string _subtitle = string.Empty;
        /// <summary>
        /// Source for SubTitle; once assigned, each PropertyChanged copies its Value into SubTitle.
        /// </summary>
        private NotifyValue<string> _subTitleValue = null;  
        /// <summary>
        /// Title bar height in pixels; it also sizes the close image rectangle and marks where the
        /// gradient content fill starts.
        /// </summary>
        private int _titleHeight = 17;
        public bool Colsebox = false; 
        private readonly bool _isOnCloseBox = false;                //是否鼠标已经移动到Colse按钮上
        /// <summary>
        /// Fills the title bar strip; TitleBackColor reads and writes its Color.
        /// </summary>
        private readonly SolidBrush _titleBrush = new SolidBrush(Color.FromArgb(33, 33, 33));
        private bool _isShowTitle = false;
        private int _borderRadius = 0;
        /// <summary>
        /// Border pen; BorderWidth and BorderColor read and write its Width and Color, and a width
        /// of 0 turns the border off in DrawBorder.
        /// </summary>
        private readonly Pen _borderPen = new Pen(Color.FromArgb(11, 11, 11));
        private bool _isSelected = false;
        private bool _isCurrent = false;
        private bool _isShowCurrent = true;
        private bool _isAllowDrop = false;
        /// <summary>
        /// Re-raised by OnPanelMouseDown with this view as the sender.
        /// </summary>
        public event System.Windows.Forms.MouseEventHandler PanelMouseDown;
        public event System.Windows.Forms.DragEventHandler PanelDragEnter;
        public event System.Windows.Forms.DragEventHandler PanelDragDrop;
        /// <summary>
        /// Holds the Copy and Paste items, looked up by their Name keys in SetRightMenuText; it
        /// becomes the ContextMenuStrip on a right click when CanCopy is true.
        /// </summary>
        protected ContextMenuStrip RightMenu = new ContextMenuStrip();
        public event EventHandler CurrentChanged;
        public event SelectedChangedEventHandler SelectedChanged;
        /// <summary>
        /// Close box images; DrawTitle skips drawing when the chosen one is null.
        /// </summary>
        private Image close_hot = ResourceHelper.Close_hot;
        private Image newclose = ResourceHelper.Newclose;

        #endregion
        #region 属性
        public int GroupId { get; set; } = 0;
       
        #endregion
        #region 构造方法及控件初始化
        /// <summary>
        /// Builds the control and menu, then gives the menu and every existing child control the
        /// global font.
        /// </summary>
        public BaseView()
        {
            InitializeComponent();
            this.RightMenu.Font = DevManager.GlobalFont;
            this.ChangeFontSize(this.Controls);
        }
        /// <summary>
        /// Same set-up as the default constructor, then records the view type and whether a close
        /// box is drawn.
        /// </summary>
        public BaseView(EViewType inOrOut, bool closebox)
        {
            InitializeComponent();
            this.RightMenu.Font = DevManager.GlobalFont;
            this.ChangeFontSize(this.Controls);
            this.InOrOut = inOrOut;
            this.Colsebox = closebox;
        }

        /// <summary>
        /// Enables transparent back colour support, sets the global font and a light fore colour,
        /// adds the named Copy and Paste menu items, and turns on double buffering.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // BaseView
            // 
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.Font = DevManager.GlobalFont;
            this.ForeColor = Color.FromArgb(204, 204, 204);
            this.Name = "BaseView";
            RightMenu.Items.Add(new UToolStripMenuItem(Resources.MouseMeun_Copy, null, Copy_Click) { Name = "Copy" });
            RightMenu.Items.Add(new UToolStripMenuItem(Resources.MouseMeun_Paste, null, Paste_Click) { Name = "Paste" });
            ResumeLayout(false);
            EnableDoubleBuffering();
            DoubleBuffered = true;
        }

        /// <summary>
        /// Walks the whole control tree recursively, giving each control a new Font built only from
        /// the global font's family and size, so any style such as bold becomes regular.
        /// </summary>
        private void ChangeFontSize(Control.ControlCollection parent)
        {
            foreach (Control control in parent)
            {
                control.Font = new Font(DevManager.GlobalFont.FontFamily, DevManager.GlobalFont.Size);
                if (control.HasChildren)
                {
                    this.ChangeFontSize(control.Controls);
                }
            }
        }

        /// <summary>
        /// Stores the view type and reapplies the global font to all child controls; derived views
        /// can override this.
        /// </summary>
        public virtual void SetView(EViewType inOrOut)
        {
            InOrOut = inOrOut;
            this.ChangeFontSize(this.Controls);
        }
        public void ChangeFontSize()
        {
            this.ChangeFontSize(this.Controls);
        }
        /// <summary>
        /// 重新给View布局
        /// </summary>
        public virtual void RelayoutView()
        {

        }
        /// <summary>
        /// 开启双重缓存
        /// </summary>
        private void EnableDoubleBuffering()
        {
            //开启双缓冲
            this.SetStyle(
              System.Windows.Forms.ControlStyles.UserPaint |
              System.Windows.Forms.ControlStyles.AllPaintingInWmPaint |
              System.Windows.Forms.ControlStyles.DoubleBuffer,
              true);
            //刷新一遍双缓冲
            this.UpdateStyles();
        }
        public virtual void ViewDispose()
        {

        }

        #endregion

        /// <summary>
        /// Text maps onto Title, so setting Text also rebuilds the heading and repaints.
        /// </summary>
        public override string Text { get => this.Title; set => this.Title = value; }
        #region 属性
        /// <summary>
        /// Example: with Title "Input" and SubTitle "A" the heading is "Input -A"; with an empty
        /// SubTitle it is just "Input".
        /// </summary>
        public string Title
        {
            get => _title;
            set
            {
                _title = value;
                if (!(_subtitle == string.Empty || _subtitle == ""))
                    _viewtitle = _title + " -" + _subtitle;
                else
                    _viewtitle = _title;
                this.Invalidate();
            }
        }
        /// <summary>
        /// Null is handled like empty here: the heading falls back to Title alone.
        /// </summary>
        public string SubTitle
        {
            get => _subtitle;
            set
            {
                _subtitle = value;
                if (!(_subtitle == string.Empty || _subtitle == "" || _subtitle == null))
                    _viewtitle = _title + " -" + _subtitle;
                else
                    _viewtitle = _title;
                this.Invalidate();
            }
        }
        /// <summary>
        /// Detaching before attaching means that assigning the same object twice leaves one
        /// subscription; the current Value is then copied into SubTitle at once.
        /// </summary>
        public NotifyValue<string> SubTitleValue
        {
            get => _subTitleValue;
            set
            {
               
                _subTitleValue = value;
                SubTitleValue.PropertyChanged -= SubTitleValue_PropertyChanged;
                SubTitleValue.PropertyChanged += SubTitleValue_PropertyChanged;
                updateSub();
            }
        }

        private void SubTitleValue_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            updateSub();
        }

        /// <summary>
        /// Goes through the SubTitle setter, so the heading is rebuilt and the control repaints.
        /// </summary>
        private void updateSub()
        {
            SubTitle = SubTitleValue.Value;
        }

        public bool IsShowColseBox
        {
            get => Colsebox;
            set
            {
                Colsebox = value;
                this.Invalidate();
            }
        }

        public bool IsShowTitle
        {
            get => _isShowTitle;
            set
            {
                _isShowTitle = value;
                this.Invalidate();
            }
        }
        /// <summary>
        /// Negative values are ignored and the old height is kept.
        /// </summary>
        public int TitleHeight
        {
            get => _titleHeight;
            set
            {
                if (value >= 0)
                {
                    _titleHeight = value;
                    this.Invalidate();
                }
            }
        }

        public Color TitleBackColor
        {
            get => _titleBrush.Color;
            set
            {
                _titleBrush.Color = value;
                this.Invalidate();
            }
        }
        public float BorderWidth
        {
            get => _borderPen.Width;
            set
            {
                _borderPen.Width = value;
                this.Invalidate();
            }
        }
        public Color BorderColor
        {
            get => _borderPen.Color;
            set
            {
                _borderPen.Color = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// Negative values are ignored; 0 makes GetRect use a plain rectangle, and values above 0
        /// make it use a rounded path.
        /// </summary>
        public int BorderRadius
        {
            get => _borderRadius;
            set
            {
                if (value >= 0)
                {
                    _borderRadius = value;
                    this.Invalidate();
                }
            }
        }

        #endregion
        #region 选择状态处理

        /// <summary>
        /// Only controls that exist when this runs get the selection handler, so call it after the
        /// child controls are added.
        /// </summary>
        public virtual void Init()
        {
            this.InitChildMouseDown(this);
        }

        private void InitChildMouseDown(Control control)
        {
            control.MouseDown += OnControlAndChild_MouseDown;
            if (control.Controls.Count > 0)
                foreach (Control item in control.Controls)
                    this.InitChildMouseDown(item);
        }
        /// <summary>
        /// With Ctrl held on a selected view, a left click deselects it and nothing else changes
        /// the selection. Otherwise a left click on a view that is already selected sets it to
        /// false and then to true, so SelectedChanged fires twice; any other click simply selects.
        /// A right click also attaches the menu when CanCopy is true. The view becomes current
        /// whenever CanCurrent is true, even if CanSelected is false.
        /// </summary>
        public virtual void OnControlAndChild_MouseDown(object sender, MouseEventArgs e)
        {
            if (CanSelected)
            {
                if ((Control.ModifierKeys & Keys.Control) == Keys.Control && this.IsSelected)
                {
                    if (e.Button == MouseButtons.Left)
                        IsSelected = false;
                }
                else
                {
                    if (e.Button == MouseButtons.Left && this.IsSelected)
                        this.IsSelected = false;
                    IsSelected = true;
                }
                if (e.Button == MouseButtons.Right && CanCopy)
                    this.ContextMenuStrip = this.RightMenu;
            }
            if (this.CanCurrent)
                this.IsCurrent = true;
        }

        public virtual void ChangeLanguage()
        {
            Multilanguage.ChangeLanguage(this);
        }
        #endregion
        #region 右键菜单

        /// <summary>
        /// Reloads the menu captions from resources by item name, and skips any item that is no
        /// longer in the menu.
        /// </summary>
        public void SetRightMenuText()
        {
            if (this.RightMenu.Items["Copy"] != null)
                this.RightMenu.Items["Copy"].Text = Resources.MouseMeun_Copy;
            if (this.RightMenu.Items["Paste"] != null)
                this.RightMenu.Items["Paste"].Text = Resources.MouseMeun_Paste;
        }

        #endregion
        #region 绘制Winodw窗口及其周边标题等

        /// <summary>
        /// Title and content fill are drawn first, then the border and selection outline on top of
        /// them, and base.OnPaint last. Example for the close box: Width 200 and title height 17
        /// give x=186, y=1, 13 wide and 15 high.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            this._closeRec = new Rectangle(this.Width - _titleHeight + 3, 1, this._titleHeight - 4, this._titleHeight - 2);
            DrawTitle(e.Graphics);
            DrawBorder(e.Graphics);
            DrawSelectedStatus(e.Graphics);
            base.OnPaint(e);
        }

        /// <summary>
        /// Draws nothing unless IsShowTitle is true. The gradient brush is defined over the title
        /// strip, but it fills the area below it, from TitleHeight down to the bottom.
        /// </summary>
        private void DrawTitle(Graphics g)
        {
            if (_isShowTitle)
            {
                Rectangle rec = new Rectangle(new Point(0, 0), new Size(this.Width, _titleHeight));
                g.FillRectangle(_titleBrush, rec);
                Color color1 = Color.FromArgb(23, 46, 51);
                Color color2 = Color.FromArgb(23, 41, 66);
                using (LinearGradientBrush _titleRecBrush = new LinearGradientBrush(rec, color1, color2, LinearGradientMode.Horizontal))
                {
                    var contentRec = new Rectangle(0, this._titleHeight, this.Width, this.Height - this._titleHeight);
                    g.FillRectangle(_titleRecBrush, contentRec);
                }
                StringFormat _titleFormat = new StringFormat() { LineAlignment = StringAlignment.Center, Alignment = StringAlignment.Center };
                SizeF size1 = g.MeasureString(_viewtitle, this.Font);
                SizeF size2 = g.MeasureString("...", this.Font);
                // The heading must fit in the width minus 40 pixels; for example, a control 200
                // wide leaves 160.
                int width = this.Width - 40;
                string shownTitle = _viewtitle;
                if (size1.Width > width)
                {
                    // Searches from the longest prefix down for the first one that fits with "..."
                    // added; only the drawn text is shortened, _viewtitle keeps the full title.
                    for (int i = _viewtitle.Length; i > 0; i--)
                    {
                        // Remove(i - 1) keeps the first i-1 characters, so the first try drops one
                        // character and the last tries "..." alone; if even that is too wide, the
                        // full title is drawn.
                        int tempwidth = (int)Math.Ceiling(g.MeasureString(_viewtitle.Remove(i - 1) + "...", this.Font).Width);
                        if (tempwidth <= width)
                        {
                            shownTitle = _viewtitle.Remove(i - 1) + "...";
                            break;
                        }
                    }
                }
                // Centred in the title strip, shifted one pixel down.
                g.DrawString(shownTitle, this.Font, new SolidBrush(this.ForeColor), new Rectangle(new Point(0, 1), new Size(this.Width, _titleHeight)), _titleFormat);
                // The close box is drawn only inside the title branch, so it needs IsShowTitle as
                // well as Colsebox.
                if (Colsebox)
                {
                    if (_isOnCloseBox)
                    {
                        if (close_hot != null)
                            g.DrawImage(close_hot, _closeRec);
                    }
                    else
                    {
                        if (newclose != null)
                            g.DrawImage(newclose, _closeRec);
                    }
                }
            }
        }

        /// <summary>
        /// A pen width of 0 or less skips the border; the path from GetRect is disposed after
        /// drawing.
        /// </summary>
        private void DrawBorder(Graphics g)
        {
            if (_borderPen.Width > 0)
            {
                using (GraphicsPath p = this.GetRect())
                {
                    g.DrawPath(_borderPen, p);
                }
            }
        }

        /// <summary>
        /// If the view is both selected and shown as current, two nested rectangles one pixel apart
        /// give a 2-pixel outline; if only one holds, a single outline is drawn. Sizes are reduced
        /// because DrawRectangle puts the right edge at X+Width: on a 100-wide control, rec1 spans
        /// x 0 to 99 and rec2 spans x 1 to 98.
        /// </summary>
        private void DrawSelectedStatus(Graphics g)
        {
            if (_isSelected && IsShowCurrent && IsCurrent)
            {
                var length = 1;
                var pen = new Pen(Color.FromArgb(2, 232, 243));
                var rec1 = new Rectangle(new Point(0, 0), new Size(Width - length, Height - length));
                var rec2 = new Rectangle(new Point(1, 1), new Size(Width - 3, Height - 3));
                g.DrawRectangle(pen, rec1);
                pen.Color = Color.FromArgb(2, 232, 243);
                g.DrawRectangle(pen, rec2);
                pen.Dispose();
            }
            else if (_isSelected || (IsShowCurrent && IsCurrent))
            {
                var length = 1;
                var penColor = _isSelected ? Color.FromArgb(2, 232, 243) : Color.FromArgb(2, 232, 243);
                var pen = new Pen(penColor, length);
                var rec1 = new Rectangle(new Point(length / 2, length / 2), new Size(Width - length, Height - length));
                g.DrawRectangle(pen, rec1);
                pen.Dispose();
            }
        }
        /// <summary>
        /// Shrinks the path by the pen width so that the right and bottom edges stay inside the
        /// control; for example, width 2 on a 100×50 control gives 98×48. The caller owns and
        /// disposes the returned path.
        /// </summary>
        private GraphicsPath GetRect()
        {
            var rec =
                new Rectangle(new Point(),
                    new Size(this.Width - (int)_borderPen.Width, this.Height - (int)_borderPen.Width));
            GraphicsPath gp = new GraphicsPath();
            if (_borderRadius > 0)
                gp = DrawHelper.GetRoundedRectPath(rec, _borderRadius);
            else
                gp.AddRectangle(rec);
            return gp;
        }

        #endregion

        #region 选择框状态切换 鼠标点击窗口周边

        public bool CanSelected { get; set; }

        /// <summary>
        /// Ignored when CanSelected is false or the value does not change. The event arguments
        /// record whether Ctrl or Shift was held at that moment, so handlers can tell a
        /// multi-select from a single one.
        /// </summary>
        public bool IsSelected
        {
            get => this._isSelected;
            set
            {
                if (value != _isSelected && CanSelected)
                {
                    _isSelected = value;
                    this.Invalidate();
                    if (SelectedChanged != null)
                    {
                        bool isMultSelected = (Control.ModifierKeys & Keys.Control) == Keys.Control || (Control.ModifierKeys & Keys.Shift) == Keys.Shift;
                        this.SelectedChanged(this, new SelectedChangedEventArgs(isMultSelected));
                    }
                }
            }
        }
        #endregion

        #region 复制粘贴
        public virtual IViewData ViewData { get; set; }
        protected void ResetViewData(EViewType inOrOut)
        {
            if (this.ViewData != null)
                this.ViewData.Reset(inOrOut);
        }
        /// <summary>
        /// A new list on every access, holding only ViewData, which may be null.
        /// </summary>
        public virtual List<IViewData> CopyViewDataList => new List<IViewData> { this.ViewData };

        /// <summary>
        /// Returns true as soon as any non-null clipboard item accepts any entry of
        /// CopyViewDataList. Returns false when either list is empty or the clipboard holds fewer
        /// items than CopyViewDataList.
        /// </summary>
        public bool CanPaste(List<IViewData> clipboardDataList)
        {
            if (clipboardDataList.Count > 0 && CopyViewDataList.Count > 0)
                if (clipboardDataList.Count >= CopyViewDataList.Count)
                    for (int j = 0; j < CopyViewDataList.Count; j++)
                    {
                        for (int i = 0; i < clipboardDataList.Count; i++)
                        {
                            if (clipboardDataList[i] != null && clipboardDataList[i].CanPaste(CopyViewDataList[j]))
                                return true;

                        }
                        for (int i = 0; i < clipboardDataList.Count; i++)
                            for (int k = 0; k < CopyViewDataList.Count; k++)
                            {
                                if (clipboardDataList[i] != null && clipboardDataList[i].CanPaste(CopyViewDataList[k]))
                                    return true;
                            }
                    }
            return false;
        }

        /// <summary>
        /// Same guards as CanPaste. For each target, each clipboard item that accepts it is pasted
        /// into it; when an item does not accept it, every accepting clipboard and target pair is
        /// pasted instead. Example: one target and clipboard [A, B] where only B accepts it: A
        /// fails, so the scan pastes B, and then B is pasted again directly.
        /// </summary>
        public void Paste(List<IViewData> clipboardDataList)
        {
            if (clipboardDataList.Count > 0 && CopyViewDataList.Count > 0)
                if (clipboardDataList.Count >= CopyViewDataList.Count)
                    for (int j = 0; j < CopyViewDataList.Count; j++)
                    {
                        for (int i = 0; i < clipboardDataList.Count; i++)
                        {
                            if (clipboardDataList[i] != null && clipboardDataList[i].CanPaste(CopyViewDataList[j]))
                                CopyViewDataList[j].Paste(clipboardDataList[i]);
                            else
                            {
                                for (int i1 = 0; i1 < clipboardDataList.Count; i1++)
                                    for (int j1 = 0; j1 < CopyViewDataList.Count; j1++)
                                    {
                                        if (clipboardDataList[i1] != null && clipboardDataList[i1].CanPaste(CopyViewDataList[j1]))
                                            CopyViewDataList[j1].Paste(clipboardDataList[i1]);
                                    }
                            }
                        }
                    }
        }
        #endregion
        #region 当前选中的边框显示

        /// <summary>
        /// Controls whether the current state is outlined; repaints only when the value changes.
        /// </summary>
        public bool IsShowCurrent
        {
            get => _isShowCurrent;
            set
            {
                if (!(_isShowCurrent == value))
                {
                    _isShowCurrent = value;
                    this.Invalidate();
                }
            }
        }
        public bool CanCurrent { get; set; }

        /// <summary>
        /// Ignored when CanCurrent is false or the value does not change; otherwise repaints and
        /// raises CurrentChanged.
        /// </summary>
        public bool IsCurrent
        {
            get => _isCurrent;
            set
            {
                if (_isCurrent != value && CanCurrent)
                {
                    _isCurrent = value;
                    this.Invalidate();
                    if (this.CurrentChanged != null)
                        this.CurrentChanged(this, EventArgs.Empty);
                }
            }
        }
       

        #endregion

        

        #region Panel处理

        /// <summary>
        /// Passes the event on with this view in place of the original sender.
        /// </summary>
        private void OnPanelMouseDown(object sender, MouseEventArgs e)
        {
            if (this.PanelMouseDown != null)
                this.PanelMouseDown(this, e);
        }

        private void OnPanelDragEnter(object sender, DragEventArgs e)
        {
            if (this.PanelDragEnter != null)
                this.PanelDragEnter(this, e);
        }

        private void OnPanelDragDrop(object sender, DragEventArgs e)
        {
            if (this.PanelDragDrop != null)
                this.PanelDragDrop(this, e);
        }

        /// <summary>
        /// Writes through to AllowDrop only when the value changes.
        /// </summary>
        public bool IsAllowDrop
        {
            get => _isAllowDrop;
            set
            {
                if (!(_isAllowDrop == value))
                {
                    _isAllowDrop = value;
                    this.AllowDrop = value;
                }
            }
        }

        #endregion

        #region 字符串转换，主要为复制处理

        public string ViewDataString { get; set; }

        #endregion

        /// <summary>
        /// Static handler that has no reference to this view; ClipboardOperate.Copy is called
        /// without arguments.
        /// </summary>
        private static void Copy_Click(object sender, EventArgs e)
        {
            ClipboardOperate.Copy();

        }

        private static void Paste_Click(object sender, EventArgs e)
        {
            ClipboardOperate.Paste();
        }
    }
}
