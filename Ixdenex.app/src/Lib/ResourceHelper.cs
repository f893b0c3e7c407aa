/*
 * Reads two images from the app resources once into static fields.
 */
using System.Drawing;
using Ixdenex.app.Properties;

namespace Ixdenex.app.Lib
{
    public class ResourceHelper
    {
        public static Image Close_hot = Resources.close_hot;
        public static Image Newclose = Resources.newclose;
    }
}
