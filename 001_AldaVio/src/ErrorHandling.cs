using System;
using Gibraltar.Agent;

namespace AldaVio
{
    /// <summary>
    /// Handles the exceptions that the program's windows catch and go on after
    /// </summary>
    public static class ErrorHandling
    {
        /// <summary>
        /// Records the exception in the program's log
        /// </summary>
        public static void ErrorHandler(Exception ex)
        {
            // Only logged, under the Forms category; unlike ErrorHandler.Report, nothing is shown
            // to the user.
            Log.RecordException(ex, "Forms", true);
        }
    }
}
