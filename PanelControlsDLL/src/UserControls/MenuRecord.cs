/*
 * One 35-pixel row of a menu list, with a serial number, a menu name and two image labels used as
 * edit and delete buttons. Rows coordinate through static events. A click selects the row and
 * broadcasts its Rowindex so every other row deselects itself. PanelSetting's delete event shifts
 * the rows below a deleted index up by one, and its edit event renames the row whose index
 * matches. The owner calls Init to set the index and name, and must assign EditControl and
 * DelControl before those labels are clicked, because ctr_Click invokes them directly.
 */
using PanelControlsDLL.CustomClass;
using PanelControlsDLL.Forms;
using PanelControlsDLL.Properties;
using System;
using System.Windows.Forms;

namespace PanelControlsDLL.UserControls
{
    /// <summary>
    /// 菜单行
    /// </summary>
    public partial class MenuRecord : UserControl
    {
        /// <summary>
        /// Raised with this row as sender when the edit label is clicked.
        /// </summary>
        public EventHandler EditControl;

        public EventHandler DelControl;

        /// <summary>
        /// 是否已被选择
        /// </summary>
        public bool IsSelected = false;

        /// <summary>
        /// rowindex该record所在的row行
        /// </summary>
        public int Rowindex = 0;

        /// <summary>
        /// Static and shared by all rows; the sender is the Rowindex of the row just selected.
        /// </summary>
        public static EventHandler EventHandler_CancelSelect;

        public MenuRecord()
        {
            InitializeComponent();
            InitEventHande();
            ChangeLanguage(InterfaceFunc.type);
            // Alpha 18 makes the one-pixel separator at y=34 translucent, replacing the opaque
            // colour set by the designer.
            this.pictureBox1.BackColor = System.Drawing.Color.FromArgb(18, 0, 0, 4);
        }

        /// <summary>
        /// Only rows whose index differs are reset. If row 3 is clicked and broadcasts 3, rows 1, 2
        /// and 4 lose their selection and return to #a4a8b3, while row 3 keeps its blue.
        /// </summary>
        public void CancelSelect(int rowindex)
        {
            if (rowindex != this.Rowindex)
            {
                this.IsSelected = false;
                this.BackColor = System.Drawing.ColorTranslator.FromHtml("#a4a8b3");
            }
        }

        /// <summary>
        /// 事件监听
        /// </summary>
        private void InitEventHande()
        {
            this.MouseEnter += new EventHandler(ctr_MouseEnter);
            this.MouseLeave += new EventHandler(ctr_MouseLeave);
            this.Click += new EventHandler(ctr_Click);
            // Clicks and hover on the child labels do not reach the UserControl's own events, so
            // each child is wired to the same handlers.
            foreach (var o in this.Controls)
            {
                var ctr = o as Control;

                ctr.MouseLeave += ctr_MouseLeave;
                ctr.MouseEnter += ctr_MouseEnter;
                ctr.Click += ctr_Click;
            }


            InterfaceFunc.EventHandler_ChangeLanguage += EventHandler_ChangeLanguage;
            EventHandler_CancelSelect += CancelSelect;
            PanelSetting.EventHandler_DeleteMenurecord += EventHandler_DeleRecord;
            PanelSetting.EventHandler_EditMenurecord += EventHandler_EditMenurecord;
        }

        /// <summary>
        /// 处理修改后的记录行的名字数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EventHandler_EditMenurecord(object sender, EventArgs e)
        {
            // The sender is expected to be {rowindex, newName}; a non-numeric args[0] makes
            // Convert.ToInt32 throw FormatException.
            var args = sender as string[];
            if (args != null && args.Length > 1)
            {
                if (this.Rowindex == Convert.ToInt32(args[0]))
                {
                    this.lbl_menuname.Text = args[1];
                }
            }
        }

