using System.Drawing;
using System.Windows.Forms;

namespace Ixdenex.app.View
{
    /// <summary>
    /// Gives the parts of the popup views their own dark colours and font: a popup's control host
    /// hands its own to the hosted view, and under Mono a button in the popup's font shows no
    /// Chinese text.
    /// </summary>
    internal static class DarkTheme
    {
        public static readonly Color Back = Color.FromArgb(51, 51, 51);
        public static readonly Color Field = Color.FromArgb(70, 70, 70);

        public static void Apply(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                control.Font = new Font(control.Font, control.Font.Style);
                control.ForeColor = Color.White;
                control.BackColor = control is Label || control is Panel ? Back : Field;
                Apply(control);
            }
        }
    }
}
