using System.Windows.Forms;

namespace Ixdenex.app.Forms
{
    /// <summary>The MessageBox calls of the app; each shows MsgBoxEx's box over the main window.</summary>
    public static class MessageBoxEx2
    {
        public static DialogResult Show(string text)
        {
            return MsgBoxEx.Show(text, "", MessageBoxButtons.OK);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons)
        {
            return MsgBoxEx.Show(text, caption, buttons);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MsgBoxEx.Show(text, caption, buttons);
        }
    }
}
