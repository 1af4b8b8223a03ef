// Stand-in for the Gibraltar (Loupe) agent's metrics and log messages: an event metric measures the time from its
// creation to its disposal and writes it to the local log file; a log message is written when it is made.
using System;
using System.Diagnostics;

namespace Gibraltar.Agent
{
    public enum LogMessageSeverity { Critical = 1, Error = 2, Warning = 4, Information = 8, Verbose = 16 }

    public class LogMessage
    {
        public LogMessage(string category, LogMessageSeverity severity, string format, params object[] args)
        {
            Log.Write(severity.ToString(), category + ": " + string.Format(format, args));
        }
    }
}

namespace Gibraltar.Agent.Metrics
{
    public class EventMetric : IDisposable
    {
        private readonly string name;
        private readonly Stopwatch watch = Stopwatch.StartNew();

        public EventMetric(string name)
        {
            this.name = name;
        }

        public bool IsCompleted { get; private set; }

        public void Dispose()
        {
            if (IsCompleted)
                return;
            watch.Stop();
            IsCompleted = true;
            Log.Write("Metric", name + ": " + watch.Elapsed.TotalMilliseconds.ToString("0.###", System.Globalization.CultureInfo.InvariantCulture) + " ms");
        }
    }
}