        /// <summary>
        /// 删除记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EventHandler_DeleRecord(object sender, EventArgs e)
        {
            // Rows after the deleted index close the gap. If index 2 is deleted, row 3 becomes 2,
            // moves up 35 pixels (one row height) and shows "2". Rows at or before index 2 are
            // unchanged.
            if (sender == null) return;
            int rowindex = (int)sender;
            if (Rowindex > rowindex)
            {
                this.Rowindex--;
                this.Top -= 35;
                this.lbl_serial.Text = this.Rowindex.ToString();
            }
        }

        /// <summary>
        /// 取消当前行背景色
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CancelSelect(object sender, EventArgs e)
        {
            CancelSelect((int)sender);
        }

        /// <summary>
        /// Top is not set here. The serial label shows the index exactly as passed.
        /// </summary>
        public void Init(int rowindex, string menuname)
        {
            this.lbl_menuname.Text = menuname;
            this.Rowindex = rowindex;
            this.lbl_serial.Text = rowindex.ToString();
        }

        /// <summary>
        /// 转换语言
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EventHandler_ChangeLanguage(object sender, EventArgs e)
        {
            int type = (int)sender;
            ChangeLanguage(type);
        }

        /// <summary>
        /// 切换语言
        /// </summary>
        /// <param name="index"></param>
        private void ChangeLanguage(int index)
        {
            // The index must be valid for the delete and edit arrays in LanguageConfig.
            btn_del.Text = LanguageConfig.delete[index];
            btn_edit.Text = LanguageConfig.edit[index];
        }
        /// <summary>
        /// 设置成已选择状态，设置背景色
        /// </summary>
        public void IsSelectedRecord()
        {
            IsSelected = true;
            this.BackColor = System.Drawing.ColorTranslator.FromHtml("#2b6bd1");
        }

        /// <summary>
        /// 菜单record的点击处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ctr_Click(object sender, EventArgs e)
        {
            // Selection is set before the broadcast at the end. CancelSelect skips this row's own
            // index, so its highlight survives.
            IsSelected = true;
            this.BackColor = System.Drawing.ColorTranslator.FromHtml("#2b6bd1");
            Control control = sender as Control;
            // Children are told apart by Name. Clicks on the background, the serial or the name
            // only select the row.
            if (control.Name.Equals(btn_edit.Name))
            {
                EditControl.Invoke(this, null);
            }
            else if (control.Name.Equals(btn_del.Name))
            {
                DelControl.Invoke(this, null);
            }
            EventHandler_CancelSelect.Invoke(this.Rowindex, null);
        }

        /// <summary>
        /// 菜单record的鼠标进入处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ctr_MouseEnter(object sender, EventArgs e)
        {
            Control control = sender as Control;

            // The hovered edit or delete label switches to its highlighted image and the hand
            // cursor.
            if (control.Name.Equals(btn_edit.Name))
            {
                btn_edit.Image = Resources.baocun4;
                this.Cursor = Cursors.Hand;
            }
            else if (control.Name.Equals(btn_del.Name))
            {
                btn_del.Image = Resources.baocun4;
                this.Cursor = Cursors.Hand;
            }

            lbl_serial.ForeColor = System.Drawing.Color.White;
            lbl_menuname.ForeColor = System.Drawing.Color.White;
            // A selected row keeps its #2b6bd1 instead of the hover colour.
            if (!IsSelected)
                this.BackColor = System.Drawing.ColorTranslator.FromHtml("#4a84c2");
        }

        /// <summary>
        /// 菜单record的鼠标离开处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ctr_MouseLeave(object sender, EventArgs e)
        {
            Control control = sender as Control;
            // Moving between child controls raises leave on one and enter on the next, so colours
            // are reset here and then reapplied.
            if (control.Name.Equals(btn_edit.Name))
            {
                btn_edit.Image = Resources.baocun3;
                this.Cursor = Cursors.Default;
            }
            else if(control.Name.Equals(btn_del.Name))
            {
                btn_del.Image = Resources.baocun3;
                this.Cursor = Cursors.Default;
            }
            lbl_serial.ForeColor = System.Drawing.Color.Black;
            lbl_menuname.ForeColor = System.Drawing.Color.Black;
            if (!IsSelected)
                this.BackColor = System.Drawing.ColorTranslator.FromHtml("#a4a8b3");
        }
    }
}
