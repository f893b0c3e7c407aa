namespace Ixdenex.gui.Lib
{
    /// <summary>
    /// Flags the controls read before they accept a user's edit: LockControl while the panel is
    /// locked, IsAdmin for the logged-in user's rights.
    /// </summary>
    public static class Win32
    {
        public static bool LockControl;

        public static bool IsAdmin { get; set; }
    }
}
