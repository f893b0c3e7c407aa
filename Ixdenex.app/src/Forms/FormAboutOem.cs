using System.Reflection;
using Ixdenex.app.Properties;

namespace Ixdenex.app.Forms
{
    /// <summary>About for OEM builds: the program's version only, no product name.</summary>
    public class FormAboutOem : FormAbout
    {
        protected override string AboutText()
        {
            return Resources.FormAbout_Version + Assembly.GetExecutingAssembly().GetName().Version;
        }
    }
}
