namespace AldaVio.Enums
{
    /// <summary>
    /// The state of the main window's menus and panels.
    /// </summary>
    public enum MenuStates
    {
        /// <summary>
        /// Normal is 0, so a state that was never set reads as Normal.
        /// </summary>
        Normal = 0
    }
}
