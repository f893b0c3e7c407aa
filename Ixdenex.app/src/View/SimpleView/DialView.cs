/*
 * Turns presses on twelve keypad buttons into a phone number of at most 16 characters in the
 * search box, filters the contact table by that number and raises the static TelDialEvent to dial.
 * Each text change runs MyTextChanged, which enforces the length cap, and then
 * txtCode_TextChanged, which rebuilds the grid from ContactView.Mytablel. A number is dialed by
 * the call button, the Enter key or a double-click on a grid row. A DevManager.TelDialed result
 * other than OK shows a failure message.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Ixdenex.app.Forms;
using Ixdenex.app.Properties;
using Ixdenex.bas;
using Ixdenex.bas.Core;
using Ixdenex.bas.Manager;
using Ixdenex.gui;
using Ixdenex.gui.UserControls;
using Win32 = Ixdenex.gui.Lib.Win32;

namespace Ixdenex.app.View.SimpleView
{
    public partial class DialView : BaseView
    {
        /// <summary>
        /// Signature of TelDialEvent handlers; num is the text to dial.
        /// </summary>
        public delegate void TelDial(string num);

        /// <summary>
        /// Keypad buttons in the order 1–9, '*', '0', '#'; it must be filled before RegistEvent
        /// walks it to attach the click and hover handlers.
        /// </summary>
        private readonly List<CheckedButton> _listButton = new List<CheckedButton>();
        /// <summary>
        /// Last text that passed the length check; MyTextChanged puts it back when the box grows
        /// past 16 characters.
        /// </summary>
        private string _param1;
        private readonly string _pattern = "[1-9]";

        public DialView()
        {
            // Order matters: UiInit fills _listButton and RegistEvent iterates it, so swapping
            // them would leave the keypad without handlers.
            InitializeComponent();
            UiInit();
            RegistEvent();
            Resize += DialView_Resize;
        }

        private void DialView_Resize(object sender, EventArgs e)
        {
            // Every size is derived from the grid. Example: a 358x311 view gives a 346x299 grid, a
            // 304-wide box and call button, and a 310x180 keypad table, which are the designer
            // values.
            dataGridView12.Size = new Size(Width - 12, Height - 12);
            myTextBox1.Width = dataGridView12.Width - 42;
            checkedButton13.Width = dataGridView12.Width - 42;
            tableLayoutPanel1.Size = new Size(dataGridView12.Width - 36, dataGridView12.Height - 119);
        }

        /// <summary>
        /// Static, so subscribers receive dial requests from every DialView instance.
        /// </summary>
        public static event TelDial TelDialEvent;

        void UiInit()
        {
            _listButton.AddRange(new[] { checkedButton1, checkedButton2, checkedButton3, checkedButton4, checkedButton5, checkedButton6, checkedButton7, checkedButton8, checkedButton9, checkedButton10, checkedButton11, checkedButton12 });
            dataGridView12.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            myTextBox1.BtnImg = Resources.back_nomal;
            // Only the designer columns exist, so Search fills Contact and Number by position.
            dataGridView12.AutoGenerateColumns = false;
            dataGridView12.Columns[0].HeaderText = Ixdenex.app.Properties.Resources.TEL_Contact;
            dataGridView12.Columns[1].HeaderText = Ixdenex.app.Properties.Resources.TEL_Num;
        }

        private static string EscapeLikeValue(string value)
        {
            // Wraps * % [ ] in brackets so DataTable.Select's LIKE treats them literally, and
            // doubles single quotes so the string literal is not closed early. Example: "12*"
            // becomes "12[*]" and "a'b" becomes "a''b".
            var sb = new System.Text.StringBuilder(value.Length);
            foreach (char c in value)
            {
                if (c == '*' || c == '%' || c == '[' || c == ']')
                    sb.Append('[').Append(c).Append(']');
                else if (c == '\'')
                    sb.Append("''");
                else
                    sb.Append(c);
            }
            return sb.ToString();
        }

        void Search(string codeName)
        {
            DataTable dataTable = new DataTable();
            // Clone copies only the schema; matching rows are imported into it below.
            dataTable = ContactView.Mytablel.Clone();
            try
            {
                // Substring match on Number. Example: "138" builds Number like '%138%'.
                DataRow[] drs = ContactView.Mytablel.Select("Number like '%" + EscapeLikeValue(codeName) + "%'");
                if (drs != null)
                {
                    for (int i = 0; i < drs.Length; i++)
                        dataTable.ImportRow(drs[i]);
                }
            }
            catch (Exception aa)
            {
                // On a filter error the grid is left as it was.
                MessageBoxEx2.Show("Error!  " + aa.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // The grid is rebuilt from scratch, and only the first two columns of each matching
            // row are copied.
            dataGridView12.Rows.Clear();
            if (dataTable.Rows.Count > 0)
            {
                for (int i = 0; i < dataTable.Rows.Count; i++)
                    dataGridView12.Rows.Add(new object[] { dataTable.Rows[i][0].ToString(), dataTable.Rows[i][1].ToString() });
            }
        }

        void CallBoxDis(string text)
        {
            // The caret is moved to the end because the text is always appended there, wherever
            // the user had placed it.
            myTextBox1.SelectionStart = myTextBox1.Text.Length;
            myTextBox1.Text += text;
        }

        void BackSpaceTexBox()
        {
            // Removes the last character and does nothing on empty text.
            if (myTextBox1.Text.Length > 0)
                myTextBox1.Text = myTextBox1.Text.Substring(0, myTextBox1.Text.Length - 1);
        }
        private void txtCode_TextChanged(object sender, EventArgs e)
        {
            // Empty text clears the grid without searching. Whitespace-only text is trimmed to ""
            // and searched with an empty pattern.
            if (myTextBox1.Text == "")
                dataGridView12.Rows.Clear();
            else
                Search(myTextBox1.Text.Trim());
        }
        void NumButtonClick(object sender, EventArgs e)
        {
            if (Win32.LockControl) return;
            // A press is accepted only below 16 characters. At 15 characters one press gives 16,
            // and further presses are ignored.
            if (myTextBox1.Text.Length < 16)
            {
                CheckedButton checkedButton = sender as CheckedButton;
                string text = checkedButton.MyText;
                CallBoxDis(text);
            }
        }

        void NumButtonMouseEnter(object sender, EventArgs e)
        {
            CheckedButton checkedButton = sender as CheckedButton;
            // Half-transparent white while hovered; MouseLeave restores opaque white.
            checkedButton.BackColor = Color.FromArgb(128, 255, 255, 255);
        }

        void NumButtonMouseLeave(object sender, EventArgs e)
        {
            CheckedButton checkedButton = sender as CheckedButton;
            checkedButton.BackColor = Color.White;
        }
        void RegistEvent()
        {
            DevManager.DeviceLogoff += DevManager_DeviceLogoff;
            DevManager.DeviceLogined += DevManager_DeviceLogined;
            DevManager.TelDialed += DevManager_TelDialed;
            foreach (var item in _listButton)
            {
                // Both events are wired so that a quick second press reported as DoubleClick still
                // appends a digit.
                item.DoubleClick += NumButtonClick;
                item.Click += NumButtonClick;
                item.MouseEnter += NumButtonMouseEnter;
                item.MouseLeave += NumButtonMouseLeave;
            }
            dataGridView12.CellMouseEnter += dataGridView1_CellMouseEnter;
            dataGridView12.CellMouseLeave += dataGridView1_CellMouseLeave;
            dataGridView12.CellDoubleClick += dataGridView1_CellContentDoubleClick;
            myTextBox1.ButtonSelectClick += Delect_text;
            myTextBox1.OnMouseLongDown += Clear_text;
            // Handlers run in subscription order, so the length cap is applied before the search
            // runs.
            myTextBox1.TbTextChanged += MyTextChanged;
            myTextBox1.TbTextChanged += txtCode_TextChanged;
            TelView.ViewChangedEvent += View_Changed;
        }

        void View_Changed(bool isTalking, int i)
        {
            if (i == 1)
                if (isTalking)
                {

                }
        }

        /// <summary>
        /// Runs on a long press in the box and empties it.
        /// </summary>
        void Clear_text()
        {
            if (myTextBox1.Text != null)
                myTextBox1.Text = "";
        }

        void UnRegistEvent()
        {
        }

        void Delect_text()
        {
            BackSpaceTexBox();
        }

        private void MyTextChanged(object sender, EventArgs e)
        {
            // Text longer than 16 characters, for example from a paste, is reverted and the caret
            // is moved to the end.
            if (myTextBox1.Text.Length > 16)
            {
                myTextBox1.Text = _param1;
                myTextBox1.SelectionStart = myTextBox1.Text.Length;
            }
            else
            {
                _param1 = myTextBox1.Text;
            }
        }

        private void textChanged(object sender, PropertyChangedEventArgs e)
        {
            if (myTextBox1.Text.Trim() == "")
            {
                myTextBox1.Text = "";
                _param1 = "";
            }
            else
            {
                Match m = Regex.Match(myTextBox1.Text, _pattern);
                if (!m.Success)
                {
                    myTextBox1.Text = _param1;
                    myTextBox1.SelectionStart = myTextBox1.Text.Length;
                }
                else
                {
                    _param1 = myTextBox1.Text;
                }
            }
        }

        private void dataGridView1_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            // A negative row index means a header cell, which is ignored.
            if (e.RowIndex < 0)
                return;
            // Restores the designer's default row background.
            dataGridView12.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.FromArgb(6, 14, 24);
        }

        private void dataGridView1_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            dataGridView12.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.LightSlateGray;
        }

        private void dataGridView1_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            // Dials the Number cell (column 1) of the double-clicked row.
            TelDialEvent(dataGridView12.Rows[e.RowIndex].Cells[1].Value.ToString());
        }

        /// <summary>The processor refused the dial (msgAck its result code).</summary>
        void TelDialFailed(uint msgAck)
        {
            // The result code is not shown, only the generic failure text.
            MessageBoxEx2.Show(Resources.TEL_DialFailed);
        }


        private void checkedButton13_Click(object sender, EventArgs e)
        {
            // Ignored while controls are locked or when no device is current.
            if (Win32.LockControl)
                return;
            if (DevManager.CurrentDevice != null)
                TelDialEvent(myTextBox1.Text);
        }

        private void checkedButton14_Click(object sender, EventArgs e)
        {
            BackSpaceTexBox();
        }

        private void checkedButton15_Click(object sender, EventArgs e)
        {
            foreach (var item in _listButton)
            {
            }
        }

        public override void OnControlAndChild_MouseDown(object sender, MouseEventArgs e)
        {
            // Right-button presses are swallowed and never reach the base handler.
            if (e.Button == MouseButtons.Right)
                return;
            base.OnControlAndChild_MouseDown(sender, e);
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (keyData == Keys.Enter)
            {
                if (DevManager.CurrentDevice != null && Visible)
                    TelDialEvent(myTextBox1.Text);
                // Enter is always consumed, even when nothing is dialed, so it never reaches
                // default dialog handling.
                return true;
            }
            return base.ProcessDialogKey(keyData);
        }

        private void DevManager_DeviceLogined(object sender, NetEventArgs e)
        {
        }

        private void DevManager_DeviceLogoff(object sender, NetEventArgs e)
        {
        }

        private void DevManager_TelDialed(object sender, NetEventArgs e)
        {
            // Only a non-OK result produces a message; success is silent.
            if (e.Result != Protocal.StrCode.Res_OK)
                TelDialFailed((uint)e.Result);
        }
    }
}
