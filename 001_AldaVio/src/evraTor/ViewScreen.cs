namespace evraTor
{
    /// <summary>
    /// The screen of a drawing view, whose positions the ruler converts to and from drawing coordinates.
    /// </summary>
    internal class ViewScreen
    {
    }
}
