using System.Drawing;
using System.Globalization;
using System.Resources;

namespace AldaVio.Properties
{
    /// <summary>
    /// The program's images embedded as "name.png" resources.
    /// </summary>
    internal static partial class Resources
    {
        internal static ResourceManager ResourceManager { get; } = new EmbeddedImages();

        /// <summary>The program's logo, the icon of its windows: a blank icon.</summary>
        internal static Icon Logo => Icon.FromHandle(new Bitmap(16, 16).GetHicon());

        /// <summary>The mark shown beside a checked value: a blank image.</summary>
        internal static Bitmap Check_Image => new Bitmap(16, 16);

        private class EmbeddedImages : ResourceManager
        {
            // the embedded image of that name, or null when there is none
            public override object GetObject(string name, CultureInfo culture)
            {
                // The culture is ignored. A lookup of "select_icon" opens the assembly's
                // "select_icon.png" stream.
                var stream = typeof(Resources).Assembly.GetManifestResourceStream(name + ".png");
                // A missing resource gives null rather than an exception. Each call decodes a new
                // Bitmap, which the caller owns.
                return stream == null ? null : new Bitmap(stream);
            }

            public override object GetObject(string name)
            {
                return GetObject(name, null);
            }
        }
    }
}
