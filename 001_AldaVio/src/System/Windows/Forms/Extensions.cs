using System.Drawing;

namespace System.Windows.Forms
{
    /// <summary>
    /// Methods used to extend Forms types and interfaces
    /// </summary>
    public static class Extensions
    {        
        /// <summary>
        /// Obtains the coordinates of control
        /// </summary>
        /// <param name="control">Control</param>
        /// <returns>location of object in space</returns>
        public static Rectangle Coordinates(this System.Windows.Forms.Control control)
        {
            // Location is relative to the parent's client area, so the rectangle is in parent
            // coordinates, not screen coordinates.
            return new Rectangle(control.Location, control.Size);
        }
    }
}
