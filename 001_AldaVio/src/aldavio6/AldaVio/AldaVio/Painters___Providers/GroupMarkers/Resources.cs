using System.Drawing;
using System.Globalization;
using System.Resources;

namespace AldaVio.Properties
{
    /// <summary>
    /// The program's images embedded as "name.png" resources.
    /// </summary>
    internal static class Resources
    {
        internal static ResourceManager ResourceManager { get; } = new EmbeddedImages();

        private class EmbeddedImages : ResourceManager
        {
            // the embedded image of that name, or null when there is none
            public override object GetObject(string name, CultureInfo culture)
            {
                var stream = typeof(Resources).Assembly.GetManifestResourceStream(name + ".png");
                return stream == null ? null : new Bitmap(stream);
            }

            public override object GetObject(string name)
            {
                return GetObject(name, null);
            }
        }
    }
}
