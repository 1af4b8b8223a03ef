namespace AldaVio.Enums
{
    /// <summary>
    /// The command that the drawing area runs by itself: none, the draw-cables tool or the active tool.
    /// </summary>
    public enum AutoCommandTypes
    {
        /// <summary>
        /// The numbers are explicit, so stored values keep their meaning if the names are
        /// reordered.
        /// </summary>
        None = 0,
        DrawCablesTool = 1,
        ActiveTool = 2
    }
}
