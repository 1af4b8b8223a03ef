using System.Drawing;

namespace AldaVio.Properties
{
    internal static partial class Resources
    {
        /// <summary>The small help image of the cable-number dialog's Help button (none when not embedded).</summary>
        internal static Bitmap CA_help_small => (Bitmap)ResourceManager.GetObject("CA_help_small");
    }
}
