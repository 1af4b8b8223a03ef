using System.Drawing;

namespace AldaVio
{
    /// <summary>
    /// Images of the program.
    /// </summary>
    public static class Resources
    {
        /// <summary>An empty (transparent, one pixel) image.</summary>
        public static Bitmap Empty => new Bitmap(1, 1);

        /// <summary>The background of the colour picker's wheel: an empty image.</summary>
        public static Bitmap ColorWheelTransparent => new Bitmap(1, 1);
        /// <summary>The information icon.</summary>
        public static Bitmap info => SystemIcons.Information.ToBitmap();
    }
}
