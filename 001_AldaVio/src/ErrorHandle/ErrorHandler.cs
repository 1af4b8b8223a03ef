using System;
using System.Windows.Forms;

namespace ErrorHandle
{
    /// <summary>
    /// Reports an error that a dialog caught: it goes to the log and is shown to the user
    /// </summary>
    public static class ErrorHandler
    {
        public static void Report(Exception ex)
        {
            // Logged before the message box, which blocks until the user closes it.
            Gibraltar.Agent.Log.RecordException(ex, "Reports", true);
            MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
