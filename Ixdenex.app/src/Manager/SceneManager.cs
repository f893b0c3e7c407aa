/*
 * Holds a shared, process-wide map from integer keys to strings.
 */
using System.Collections.Generic;
using Ixdenex.bas.Core;

namespace Ixdenex.app.Manager
{
    public class SceneManager
    {
        public static Dictionary<int, string> SceneData = new Dictionary<int, string>();
    }
}
