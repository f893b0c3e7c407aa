using Ixdenex.gui.UserControls;
using System.Windows.Forms;
namespace Ixdenex.app.View.SimpleView
{
    public partial class AfcNewMixerView : BaseView
    {
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AfcNewMixerView));
            this.comboFormBox6.Location = new System.Drawing.Point(357, 108);
            this.comboFormBox6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboFormBox6.MyText = "";
            this.comboFormBox6.Name = "comboFormBox6";
            this.comboFormBox6.Size = new System.Drawing.Size(38, 20);
            this.comboFormBox6.TabIndex = 148;
            this.comboFormBox6.UnCheckedBackPic = global::Ixdenex.app.Properties.Resources.ComboBox_Unchecked_Sence_副本;
            this.comboFormBox6.UnEnablePic = null;
            // 
            // myTextBox36
            // 
            this.myTextBox36.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.myTextBox36.BackColor = System.Drawing.Color.Black;
            this.myTextBox36.BackgroundImage = ((global::System.Drawing.Image)(resources.GetObject("myTextBox36.BackgroundImage")));
            this.myTextBox36.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.myTextBox36.ControlId = ((ushort)(0));
            this.myTextBox36.CurrentValue = null;
            this.myTextBox36.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox36.DecimalOffset = 0;
            this.myTextBox36.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.myTextBox36.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.myTextBox36.IsDisRealValue = true;
            this.myTextBox36.IsExternalPaint = false;
            this.myTextBox36.IsFloat = true;
            this.myTextBox36.IsLimiter = false;
            this.myTextBox36.IsNegative = true;
            this.myTextBox36.IsNumberText = true;
            this.myTextBox36.IsRestricted = false;
            this.myTextBox36.IsSetp = false;
            this.myTextBox36.LinkControlId = ((ushort)(0));
            this.myTextBox36.Location = new System.Drawing.Point(686, 33);
            this.myTextBox36.MaxLength = 0;
            this.myTextBox36.MaxVal = 0F;
            this.myTextBox36.MinVal = 0F;
            this.myTextBox36.MyPattern = "[1-9]";
            this.myTextBox36.MyText = "";
            this.myTextBox36.Name = "myTextBox36";
            this.myTextBox36.ReadOnly = false;
            this.myTextBox36.RegexString = "";
            this.myTextBox36.SelectionLength = 0;
            this.myTextBox36.SelectionStart = 0;
            this.myTextBox36.ShowInvert = false;
            this.myTextBox36.Size = new System.Drawing.Size(38, 15);
            this.myTextBox36.TabIndex = 157;
            this.myTextBox36.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.label5.Location = new System.Drawing.Point(260, 10);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 16);
            this.label5.TabIndex = 202;
            this.label5.Text = "4";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // myTextBox33
            // 
            this.myTextBox33.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.myTextBox33.BackColor = System.Drawing.Color.Black;
            this.myTextBox33.BackgroundImage = ((global::System.Drawing.Image)(resources.GetObject("myTextBox33.BackgroundImage")));
            this.myTextBox33.BackgroundImageLayout = ImageLayout.Stretch;
            this.myTextBox33.ControlId = ((ushort)(0));
            this.myTextBox33.CurrentValue = null;
            this.myTextBox33.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox33.DecimalOffset = 0;
            this.myTextBox33.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.myTextBox33.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.myTextBox33.IsDisRealValue = true;
            this.myTextBox33.IsExternalPaint = false;
            this.myTextBox33.IsFloat = true;
            this.myTextBox33.IsLimiter = false;
            this.myTextBox33.IsNegative = true;
            this.myTextBox33.IsNumberText = true;
            this.myTextBox33.IsRestricted = false;
            this.myTextBox33.IsSetp = false;
            this.myTextBox33.LinkControlId = ((ushort)(0));
            this.myTextBox33.Location = new System.Drawing.Point(639, 33);
            this.myTextBox33.MaxLength = 0;
            this.myTextBox33.MaxVal = 0F;
            this.myTextBox33.MinVal = 0F;
            this.myTextBox33.MyPattern = "[1-9]";
            this.myTextBox33.MyText = "";
            this.myTextBox33.Name = "myTextBox33";
            this.myTextBox33.ReadOnly = false;
            this.myTextBox33.RegexString = "";
            this.myTextBox33.SelectionLength = 0;
            this.myTextBox33.SelectionStart = 0;
            this.myTextBox33.ShowInvert = false;
            this.myTextBox33.Size = new System.Drawing.Size(38, 15);
            this.myTextBox33.TabIndex = 155;
            this.myTextBox33.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // comboFormBox7
            // 
            this.comboFormBox7.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.comboFormBox7.CheckedBackPic = global::Ixdenex.app.Properties.Resources.ComboBox_Unchecked_Sence_副本;
            this.comboFormBox7.ControlId = ((ushort)(0));
            this.comboFormBox7.DataSource = null;
            this.comboFormBox7.DorpDownSelectItem = null;
            this.comboFormBox7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboFormBox7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.comboFormBox7.IsExternalPaint = false;
            this.comboFormBox7.IsSetp = false;
            this.comboFormBox7.LinkControlId = ((ushort)(0));
            this.comboFormBox7.ListBackColor = System.Drawing.Color.NavajoWhite;
            this.comboFormBox7.ListItemHeight = 13;
            this.comboFormBox7.Location = new System.Drawing.Point(404, 108);
            this.comboFormBox7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboFormBox7.MyText = "";
            this.comboFormBox7.Name = "comboFormBox7";
            this.comboFormBox7.Size = new System.Drawing.Size(38, 20);
            this.comboFormBox7.TabIndex = 147;
            this.comboFormBox7.UnCheckedBackPic = global::Ixdenex.app.Properties.Resources.ComboBox_Unchecked_Sence_副本;
            this.comboFormBox7.UnEnablePic = null;
            // 
            // myTextBox30
            // 
            this.myTextBox30.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.myTextBox30.BackColor = System.Drawing.Color.Black;
            this.myTextBox30.BackgroundImage = ((global::System.Drawing.Image)(resources.GetObject("myTextBox30.BackgroundImage")));
            this.myTextBox30.BackgroundImageLayout = ImageLayout.Stretch;
            this.myTextBox30.ControlId = ((ushort)(0));
            this.myTextBox30.CurrentValue = null;
            this.myTextBox30.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox30.DecimalOffset = 0;
            this.myTextBox30.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.myTextBox30.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.myTextBox30.IsDisRealValue = true;
            this.myTextBox30.IsExternalPaint = false;
            this.myTextBox30.IsFloat = true;
            this.myTextBox30.IsLimiter = false;
            this.myTextBox30.IsNegative = true;
            this.myTextBox30.IsNumberText = true;
            this.myTextBox30.IsRestricted = false;
            this.myTextBox30.IsSetp = false;
            this.myTextBox30.LinkControlId = ((ushort)(0));
            this.myTextBox30.Location = new System.Drawing.Point(592, 33);
            this.myTextBox30.MaxLength = 0;
            this.myTextBox30.MaxVal = 0F;
            this.myTextBox30.MinVal = 0F;
            this.myTextBox30.MyPattern = "[1-9]";
            this.myTextBox30.MyText = "";
            this.myTextBox30.Name = "myTextBox30";
            this.myTextBox30.ReadOnly = false;
            this.myTextBox30.RegexString = "";
            this.myTextBox30.SelectionLength = 0;
            this.myTextBox30.SelectionStart = 0;
            this.myTextBox30.ShowInvert = false;
            this.myTextBox30.Size = new System.Drawing.Size(38, 15);
            this.myTextBox30.TabIndex = 167;
            this.myTextBox30.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.label6.Location = new System.Drawing.Point(307, 10);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(41, 16);
            this.label6.TabIndex = 201;
            this.label6.Text = "5";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // myTextBox27
            // 
            this.myTextBox27.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.myTextBox27.BackColor = System.Drawing.Color.Black;
            this.myTextBox27.BackgroundImage = ((global::System.Drawing.Image)(resources.GetObject("myTextBox27.BackgroundImage")));
            this.myTextBox27.BackgroundImageLayout = ImageLayout.Stretch;
            this.myTextBox27.ControlId = ((ushort)(0));
            this.myTextBox27.CurrentValue = null;
            this.myTextBox27.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox27.DecimalOffset = 0;
            this.myTextBox27.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.myTextBox27.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.myTextBox27.IsDisRealValue = true;
            this.myTextBox27.IsExternalPaint = false;
            this.myTextBox27.IsFloat = true;
            this.myTextBox27.IsLimiter = false;
            this.myTextBox27.IsNegative = true;
            this.myTextBox27.IsNumberText = true;
            this.myTextBox27.IsRestricted = false;
            this.myTextBox27.IsSetp = false;
            this.myTextBox27.LinkControlId = ((ushort)(0));
            this.myTextBox27.Location = new System.Drawing.Point(545, 33);
            this.myTextBox27.MaxLength = 0;
            this.myTextBox27.MaxVal = 0F;
            this.myTextBox27.MinVal = 0F;
            this.myTextBox27.MyPattern = "[1-9]";
            this.myTextBox27.MyText = "";
            this.myTextBox27.Name = "myTextBox27";
            this.myTextBox27.ReadOnly = false;
            this.myTextBox27.RegexString = "";
            this.myTextBox27.SelectionLength = 0;
            this.myTextBox27.SelectionStart = 0;
            this.myTextBox27.ShowInvert = false;
            this.myTextBox27.Size = new System.Drawing.Size(38, 15);
            this.myTextBox27.TabIndex = 169;
            this.myTextBox27.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // comboFormBox8
            // 
            this.comboFormBox8.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.comboFormBox8.CheckedBackPic = global::Ixdenex.app.Properties.Resources.ComboBox_Unchecked_Sence_副本;
            this.comboFormBox8.ControlId = ((ushort)(0));
            this.comboFormBox8.DataSource = null;
            this.comboFormBox8.DorpDownSelectItem = null;
            this.comboFormBox8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboFormBox8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.comboFormBox8.IsExternalPaint = false;
            this.comboFormBox8.IsSetp = false;
            this.comboFormBox8.LinkControlId = ((ushort)(0));
            this.comboFormBox8.ListBackColor = System.Drawing.Color.NavajoWhite;
            this.comboFormBox8.ListItemHeight = 13;
            this.comboFormBox8.Location = new System.Drawing.Point(451, 108);
            this.comboFormBox8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboFormBox8.MyText = "";
            this.comboFormBox8.Name = "comboFormBox8";
            this.comboFormBox8.Size = new System.Drawing.Size(38, 20);
            this.comboFormBox8.TabIndex = 146;
            this.comboFormBox8.UnCheckedBackPic = global::Ixdenex.app.Properties.Resources.ComboBox_Unchecked_Sence_副本;
            this.comboFormBox8.UnEnablePic = null;
            // 
            // myTextBox24
            // 
            this.myTextBox24.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.myTextBox24.BackColor = System.Drawing.Color.Black;
            this.myTextBox24.BackgroundImage = ((global::System.Drawing.Image)(resources.GetObject("myTextBox24.BackgroundImage")));
            this.myTextBox24.BackgroundImageLayout = ImageLayout.Stretch;
            this.myTextBox24.ControlId = ((ushort)(0));
            this.myTextBox24.CurrentValue = null;
            this.myTextBox24.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox24.DecimalOffset = 0;
            this.myTextBox24.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.myTextBox24.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.myTextBox24.IsDisRealValue = true;
            this.myTextBox24.IsExternalPaint = false;
            this.myTextBox24.IsFloat = true;
            this.myTextBox24.IsLimiter = false;
            this.myTextBox24.IsNegative = true;
            this.myTextBox24.IsNumberText = true;
            this.myTextBox24.IsRestricted = false;
            this.myTextBox24.IsSetp = false;
            this.myTextBox24.LinkControlId = ((ushort)(0));
            this.myTextBox24.Location = new System.Drawing.Point(498, 33);
            this.myTextBox24.MaxLength = 0;
            this.myTextBox24.MaxVal = 0F;
            this.myTextBox24.MinVal = 0F;
            this.myTextBox24.MyPattern = "[1-9]";
            this.myTextBox24.MyText = "";
            this.myTextBox24.Name = "myTextBox24";
            this.myTextBox24.ReadOnly = false;
            this.myTextBox24.RegexString = "";
            this.myTextBox24.SelectionLength = 0;
            this.myTextBox24.SelectionStart = 0;
            this.myTextBox24.ShowInvert = false;
            this.myTextBox24.Size = new System.Drawing.Size(38, 15);
            this.myTextBox24.TabIndex = 156;
            this.myTextBox24.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.label7.Location = new System.Drawing.Point(354, 10);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(41, 16);
            this.label7.TabIndex = 200;
            this.label7.Text = "6";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // myTextBox21
            // 
            this.myTextBox21.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.myTextBox21.BackColor = System.Drawing.Color.Black;
            this.myTextBox21.BackgroundImage = ((global::System.Drawing.Image)(resources.GetObject("myTextBox21.BackgroundImage")));
            this.myTextBox21.BackgroundImageLayout = ImageLayout.Stretch;
            this.myTextBox21.ControlId = ((ushort)(0));
            this.myTextBox21.CurrentValue = null;
            this.myTextBox21.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox21.DecimalOffset = 0;
            this.myTextBox21.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.myTextBox21.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.myTextBox21.IsDisRealValue = true;
            this.myTextBox21.IsExternalPaint = false;
            this.myTextBox21.IsFloat = true;
            this.myTextBox21.IsLimiter = false;
            this.myTextBox21.IsNegative = true;
            this.myTextBox21.IsNumberText = true;
            this.myTextBox21.IsRestricted = false;
            this.myTextBox21.IsSetp = false;
            this.myTextBox21.LinkControlId = ((ushort)(0));
            this.myTextBox21.Location = new System.Drawing.Point(451, 33);
            this.myTextBox21.MaxLength = 0;
            this.myTextBox21.MaxVal = 0F;
            this.myTextBox21.MinVal = 0F;
            this.myTextBox21.MyPattern = "[1-9]";
            this.myTextBox21.MyText = "";
            this.myTextBox21.Name = "myTextBox21";
            this.myTextBox21.ReadOnly = false;
            this.myTextBox21.RegexString = "";
            this.myTextBox21.SelectionLength = 0;
            this.myTextBox21.SelectionStart = 0;
            this.myTextBox21.ShowInvert = false;
            this.myTextBox21.Size = new System.Drawing.Size(38, 15);
            this.myTextBox21.TabIndex = 158;
            this.myTextBox21.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // comboFormBox9
            // 
            this.comboFormBox9.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.comboFormBox9.CheckedBackPic = global::Ixdenex.app.Properties.Resources.ComboBox_Unchecked_Sence_副本;
            this.comboFormBox9.ControlId = ((ushort)(0));
            this.comboFormBox9.DataSource = null;
            this.comboFormBox9.DorpDownSelectItem = null;
            this.comboFormBox9.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboFormBox9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.comboFormBox9.IsExternalPaint = false;
            this.comboFormBox9.IsSetp = false;
            this.comboFormBox9.LinkControlId = ((ushort)(0));
            this.comboFormBox9.ListBackColor = System.Drawing.Color.NavajoWhite;
            this.comboFormBox9.ListItemHeight = 13;
            this.comboFormBox9.Location = new System.Drawing.Point(498, 108);
            this.comboFormBox9.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboFormBox9.MyText = "";
            this.comboFormBox9.Name = "comboFormBox9";
            this.comboFormBox9.Size = new System.Drawing.Size(38, 20);
            this.comboFormBox9.TabIndex = 153;
            this.comboFormBox9.UnCheckedBackPic = global::Ixdenex.app.Properties.Resources.ComboBox_Unchecked_Sence_副本;
            this.comboFormBox9.UnEnablePic = null;
            // 
            // myTextBox18
            // 
            this.myTextBox18.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.myTextBox18.BackColor = System.Drawing.Color.Black;
            this.myTextBox18.BackgroundImage = ((global::System.Drawing.Image)(resources.GetObject("myTextBox18.BackgroundImage")));
            this.myTextBox18.BackgroundImageLayout = ImageLayout.Stretch;
            this.myTextBox18.ControlId = ((ushort)(0));
            this.myTextBox18.CurrentValue = null;
            this.myTextBox18.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox18.DecimalOffset = 0;
            this.myTextBox18.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.myTextBox18.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.myTextBox18.IsDisRealValue = true;
            this.myTextBox18.IsExternalPaint = false;
            this.myTextBox18.IsFloat = true;
            this.myTextBox18.IsLimiter = false;
            this.myTextBox18.IsNegative = true;
            this.myTextBox18.IsNumberText = true;
            this.myTextBox18.IsRestricted = false;
            this.myTextBox18.IsSetp = false;
            this.myTextBox18.LinkControlId = ((ushort)(0));
            this.myTextBox18.Location = new System.Drawing.Point(404, 33);
            this.myTextBox18.MaxLength = 0;
            this.myTextBox18.MaxVal = 0F;
            this.myTextBox18.MinVal = 0F;
            this.myTextBox18.MyPattern = "[1-9]";
            this.myTextBox18.MyText = "";
            this.myTextBox18.Name = "myTextBox18";
            this.myTextBox18.ReadOnly = false;
            this.myTextBox18.RegexString = "";
            this.myTextBox18.SelectionLength = 0;
            this.myTextBox18.SelectionStart = 0;
            this.myTextBox18.ShowInvert = false;
            this.myTextBox18.Size = new System.Drawing.Size(38, 15);
            this.myTextBox18.TabIndex = 159;
            this.myTextBox18.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label8
            // 
            this.label8.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.label8.Location = new System.Drawing.Point(401, 10);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(41, 16);
            this.label8.TabIndex = 207;
            this.label8.Text = "7";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // myTextBox15
            // 
            this.myTextBox15.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.myTextBox15.BackColor = System.Drawing.Color.Black;
            this.myTextBox15.BackgroundImage = ((global::System.Drawing.Image)(resources.GetObject("myTextBox15.BackgroundImage")));
            this.myTextBox15.BackgroundImageLayout = ImageLayout.Stretch;
            this.myTextBox15.ControlId = ((ushort)(0));
            this.myTextBox15.CurrentValue = null;
            this.myTextBox15.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox15.DecimalOffset = 0;
            this.myTextBox15.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.myTextBox15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.myTextBox15.IsDisRealValue = true;
            this.myTextBox15.IsExternalPaint = false;
            this.myTextBox15.IsFloat = true;
            this.myTextBox15.IsLimiter = false;
            this.myTextBox15.IsNegative = true;
            this.myTextBox15.IsNumberText = true;
            this.myTextBox15.IsRestricted = false;
            this.myTextBox15.IsSetp = false;
            this.myTextBox15.LinkControlId = ((ushort)(0));
            this.myTextBox15.Location = new System.Drawing.Point(357, 33);
            this.myTextBox15.MaxLength = 0;
            this.myTextBox15.MaxVal = 0F;
            this.myTextBox15.MinVal = 0F;
            this.myTextBox15.MyPattern = "[1-9]";
            this.myTextBox15.MyText = "";
            this.myTextBox15.Name = "myTextBox15";
            this.myTextBox15.ReadOnly = false;
            this.myTextBox15.RegexString = "";
            this.myTextBox15.SelectionLength = 0;
            this.myTextBox15.SelectionStart = 0;
            this.myTextBox15.ShowInvert = false;
            this.myTextBox15.Size = new System.Drawing.Size(38, 15);
            this.myTextBox15.TabIndex = 160;
            this.myTextBox15.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // comboFormBox10
            // 
            this.comboFormBox10.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.comboFormBox10.CheckedBackPic = global::Ixdenex.app.Properties.Resources.ComboBox_Unchecked_Sence_副本;
            this.comboFormBox10.ControlId = ((ushort)(0));
            this.comboFormBox10.DataSource = null;
            this.comboFormBox10.DorpDownSelectItem = null;
            this.comboFormBox10.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboFormBox10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.comboFormBox10.IsExternalPaint = false;
            this.comboFormBox10.IsSetp = false;
            this.comboFormBox10.LinkControlId = ((ushort)(0));
            this.comboFormBox10.ListBackColor = System.Drawing.Color.NavajoWhite;
            this.comboFormBox10.ListItemHeight = 13;
            this.comboFormBox10.Location = new System.Drawing.Point(545, 108);
            this.comboFormBox10.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboFormBox10.MyText = "";
            this.comboFormBox10.Name = "comboFormBox10";
            this.comboFormBox10.Size = new System.Drawing.Size(38, 20);
            this.comboFormBox10.TabIndex = 139;
            this.comboFormBox10.UnCheckedBackPic = global::Ixdenex.app.Properties.Resources.ComboBox_Unchecked_Sence_副本;
            this.comboFormBox10.UnEnablePic = null;
            // 
            // myTextBox12
            // 
            this.myTextBox12.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.myTextBox12.BackColor = System.Drawing.Color.Black;
            this.myTextBox12.BackgroundImage = ((global::System.Drawing.Image)(resources.GetObject("myTextBox12.BackgroundImage")));
            this.myTextBox12.BackgroundImageLayout = ImageLayout.Stretch;
            this.myTextBox12.ControlId = ((ushort)(0));
            this.myTextBox12.CurrentValue = null;
            this.myTextBox12.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox12.DecimalOffset = 0;
            this.myTextBox12.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.myTextBox12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.myTextBox12.IsDisRealValue = true;
            this.myTextBox12.IsExternalPaint = false;
            this.myTextBox12.IsFloat = true;
            this.myTextBox12.IsLimiter = false;
            this.myTextBox12.IsNegative = true;
            this.myTextBox12.IsNumberText = true;
            this.myTextBox12.IsRestricted = false;
            this.myTextBox12.IsSetp = false;
            this.myTextBox12.LinkControlId = ((ushort)(0));
            this.myTextBox12.Location = new System.Drawing.Point(310, 33);
            this.myTextBox12.MaxLength = 0;
            this.myTextBox12.MaxVal = 0F;
            this.myTextBox12.MinVal = 0F;
            this.myTextBox12.MyPattern = "[1-9]";
            this.myTextBox12.MyText = "";
            this.myTextBox12.Name = "myTextBox12";
            this.myTextBox12.ReadOnly = false;
            this.myTextBox12.RegexString = "";
            this.myTextBox12.SelectionLength = 0;
            this.myTextBox12.SelectionStart = 0;
            this.myTextBox12.ShowInvert = false;
            this.myTextBox12.Size = new System.Drawing.Size(38, 15);
            this.myTextBox12.TabIndex = 162;
            this.myTextBox12.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label9
            // 
            this.label9.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.label9.Location = new System.Drawing.Point(448, 10);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(41, 16);
            this.label9.TabIndex = 195;
            this.label9.Text = "8";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // myTextBox9
            // 
            this.myTextBox9.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.myTextBox9.BackColor = System.Drawing.Color.Black;
            this.myTextBox9.BackgroundImage = ((global::System.Drawing.Image)(resources.GetObject("myTextBox9.BackgroundImage")));
            this.myTextBox9.BackgroundImageLayout = ImageLayout.Stretch;
            this.myTextBox9.ControlId = ((ushort)(0));
            this.myTextBox9.CurrentValue = null;
            this.myTextBox9.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox9.DecimalOffset = 0;
            this.myTextBox9.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.myTextBox9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.myTextBox9.IsDisRealValue = true;
            this.myTextBox9.IsExternalPaint = false;
            this.myTextBox9.IsFloat = true;
            this.myTextBox9.IsLimiter = false;
            this.myTextBox9.IsNegative = true;
            this.myTextBox9.IsNumberText = true;
            this.myTextBox9.IsRestricted = false;
            this.myTextBox9.IsSetp = false;
            this.myTextBox9.LinkControlId = ((ushort)(0));
            this.myTextBox9.Location = new System.Drawing.Point(263, 33);
            this.myTextBox9.MaxLength = 0;
            this.myTextBox9.MaxVal = 0F;
            this.myTextBox9.MinVal = 0F;
            this.myTextBox9.MyPattern = "[1-9]";
            this.myTextBox9.MyText = "";
            this.myTextBox9.Name = "myTextBox9";
            this.myTextBox9.ReadOnly = false;
            this.myTextBox9.RegexString = "";
            this.myTextBox9.SelectionLength = 0;
            this.myTextBox9.SelectionStart = 0;
            this.myTextBox9.ShowInvert = false;
            this.myTextBox9.Size = new System.Drawing.Size(38, 15);
            this.myTextBox9.TabIndex = 164;
            this.myTextBox9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // comboFormBox11
            // 
            this.comboFormBox11.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.comboFormBox11.CheckedBackPic = global::Ixdenex.app.Properties.Resources.ComboBox_Unchecked_Sence_副本;
            this.comboFormBox11.ControlId = ((ushort)(0));
            this.comboFormBox11.DataSource = null;
            this.comboFormBox11.DorpDownSelectItem = null;
            this.comboFormBox11.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboFormBox11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.comboFormBox11.IsExternalPaint = false;
            this.comboFormBox11.IsSetp = false;
            this.comboFormBox11.LinkControlId = ((ushort)(0));
            this.comboFormBox11.ListBackColor = System.Drawing.Color.NavajoWhite;
            this.comboFormBox11.ListItemHeight = 13;
            this.comboFormBox11.Location = new System.Drawing.Point(592, 108);
            this.comboFormBox11.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboFormBox11.MyText = "";
            this.comboFormBox11.Name = "comboFormBox11";
            this.comboFormBox11.Size = new System.Drawing.Size(38, 20);
            this.comboFormBox11.TabIndex = 140;
            this.comboFormBox11.UnCheckedBackPic = global::Ixdenex.app.Properties.Resources.ComboBox_Unchecked_Sence_副本;
            this.comboFormBox11.UnEnablePic = null;
            // 
            // myTextBox6
            // 
            this.myTextBox6.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.myTextBox6.BackColor = System.Drawing.Color.Black;
            this.myTextBox6.BackgroundImage = ((global::System.Drawing.Image)(resources.GetObject("myTextBox6.BackgroundImage")));
            this.myTextBox6.BackgroundImageLayout = ImageLayout.Stretch;
            this.myTextBox6.ControlId = ((ushort)(0));
            this.myTextBox6.CurrentValue = null;
            this.myTextBox6.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox6.DecimalOffset = 0;
            this.myTextBox6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.myTextBox6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.myTextBox6.IsDisRealValue = true;
            this.myTextBox6.IsExternalPaint = false;
            this.myTextBox6.IsFloat = true;
            this.myTextBox6.IsLimiter = false;
            this.myTextBox6.IsNegative = true;
            this.myTextBox6.IsNumberText = true;
            this.myTextBox6.IsRestricted = false;
            this.myTextBox6.IsSetp = false;
            this.myTextBox6.LinkControlId = ((ushort)(0));
            this.myTextBox6.Location = new System.Drawing.Point(216, 33);
            this.myTextBox6.MaxLength = 0;
            this.myTextBox6.MaxVal = 0F;
            this.myTextBox6.MinVal = 0F;
            this.myTextBox6.MyPattern = "[1-9]";
            this.myTextBox6.MyText = "";
            this.myTextBox6.Name = "myTextBox6";
            this.myTextBox6.ReadOnly = false;
            this.myTextBox6.RegexString = "";
            this.myTextBox6.SelectionLength = 0;
            this.myTextBox6.SelectionStart = 0;
            this.myTextBox6.ShowInvert = false;
            this.myTextBox6.Size = new System.Drawing.Size(38, 15);
            this.myTextBox6.TabIndex = 165;
            this.myTextBox6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label10
            // 
            this.label10.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.label10.Location = new System.Drawing.Point(495, 10);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(41, 16);
            this.label10.TabIndex = 191;
            this.label10.Text = "9";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // myTextBox3
            // 
            this.myTextBox3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.myTextBox3.BackColor = System.Drawing.Color.Black;
            this.myTextBox3.BackgroundImage = ((global::System.Drawing.Image)(resources.GetObject("myTextBox3.BackgroundImage")));
            this.myTextBox3.BackgroundImageLayout = ImageLayout.Stretch;
            this.myTextBox3.ControlId = ((ushort)(0));
            this.myTextBox3.CurrentValue = null;
            this.myTextBox3.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox3.DecimalOffset = 0;
            this.myTextBox3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.myTextBox3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.myTextBox3.IsDisRealValue = true;
            this.myTextBox3.IsExternalPaint = false;
            this.myTextBox3.IsFloat = true;
            this.myTextBox3.IsLimiter = false;
            this.myTextBox3.IsNegative = true;
            this.myTextBox3.IsNumberText = true;
            this.myTextBox3.IsRestricted = false;
            this.myTextBox3.IsSetp = false;
            this.myTextBox3.LinkControlId = ((ushort)(0));
            this.myTextBox3.Location = new System.Drawing.Point(169, 33);
            this.myTextBox3.MaxLength = 0;
            this.myTextBox3.MaxVal = 0F;
            this.myTextBox3.MinVal = 0F;
            this.myTextBox3.MyPattern = "[1-9]";
            this.myTextBox3.MyText = "";
            this.myTextBox3.Name = "myTextBox3";
            this.myTextBox3.ReadOnly = false;
            this.myTextBox3.RegexString = "";
            this.myTextBox3.SelectionLength = 0;
            this.myTextBox3.SelectionStart = 0;
            this.myTextBox3.ShowInvert = false;
            this.myTextBox3.Size = new System.Drawing.Size(38, 15);
            this.myTextBox3.TabIndex = 161;
            this.myTextBox3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // comboFormBox12
            // 
            this.comboFormBox12.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.comboFormBox12.CheckedBackPic = global::Ixdenex.app.Properties.Resources.ComboBox_Unchecked_Sence_副本;
            this.comboFormBox12.ControlId = ((ushort)(0));
            this.comboFormBox12.DataSource = null;
            this.comboFormBox12.DorpDownSelectItem = null;
            this.comboFormBox12.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboFormBox12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.comboFormBox12.IsExternalPaint = false;
            this.comboFormBox12.IsSetp = false;
            this.comboFormBox12.LinkControlId = ((ushort)(0));
            this.comboFormBox12.ListBackColor = System.Drawing.Color.NavajoWhite;
            this.comboFormBox12.ListItemHeight = 13;
            this.comboFormBox12.Location = new System.Drawing.Point(639, 108);
            this.comboFormBox12.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboFormBox12.MyText = "";
            this.comboFormBox12.Name = "comboFormBox12";
            this.comboFormBox12.Size = new System.Drawing.Size(38, 20);
            this.comboFormBox12.TabIndex = 141;
            this.comboFormBox12.UnCheckedBackPic = global::Ixdenex.app.Properties.Resources.ComboBox_Unchecked_Sence_副本;
            this.comboFormBox12.UnEnablePic = null;
            // 
            // label11
            // 
            this.label11.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.label11.Location = new System.Drawing.Point(542, 10);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(41, 16);
            this.label11.TabIndex = 192;
            this.label11.Text = "10";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // myTextBox_Freq0
            // 
            this.myTextBox_Freq0.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.myTextBox_Freq0.BackColor = System.Drawing.Color.Black;
            this.myTextBox_Freq0.BackgroundImage = ((global::System.Drawing.Image)(resources.GetObject("myTextBox_Freq0.BackgroundImage")));
            this.myTextBox_Freq0.BackgroundImageLayout = ImageLayout.Stretch;
            this.myTextBox_Freq0.ControlId = ((ushort)(0));
            this.myTextBox_Freq0.CurrentValue = null;
            this.myTextBox_Freq0.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_Freq0.DecimalOffset = 0;
            this.myTextBox_Freq0.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.myTextBox_Freq0.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.myTextBox_Freq0.IsDisRealValue = true;
            this.myTextBox_Freq0.IsExternalPaint = false;
            this.myTextBox_Freq0.IsFloat = true;
            this.myTextBox_Freq0.IsLimiter = false;
            this.myTextBox_Freq0.IsNegative = true;
            this.myTextBox_Freq0.IsNumberText = true;
            this.myTextBox_Freq0.IsRestricted = false;
            this.myTextBox_Freq0.IsSetp = false;
            this.myTextBox_Freq0.LinkControlId = ((ushort)(0));
            this.myTextBox_Freq0.Location = new System.Drawing.Point(122, 33);
            this.myTextBox_Freq0.MaxLength = 0;
            this.myTextBox_Freq0.MaxVal = 0F;
            this.myTextBox_Freq0.MinVal = 0F;
            this.myTextBox_Freq0.MyPattern = "[1-9]";
            this.myTextBox_Freq0.MyText = "";
            this.myTextBox_Freq0.Name = "myTextBox_Freq0";
            this.myTextBox_Freq0.ReadOnly = false;
            this.myTextBox_Freq0.RegexString = "";
            this.myTextBox_Freq0.SelectionLength = 0;
            this.myTextBox_Freq0.SelectionStart = 0;
            this.myTextBox_Freq0.ShowInvert = false;
            this.myTextBox_Freq0.Size = new System.Drawing.Size(38, 15);
            this.myTextBox_Freq0.TabIndex = 171;
            this.myTextBox_Freq0.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // comboFormBox13
            // 
            this.comboFormBox13.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.comboFormBox13.CheckedBackPic = global::Ixdenex.app.Properties.Resources.ComboBox_Unchecked_Sence_副本;
            this.comboFormBox13.ControlId = ((ushort)(0));
            this.comboFormBox13.DataSource = null;
            this.comboFormBox13.DorpDownSelectItem = null;
            this.comboFormBox13.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboFormBox13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.comboFormBox13.IsExternalPaint = false;
            this.comboFormBox13.IsSetp = false;
            this.comboFormBox13.LinkControlId = ((ushort)(0));
            this.comboFormBox13.ListBackColor = System.Drawing.Color.NavajoWhite;
            this.comboFormBox13.ListItemHeight = 13;
            this.comboFormBox13.Location = new System.Drawing.Point(686, 108);
            this.comboFormBox13.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboFormBox13.MyText = "";
            this.comboFormBox13.Name = "comboFormBox13";
            this.comboFormBox13.Size = new System.Drawing.Size(38, 20);
            this.comboFormBox13.TabIndex = 142;
            this.comboFormBox13.UnCheckedBackPic = global::Ixdenex.app.Properties.Resources.ComboBox_Unchecked_Sence_副本;
            this.comboFormBox13.UnEnablePic = null;
            // 
            // myTextBox44
            // 
            this.myTextBox44.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.myTextBox44.BackColor = System.Drawing.Color.Black;
            this.myTextBox44.BackgroundImage = ((global::System.Drawing.Image)(resources.GetObject("myTextBox44.BackgroundImage")));
            this.myTextBox44.BackgroundImageLayout = ImageLayout.Stretch;
            this.myTextBox44.ControlId = ((ushort)(0));
            this.myTextBox44.CurrentValue = null;
            this.myTextBox44.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox44.DecimalOffset = 1;
            this.myTextBox44.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.myTextBox44.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.myTextBox44.IsDisRealValue = true;
            this.myTextBox44.IsExternalPaint = false;
            this.myTextBox44.IsFloat = true;
            this.myTextBox44.IsLimiter = false;
            this.myTextBox44.IsNegative = true;
            this.myTextBox44.IsNumberText = true;
            this.myTextBox44.IsRestricted = false;
            this.myTextBox44.IsSetp = false;
            this.myTextBox44.LinkControlId = ((ushort)(0));
            this.myTextBox44.Location = new System.Drawing.Point(827, 58);
            this.myTextBox44.MaxLength = 0;
            this.myTextBox44.MaxVal = 0F;
            this.myTextBox44.MinVal = 0F;
            this.myTextBox44.MyPattern = "[1-9]";
            this.myTextBox44.MyText = "";
            this.myTextBox44.Name = "myTextBox44";
            this.myTextBox44.ReadOnly = false;
            this.myTextBox44.RegexString = "";
            this.myTextBox44.SelectionLength = 0;
            this.myTextBox44.SelectionStart = 0;
            this.myTextBox44.ShowInvert = false;
            this.myTextBox44.Size = new System.Drawing.Size(38, 15);
            this.myTextBox44.TabIndex = 173;
            this.myTextBox44.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label12
            // 
            this.label12.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.label12.Location = new System.Drawing.Point(589, 10);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(41, 16);
            this.label12.TabIndex = 193;
            this.label12.Text = "11";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // myTextBox41
            // 
            this.myTextBox41.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.myTextBox41.BackColor = System.Drawing.Color.Black;
            this.myTextBox41.BackgroundImage = ((global::System.Drawing.Image)(resources.GetObject("myTextBox41.BackgroundImage")));
            this.myTextBox41.BackgroundImageLayout = ImageLayout.Stretch;
            this.myTextBox41.ControlId = ((ushort)(0));
            this.myTextBox41.CurrentValue = null;
            this.myTextBox41.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox41.DecimalOffset = 1;
            this.myTextBox41.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.myTextBox41.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.myTextBox41.IsDisRealValue = true;
            this.myTextBox41.IsExternalPaint = false;
            this.myTextBox41.IsFloat = true;
            this.myTextBox41.IsLimiter = false;
            this.myTextBox41.IsNegative = true;
            this.myTextBox41.IsNumberText = true;
            this.myTextBox41.IsRestricted = false;
            this.myTextBox41.IsSetp = false;
            this.myTextBox41.LinkControlId = ((ushort)(0));
            this.myTextBox41.Location = new System.Drawing.Point(780, 58);
            this.myTextBox41.MaxLength = 0;
            this.myTextBox41.MaxVal = 0F;
            this.myTextBox41.MinVal = 0F;
            this.myTextBox41.MyPattern = "[1-9]";
            this.myTextBox41.MyText = "";
            this.myTextBox41.Name = "myTextBox41";
            this.myTextBox41.ReadOnly = false;
            this.myTextBox41.RegexString = "";
            this.myTextBox41.SelectionLength = 0;
            this.myTextBox41.SelectionStart = 0;
            this.myTextBox41.ShowInvert = false;
            this.myTextBox41.Size = new System.Drawing.Size(38, 15);
            this.myTextBox41.TabIndex = 174;
            this.myTextBox41.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // comboFormBox14
            // 
            this.comboFormBox14.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.comboFormBox14.CheckedBackPic = global::Ixdenex.app.Properties.Resources.ComboBox_Unchecked_Sence_副本;
            this.comboFormBox14.ControlId = ((ushort)(0));
            this.comboFormBox14.DataSource = null;
            this.comboFormBox14.DorpDownSelectItem = null;
            this.comboFormBox14.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboFormBox14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.comboFormBox14.IsExternalPaint = false;
            this.comboFormBox14.IsSetp = false;
            this.comboFormBox14.LinkControlId = ((ushort)(0));
            this.comboFormBox14.ListBackColor = System.Drawing.Color.NavajoWhite;
            this.comboFormBox14.ListItemHeight = 13;
            this.comboFormBox14.Location = new System.Drawing.Point(733, 108);
            this.comboFormBox14.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboFormBox14.MyText = "";
            this.comboFormBox14.Name = "comboFormBox14";
            this.comboFormBox14.Size = new System.Drawing.Size(38, 20);
            this.comboFormBox14.TabIndex = 143;
            this.comboFormBox14.UnCheckedBackPic = global::Ixdenex.app.Properties.Resources.ComboBox_Unchecked_Sence_副本;
            this.comboFormBox14.UnEnablePic = null;
            // 
            // myTextBox38
            // 
            this.myTextBox38.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.myTextBox38.BackColor = System.Drawing.Color.Black;
            this.myTextBox38.BackgroundImage = ((global::System.Drawing.Image)(resources.GetObject("myTextBox38.BackgroundImage")));
            this.myTextBox38.BackgroundImageLayout = ImageLayout.Stretch;
            this.myTextBox38.ControlId = ((ushort)(0));
            this.myTextBox38.CurrentValue = null;
            this.myTextBox38.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox38.DecimalOffset = 1;
            this.myTextBox38.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.myTextBox38.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.myTextBox38.IsDisRealValue = true;
            this.myTextBox38.IsExternalPaint = false;
            this.myTextBox38.IsFloat = true;
            this.myTextBox38.IsLimiter = false;
            this.myTextBox38.IsNegative = true;
            this.myTextBox38.IsNumberText = true;
            this.myTextBox38.IsRestricted = false;
            this.myTextBox38.IsSetp = false;
            this.myTextBox38.LinkControlId = ((ushort)(0));
            this.myTextBox38.Location = new System.Drawing.Point(733, 58);
            this.myTextBox38.MaxLength = 0;
            this.myTextBox38.MaxVal = 0F;
            this.myTextBox38.MinVal = 0F;
            this.myTextBox38.MyPattern = "[1-9]";
            this.myTextBox38.MyText = "";
            this.myTextBox38.Name = "myTextBox38";
            this.myTextBox38.ReadOnly = false;
            this.myTextBox38.RegexString = "";
            this.myTextBox38.SelectionLength = 0;
            this.myTextBox38.SelectionStart = 0;
            this.myTextBox38.ShowInvert = false;
        }
    }
}
