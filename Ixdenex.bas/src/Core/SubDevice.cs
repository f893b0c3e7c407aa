namespace Ixdenex.bas.Core
{
    /// <summary>
    /// The session with one processor: how long it may stay silent, and the kinds of user.
    /// </summary>
    public class SubDevice
    {
        /// <summary>Keep-alive periods (one second each) without an answer before the link counts as lost.</summary>
        public static int MAX_KEEP_ALIVE_TIME = 30;

        /// <summary>
        /// Root and Admin name the one privileged kind: the window gives its tools to Root, the strips
        /// and views their edits to Admin, and both set Win32.IsAdmin at login.
        /// </summary>
        public enum eUserType : byte
        {
            Root,
            Admin = Root,
            User
        }
    }
}
