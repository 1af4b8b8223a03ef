namespace AldaVio.Interfaces
{
    /// <summary>
    /// A window or panel that reloads what it shows when asked.
    /// </summary>
    public interface INeedsRefresh
    {
        /// <summary>
        /// Reloads what the window or panel shows from its current data.
        /// </summary>
        void NeedsRefresh();
    }
}
