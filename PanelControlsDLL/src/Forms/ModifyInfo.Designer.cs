namespace PanelControlsDLL.Forms
{
    partial class ModifyInfo
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.button_Cancel = new System.Windows.Forms.Button();
            this.tbox_panelname = new System.Windows.Forms.TextBox();
            this.tbox_proName = new System.Windows.Forms.TextBox();
            this.lbl_proname = new System.Windows.Forms.Label();
            this.tbox_gateway = new System.Windows.Forms.TextBox();
            this.tbox_mask = new System.Windows.Forms.TextBox();
            this.lbl_gateway = new System.Windows.Forms.Label();
            this.lbl_mask = new System.Windows.Forms.Label();
            this.lbl_panelName = new System.Windows.Forms.Label();
            this.tbox_porIp = new System.Windows.Forms.TextBox();
            this.tbox_panelIp = new System.Windows.Forms.TextBox();
            this.lbl_proip = new System.Windows.Forms.Label();
            this.lbl_panelIp = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.button_OK = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // button_Cancel
            // 
            this.button_Cancel.Location = new System.Drawing.Point(573, 389);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(62, 30);
            this.button_Cancel.TabIndex = 4;
            this.button_Cancel.Text = "取消";
            this.button_Cancel.UseVisualStyleBackColor = true;
            this.button_Cancel.Visible = false;
            // 
            // tbox_panelname
            // 
            this.tbox_panelname.ForeColor = System.Drawing.Color.Black;
            this.tbox_panelname.Location = new System.Drawing.Point(141, 68);
            this.tbox_panelname.Name = "tbox_panelname";
            this.tbox_panelname.ReadOnly = true;
            this.tbox_panelname.Size = new System.Drawing.Size(174, 21);
            this.tbox_panelname.TabIndex = 21;
            // 
            // tbox_proName
            // 
            this.tbox_proName.ForeColor = System.Drawing.Color.Black;
            this.tbox_proName.Location = new System.Drawing.Point(433, 68);
            this.tbox_proName.Name = "tbox_proName";
            this.tbox_proName.ReadOnly = true;
            this.tbox_proName.Size = new System.Drawing.Size(174, 21);
            this.tbox_proName.TabIndex = 27;
            // 
            // lbl_proname
            // 
            this.lbl_proname.BackColor = System.Drawing.Color.Transparent;
            this.lbl_proname.ForeColor = System.Drawing.Color.Black;
            this.lbl_proname.Location = new System.Drawing.Point(337, 67);
            this.lbl_proname.Name = "lbl_proname";
            this.lbl_proname.Size = new System.Drawing.Size(93, 23);
            this.lbl_proname.TabIndex = 32;
            this.lbl_proname.Text = "处理器名称";
            this.lbl_proname.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbox_gateway
            // 
            this.tbox_gateway.ForeColor = System.Drawing.Color.Black;
            this.tbox_gateway.Location = new System.Drawing.Point(141, 222);
            this.tbox_gateway.Name = "tbox_gateway";
            this.tbox_gateway.Size = new System.Drawing.Size(174, 21);
            this.tbox_gateway.TabIndex = 25;
            // 
            // tbox_mask
            // 
            this.tbox_mask.ForeColor = System.Drawing.Color.Black;
            this.tbox_mask.Location = new System.Drawing.Point(141, 299);
            this.tbox_mask.Name = "tbox_mask";
            this.tbox_mask.Size = new System.Drawing.Size(174, 21);
            this.tbox_mask.TabIndex = 26;
            // 
            // lbl_gateway
            // 
            this.lbl_gateway.BackColor = System.Drawing.Color.Transparent;
            this.lbl_gateway.ForeColor = System.Drawing.Color.Black;
            this.lbl_gateway.Location = new System.Drawing.Point(53, 222);
            this.lbl_gateway.Name = "lbl_gateway";
            this.lbl_gateway.Size = new System.Drawing.Size(82, 23);
            this.lbl_gateway.TabIndex = 31;
            this.lbl_gateway.Text = "网    关";
            this.lbl_gateway.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_mask
            // 
            this.lbl_mask.BackColor = System.Drawing.Color.Transparent;
            this.lbl_mask.ForeColor = System.Drawing.Color.Black;
            this.lbl_mask.Location = new System.Drawing.Point(42, 299);
            this.lbl_mask.Name = "lbl_mask";
            this.lbl_mask.Size = new System.Drawing.Size(93, 23);
            this.lbl_mask.TabIndex = 30;
            this.lbl_mask.Text = "子网掩码";
            this.lbl_mask.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_panelName
            // 
            this.lbl_panelName.BackColor = System.Drawing.Color.Transparent;
            this.lbl_panelName.ForeColor = System.Drawing.Color.Black;
            this.lbl_panelName.Location = new System.Drawing.Point(53, 67);
            this.lbl_panelName.Name = "lbl_panelName";
            this.lbl_panelName.Size = new System.Drawing.Size(82, 23);
            this.lbl_panelName.TabIndex = 29;
            this.lbl_panelName.Text = "面板名称";
            this.lbl_panelName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbox_porIp
            // 
            this.tbox_porIp.ForeColor = System.Drawing.Color.Black;
            this.tbox_porIp.Location = new System.Drawing.Point(433, 145);
            this.tbox_porIp.Name = "tbox_porIp";
            this.tbox_porIp.Size = new System.Drawing.Size(174, 21);
            this.tbox_porIp.TabIndex = 28;
            // 
            // tbox_panelIp
            // 
            this.tbox_panelIp.ForeColor = System.Drawing.Color.Black;
            this.tbox_panelIp.Location = new System.Drawing.Point(141, 145);
            this.tbox_panelIp.Name = "tbox_panelIp";
            this.tbox_panelIp.Size = new System.Drawing.Size(174, 21);
            this.tbox_panelIp.TabIndex = 23;
            // 
            // lbl_proip
            // 
            this.lbl_proip.BackColor = System.Drawing.Color.Transparent;
            this.lbl_proip.ForeColor = System.Drawing.Color.Black;
            this.lbl_proip.Location = new System.Drawing.Point(337, 145);
            this.lbl_proip.Name = "lbl_proip";
            this.lbl_proip.Size = new System.Drawing.Size(93, 23);
            this.lbl_proip.TabIndex = 24;
            this.lbl_proip.Text = "处理器IP";
            this.lbl_proip.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_panelIp
            // 
            this.lbl_panelIp.BackColor = System.Drawing.Color.Transparent;
            this.lbl_panelIp.ForeColor = System.Drawing.Color.Black;
            this.lbl_panelIp.Location = new System.Drawing.Point(53, 145);
            this.lbl_panelIp.Name = "lbl_panelIp";
            this.lbl_panelIp.Size = new System.Drawing.Size(82, 23);
            this.lbl_panelIp.TabIndex = 22;
            this.lbl_panelIp.Text = "面板  IP";
            this.lbl_panelIp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.BackColor = System.Drawing.Color.Transparent;
            this.checkBox1.ForeColor = System.Drawing.Color.Black;
            this.checkBox1.Location = new System.Drawing.Point(376, 227);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(132, 16);
            this.checkBox1.TabIndex = 34;
            this.checkBox1.Text = "是否自动获取面板IP";
            this.checkBox1.UseVisualStyleBackColor = false;
            // 
            // button_OK
            // 
            this.button_OK.BackColor = System.Drawing.Color.Transparent;
            this.button_OK.Image = global::PanelControlsDLL.Properties.Resources.baocun1;
            this.button_OK.Location = new System.Drawing.Point(506, 484);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(142, 47);
            this.button_OK.TabIndex = 35;
            this.button_OK.Text = "label5";
            this.button_OK.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ModifyInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(164, 168, 179);
            this.ClientSize = new System.Drawing.Size(687, 682);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.tbox_panelname);
            this.Controls.Add(this.tbox_proName);
            this.Controls.Add(this.lbl_proname);
            this.Controls.Add(this.tbox_gateway);
            this.Controls.Add(this.tbox_mask);
            this.Controls.Add(this.lbl_gateway);
            this.Controls.Add(this.lbl_mask);
            this.Controls.Add(this.lbl_panelName);
            this.Controls.Add(this.tbox_porIp);
            this.Controls.Add(this.tbox_panelIp);
            this.Controls.Add(this.lbl_proip);
            this.Controls.Add(this.lbl_panelIp);
            this.Controls.Add(this.button_Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ModifyInfo";
            this.Text = "ModifyInfo";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button button_Cancel;
        private System.Windows.Forms.TextBox tbox_panelname;
        private System.Windows.Forms.TextBox tbox_proName;
        private System.Windows.Forms.Label lbl_proname;
        private System.Windows.Forms.TextBox tbox_gateway;
        private System.Windows.Forms.TextBox tbox_mask;
        private System.Windows.Forms.Label lbl_gateway;
        private System.Windows.Forms.Label lbl_mask;
        private System.Windows.Forms.Label lbl_panelName;
        private System.Windows.Forms.TextBox tbox_porIp;
        private System.Windows.Forms.TextBox tbox_panelIp;
        private System.Windows.Forms.Label lbl_proip;
        private System.Windows.Forms.Label lbl_panelIp;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Label button_OK;
    }
}
