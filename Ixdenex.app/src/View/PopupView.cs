using System;
using System.Drawing;
using System.Windows.Forms;

namespace Ixdenex.app.View
{
    /// <summary>
    /// A view the main window shows in a popup (device list, login, scenes).
    /// </summary>
    public class PopupView : UserControl
    {
        private static readonly Color Back = Color.FromArgb(51, 51, 51);
        private static readonly Color Field = Color.FromArgb(70, 70, 70);

        /// <summary>
        /// Gives the parts their own dark colours and font: a popup's control host hands its own to
        /// the hosted view, and under Mono a button in the popup's font shows no Chinese text.
        /// </summary>
        protected static void ApplyDarkTheme(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                control.Font = new Font(control.Font, control.Font.Style);
                control.ForeColor = Color.White;
                control.BackColor = control is Label || control is Panel ? Back : Field;
                ApplyDarkTheme(control);
            }
        }

        /// <summary>
        /// Under Mono the window's menu shortcuts take the top-level control of a key's target for a
        /// Form, and in a popup it is not one: keys typed here skip them there.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            return Type.GetType("Mono.Runtime") == null && base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
