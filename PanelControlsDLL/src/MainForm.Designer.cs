namespace PanelControlsDLL
{
    partial class MainForm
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel_home = new System.Windows.Forms.Panel();
            this.lbl_upgrade = new System.Windows.Forms.Label();
            this.lbl_ipmodify = new System.Windows.Forms.Label();
            this.lbl_set = new System.Windows.Forms.Label();
            this.lbl_home = new System.Windows.Forms.Label();
            this.panel_content = new System.Windows.Forms.Panel();
            this.panel_list = new System.Windows.Forms.Panel();
            this.btn_download = new System.Windows.Forms.Label();
            this.btn_import = new System.Windows.Forms.Label();
            this.btn_save = new System.Windows.Forms.Label();
            this.splitContainerEx1 = new PanelControlsDLL.UserControls.SplitContainerEx();
            this.devList_Panel = new PanelControlsDLL.UserControls.DevList();
            this.devList_Processor = new PanelControlsDLL.UserControls.DevList();
            this.panel1.SuspendLayout();
            this.panel_home.SuspendLayout();
            this.panel_list.SuspendLayout();
            this.splitContainerEx1.Panel1.SuspendLayout();
            this.splitContainerEx1.Panel2.SuspendLayout();
            this.splitContainerEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(168)))), ((int)(((byte)(179)))));
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.panel_home);
            this.panel1.Controls.Add(this.panel_content);
            this.panel1.Controls.Add(this.panel_list);
            this.panel1.Location = new System.Drawing.Point(-7, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1032, 718);
            this.panel1.TabIndex = 0;
            // 
            // panel_home
            // 
            this.panel_home.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.panel_home.BackColor = System.Drawing.Color.Transparent;
            this.panel_home.Controls.Add(this.lbl_upgrade);
            this.panel_home.Controls.Add(this.lbl_ipmodify);
            this.panel_home.Controls.Add(this.lbl_set);
            this.panel_home.Controls.Add(this.lbl_home);
            this.panel_home.Location = new System.Drawing.Point(0,0);
            this.panel_home.Name = "panel_home";
            this.panel_home.Size = new System.Drawing.Size(112, 711);
            this.panel_home.TabIndex = 3;
            this.panel_home.Visible = false;
            // 
            // lbl_upgrade
            // 
            this.lbl_upgrade.ForeColor = System.Drawing.Color.White;
            this.lbl_upgrade.Image = global::PanelControlsDLL.Properties.Resources.pic_bkg1;
            this.lbl_upgrade.Location = new System.Drawing.Point(12, 519);
            this.lbl_upgrade.Name = "lbl_upgrade";
            this.lbl_upgrade.Size = new System.Drawing.Size(100, 170);
            this.lbl_upgrade.TabIndex = 3;
            this.lbl_upgrade.Text = "label4";
            this.lbl_upgrade.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_ipmodify
            // 
            this.lbl_ipmodify.ForeColor = System.Drawing.Color.White;
            this.lbl_ipmodify.Image = global::PanelControlsDLL.Properties.Resources.pic_bkg1;
            this.lbl_ipmodify.Location = new System.Drawing.Point(12, 347);
            this.lbl_ipmodify.Name = "lbl_ipmodify";
            this.lbl_ipmodify.Size = new System.Drawing.Size(100, 170);
            this.lbl_ipmodify.TabIndex = 2;
            this.lbl_ipmodify.Text = "label3";
            this.lbl_ipmodify.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_set
            // 
            this.lbl_set.ForeColor = System.Drawing.Color.White;
            this.lbl_set.Image = global::PanelControlsDLL.Properties.Resources.pic_bkg1;
            this.lbl_set.Location = new System.Drawing.Point(12, 175);
            this.lbl_set.Name = "lbl_set";
            this.lbl_set.Size = new System.Drawing.Size(100, 170);
            this.lbl_set.TabIndex = 1;
            this.lbl_set.Text = "label2";
            this.lbl_set.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_home
            // 
            this.lbl_home.ForeColor = System.Drawing.Color.White;
            this.lbl_home.Image = global::PanelControlsDLL.Properties.Resources.pic_bkg1;
            this.lbl_home.Location = new System.Drawing.Point(12, 3);
            this.lbl_home.Name = "lbl_home";
            this.lbl_home.Size = new System.Drawing.Size(100, 170);
            this.lbl_home.TabIndex = 0;
            this.lbl_home.Text = "label1";
            this.lbl_home.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel_content
            // 
            this.panel_content.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_content.BackColor = System.Drawing.Color.Transparent;
            this.panel_content.Location = new System.Drawing.Point(111, 3);
            this.panel_content.Margin = new System.Windows.Forms.Padding(2);
            this.panel_content.Name = "panel_content";
            this.panel_content.Size = new System.Drawing.Size(690, 712);
            this.panel_content.TabIndex = 2;
            this.panel_content.Visible = false;
            // 
            // panel_list
            // 
            this.panel_list.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_list.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(28)))), ((int)(((byte)(28)))));
            this.panel_list.BackgroundImage = global::PanelControlsDLL.Properties.Resources.Listbkg;
            this.panel_list.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel_list.Controls.Add(this.btn_download);
            this.panel_list.Controls.Add(this.btn_import);
            this.panel_list.Controls.Add(this.btn_save);
            this.panel_list.Controls.Add(this.splitContainerEx1);
            this.panel_list.Location = new System.Drawing.Point(804, 0);
            this.panel_list.Margin = new System.Windows.Forms.Padding(2);
            this.panel_list.Name = "panel_list";
            this.panel_list.Size = new System.Drawing.Size(239, 718);
            this.panel_list.TabIndex = 1;
            // 
            // btn_download
            // 
            this.btn_download.BackColor = System.Drawing.Color.Transparent;
            this.btn_download.ForeColor = System.Drawing.Color.White;
            this.btn_download.Image = global::PanelControlsDLL.Properties.Resources.btn2;
            this.btn_download.Location = new System.Drawing.Point(142, 22);
            this.btn_download.Name = "btn_download";
            this.btn_download.Size = new System.Drawing.Size(60, 24);
            this.btn_download.TabIndex = 6;
            this.btn_download.Text = "下载";
            this.btn_download.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn_import
            // 
            this.btn_import.BackColor = System.Drawing.Color.Transparent;
            this.btn_import.ForeColor = System.Drawing.Color.White;
            this.btn_import.Image = global::PanelControlsDLL.Properties.Resources.btn2;
            this.btn_import.Location = new System.Drawing.Point(74, 22);
            this.btn_import.Name = "btn_import";
            this.btn_import.Size = new System.Drawing.Size(60, 24);
            this.btn_import.TabIndex = 5;
            this.btn_import.Text = "导入";
            this.btn_import.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn_save
            // 
            this.btn_save.BackColor = System.Drawing.Color.Transparent;
            this.btn_save.ForeColor = System.Drawing.Color.White;
            this.btn_save.Image = global::PanelControlsDLL.Properties.Resources.btn2;
            this.btn_save.Location = new System.Drawing.Point(6, 22);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(60, 24);
            this.btn_save.TabIndex = 4;
            this.btn_save.Text = "保存";
            this.btn_save.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // splitContainerEx1
            // 
            this.splitContainerEx1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainerEx1.BackColor = System.Drawing.Color.Transparent;
            this.splitContainerEx1.CollpasePanel = PanelControlsDLL.UserControls.SplitContainerEx.SplitterPanelEnum.Panel1;
            this.splitContainerEx1.Cursor = System.Windows.Forms.Cursors.Default;
            this.splitContainerEx1.IsSplitterFixed = true;
            this.splitContainerEx1.Location = new System.Drawing.Point(6, 50);
            this.splitContainerEx1.Margin = new System.Windows.Forms.Padding(2);
            this.splitContainerEx1.Name = "splitContainerEx1";
            this.splitContainerEx1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerEx1.Panel1
            // 
            this.splitContainerEx1.Panel1.Controls.Add(this.devList_Panel);
            this.splitContainerEx1.Panel1MinSize = 0;
            // 
            // splitContainerEx1.Panel2
            // 
            this.splitContainerEx1.Panel2.Controls.Add(this.devList_Processor);
            this.splitContainerEx1.Panel2MinSize = 0;
            this.splitContainerEx1.Size = new System.Drawing.Size(223, 664);
            this.splitContainerEx1.SplitterDistance = 322;
            this.splitContainerEx1.SplitterWidth = 2;
            this.splitContainerEx1.TabIndex = 3;
            // 
            // devList_Panel
            // 
            this.devList_Panel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.devList_Panel.BackColor = System.Drawing.Color.Transparent;
            this.devList_Panel.Location = new System.Drawing.Point(-4, 2);
            this.devList_Panel.Margin = new System.Windows.Forms.Padding(2);
            this.devList_Panel.Name = "devList_Panel";
            this.devList_Panel.Size = new System.Drawing.Size(228, 319);
            this.devList_Panel.TabIndex = 0;
            // 
            // devList_Processor
            // 
            this.devList_Processor.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.devList_Processor.BackColor = System.Drawing.Color.Transparent;
            this.devList_Processor.Location = new System.Drawing.Point(-4, 1);
            this.devList_Processor.Margin = new System.Windows.Forms.Padding(2);
            this.devList_Processor.Name = "devList_Processor";
            this.devList_Processor.Size = new System.Drawing.Size(227, 336);
            this.devList_Processor.TabIndex = 1;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(168)))), ((int)(((byte)(179)))));
            this.ClientSize = new System.Drawing.Size(1025, 720);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "面板设置";
            this.panel1.ResumeLayout(false);
            this.panel_home.ResumeLayout(false);
            this.panel_list.ResumeLayout(false);
            this.splitContainerEx1.Panel1.ResumeLayout(false);
            this.splitContainerEx1.Panel2.ResumeLayout(false);
            this.splitContainerEx1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private PanelControlsDLL.UserControls.SplitContainerEx splitContainerEx1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel_list;
        private System.Windows.Forms.Panel panel_content;
        private System.Windows.Forms.Label btn_save;
        private System.Windows.Forms.Label btn_download;
        private System.Windows.Forms.Label btn_import;
        private System.Windows.Forms.Panel panel_home;
        private System.Windows.Forms.Label lbl_upgrade;
        private System.Windows.Forms.Label lbl_ipmodify;
        private System.Windows.Forms.Label lbl_set;
        private System.Windows.Forms.Label lbl_home;
        private UserControls.DevList devList_Panel;
        private UserControls.DevList devList_Processor;
    }
}
