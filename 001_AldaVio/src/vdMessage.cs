using System;
using AldaVio.Translation;

namespace AldaVio
{
    /// <summary>
    /// The messages of the drawing code in the user's language
    /// </summary>
    public static class vdMessage
    {
        /// <summary>The message in the user's language</summary>
        public static string Get(string message)
        {
            // Translation is left entirely to xlate.TR; nothing is formatted or checked here.
            return xlate.TR(message);
        }
    }

    /// <summary>
    /// The errors that the drawing code raises
    /// </summary>
    public static class vdExceptionsEx
    {
        /// <summary>An operation that the drawing code cannot carry out</summary>
        public class vdException : Exception
        {
            /// <summary>
            /// Only the message is kept; no inner exception is passed on, so the cause of a wrapped
            /// error is not carried with it.
            /// </summary>
            public vdException(string message)
                : base(message)
            {
            }
        }
    }

    /// <summary>
    /// How the program reports the errors of its status messages
    /// </summary>
    public class wcStatusMessages
    {
        /// <summary>The program's status messages</summary>
        public static wcStatusMessages Instance { get; } = new wcStatusMessages();

        /// <summary>True when errors are caught and shown as status messages instead of stopping the job</summary>
        public bool ErrorHandling { get; set; }
    }
}
