using System;
using System.Drawing;
using System.Windows.Forms;

namespace Ixdenex.gui.Lib
{
    public static class MultiDpi
    {
        /// <summary>
        /// Scales a form laid out at 96 dpi (AutoScaleMode None) to the screen's dpi, so that its
        /// controls grow with the point-sized fonts; at 96 dpi nothing changes.
        /// </summary>
        public static void ChangeDpi(Form form)
        {
            float ratio;
            using (Graphics g = form.CreateGraphics())
                ratio = g.DpiX / 96f;
            if (Math.Abs(ratio - 1f) < 0.01f)
                return;
            form.SuspendLayout();
            form.Scale(new SizeF(ratio, ratio));
            form.ResumeLayout();
        }
    }
}
