namespace AldaVio.Helpers
{
    /// <summary>
    /// Reads a pin group's connections: a group names the sides its cables leave by ("L", "R" or "LR").
    /// </summary>
    public static class PinDrawHelper
    {
        public static bool HasRightConnection(string group)
        {
            // A case-insensitive substring test, so "LR" gives both sides and null gives neither.
            return group != null && group.ToUpperInvariant().Contains("R");
        }

        public static bool HasLeftConnection(string group)
        {
            return group != null && group.ToUpperInvariant().Contains("L");
        }
    }
}
