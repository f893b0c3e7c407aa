namespace PanelControlsDLL.UserControls
{
    partial class CommandView
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.btn_OK = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.richTextBox = new System.Windows.Forms.RichTextBox();
            this.tbox_return = new System.Windows.Forms.TextBox();
            this.lbl_return = new System.Windows.Forms.Label();
            this.tbox_name = new System.Windows.Forms.TextBox();
            this.tbox_type = new System.Windows.Forms.TextBox();
            this.lbl_type = new System.Windows.Forms.Label();
            this.tbox_port = new System.Windows.Forms.TextBox();
            this.lbl_port = new System.Windows.Forms.Label();
            this.tbox_ipaddr = new System.Windows.Forms.TextBox();
            this.lbl_addr = new System.Windows.Forms.Label();
            this.lbl_cmd = new System.Windows.Forms.Label();
            this.cobox_type = new System.Windows.Forms.ComboBox();
            this.lbl_procotol = new System.Windows.Forms.Label();
            this.lbl_menuName = new System.Windows.Forms.Label();
            this.tbox_cmd = new System.Windows.Forms.TextBox();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_OK
            // 
            this.btn_OK.BackColor = System.Drawing.Color.Transparent;
            this.btn_OK.Image = global::PanelControlsDLL.Properties.Resources.baocun1;
            this.btn_OK.Location = new System.Drawing.Point(412, 429);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(142, 46);
            this.btn_OK.TabIndex = 48;
            this.btn_OK.Text = "label5";
            this.btn_OK.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tbox_cmd);
            this.panel1.Controls.Add(this.richTextBox);
            this.panel1.Controls.Add(this.tbox_return);
            this.panel1.Controls.Add(this.lbl_return);
            this.panel1.Controls.Add(this.tbox_name);
            this.panel1.Controls.Add(this.tbox_type);
            this.panel1.Controls.Add(this.lbl_type);
            this.panel1.Controls.Add(this.tbox_port);
            this.panel1.Controls.Add(this.lbl_port);
            this.panel1.Controls.Add(this.tbox_ipaddr);
            this.panel1.Controls.Add(this.lbl_addr);
            this.panel1.Controls.Add(this.lbl_cmd);
            this.panel1.Controls.Add(this.cobox_type);
            this.panel1.Controls.Add(this.lbl_procotol);
            this.panel1.Controls.Add(this.lbl_menuName);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(580, 402);
            this.panel1.TabIndex = 0;
            // 
            // richTextBox
            // 
            this.richTextBox.Location = new System.Drawing.Point(202, 205);
            this.richTextBox.MaxLength = 128;
            this.richTextBox.Name = "richTextBox";
            this.richTextBox.Size = new System.Drawing.Size(229, 70);
            this.richTextBox.TabIndex = 155;
            this.richTextBox.Text = "";
            // 
            // tbox_return
            // 
            this.tbox_return.Location = new System.Drawing.Point(202, 359);
            this.tbox_return.MaxLength = 8;
            this.tbox_return.Name = "tbox_return";
            this.tbox_return.Size = new System.Drawing.Size(229, 21);
            this.tbox_return.TabIndex = 146;
            // 
            // lbl_return
            // 
            this.lbl_return.ForeColor = System.Drawing.Color.Black;
            this.lbl_return.Location = new System.Drawing.Point(96, 358);
            this.lbl_return.Name = "lbl_return";
            this.lbl_return.Size = new System.Drawing.Size(100, 23);
            this.lbl_return.TabIndex = 154;
            this.lbl_return.Text = "返回按钮";
            this.lbl_return.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbox_name
            // 
            this.tbox_name.Location = new System.Drawing.Point(202, 18);
            this.tbox_name.MaxLength = 16;
            this.tbox_name.Name = "tbox_name";
            this.tbox_name.Size = new System.Drawing.Size(229, 21);
            this.tbox_name.TabIndex = 140;
            // 
            // tbox_type
            // 
            this.tbox_type.Location = new System.Drawing.Point(202, 93);
            this.tbox_type.MaxLength = 8;
            this.tbox_type.Name = "tbox_type";
            this.tbox_type.Size = new System.Drawing.Size(229, 21);
            this.tbox_type.TabIndex = 142;
            // 
            // lbl_type
            // 
            this.lbl_type.ForeColor = System.Drawing.Color.Black;
            this.lbl_type.Location = new System.Drawing.Point(96, 91);
            this.lbl_type.Name = "lbl_type";
            this.lbl_type.Size = new System.Drawing.Size(100, 23);
            this.lbl_type.TabIndex = 153;
            this.lbl_type.Text = "命令名称";
            this.lbl_type.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbox_port
            // 
            this.tbox_port.Location = new System.Drawing.Point(202, 321);
            this.tbox_port.MaxLength = 6;
            this.tbox_port.Name = "tbox_port";
            this.tbox_port.Size = new System.Drawing.Size(229, 21);
            this.tbox_port.TabIndex = 145;
            // 
            // lbl_port
            // 
            this.lbl_port.ForeColor = System.Drawing.Color.Black;
            this.lbl_port.Location = new System.Drawing.Point(96, 321);
            this.lbl_port.Name = "lbl_port";
            this.lbl_port.Size = new System.Drawing.Size(100, 23);
            this.lbl_port.TabIndex = 152;
            this.lbl_port.Text = "端口号";
            this.lbl_port.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbox_ipaddr
            // 
            this.tbox_ipaddr.Location = new System.Drawing.Point(202, 283);
            this.tbox_ipaddr.Name = "tbox_ipaddr";
            this.tbox_ipaddr.Size = new System.Drawing.Size(229, 21);
            this.tbox_ipaddr.TabIndex = 144;
            // 
            // lbl_addr
            // 
            this.lbl_addr.ForeColor = System.Drawing.Color.Black;
            this.lbl_addr.Location = new System.Drawing.Point(96, 282);
            this.lbl_addr.Name = "lbl_addr";
            this.lbl_addr.Size = new System.Drawing.Size(100, 23);
            this.lbl_addr.TabIndex = 151;
            this.lbl_addr.Text = "IP地址";
            this.lbl_addr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_cmd
            // 
            this.lbl_cmd.ForeColor = System.Drawing.Color.Black;
            this.lbl_cmd.Location = new System.Drawing.Point(96, 128);
            this.lbl_cmd.Name = "lbl_cmd";
            this.lbl_cmd.Size = new System.Drawing.Size(100, 23);
            this.lbl_cmd.TabIndex = 150;
            this.lbl_cmd.Text = "命令代码";
            this.lbl_cmd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cobox_type
            // 
            this.cobox_type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobox_type.FormattingEnabled = true;
            this.cobox_type.Items.AddRange(new object[] {
            "UDP"});
            this.cobox_type.Location = new System.Drawing.Point(202, 56);
            this.cobox_type.Name = "cobox_type";
            this.cobox_type.Size = new System.Drawing.Size(229, 20);
            this.cobox_type.TabIndex = 141;
            // 
            // lbl_procotol
            // 
            this.lbl_procotol.ForeColor = System.Drawing.Color.Black;
            this.lbl_procotol.Location = new System.Drawing.Point(96, 54);
            this.lbl_procotol.Name = "lbl_procotol";
            this.lbl_procotol.Size = new System.Drawing.Size(100, 23);
            this.lbl_procotol.TabIndex = 149;
            this.lbl_procotol.Text = "命令协议";
            this.lbl_procotol.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_menuName
            // 
            this.lbl_menuName.ForeColor = System.Drawing.Color.Black;
            this.lbl_menuName.Location = new System.Drawing.Point(96, 16);
            this.lbl_menuName.Name = "lbl_menuName";
            this.lbl_menuName.Size = new System.Drawing.Size(100, 23);
            this.lbl_menuName.TabIndex = 148;
            this.lbl_menuName.Text = "菜单名称";
            this.lbl_menuName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbox_cmd
            // 
            this.tbox_cmd.Location = new System.Drawing.Point(202, 130);
            this.tbox_cmd.MaxLength = 128;
            this.tbox_cmd.Multiline = true;
            this.tbox_cmd.Name = "tbox_cmd";
            this.tbox_cmd.Size = new System.Drawing.Size(229, 70);
            this.tbox_cmd.TabIndex = 157;
            // 
            // CommandView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.panel1);
            this.DoubleBuffered = true;
            this.Name = "CommandView";
            this.Size = new System.Drawing.Size(580, 507);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox tbox_return;
        private System.Windows.Forms.Label lbl_return;
        private System.Windows.Forms.TextBox tbox_name;
        private System.Windows.Forms.TextBox tbox_type;
        private System.Windows.Forms.Label lbl_type;
        private System.Windows.Forms.TextBox tbox_port;
        private System.Windows.Forms.Label lbl_port;
        private System.Windows.Forms.TextBox tbox_ipaddr;
        private System.Windows.Forms.Label lbl_addr;
        private System.Windows.Forms.Label lbl_cmd;
        private System.Windows.Forms.ComboBox cobox_type;
        private System.Windows.Forms.Label lbl_procotol;
        private System.Windows.Forms.Label lbl_menuName;
        private System.Windows.Forms.Label btn_OK;
        private System.Windows.Forms.RichTextBox richTextBox;
        private System.Windows.Forms.TextBox tbox_cmd;
    }
}
