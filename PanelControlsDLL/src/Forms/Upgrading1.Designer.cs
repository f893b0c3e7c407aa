namespace PanelControlsDLL.Forms
{
    partial class Upgrading1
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
            this.components = new System.ComponentModel.Container();
            this.LoadTimer = new System.Windows.Forms.Timer(this.components);
            this.lbl_rate = new System.Windows.Forms.Label();
            this.pro_rate = new System.Windows.Forms.ProgressBar();
            this.label1 = new System.Windows.Forms.Label();
            this.label_IP = new System.Windows.Forms.Label();
            this.pic_state = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lbl_title = new System.Windows.Forms.Label();
            this.pictureBox_Close = new System.Windows.Forms.PictureBox();
            this.btn_upgrade = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pic_state)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Close)).BeginInit();
            this.SuspendLayout();
            // 
            // LoadTimer
            // 
            this.LoadTimer.Enabled = true;
            this.LoadTimer.Interval = 3000;
            // 
            // lbl_rate
            // 
            this.lbl_rate.AutoSize = true;
            this.lbl_rate.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_rate.ForeColor = System.Drawing.Color.Black;
            this.lbl_rate.Location = new System.Drawing.Point(282, 25);
            this.lbl_rate.Name = "lbl_rate";
            this.lbl_rate.Size = new System.Drawing.Size(26, 17);
            this.lbl_rate.TabIndex = 4;
            this.lbl_rate.Text = "0%";
            this.lbl_rate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pro_rate
            // 
            this.pro_rate.Location = new System.Drawing.Point(145, 26);
            this.pro_rate.Name = "pro_rate";
            this.pro_rate.Size = new System.Drawing.Size(132, 14);
            this.pro_rate.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(317, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(157, 23);
            this.label1.TabIndex = 5;
            this.label1.Text = "Save setting successfully";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_IP
            // 
            this.label_IP.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_IP.ForeColor = System.Drawing.Color.Black;
            this.label_IP.Location = new System.Drawing.Point(38, 25);
            this.label_IP.Name = "label_IP";
            this.label_IP.Size = new System.Drawing.Size(101, 23);
            this.label_IP.TabIndex = 6;
            this.label_IP.Text = "192.168.2.200";
            // 
            // pic_state
            // 
            this.pic_state.Image = global::PanelControlsDLL.Properties.Resources.gpPic1;
            this.pic_state.Location = new System.Drawing.Point(6, 19);
            this.pic_state.Name = "pic_state";
            this.pic_state.Size = new System.Drawing.Size(28, 29);
            this.pic_state.TabIndex = 8;
            this.pic_state.TabStop = false;
            this.pic_state.Visible = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Control;
            this.panel1.Controls.Add(this.lbl_title);
            this.panel1.Controls.Add(this.pictureBox_Close);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(551, 18);
            this.panel1.TabIndex = 9;
            this.panel1.Visible = false;
            // 
            // lbl_title
            // 
            this.lbl_title.BackColor = System.Drawing.Color.Transparent;
            this.lbl_title.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_title.ForeColor = System.Drawing.Color.Black;
            this.lbl_title.Location = new System.Drawing.Point(11, 0);
            this.lbl_title.Name = "lbl_title";
            this.lbl_title.Size = new System.Drawing.Size(144, 14);
            this.lbl_title.TabIndex = 9;
            this.lbl_title.Text = "菜单配置";
            // 
            // pictureBox_Close
            // 
            this.pictureBox_Close.BackgroundImage = global::PanelControlsDLL.Properties.Resources.close1;
            this.pictureBox_Close.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox_Close.Location = new System.Drawing.Point(525, 0);
            this.pictureBox_Close.Name = "pictureBox_Close";
            this.pictureBox_Close.Size = new System.Drawing.Size(16, 16);
            this.pictureBox_Close.TabIndex = 8;
            this.pictureBox_Close.TabStop = false;
            this.pictureBox_Close.Visible = false;
            // 
            // btn_upgrade
            // 
            this.btn_upgrade.BackColor = System.Drawing.Color.Transparent;
            this.btn_upgrade.ForeColor = System.Drawing.Color.Black;
            this.btn_upgrade.Image = global::PanelControlsDLL.Properties.Resources.btn2;
            this.btn_upgrade.Location = new System.Drawing.Point(482, 22);
            this.btn_upgrade.Name = "btn_upgrade";
            this.btn_upgrade.Size = new System.Drawing.Size(60, 24);
            this.btn_upgrade.TabIndex = 10;
            this.btn_upgrade.Text = "升级";
            this.btn_upgrade.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_upgrade.Visible = false;
            // 
            // Upgrading1
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(168)))), ((int)(((byte)(179)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(550, 50);
            this.Controls.Add(this.btn_upgrade);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pic_state);
            this.Controls.Add(this.label_IP);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lbl_rate);
            this.Controls.Add(this.pro_rate);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Upgrading1";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "SceneLoad";
            ((System.ComponentModel.ISupportInitialize)(this.pic_state)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Close)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Timer LoadTimer;
        private System.Windows.Forms.Label lbl_rate;
        private System.Windows.Forms.ProgressBar pro_rate;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label_IP;
        private System.Windows.Forms.PictureBox pic_state;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lbl_title;
        private System.Windows.Forms.PictureBox pictureBox_Close;
        private System.Windows.Forms.Label btn_upgrade;
    }
}
