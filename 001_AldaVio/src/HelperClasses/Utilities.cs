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

        /// <summary>
        /// Locks the form against input while a long job runs, or unlocks it when it is locked; true when it is locked now.
        /// </summary>
        public bool LockUI(System.Windows.Forms.Form form)
        {
            // Toggles, so calls must pair: the second call unlocks. The cursor follows the state,
            // and the return value is the new locked state.
            form.Enabled = !form.Enabled;
            form.Cursor = form.Enabled ? System.Windows.Forms.Cursors.Default : System.Windows.Forms.Cursors.WaitCursor;
            return !form.Enabled;
        }
    }
}
