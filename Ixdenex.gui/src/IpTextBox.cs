/*
 * Lets the user type a dotted four-part address into four small text boxes separated by dot labels
 * inside one bordered panel. Every box's KeyPress goes through TextBoxKeyParess with that box and
 * its left and right neighbours, which filters keys, checks the 0–255 range on a third digit or a
 * typed dot, and moves focus between boxes. The Value, text and validity properties read and write
 * the boxes' text directly and keep no separate address state. TextChanged and KeyUp from any box
 * are re-raised as IpTextChanged and IpKeyUp, and Space cycles focus through the boxes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Ixdenex.gui.UserControls
{
    /// <summary>
    /// IpTextBox
    /// </summary>
    public class IpTextBox : UserControl
    {
        /// <summary>
        /// Foreground colour for the three dot labels. The constructor reads it once after
        /// InitializeComponent, so a later SprColor assignment only changes this stored field.
        /// </summary>
        private Color _spr_color = Color.Black;
        /// <summary>
        /// Background shared by the panel, labels and boxes, applied in the constructor. The label
        /// and panel EnabledChanged handlers replace it with system colours whenever their Enabled
        /// state changes.
        /// </summary>
        private Color _tbackcolor = Color.White;
        /// <summary>
        /// Used by the text setter to split its input. The text getter joins the boxes with a
        /// literal dot instead.
        /// </summary>
        public const string Separator = ".";
        /// <summary>
        /// The four octet boxes, left to right. Each accepts at most three characters, and only
        /// _box1 is a tab stop, so Tab enters the control at the first octet.
        /// </summary>
        private TextBox _box1;
        private TextBox _box2;
        private TextBox _box3;
        private TextBox _box4;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// On screen the dot labels sit in the order _label3, _label1, _label2, between boxes one
        /// and two, two and three, and three and four.
        /// </summary>
        private Label _label1;
        private Label _label2;
        private Label _label3;
        /// <summary>
        /// IsValid compares this against "en-US" and "zh-CN" to choose the language of the error
        /// message. Any other value, null included, shows no message at all.
        /// </summary>
        public String MLanguage;
        private Panel _panel1;
        /// <summary>
        /// Created with the components container, so Dispose releases it along with that container.
        /// </summary>
        private ToolTip _toolTip1;
        #region Public Properties

        public Color SprColor
        {
            get
            {
                return _spr_color;
            }
            set
            {
                _spr_color = value;
            }
        }

        public Color TbackColor
        {
            get
            {
                return _tbackcolor;
            }
            set
            {
                _tbackcolor = value;
            }
        }
        #endregion
        #region Constructor
        public IpTextBox()
        {
            this.InitializeComponent();
            // Colours are applied only after InitializeComponent has created the controls. This
            // overwrites the designer's white for _box1 and its Window colour for the panel.
            _label1.ForeColor = _spr_color;
            _label2.ForeColor = _spr_color;
            _label3.ForeColor = _spr_color;
            _label1.BackColor = _tbackcolor;
            _label2.BackColor = _tbackcolor;
            _label3.BackColor = _tbackcolor;
            _box1.BackColor = _tbackcolor;
            _box2.BackColor = _tbackcolor;
            _box3.BackColor = _tbackcolor;
            _box4.BackColor = _tbackcolor;
            _panel1.BackColor = _tbackcolor;

            // All four boxes share one handler, so IpTextChanged fires for a change in any octet,
            // including changes made by the Value and text setters.
            this._box1.TextChanged += TextChangedHandle;
            this._box2.TextChanged += TextChangedHandle;
            this._box3.TextChanged += TextChangedHandle;
            this._box4.TextChanged += TextChangedHandle;
        }

        #endregion Constructor
        #region Language

        public String Language
        {
            get
            {
                return MLanguage;
            }

            set
            {
                if (MLanguage != value)
                    MLanguage = value;
            }
        }
        #endregion Language
        #region Public Methods
        /// <summary>
        /// Returns null unless all four boxes parse as integers. A non-null result also needs each
        /// box within 0–255, because byte.TryParse is used.
        /// </summary>
        [Browsable(false)]
        public byte[] Value
        {
            get
            {
                byte b1, b2, b3, b4;
                // IsValueValid first rejects empty or non-numeric boxes, and byte.TryParse then
                // rejects out-of-range text. For example, boxes "10", "0", "0", "300" pass the
                // first check but still return null here.
                if (this.IsValueValid && byte.TryParse(this._box1.Text, out b1) && byte.TryParse(this._box2.Text, out b2) &&
                    byte.TryParse(this._box3.Text, out b3) && byte.TryParse(this._box4.Text, out b4))
                    return new byte[] { b1, b2, b3, b4 };
                return null;
            }

            set
            {
                // Null is ignored and leaves the boxes as they are. A non-null array must have
                // exactly four entries, each written as decimal text; for example, {192,168,0,1}
                // fills the boxes with "192", "168", "0", "1".
                if (value != null)
                {
                    if (value.Length != 4)
                        throw new ArgumentException("value 的长度必须为 4");
                    this._box1.Text = value[0].ToString();
                    this._box2.Text = value[1].ToString();
                    this._box3.Text = value[2].ToString();
                    this._box4.Text = value[3].ToString();
                }
            }
        }
        /// <summary>
        /// Get or Set the text of the IP Address
        /// </summary>
        public string text
        {
            get
            {
                // Joins the raw box text without checking it, so four empty boxes give "..." and a
                // partly typed "10", "", "", "" gives "10...".
                return this._box1.Text + "." + this._box2.Text + "." + this._box3.Text + "." + this._box4.Text;
            }
            set
            {
                // Null or empty input clears every box.
                if (!String.IsNullOrEmpty(value))
                {
                    string[] strarr = new string[4];
                    // Splits into at most four parts, so "1.2.3.4.5" puts "4.5" in the fourth box.
                    // With fewer than three separators the missing parts leave their boxes empty.
                    value.Split(Separator.ToCharArray(), 4).CopyTo(strarr, 0);
                    this._box1.Text = strarr[0];
                    this._box2.Text = strarr[1];
                    this._box3.Text = strarr[2];
                    this._box4.Text = strarr[3];
                }
                else
                {
                    this._box1.Text = "";
                    this._box2.Text = "";
                    this._box3.Text = "";
                    this._box4.Text = "";
                }
            }
        }

        /// <summary>
        /// True when every box parses as an int. The range is not checked, so "300", or "-5"
        /// written through the text setter, still counts as valid here.
        /// </summary>
        public bool IsValueValid
        {
            get
            {
                int s1, s2, s3, s4;
                if (int.TryParse(this._box1.Text, out s1) &&
                    int.TryParse(this._box2.Text, out s2) &&
                    int.TryParse(this._box3.Text, out s3) &&
                    int.TryParse(this._box4.Text, out s4))
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        /// int.TryParse already fails on empty text, so for any box contents this gives the same
        /// result as IsValueValid.
        /// </summary>
        public bool IsTextValid
        {
            get
            {
                int s1, s2, s3, s4;
                if (int.TryParse(this._box1.Text, out s1) &&
                    int.TryParse(this._box2.Text, out s2) &&
                    int.TryParse(this._box3.Text, out s3) &&
                    int.TryParse(this._box4.Text, out s4))
                    if (this._box1.Text != "" && this._box2.Text != "" && this._box3.Text != "" && this._box4.Text != "")
                        return true;
                return false;
            }
        }

        /// <summary>
        /// 判断子网掩码是否为全255,全255返回false
        /// </summary>
        public bool IsMaskValid
        {
            get
            {
                int s1, s2, s3, s4;
                if (int.TryParse(this._box1.Text, out s1) &&
                    int.TryParse(this._box2.Text, out s2) &&
                    int.TryParse(this._box3.Text, out s3) &&
                    int.TryParse(this._box4.Text, out s4))
                {
                    if (s1 == 255 && s2 == 255 && s3 == 255 && s4 == 255)
                        return false;
                    else
                        return true;

                }
                else
                    return false;
            }
        }

        #region Event Requested
        /// <summary>
        /// Raised for every TextChanged of any octet box. The sender passed on is the inner
        /// TextBox, not this control.
        /// </summary>
        public event EventHandler IpTextChanged;

        private void TextChangedHandle(object sender, EventArgs e)
        {
            if (IpTextChanged != null)
                IpTextChanged(sender, e);
        }


        #endregion

        #endregion Public Methods

        #region 组件设计器生成的代码
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
                if (components != null)
                    components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._panel1 = new System.Windows.Forms.Panel();
            this._label3 = new System.Windows.Forms.Label();
            this._label2 = new System.Windows.Forms.Label();
            this._box4 = new System.Windows.Forms.TextBox();
            this._box3 = new System.Windows.Forms.TextBox();
            this._box2 = new System.Windows.Forms.TextBox();
            this._label1 = new System.Windows.Forms.Label();
            this._box1 = new System.Windows.Forms.TextBox();
            this._toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this._panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // _panel1
            // 
            this._panel1.BackColor = System.Drawing.SystemColors.Window;
            this._panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._panel1.Controls.Add(this._label3);
            this._panel1.Controls.Add(this._label2);
            this._panel1.Controls.Add(this._box4);
            this._panel1.Controls.Add(this._box3);
            this._panel1.Controls.Add(this._box2);
            this._panel1.Controls.Add(this._label1);
            this._panel1.Controls.Add(this._box1);
            this._panel1.Location = new System.Drawing.Point(0, 0);
            this._panel1.Name = "_panel1";
            this._panel1.Size = new System.Drawing.Size(128, 22);
            this._panel1.TabIndex = 0;
            this._panel1.EnabledChanged += new System.EventHandler(this.panel1_EnabledChanged);
            // 
            // _label3
            // 
            this._label3.Location = new System.Drawing.Point(27, 0);
            this._label3.Name = "_label3";
            this._label3.Size = new System.Drawing.Size(8, 20);
            this._label3.TabIndex = 6;
            this._label3.Text = ".";
            this._label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._label3.EnabledChanged += new System.EventHandler(this.label_EnabledChanged);
            // 
            // _label2
            // 
            this._label2.Location = new System.Drawing.Point(90, 0);
            this._label2.Name = "_label2";
            this._label2.Size = new System.Drawing.Size(8, 20);
            this._label2.TabIndex = 5;
            this._label2.Text = ".";
            this._label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._label2.EnabledChanged += new System.EventHandler(this.label_EnabledChanged);
            // 
            // _box4
            // 
            this._box4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._box4.Location = new System.Drawing.Point(98, 3);
            this._box4.MaxLength = 3;
            this._box4.Name = "_box4";
            this._box4.Size = new System.Drawing.Size(20, 14);
            this._box4.TabIndex = 4;
            this._box4.TabStop = false;
            this._box4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this._box4.Enter += new System.EventHandler(this.Box_Enter);
            this._box4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Box4_KeyPress);
            this._box4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Box_KeyUp);
            // 
            // _box3
            // 
            this._box3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._box3.Location = new System.Drawing.Point(64, 3);
            this._box3.MaxLength = 3;
            this._box3.Name = "_box3";
            this._box3.Size = new System.Drawing.Size(20, 14);
            this._box3.TabIndex = 3;
            this._box3.TabStop = false;
            this._box3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this._box3.Enter += new System.EventHandler(this.Box_Enter);
            this._box3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Box3_KeyPress);
            this._box3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Box_KeyUp);
            // 
            // _box2
            // 
            this._box2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._box2.Location = new System.Drawing.Point(34, 3);
            this._box2.MaxLength = 3;
            this._box2.Name = "_box2";
            this._box2.Size = new System.Drawing.Size(20, 14);
            this._box2.TabIndex = 2;
            this._box2.TabStop = false;
            this._box2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this._box2.Enter += new System.EventHandler(this.Box_Enter);
            this._box2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Box2_KeyPress);
            this._box2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Box_KeyUp);
            // 
            // _label1
            // 
            this._label1.Location = new System.Drawing.Point(58, 0);
            this._label1.Name = "_label1";
            this._label1.Size = new System.Drawing.Size(8, 20);
            this._label1.TabIndex = 1;
            this._label1.Text = ".";
            this._label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._label1.EnabledChanged += new System.EventHandler(this.label_EnabledChanged);
            // 
            // _box1
            // 
            this._box1.BackColor = System.Drawing.Color.White;
            this._box1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._box1.Location = new System.Drawing.Point(4, 3);
            this._box1.MaxLength = 3;
            this._box1.Name = "_box1";
            this._box1.Size = new System.Drawing.Size(20, 14);
            this._box1.TabIndex = 1;
            this._box1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this._box1.Enter += new System.EventHandler(this.Box_Enter);
            this._box1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Box1_KeyPress);
            this._box1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Box_KeyUp);
            // 
            // IpTextBox
            // 
            this.Controls.Add(this._panel1);
            this.Name = "IpTextBox";
            this.Size = new System.Drawing.Size(128, 22);
            this._panel1.ResumeLayout(false);
            this._panel1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion Windows Form Designer generated code

        #endregion
        #region EventHandling

        #region Private Methods
        /// <summary>
        /// IsValid(string inString)用来判断输入的字符串是否符合0-255之间的数字
        /// </summary>
        /// <param name="inString"></param>
        /// <returns></returns>
        private bool IsValid(string inString)
        {
            // byte.TryParse accepts only text from 0 to 255, so "255" passes while "256", "-1" and
            // "" fail. On failure a modal message box appears before false is returned, so each
            // failing check from the key handler interrupts typing with a dialog.
            byte outByte;

            if (byte.TryParse(inString, out outByte))
                return true;
            else
            {
                if (Language == "en-US")
                    MessageBox.Show("Please specify a value between 0 and 255", "Error");
                else if (Language == "zh-CN")
                    MessageBox.Show("请指定一个介于0和255之间的数值", "错误");

                return false;
            }
        }
        #endregion Private Methods

        #region Keypress Event Handlers

        private void Box1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The first box has no previous box, so Backspace in an empty first box never moves
            // focus back.
            this.TextBoxKeyParess(this._box1, null, this._box2, e);
        }
        /// <summary>
        /// Re-raises KeyUp from any octet box, with the inner TextBox as sender.
        /// </summary>
        public event KeyEventHandler IpKeyUp;

        private void Box_KeyUp(object sender, KeyEventArgs e)
        {
            if (IpKeyUp != null)
                IpKeyUp(sender, e);

        }

        /// <summary>
        /// 允许用户输入数字、小圆点、删除键
        /// </summary>
        /// <param name="textBox"></param>
        /// <param name="lastBox"></param>
        /// <param name="nextBox"></param>
        /// <param name="e"></param>
        private void TextBoxKeyParess(TextBox textBox, TextBox lastBox, TextBox nextBox, KeyPressEventArgs e)
        {

            // Digits and Backspace always pass this gate, and "." passes only when a next box
            // exists. So "." in the fourth box, and every other key, fall to the final else and
            // are suppressed.
            if (char.IsDigit(e.KeyChar) || e.KeyChar == (char)System.Windows.Forms.Keys.Back || (e.KeyChar.ToString() == "." && nextBox != null))
            {
                // The dot itself is never inserted. It only triggers a move to the next box, and
                // only when the box holds text that is not wholly selected.
                if ((e.KeyChar.ToString() == ".") && (nextBox != null))
                {
                    // For example, "25" then "." focuses the next box, while "300" then "." shows
                    // the range message and selects all so the next digit replaces it. A dot in an
                    // empty or fully selected box is simply dropped.
                    if (textBox.Text != "" && !(textBox.Text.Length == textBox.SelectionLength))
                        if (IsValid(textBox.Text))
                            nextBox.Focus();
                        else
                            textBox.SelectAll();
                    e.Handled = true;
                }
                else
                {
                    // When the whole text is selected, the keystroke replaces it with no range
                    // check. An empty box also counts as fully selected here, because both lengths
                    // are 0.
                    if (!(textBox.SelectionLength == textBox.Text.Length))
                    {
                        // Only a two-character box is checked, since only a third digit can push
                        // the value past 255. Shorter text accepts digits freely, and MaxLength 3
                        // stops a fourth character.
                        if (textBox.Text.Length == 2)
                            if (e.KeyChar == (char)System.Windows.Forms.Keys.Back)
                            {
                                textBox.Text.Remove(textBox.Text.Length - 1, 1);

                            }
                            else if (!IsValid(textBox.Text.Remove(textBox.SelectionStart, textBox.SelectionLength).Insert(textBox.SelectionStart, e.KeyChar.ToString())))
                            {
                                // The candidate is the text with the selection cut out and the key
                                // inserted at the caret. "25" with the caret at 2 and key '6'
                                // gives "256", which fails, so the box is selected and the key
                                // dropped; key '5' gives "255" instead, and the next branch runs.
                                textBox.SelectAll();
                                e.Handled = true;
                            }
                            else if (nextBox != null)
                            {
                                // Reached when a third digit forms a valid value. The key is not
                                // marked handled.
                                nextBox.Focus();
                            }
                    }
                    else if (textBox.Text.Length == 0 && e.KeyChar == (char)System.Windows.Forms.Keys.Back && lastBox != null)
                    {
                        // Backspace in an empty box jumps to the previous box and puts the caret
                        // after its last character, so the next Backspace deletes from there.
                        lastBox.Focus();
                        lastBox.SelectionStart = lastBox.Text.Length;
                    }
                }
            }
            else
            {
                e.Handled = true;
            }

        }
        private void Box2_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The neighbours passed in define the focus chain: box 1 before, box 3 after.
            this.TextBoxKeyParess(this._box2, this._box1, this._box3, e);
        }

        private void Box3_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Box 2 is the previous box and box 4 the next.
            this.TextBoxKeyParess(this._box3, this._box2, this._box4, e);
        }

        private void Box4_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Passing null as the next box rejects "." here and skips the forward move after a
            // valid third digit.
            this.TextBoxKeyParess(this._box4, this._box3, null, e);
        }

        #endregion Keypress Event Handlers

        #region Enter Event Handlers
        /// <summary>
        /// Selecting everything on entry means the first key typed after a focus move takes the
        /// whole-selection branch in TextBoxKeyParess and replaces the old octet.
        /// </summary>
        private void Box_Enter(object sender, EventArgs e)
        {
            ((TextBox)sender).SelectAll();
        }

        #endregion Enter Event Handlers

        #region EnableChanged EventHandlers
        /// <summary>
        /// Uses the Window colour when the label is enabled and the Control colour when it is
        /// disabled, replacing the TbackColor set in the constructor.
        /// </summary>
        private void label_EnabledChanged(object sender, EventArgs e)
        {
            Label curLabel = (Label)sender;

            if (curLabel.Enabled)
                curLabel.BackColor = SystemColors.Window;
            else
                curLabel.BackColor = SystemColors.Control;
        }

        /// <summary>
        /// Same colour rule as the labels, applied to the bordered panel behind the boxes.
        /// </summary>
        private void panel1_EnabledChanged(object sender, EventArgs e)
        {
            Panel curPanel = (Panel)sender;

            if (curPanel.Enabled)
                curPanel.BackColor = SystemColors.Window;
            else
                curPanel.BackColor = SystemColors.Control;
        }
        #endregion EnableChanged EventHandlers

        #region ProcessDialogKey EventHandler
        /// <summary>
        /// Space moves focus one box to the right and wraps from the fourth box back to the first.
        /// Returning true reports Space as handled even when no box has focus; every other key goes
        /// to the base handling.
        /// </summary>
        protected override bool ProcessDialogKey(System.Windows.Forms.Keys keyData)
        {
            if (keyData == System.Windows.Forms.Keys.Space)
            {
                // Focus is captured for all four boxes before any move. Otherwise, after box 1
                // hands focus to box 2, the loop would see box 2 focused and move on again.
                bool[] status = new bool[4];
                status[0] = _box1.Focused;
                status[1] = _box2.Focused;
                status[2] = _box3.Focused;
                status[3] = _box4.Focused;
                for (int i = 0; i < 4; i++)
                {
                    if (status[i])
                    {
                        switch (i)
                        {
                            case 0:
                                _box2.Focus();
                                break;
                            case 1:
                                _box3.Focus();
                                break;
                            case 2:
                                _box4.Focus();
                                break;
                            case 3:
                                _box1.Focus();
                                break;
                        }
                    }
                }
                return true;
            }

            else
                return base.ProcessDialogKey(keyData);
        }
        #endregion ProcessDialogKey EventHandler

        #endregion EventHandling
    }
}
