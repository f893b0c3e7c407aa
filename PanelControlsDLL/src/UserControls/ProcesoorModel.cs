/*
 * A 190×50 tile that shows a processor's name above its IP in white on a transparent background,
 * drawn with a gray outline.
 */
using System.Drawing;
using System.Windows.Forms;

namespace PanelControlsDLL.UserControls
{
    /// <summary>
    /// One found processor in the processor list: its name and IP.
    /// </summary>
    public class ProcesoorModel : CtrlBase
    {
        /// <summary>
        /// The caller sets these fields and then calls Init; the labels do not follow later changes
        /// on their own.
        /// </summary>
        public string ip = string.Empty;
        public string name = string.Empty;
        Label label_name = new Label();
        Label label_ip = new Label();

        public ProcesoorModel()
        {
            Size = new Size(190, 50);
            BackColor = Color.Transparent;
            label_name.SetBounds(10, 6, 170, 16);
            label_ip.SetBounds(10, 26, 170, 16);
            label_name.ForeColor = label_ip.ForeColor = Color.White;
            label_name.BackColor = label_ip.BackColor = Color.Transparent;
            Controls.Add(label_name);
            Controls.Add(label_ip);
        }

        public void Init()
        {
            label_name.Text = name;
            label_ip.Text = ip;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // The outline spans x 0 to Width-1 and y 0 to Height-4, so the bottom three pixel rows
            // stay outside the frame.
            e.Graphics.DrawRectangle(Pens.DimGray, 0, 0, Width - 1, Height - 4);
        }
    }
}
