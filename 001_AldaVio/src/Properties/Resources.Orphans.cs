using System.Drawing;

namespace AldaVio.Properties
{
    internal static partial class Resources
    {
        /// <summary>The image of the orphans lists' Select button (none when not embedded).</summary>
        internal static Bitmap select_icon => (Bitmap)ResourceManager.GetObject("select_icon");

        /// <summary>The image of the orphans lists' Delete button (none when not embedded).</summary>
        internal static Bitmap delete_icon => (Bitmap)ResourceManager.GetObject("delete_icon");
    }
}
