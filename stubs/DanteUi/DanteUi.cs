// Stand-in for DanteUi, the maker's WPF library for Dante routing (not rebuilt here). It holds only what the
// app's files use: WpfWindow (created once at start), UserControl1 (placed in the main window's ElementHost),
// WindowsHelper.WinformMainWindow and the namespaces DanteUi.Scener and D1_User that files import.
using System;

namespace DanteUi
{
    /// <summary>Stands in for the library's WPF window; the app only creates it.</summary>
    public class WpfWindow
    {
    }

    /// <summary>Stands in for the library's Dante view, a WPF element the main window hosts.</summary>
    public class UserControl1 : System.Windows.UIElement
    {
    }
}

namespace DanteUi.Helper
{
    public static class WindowsHelper
    {
        /// <summary>Handle of the Windows Forms main window that owns the library's views.</summary>
        public static IntPtr WinformMainWindow { get; set; }
    }
}

namespace DanteUi.Scener
{
    /// <summary>The app imports this namespace only; the type keeps the namespace present.</summary>
    internal static class SceneNamespace
    {
    }
}

namespace D1_User
{
    /// <summary>The app imports this namespace only; the type keeps the namespace present.</summary>
    internal static class UserNamespace
    {
    }
}
