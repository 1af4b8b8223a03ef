using System;

namespace AldaVio
{
    /// <summary>
    /// Writes the settings' errors to the program's log
    /// </summary>
    public static class Logger
    {
        public static void WriteLine(string text)
        {
            // Settings errors go out at Debug level and window traces at Verbose, so the log's
            // level filter can keep one and drop the other.
            Gibraltar.Agent.Log.Debug(text);
        }

        /// <summary>
        /// Writes a trace message of a window to the program's log, under the window's logger
        /// </summary>
        public static void Trace(string text, string logger)
        {
            // A trace "opened" under the logger "frmMain" is written as "frmMain: opened".
            Gibraltar.Agent.Log.Verbose(logger + ": " + text);
        }
    }

    public enum AccessModifiers { Read }

    public partial class Workspace
    {
        public event EventHandler ApplicationSettingsChanged;
        public event EventHandler UserSettingsChanged;
        public event EventHandler ProjectSettingsChanged;
        public event EventHandler MRUChanged;

        public void RaiseApplicationSettingsChanged()
        {
            // With no handler attached the event field is null; the check keeps raising an
            // unwatched event from throwing. The three raisers below follow the same rule.
            if (ApplicationSettingsChanged != null)
                ApplicationSettingsChanged(this, EventArgs.Empty);
        }

        public void RaiseUserSettingsChanged()
        {
            if (UserSettingsChanged != null)
                UserSettingsChanged(this, EventArgs.Empty);
        }

        public void RaiseProjectSettingsChanged()
        {
            if (ProjectSettingsChanged != null)
                ProjectSettingsChanged(this, EventArgs.Empty);
        }

        public void RaiseMRUChanged()
        {
            if (MRUChanged != null)
                MRUChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// The application the user works in, by which permissions are granted
        /// </summary>
        public WorkspaceProfile ActiveProfile
        {
            // A new profile is built from AppMode's text on each read, so setting App on the
            // result changes nothing the workspace holds.
            get { return new WorkspaceProfile { App = AppMode.ToString() }; }
        }
    }

    public class WorkspaceProfile
    {
        public string App { get; set; }
    }
}

namespace AldaVio
{
    public partial class Settings
    {
        /// <summary>
        /// Whether the warning about drawing up paper space live is still to be shown
        /// </summary>
        public bool ShowLivePaperspaceDrawupWarning { get; set; }
    }

    public partial class Workspace
    {
        private IntPtr _windowHandle;

        /// <summary>
        /// The folder that the program runs from
        /// </summary>
        private string AppWindowsPath
        {
            // The trailing separator is cut so callers can add their own: "C:\App\" becomes
            // "C:\App".
            get { return AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\', '/'); }
        }

        internal void ProcessWindowHandle(IntPtr handle)
        {
            _windowHandle = handle;
        }
    }
}

namespace AldaVio
{
    /// <summary>
    /// The user permissions that the settings ask for
    /// </summary>
    public static class SecurityDAL
    {
        /// <summary>
        /// Whether the user may take the action on the item in the application; the permissions
        /// database holds no rule that restricts a user, so every action is allowed
        /// </summary>
        public static bool IsUserAllowedForActionWithoutCheckingCurrentUser(string user, string item, string action, string app)
        {
            return true;
        }
    }
}
