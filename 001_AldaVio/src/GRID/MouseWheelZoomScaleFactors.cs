namespace AldaVio.GRID
{
    /// <summary>
    /// How far one turn of the mouse wheel zooms the drawing
    /// </summary>
    public enum MouseWheelZoomScaleFactors
    {
        /// <summary>
        /// As the first member, Slow (0) is the value of an unset field.
        /// </summary>
        Slow,
        Normal,
        Fast
    }
}
