using System;
using Gibraltar.Agent;

namespace AldaVio.ES.Common.Helpers
{
    /// <summary>
    /// Reports the exceptions that a dialog catches and goes on after
    /// </summary>
    public static class ExceptionHelpers
    {
        /// <summary>
        /// Records the exception in the program's log
        /// </summary>
        public static void ReportException(this Exception ex)
        {
            // The entry is recorded under "Dialogs". Nothing is rethrown, so the caller goes on.
            Log.RecordException(ex, "Dialogs", true);
        }
    }
}
