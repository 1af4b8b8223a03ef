namespace GALVAVIK.Controls
{
    /// <summary>
    /// Where an object sits: a place on a frame (title block, label) or, for the None… values,
    /// the direction in degrees that a port points; BetweenEnds is half way along a line.
    /// </summary>
    public enum ObjectPositions
    {
        /// <summary>
        /// Declaration order fixes the underlying values, so TopLeft is 0 and None0 is 4.
        /// Reordering changes any stored numbers.
        /// </summary>
        TopLeft,
        BottomCenter,
        BottomRight,
        BetweenEnds,
        None0,
        None45,
        None90,
        None135,
        None180,
        None225,
        None270,
        None315
    }
}
