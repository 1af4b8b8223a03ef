using System;
using System.Diagnostics;

namespace AldaVio.HelperClasses
{
    /// <summary>
    /// How much a message written by LogHelper matters
    /// </summary>
    public enum LogLevel
    {
        Debug,
        Info,
        Warning,
        Error
    }

    /// <summary>
    /// Writes the steps of the helper classes to the program's log, and how long a step took
    /// </summary>
    public static class LogHelper
    {
        /// <summary>
        /// Each thread has its own stopwatch, starting null, so timings of different threads do not
        /// mix.
        /// </summary>
        [ThreadStatic]
        private static Stopwatch duration;

        /// <summary>
        /// Writes a message of the named method to the program's log
        /// </summary>
        public static void Log(string method, LogLevel level, string message)
        {
            string text = method + ": " + message;
            // Debug goes to Debug. Every other level is written as Verbose with its name in front,
            // as "Warning Save: …".
            if (level == LogLevel.Debug)
            {
                Gibraltar.Agent.Log.Debug(text);
            }
            else
            {
                Gibraltar.Agent.Log.Verbose(level + " " + text);
            }
        }

        /// <summary>
        /// Starts timing a step
        /// </summary>
        public static void BeginDuration()
        {
            // Only one step per thread is timed; a second call before EndDuration restarts the
            // clock.
            duration = Stopwatch.StartNew();
        }

        /// <summary>
        /// Writes how long the step begun last took to the log
        /// </summary>
        public static void EndDuration(string method)
        {
            // Without a BeginDuration on this thread nothing is written. Clearing the stopwatch
            // makes a second call write nothing.
            if (duration != null)
            {
                Log(method, LogLevel.Debug, "took " + duration.ElapsedMilliseconds + " ms");
                duration = null;
            }
        }
    }
}
