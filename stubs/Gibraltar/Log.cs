// Stand-in for the Gibraltar (Loupe) logging agent: the log calls are written to a local log
// file, an error raises MessageAlert with the messages logged so far, and EndSession closes the file.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using Gibraltar.Agent.Data;

namespace Gibraltar.Agent.Data
{
    public interface IExceptionInfo
    {
        string Message { get; }
    }

    public interface ILogMessage
    {
        string Message { get; }
        IExceptionInfo FullException { get; }
    }

    public interface ILogMessageCollection : IEnumerable<ILogMessage> { }
}

namespace Gibraltar.Agent.Configuration
{
    public class SessionFileConfiguration { }
}

namespace Gibraltar.Agent
{
    public class LogInitializingEventArgs : EventArgs { }

    public class LogMessageAlertEventArgs : EventArgs
    {
        public LogMessageAlertEventArgs(ILogMessageCollection logs) { Logs = logs; }
        public ILogMessageCollection Logs { get; private set; }
    }

    public static class Log
    {
        private class ExceptionInfo : IExceptionInfo
        {
            public string Message { get; set; }
        }

        private class LogMessage : ILogMessage
        {
            public string Message { get; set; }
            public IExceptionInfo FullException { get; set; }
        }

        private class LogMessageCollection : List<ILogMessage>, ILogMessageCollection { }

        private static readonly object sync = new object();
        private static StreamWriter writer;
        private static readonly LogMessageCollection errors = new LogMessageCollection();

        public static event EventHandler<LogMessageAlertEventArgs> MessageAlert;

        private static string FileName
        {
            get
            {
                string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Gibraltar");
                return Path.Combine(folder, AppDomain.CurrentDomain.FriendlyName + ".log");
            }
        }

        internal static void Write(string severity, string text)
        {
            lock (sync)
            {
                if (writer == null)
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(FileName));
                    // This stub writes plain text lines to a local log file, unlike the Loupe
                    // agent, which records sessions in its own binary session files.
                    writer = new StreamWriter(FileName, true) { AutoFlush = true };
                }
                writer.WriteLine("{0:u} {1} {2}", DateTime.Now, severity, text);
            }
        }

        public static void Verbose(string message) { Write("Verbose", message); }

        public static void Debug(string message) { Write("Debug", message); }

        public static void Exception(Exception ex) { RecordException(ex, null, true); }

        public static void RecordException(Exception ex, string category, bool canContinue)
        {
            Write("Error", (category == null ? "" : category + ": ") + ex);
            LogMessageCollection logs;
            lock (sync)
            {
                errors.Add(new LogMessage { Message = ex.Message, FullException = new ExceptionInfo { Message = ex.ToString() } });
                logs = new LogMessageCollection();
                logs.AddRange(errors);
            }
            EventHandler<LogMessageAlertEventArgs> alert = MessageAlert;
            if (alert != null)
                alert(null, new LogMessageAlertEventArgs(logs));
        }

        public static void EndSession(string reason)
        {
            Write("Information", "Session ended: " + reason);
            lock (sync)
            {
                writer.Close();
                writer = null;
            }
        }
    }
}
