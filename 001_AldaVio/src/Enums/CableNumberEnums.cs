namespace AldaVio.Enums
{
    /// <summary>
    /// How a cable number that is already taken is resolved
    /// </summary>
    public enum CableErrors
    {
        /// <summary>
        /// This is the only value, so every unset CableErrors holds it.
        /// </summary>
        DefaultResolution
    }

    /// <summary>
    /// Whether a cable number or system name can be used
    /// </summary>
    public enum AvailableStatus
    {
        Available,
        Error
    }
}
