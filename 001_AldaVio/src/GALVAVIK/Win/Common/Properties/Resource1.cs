using System.Drawing;
using System.Drawing.Drawing2D;

namespace GALVAVIK.Win.Common.Properties
{
    /// <summary>
    /// Images of GALVAVIK.Win.Common, drawn once in code.
    /// </summary>
    internal static class Resource1
    {
        private static Image _knobFocusImage;

        /// <summary>
        /// The soft ring that the knob draws around its dial while it has the focus.
        /// </summary>
        internal static Image GALVAVIKKnobControl_FocusImage
        {
            get
            {
                // Drawn on first use and kept, so every caller gets the same bitmap and none may
                // dispose it.
                if (_knobFocusImage == null)
                {
                    Bitmap bitmap = new Bitmap(64, 64);
                    using (Graphics g = Graphics.FromImage(bitmap))
                    using (GraphicsPath path = new GraphicsPath())
                    {
                        g.SmoothingMode = SmoothingMode.AntiAlias;
                        // A 60-pixel circle at offset 2 leaves a 2-pixel margin in the 64-pixel
                        // bitmap for the antialiased edge.
                        path.AddEllipse(2, 2, 60, 60);
                        using (PathGradientBrush brush = new PathGradientBrush(path))
                        {
                            // Alpha runs from 0 at the centre to 140 at the rim, so the middle
                            // stays clear and only the ring shows.
                            brush.CenterColor = Color.FromArgb(0, 51, 153, 255);
                            brush.SurroundColors = new[] { Color.FromArgb(140, 51, 153, 255) };
                            g.FillPath(brush, path);
                        }
                    }
                    _knobFocusImage = bitmap;
                }
                return _knobFocusImage;
            }
        }
    }
}
