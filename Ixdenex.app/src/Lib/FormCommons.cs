using System.Drawing;
using System.Windows.Forms;
using Ixdenex.bas.Manager;
using PanelControlsDLL.CustomClass;

namespace Ixdenex.app.Lib
{
    /// <summary>
    /// Form helpers. The exception handlers (SmartExceptionHandle, CurrentDomain_UnhandledException)
    /// are the panel library's FormCommons2 ones.
    /// </summary>
    public class FormCommons : FormCommons2
    {
        /// <summary>
        /// Gives every control, at any depth, the global font family at the global size times scale.
        /// </summary>
        public static void ChangeFontSize(Control.ControlCollection parent, float scale = 1F)
        {
            foreach (Control control in parent)
            {
                control.Font = new Font(DevManager.GlobalFont.FontFamily, DevManager.GlobalFont.Size * scale);
                if (control.HasChildren)
                    ChangeFontSize(control.Controls, scale);
            }
        }

        /// <summary>
        /// Draws a button's text centred in its rectangle: black on a checked button, white on an
        /// unchecked one, grey on a disabled one.
        /// </summary>
        public static void UpdateContent(Graphics g, string text, Rectangle rect, bool isChecked, bool enabled)
        {
            using (var format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
            using (var brush = new SolidBrush(!enabled ? Color.Gray : isChecked ? Color.Black : Color.White))
                g.DrawString(text, DevManager.GlobalFont, brush, rect, format);
        }

        /// <summary>
        /// Draws a button's text in its rectangle with the given format, white when enabled and
        /// grey when not.
        /// </summary>
        public static void UpdateContent(Graphics g, string text, Rectangle rect, StringFormat format, bool enabled)
        {
            using (var brush = new SolidBrush(enabled ? Color.White : Color.Gray))
                g.DrawString(text, DevManager.GlobalFont, brush, rect, format);
        }
    }
}
