using VectorDraw.Professional.vdObjects;

namespace GALVAVIK.Controls
{
    /// <summary>
    /// Conversions that the colour editors share.
    /// </summary>
    public static class Utils
    {
        /// <summary>
        /// The CAD colour of a colour number (palette index 0..256, otherwise RGB packed as 0xRRGGBB).
        /// </summary>
        public static vdColor TranslateColor(int colorNumber)
        {
            vdColor color = new vdColor();
            // Cleared so the colour comes from the number set next, not from a layer.
            color.ByLayer = false;
            color.SetColorCAD(colorNumber);
            return color;
        }

        /// <summary>
        /// The colour number of a CAD colour; null gives null.
        /// </summary>
        public static object TranslateColor(vdColor color)
        {
            if (color == null)
            {
                return null;
            }
            // Boxed as object so that a missing colour can come back as null.
            return color.ColorCAD;
        }
    }
}
