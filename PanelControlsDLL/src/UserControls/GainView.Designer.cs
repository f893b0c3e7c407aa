namespace PanelControlsDLL.UserControls
{
    partial class GainView
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.rbtn_output = new System.Windows.Forms.RadioButton();
            this.rbtn_input = new System.Windows.Forms.RadioButton();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.tbox_step = new System.Windows.Forms.TextBox();
            this.tbox_min = new System.Windows.Forms.TextBox();
            this.tbox_max = new System.Windows.Forms.TextBox();
            this.tbox_menu = new System.Windows.Forms.TextBox();
            this.cobox_para = new System.Windows.Forms.ComboBox();
            this.lbl_step = new System.Windows.Forms.Label();
            this.lbl_min = new System.Windows.Forms.Label();
            this.lbl_max = new System.Windows.Forms.Label();
            this.lbl_menuname = new System.Windows.Forms.Label();
            this.label_para = new System.Windows.Forms.Label();
            this.btn_OK = new System.Windows.Forms.Label();
            this.cobox_para2 = new System.Windows.Forms.ComboBox();
            this.label_para2 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cobox_para2);
            this.panel1.Controls.Add(this.label_para2);
            this.panel1.Controls.Add(this.rbtn_output);
            this.panel1.Controls.Add(this.rbtn_input);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.tbox_step);
            this.panel1.Controls.Add(this.tbox_min);
            this.panel1.Controls.Add(this.tbox_max);
            this.panel1.Controls.Add(this.tbox_menu);
            this.panel1.Controls.Add(this.cobox_para);
            this.panel1.Controls.Add(this.lbl_step);
            this.panel1.Controls.Add(this.lbl_min);
            this.panel1.Controls.Add(this.lbl_max);
            this.panel1.Controls.Add(this.lbl_menuname);
            this.panel1.Controls.Add(this.label_para);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(580, 402);
            this.panel1.TabIndex = 0;
            // 
            // rbtn_output
            // 
            this.rbtn_output.AutoSize = true;
            this.rbtn_output.ForeColor = System.Drawing.Color.Black;
            this.rbtn_output.Location = new System.Drawing.Point(369, 55);
            this.rbtn_output.Name = "rbtn_output";
            this.rbtn_output.Size = new System.Drawing.Size(47, 16);
            this.rbtn_output.TabIndex = 24;
            this.rbtn_output.Text = "输出";
            this.rbtn_output.UseVisualStyleBackColor = true;
            // 
            // rbtn_input
            // 
            this.rbtn_input.AutoSize = true;
            this.rbtn_input.Checked = true;
            this.rbtn_input.ForeColor = System.Drawing.Color.Black;
            this.rbtn_input.Location = new System.Drawing.Point(187, 55);
            this.rbtn_input.Name = "rbtn_input";
            this.rbtn_input.Size = new System.Drawing.Size(47, 16);
            this.rbtn_input.TabIndex = 23;
            this.rbtn_input.TabStop = true;
            this.rbtn_input.Text = "输入";
            this.rbtn_input.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(414, 223);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(100, 23);
            this.label7.TabIndex = 28;
            this.label7.Text = "dB";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(414, 272);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(100, 23);
            this.label6.TabIndex = 27;
            this.label6.Text = "dB";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(414, 323);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(100, 23);
            this.label5.TabIndex = 26;
            this.label5.Text = "dB";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbox_step
            // 
            this.tbox_step.Location = new System.Drawing.Point(184, 317);
            this.tbox_step.MaxLength = 3;
            this.tbox_step.Name = "tbox_step";
            this.tbox_step.Size = new System.Drawing.Size(229, 21);
            this.tbox_step.TabIndex = 21;
            this.tbox_step.Text = "1";
            // 
            // tbox_min
            // 
            this.tbox_min.Location = new System.Drawing.Point(184, 271);
            this.tbox_min.MaxLength = 5;
            this.tbox_min.Name = "tbox_min";
            this.tbox_min.Size = new System.Drawing.Size(229, 21);
            this.tbox_min.TabIndex = 19;
            this.tbox_min.Text = "-72";
            // 
            // tbox_max
            // 
            this.tbox_max.Location = new System.Drawing.Point(184, 225);
            this.tbox_max.MaxLength = 5;
            this.tbox_max.Name = "tbox_max";
            this.tbox_max.Size = new System.Drawing.Size(229, 21);
            this.tbox_max.TabIndex = 17;
            this.tbox_max.Text = "12";
            // 
            // tbox_menu
            // 
            this.tbox_menu.ForeColor = System.Drawing.Color.Black;
            this.tbox_menu.Location = new System.Drawing.Point(184, 179);
            this.tbox_menu.MaxLength = 16;
            this.tbox_menu.Name = "tbox_menu";
            this.tbox_menu.Size = new System.Drawing.Size(229, 21);
            this.tbox_menu.TabIndex = 15;
            // 
            // cobox_para
            // 
            this.cobox_para.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobox_para.ForeColor = System.Drawing.Color.Black;
            this.cobox_para.FormattingEnabled = true;
            this.cobox_para.Location = new System.Drawing.Point(184, 89);
            this.cobox_para.Name = "cobox_para";
            this.cobox_para.Size = new System.Drawing.Size(229, 20);
            this.cobox_para.TabIndex = 13;
            // 
            // lbl_step
            // 
            this.lbl_step.ForeColor = System.Drawing.Color.Black;
            this.lbl_step.Location = new System.Drawing.Point(76, 315);
            this.lbl_step.Name = "lbl_step";
            this.lbl_step.Size = new System.Drawing.Size(100, 23);
            this.lbl_step.TabIndex = 22;
            this.lbl_step.Text = "步长";
            this.lbl_step.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_min
            // 
            this.lbl_min.ForeColor = System.Drawing.Color.Black;
            this.lbl_min.Location = new System.Drawing.Point(76, 269);
            this.lbl_min.Name = "lbl_min";
            this.lbl_min.Size = new System.Drawing.Size(100, 23);
            this.lbl_min.TabIndex = 20;
            this.lbl_min.Text = "最小值";
            this.lbl_min.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_max
            // 
            this.lbl_max.ForeColor = System.Drawing.Color.Black;
            this.lbl_max.Location = new System.Drawing.Point(76, 223);
            this.lbl_max.Name = "lbl_max";
            this.lbl_max.Size = new System.Drawing.Size(100, 23);
            this.lbl_max.TabIndex = 18;
            this.lbl_max.Text = "最大值";
            this.lbl_max.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_menuname
            // 
            this.lbl_menuname.ForeColor = System.Drawing.Color.Black;
            this.lbl_menuname.Location = new System.Drawing.Point(76, 177);
            this.lbl_menuname.Name = "lbl_menuname";
            this.lbl_menuname.Size = new System.Drawing.Size(100, 23);
            this.lbl_menuname.TabIndex = 16;
            this.lbl_menuname.Text = "菜单名称";
            this.lbl_menuname.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_para
            // 
            this.label_para.ForeColor = System.Drawing.Color.Black;
            this.label_para.Location = new System.Drawing.Point(81, 85);
            this.label_para.Name = "label_para";
            this.label_para.Size = new System.Drawing.Size(100, 23);
            this.label_para.TabIndex = 14;
            this.label_para.Text = "参数";
            this.label_para.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btn_OK
            // 
            this.btn_OK.BackColor = System.Drawing.Color.Transparent;
            this.btn_OK.Image = global::PanelControlsDLL.Properties.Resources.baocun1;
            this.btn_OK.Location = new System.Drawing.Point(412, 429);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(142, 47);
            this.btn_OK.TabIndex = 156;
            this.btn_OK.Text = "label5";
            this.btn_OK.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cobox_para2
            // 
            this.cobox_para2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobox_para2.ForeColor = System.Drawing.Color.Black;
            this.cobox_para2.FormattingEnabled = true;
            this.cobox_para2.Location = new System.Drawing.Point(184, 134);
            this.cobox_para2.Name = "cobox_para2";
            this.cobox_para2.Size = new System.Drawing.Size(229, 20);
            this.cobox_para2.TabIndex = 52;
            // 
            // label_para2
            // 
            this.label_para2.ForeColor = System.Drawing.Color.Black;
            this.label_para2.Location = new System.Drawing.Point(81, 131);
            this.label_para2.Name = "label_para2";
            this.label_para2.Size = new System.Drawing.Size(100, 23);
            this.label_para2.TabIndex = 53;
            this.label_para2.Text = "参数二";
            this.label_para2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // GainView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.panel1);
            this.DoubleBuffered = true;
            this.Name = "GainView";
            this.Size = new System.Drawing.Size(580, 507);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton rbtn_output;
        private System.Windows.Forms.RadioButton rbtn_input;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tbox_step;
        private System.Windows.Forms.TextBox tbox_min;
        private System.Windows.Forms.TextBox tbox_max;
        private System.Windows.Forms.TextBox tbox_menu;
        private System.Windows.Forms.ComboBox cobox_para;
        private System.Windows.Forms.Label lbl_step;
        private System.Windows.Forms.Label lbl_min;
        private System.Windows.Forms.Label lbl_max;
        private System.Windows.Forms.Label lbl_menuname;
        private System.Windows.Forms.Label label_para;
        private System.Windows.Forms.Label btn_OK;
        private System.Windows.Forms.ComboBox cobox_para2;
        private System.Windows.Forms.Label label_para2;
    }
}
