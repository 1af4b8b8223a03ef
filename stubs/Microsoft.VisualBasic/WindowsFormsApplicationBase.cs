// Stand-in for Microsoft.VisualBasic.ApplicationServices (Debian's Mono ships no Microsoft.VisualBasic.dll):
// Run(args) calls OnInitialize, OnStartup, OnCreateMainForm, runs MainForm with Application.Run, then OnShutdown.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;

namespace Microsoft.VisualBasic.ApplicationServices
{
    public class StartupEventArgs : CancelEventArgs { }

    public class StartupNextInstanceEventArgs : EventArgs { }

    public class WindowsFormsApplicationBase
    {
        /// <summary>
        /// IsSingleInstance is never read, so each launch runs its own form; the library instead
        /// hands a second launch to the first instance's OnStartupNextInstance.
        /// </summary>
        protected bool IsSingleInstance { get; set; }
        protected bool EnableVisualStyles { get; set; }
        protected Form MainForm { get; set; }

        public void Run(string[] commandLine)
        {
            ReadOnlyCollection<string> args = new ReadOnlyCollection<string>(commandLine ?? new string[0]);
            if (!OnInitialize(args))
                return;
            if (EnableVisualStyles)
                Application.EnableVisualStyles();
            StartupEventArgs startup = new StartupEventArgs();
            if (OnStartup(startup) && !startup.Cancel)
                OnRun();
            OnShutdown();
        }

        protected virtual bool OnInitialize(ReadOnlyCollection<string> commandLineArgs)
        {
            OnCreateSplashScreen();
            return true;
        }

        protected virtual void OnCreateSplashScreen() { }

        protected virtual bool OnStartup(StartupEventArgs eventArgs) { return true; }

        protected virtual void OnCreateMainForm() { }

        protected virtual void OnRun()
        {
            if (MainForm == null)
                OnCreateMainForm();
            // The library throws NoStartupFormException, not InvalidOperationException.
            if (MainForm == null)
                throw new InvalidOperationException("No main form was created");
            Application.Run(MainForm);
        }

        protected virtual void OnShutdown() { }

        protected virtual void OnStartupNextInstance(StartupNextInstanceEventArgs eventArgs) { }
    }
}
