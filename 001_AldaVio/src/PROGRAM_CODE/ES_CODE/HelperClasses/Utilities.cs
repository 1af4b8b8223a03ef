namespace AldaVio.HelperClasses
{
    /// <summary>
    /// The program's shared helper functions, held by the Workspace and the main window.
    /// </summary>
    public class Utilities
    {
        /// <summary>How far a system's snapshot follows the systems connected to it.</summary>
        public enum SnapshotRecursionModes
        {
        }

        /// <summary>The outcome of renaming a system.</summary>
        public enum RenameSysNameResults
        {
        }
    }
}
