namespace PanelControlsDLL.Forms
{
    partial class UpgradeForm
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
            this.lbl_filename = new System.Windows.Forms.Label();
            this.txt_filename = new System.Windows.Forms.TextBox();
            this.lbl_list = new System.Windows.Forms.Label();
            this.panel_devlist = new System.Windows.Forms.Panel();
            this.btn_scanfile = new System.Windows.Forms.Label();
            this.checkBox_clearmenu = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // lbl_filename
            // 
            this.lbl_filename.Location = new System.Drawing.Point(46, 59);
            this.lbl_filename.Name = "lbl_filename";
            this.lbl_filename.Size = new System.Drawing.Size(100, 23);
            this.lbl_filename.TabIndex = 0;
            this.lbl_filename.Text = "升级文件";
            this.lbl_filename.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_filename
            // 
            this.txt_filename.Location = new System.Drawing.Point(152, 60);
            this.txt_filename.Name = "txt_filename";
            this.txt_filename.ReadOnly = true;
            this.txt_filename.Size = new System.Drawing.Size(333, 21);
            this.txt_filename.TabIndex = 1;
            // 
            // lbl_list
            // 
            this.lbl_list.Location = new System.Drawing.Point(46, 111);
            this.lbl_list.Name = "lbl_list";
            this.lbl_list.Size = new System.Drawing.Size(100, 23);
            this.lbl_list.TabIndex = 6;
            this.lbl_list.Text = "升级列表";
            this.lbl_list.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel_devlist
            // 
            this.panel_devlist.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.panel_devlist.AutoScroll = true;
            this.panel_devlist.BackColor = System.Drawing.Color.Transparent;
            this.panel_devlist.Location = new System.Drawing.Point(59, 137);
            this.panel_devlist.Name = "panel_devlist";
            this.panel_devlist.Size = new System.Drawing.Size(550, 533);
            this.panel_devlist.TabIndex = 7;
            // 
            // btn_scanfile
            // 
            this.btn_scanfile.BackColor = System.Drawing.Color.Transparent;
            this.btn_scanfile.ForeColor = System.Drawing.Color.Black;
            this.btn_scanfile.Image = global::PanelControlsDLL.Properties.Resources.btn2;
            this.btn_scanfile.Location = new System.Drawing.Point(491, 60);
            this.btn_scanfile.Name = "btn_scanfile";
            this.btn_scanfile.Size = new System.Drawing.Size(60, 24);
            this.btn_scanfile.TabIndex = 5;
            this.btn_scanfile.Text = "浏览文件";
            this.btn_scanfile.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // checkBox_clearmenu
            // 
            this.checkBox_clearmenu.AutoSize = true;
            this.checkBox_clearmenu.Location = new System.Drawing.Point(431, 111);
            this.checkBox_clearmenu.Name = "checkBox_clearmenu";
            this.checkBox_clearmenu.Size = new System.Drawing.Size(120, 16);
            this.checkBox_clearmenu.TabIndex = 8;
            this.checkBox_clearmenu.Text = "是否清空面板菜单";
            this.checkBox_clearmenu.UseVisualStyleBackColor = true;
            // 
            // UpgradeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(168)))), ((int)(((byte)(179)))));
            this.ClientSize = new System.Drawing.Size(687, 682);
            this.Controls.Add(this.checkBox_clearmenu);
            this.Controls.Add(this.panel_devlist);
            this.Controls.Add(this.lbl_list);
            this.Controls.Add(this.btn_scanfile);
            this.Controls.Add(this.txt_filename);
            this.Controls.Add(this.lbl_filename);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "UpgradeForm";
            this.Text = "UpgradeForm";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lbl_filename;
        private System.Windows.Forms.TextBox txt_filename;
        private System.Windows.Forms.Label btn_scanfile;
        private System.Windows.Forms.Label lbl_list;
        public System.Windows.Forms.Panel panel_devlist;
        private System.Windows.Forms.CheckBox checkBox_clearmenu;
    }
}
