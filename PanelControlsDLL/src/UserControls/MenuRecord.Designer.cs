namespace PanelControlsDLL.UserControls
{
    partial class MenuRecord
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
            this.lbl_serial = new System.Windows.Forms.Label();
            this.lbl_menuname = new System.Windows.Forms.Label();
            this.btn_del = new System.Windows.Forms.Label();
            this.btn_edit = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_serial
            // 
            this.lbl_serial.Location = new System.Drawing.Point(39, 6);
            this.lbl_serial.Name = "lbl_serial";
            this.lbl_serial.Size = new System.Drawing.Size(26, 23);
            this.lbl_serial.TabIndex = 1;
            this.lbl_serial.Text = "1";
            this.lbl_serial.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_menuname
            // 
            this.lbl_menuname.Location = new System.Drawing.Point(140, 6);
            this.lbl_menuname.Name = "lbl_menuname";
            this.lbl_menuname.Size = new System.Drawing.Size(334, 23);
            this.lbl_menuname.TabIndex = 2;
            this.lbl_menuname.Text = "输入1-静音";
            this.lbl_menuname.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn_del
            // 
            this.btn_del.BackColor = System.Drawing.Color.Transparent;
            this.btn_del.Image = global::PanelControlsDLL.Properties.Resources.baocun3;
            this.btn_del.Location = new System.Drawing.Point(592, 6);
            this.btn_del.Name = "btn_del";
            this.btn_del.Size = new System.Drawing.Size(56, 23);
            this.btn_del.TabIndex = 1;
            this.btn_del.Text = "删除";
            this.btn_del.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn_edit
            // 
            this.btn_edit.BackColor = System.Drawing.Color.Transparent;
            this.btn_edit.Image = global::PanelControlsDLL.Properties.Resources.baocun3;
            this.btn_edit.Location = new System.Drawing.Point(482, 6);
            this.btn_edit.Name = "btn_edit";
            this.btn_edit.Size = new System.Drawing.Size(56, 23);
            this.btn_edit.TabIndex = 0;
            this.btn_edit.Text = "编辑";
            this.btn_edit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(4)))));
            this.pictureBox1.Location = new System.Drawing.Point(0, 34);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(683, 1);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // MenuRecord
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(168)))), ((int)(((byte)(179)))));
            this.Controls.Add(this.btn_del);
            this.Controls.Add(this.btn_edit);
            this.Controls.Add(this.lbl_menuname);
            this.Controls.Add(this.lbl_serial);
            this.Controls.Add(this.pictureBox1);
            this.Name = "MenuRecord";
            this.Size = new System.Drawing.Size(683, 35);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lbl_serial;
        private System.Windows.Forms.Label lbl_menuname;
        private System.Windows.Forms.Label btn_edit;
        private System.Windows.Forms.Label btn_del;
    }
}
