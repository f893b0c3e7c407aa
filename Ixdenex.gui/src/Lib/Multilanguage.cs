using System.ComponentModel;
using System.Resources;
using System.Windows.Forms;
using Ixdenex.gui.UserControls;

namespace Ixdenex.gui.Lib
{
    /// <summary>Relabels controls for the current UI culture.</summary>
    public static class Multilanguage
    {
        /// <summary>
        /// Applies the control's localized designer resources (ControlName.Text and the like) for
        /// CurrentUICulture to it and to every child; a control without resources is left as is.
        /// </summary>
        public static void ChangeLanguage(Control control)
        {
            var resources = new ComponentResourceManager(control.GetType());
            try
            {
                resources.ApplyResources(control, "$this");
                Apply(resources, control);
            }
            catch (MissingManifestResourceException)
            {
            }
        }

        private static void Apply(ComponentResourceManager resources, Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                if (!string.IsNullOrEmpty(child.Name))
                    resources.ApplyResources(child, child.Name);
                if (child is ToolStrip toolStrip)
                    Apply(resources, toolStrip.Items);
                Apply(resources, child);
            }
        }

        /// <summary>Menu and tool strip items, with their drop-down items.</summary>
        private static void Apply(ComponentResourceManager resources, ToolStripItemCollection items)
        {
            foreach (ToolStripItem item in items)
            {
                if (!string.IsNullOrEmpty(item.Name))
                    resources.ApplyResources(item, item.Name);
                if (item is ToolStripDropDownItem dropDown)
                    Apply(resources, dropDown.DropDownItems);
            }
        }

        /// <summary>
        /// Sets the texts of control's children from resources named prefix_Key, Key being the
        /// part of the child's name after its last '_' (label_Freq → XOVERView_Freq). A
        /// CheckedButton also takes prefix_Key_Checked and prefix_Key_UnChecked; missing names
        /// leave the text as it is.
        /// </summary>
        public static void ChangeLanguage(ResourceManager resourceManager, string prefix, Control control)
        {
            foreach (Control child in control.Controls)
            {
                string name = child.Name ?? "";
                string key = prefix + "_" + name.Substring(name.LastIndexOf('_') + 1);
                string text = name.Length == 0 ? null : resourceManager.GetString(key);
                if (child is CheckedButton button)
                {
                    if (text != null) button.MyText = text;
                    button.CheckText = resourceManager.GetString(key + "_Checked") ?? button.CheckText;
                    button.UnCheckText = resourceManager.GetString(key + "_UnChecked") ?? button.UnCheckText;
                    button.Invalidate();
                }
                else if (child is MyLabel label)
                {
                    if (text != null) label.MyText = text;
                }
                else if (text != null)
                    child.Text = text;
                ChangeLanguage(resourceManager, prefix, child);
            }
        }
    }
}
