/*
 * Shows a fixed dialog with one label and an OK button that is both the accept and the cancel
 * button, so Enter and Esc each close it with OK.
 */
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Ixdenex.app.Properties;
using Ixdenex.bas.Configuration;

namespace Ixdenex.app.Forms
{
    /// <summary>About: the product (module) name and the program's version.</summary>
    public class FormAbout : Form
    {
        public FormAbout()
        {
            Text = Resources.FormAbout_Title;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(320, 130);
            var lines = new Label
            {
                Name = "label_About",
                Location = new Point(16, 16),
                Size = new Size(288, 70),
                Text = AboutText()
            };
            var ok = new Button { Name = "button_OK", Text = "OK", Location = new Point(224, 94), Size = new Size(80, 26), DialogResult = DialogResult.OK };
            Controls.Add(lines);
            Controls.Add(ok);
            AcceptButton = ok;
            CancelButton = ok;
        }

        /// <summary>
        /// Called from the constructor, and as a virtual call it runs a subclass override such as
        /// FormAboutOem's. The result is the module's VersionName, a line break, then the version
        /// caption and this assembly's version.
        /// </summary>
        protected virtual string AboutText()
        {
            return BasicConfig.ModuleInfo.VersionName + "\n" + Resources.FormAbout_Version + Assembly.GetExecutingAssembly().GetName().Version;
        }
    }
}
