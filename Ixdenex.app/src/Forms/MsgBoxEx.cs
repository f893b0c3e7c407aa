using System;
using System.Windows.Forms;
using Ixdenex.app.ThemeForm;
using Ixdenex.bas.Manager;

namespace Ixdenex.app.Forms
{
    /// <summary>Shows the app's message box over the main window.</summary>
    public static class MsgBoxEx
    {
        /// <summary>The main window: owner of every message box, and the thread they are shown on.</summary>
        public static Form MainWnd { get; set; }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons)
        {
            Form owner = MainWnd;
            if (owner != null && !owner.IsDisposed && owner.IsHandleCreated && owner.InvokeRequired)
                return (DialogResult)owner.Invoke(new Func<DialogResult>(() => Show(text, caption, buttons)));
            using (var form = new MsgForm(text, caption, buttons, DevManager.GlobalFont))
            {
                if (owner != null && !owner.IsDisposed && owner.Visible)
                    return form.ShowDialog(owner);
                form.StartPosition = FormStartPosition.CenterScreen;
                return form.ShowDialog();
            }
        }
    }
}
