namespace Ixdenex.bas.Core
{
    /// <summary>
    /// The session with one processor: how long it may stay silent, and the kinds of user.
    /// </summary>
    public class SubDevice
    {
        /// <summary>Keep-alive periods (one second each) without an answer before the link counts as lost.</summary>
        public static int MAX_KEEP_ALIVE_TIME = 30;

        public enum eUserType : byte
        {
            Root,
            Admin,
            User
        }
    }
}
