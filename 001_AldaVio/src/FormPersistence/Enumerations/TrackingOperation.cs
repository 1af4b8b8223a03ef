// Form persistence: the names of tracked operations: the form persistence operations to compare with
// TrackingOperationEventArgs.Operation, and the project operations that the workspace records.
using AldaVio.FormPersistence.Configuration;

namespace AldaVio.FormPersistence.Enumerations
{
    /// <summary>
    /// The operations of form persistence, to compare with TrackingOperationEventArgs.Operation
    /// </summary>
    public static class TrackingOperation
    {
        /// <summary>
        /// These are the same instances as Operation.Loading and Operation.Saving. Since Operation
        /// compares by name, e.Operation == TrackingOperation.Loading also holds for the per-event
        /// copies.
        /// </summary>
        public static readonly Operation Loading = Operation.Loading;
        public static readonly Operation Saving = Operation.Saving;
    }
}

namespace AldaVio.FormPersistence
{
    /// <summary>
    /// The operations on a project package that the workspace records (Workspace.TrackOperation)
    /// </summary>
    public enum TrackingOperation
    {
        /// <summary>
        /// This enum has the same name as the static class above; a file's using directives decide
        /// which one it gets.
        /// </summary>
        ExtractPackage,
        CheckedInProject
    }
}
