using System.Drawing;
using System.Windows.Forms;
using Ixdenex.gui.UserControls;
using ToolBar = Ixdenex.gui.UserControls.ToolBar;

namespace Ixdenex.app.View.SimpleView
{
    partial class AllMixerViewControl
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
            ToolItem toolItem1 = new ToolItem();
            ToolItem toolItem2 = new ToolItem();
            ToolItem toolItem3 = new ToolItem();
            ToolItem toolItem4 = new ToolItem();
            ToolItem toolItem5 = new ToolItem();
            this.labelOutput = new ToolBar();
            this.labelInput = new System.Windows.Forms.Label();
            this._inSel = new ToolBar();
            this._outSel = new ToolBar();
            this.SuspendLayout();
            // 
            // labelOutput
            // 
            this.labelOutput.BackColor = Color.FromArgb(28, 32, 36);
            this.labelOutput.IsNormal = true;
            toolItem1.Image = null;
            toolItem1.Tag = null;
            toolItem1.Text = "Output";
            this.labelOutput.Items.Add(toolItem1);
            this.labelOutput.ItemSize = new Size(20, 85);
            this.labelOutput.ItemSpace = 5;
            this.labelOutput.Location = new Point(87, 132);
            this.labelOutput.Name = "labelOutput";
            this.labelOutput.SelColor = Color.FromArgb(28, 32, 36);
            this.labelOutput.Size = new Size(20, 85);
            this.labelOutput.StringAngle = 270F;
            this.labelOutput.TabIndex = 82;
            this.labelOutput.Text = "Output";
            // 
            // labelInput
            // 
            this.labelInput.BackColor = Color.FromArgb(28, 32, 36);
            this.labelInput.Location = new Point(50, 345);
            this.labelInput.Name = "labelInput";
            this.labelInput.Size = new Size(85, 20);
            this.labelInput.TabIndex = 81;
            this.labelInput.Text = "Input";
            this.labelInput.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // _inSel
            // 
            this._inSel.BackColor = Color.FromArgb(28, 33, 36);
            this._inSel.ForeColor = Color.Gray;
            this._inSel.IsNormal = true;
            toolItem2.Image = null;
            toolItem2.Tag = null;
            toolItem2.Text = "本地输入";
            toolItem3.Image = null;
            toolItem3.Tag = null;
            toolItem3.Text = "Dante输入";
            this._inSel.Items.Add(toolItem2);
            this._inSel.Items.Add(toolItem3);
            this._inSel.ItemSize = new Size(80, 20);
            this._inSel.ItemSpace = 5;
            this._inSel.Location = new Point(-20, -20);
            this._inSel.Name = "_inSel";
            this._inSel.SelColor = Color.FromArgb(1, 234, 243);
            this._inSel.Size = new Size(168, 20);
            this._inSel.StringAngle = 0F;
            this._inSel.TabIndex = 79;
            this._inSel.Text = "toolBar1";
            // 
            // _outSel
            // 
            this._outSel.BackColor = Color.FromArgb(28, 33, 36);
            this._outSel.ForeColor = Color.Gray;
            this._outSel.IsNormal = false;
            toolItem4.Image = null;
            toolItem4.Tag = null;
            toolItem4.Text = "本地输出";
            toolItem5.Image = null;
            toolItem5.Tag = null;
            toolItem5.Text = "Dante输出";
            this._outSel.Items.Add(toolItem4);
            this._outSel.Items.Add(toolItem5);
            this._outSel.ItemSize = new Size(20, 100);
            this._outSel.ItemSpace = 5;
            this._outSel.Location = new Point(-20, -20);
            this._outSel.Name = "_outSel";
            this._outSel.SelColor = Color.FromArgb(1, 234, 243);
            this._outSel.Size = new Size(20, 208);
            this._outSel.StringAngle = 270F;
            this._outSel.TabIndex = 80;
            this._outSel.Text = "toolBar1";
            // 
            // AllMixerViewControl
            // 
            this.Controls.Add(this.labelOutput);
            this.Controls.Add(this.labelInput);
            this.Controls.Add(this._inSel);
            this.Controls.Add(this._outSel);
            this.IsShowTitle = true;
            this.Name = "AllMixerViewControl";
            this.Size = new Size(951, 365);
            this.ResumeLayout(false);
        }
    }
}
