// Test helper: starts the whole program on an STA thread as a new process does, looks into its main window once it is ready, closes it.
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using AldaVio.Forms;
using Xunit;

namespace AldaVio.Tests
{
    static class RunningProgram
    {
        // ready is asked every 100 ms until it holds, and look then once before the window closes, both on the main window's thread
        internal static void Run(string[] args, Func<frmMain, bool> ready, Action<frmMain> look)
        {
            // Clearing the static _instance makes this start not see the value an earlier test
            // left there.
            typeof(Workspace).GetField("_instance", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).SetValue(null, null);
            Exception failure = null;
            // windows of earlier tests may still be open; the window looked for is the one this start makes
            var earlier = new System.Collections.Generic.HashSet<Form>(Application.OpenForms.Cast<Form>());
            // The program runs on its own thread so it can be made STA, as Windows Forms needs.
            // SetApartmentState only works before Start.
            var ui = new Thread(() =>
            {
                // The watcher is a background thread, so it never keeps the process alive on its
                // own.
                new Thread(() =>
                {
                    frmMain window = null;
                    // 300 tries at 100 ms each poll for about 30 s.
                    for (int i = 0; i < 300; i++)
                    {
                        try
                        {
                            // EndInvoke on BeginInvoke runs ready on the window's thread and waits
                            // for its answer.
                            if ((window = Application.OpenForms.OfType<frmMain>().FirstOrDefault(f => f.IsHandleCreated && !earlier.Contains(f))) != null
                                && (bool)window.EndInvoke(window.BeginInvoke(ready, window)))
                                break;
                        }
                        catch (InvalidOperationException) { } // a form or control was added while this thread read the list
                        Thread.Sleep(100);
                    }
                    window?.BeginInvoke((Action)(() =>
                    {
                        try { look(window); }
                        catch (Exception ex) { failure = ex; }
                        // Closing the main window ends Run, which lets the ui thread finish and
                        // Join return.
                        window.Close();
                    }));
                }) { IsBackground = true }.Start();
                new App(true).Run(args);
            });
            ui.SetApartmentState(ApartmentState.STA);
            ui.IsBackground = true;
            ui.Start();
            Assert.True(ui.Join(60000), "the program did not end after its main window closed");
            // An exception from look is caught on the window's thread and rethrown here, because
            // only exceptions on the test thread fail the test.
            if (failure != null)
                throw new Exception("looking into the main window failed", failure);
        }
    }
}
