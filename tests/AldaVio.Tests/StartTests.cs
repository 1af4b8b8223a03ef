using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using AldaVio.Forms;
using Xunit;

namespace AldaVio.Tests
{
    public class StartTests
    {
        // each start is a new process's start: the workspace of an earlier start in this test process is let go
        public StartTests()
        {
            typeof(Workspace).GetField("_instance", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).SetValue(null, null);
        }

        // the program's form once its window is made, read from another thread (where the list may change while it is read)
        static T OpenForm<T>() where T : Form
        {
            // enumerating while the UI thread opens or closes a form throws; null then makes the
            // caller poll again
            try { return Application.OpenForms.OfType<T>().FirstOrDefault(f => f.IsHandleCreated); }
            catch (InvalidOperationException) { return null; }
        }

        [Fact]
        public void TheProgramStartsWithItsWorkspaceAndGlobalDatabaseAndShowsTheMainWindow()
        {
            // deleted so the later check proves the first start makes it
            string database = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "Database", "aldaVio.sdf");
            if (File.Exists(database))
                File.Delete(database);

            string report = Path.Combine(Path.GetTempPath(), "aldavio-start-" + Guid.NewGuid().ToString("N") + ".txt");
            string[] args = { "-m", "Speichern", "-e", report };
            frmMain window = null;
            int ticks = 0;
            string[] pages = null;
            DevExpress.XtraBars.Ribbon.RibbonLogoHelper logo = null;
            Exception failure = null;
            var ui = new Thread(() =>
            {
                try
                {
                    new Thread(() =>
                    {
                        // up to 300 waits of 100 ms, about 30 s; the window is looked up only once
                        // the report file exists
                        while (++ticks < 300 && (!File.Exists(report) || (window = OpenForm<frmMain>()) == null))
                            Thread.Sleep(100);
                        // the ribbon is read and the window closed on the window's own thread; if
                        // no window came, nothing closes it and the join below times out
                        window?.BeginInvoke((Action)(() =>
                        {
                            pages = window.TheRibbon.Pages.Cast<DevExpress.XtraBars.Ribbon.RibbonPage>().Select(p => p.Text).ToArray();
                            logo = (DevExpress.XtraBars.Ribbon.RibbonLogoHelper)typeof(frmMain).GetField("ribbonLogoHelper1", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(window);
                            window.Close();
                        }));
                    }) { IsBackground = true }.Start();
                    // blocks until the main window closes, so the watcher is started first
                    new App(true).Run(args);
                }
                catch (Exception ex)
                {
                    // an exception on this thread would not fail the test, so it is kept for the
                    // assert
                    failure = ex;
                }
            });
            // Windows Forms needs a single-threaded apartment
            ui.SetApartmentState(ApartmentState.STA);
            // a program that never ends then does not keep the test process alive
            ui.IsBackground = true;
            ui.Start();
            Assert.True(ui.Join(60000), "the program did not end after its main window closed");
            Assert.Null(failure);

            Assert.NotNull(window);
            Assert.Same(window, Program.MainWorkSpace.MainForm);
            Assert.Equal(args, Program.MainWorkSpace.CommandLineArgs);
            Assert.Contains("Start", pages);
            // the program's logo is drawn beside the ribbon's page headers
            Assert.Same(window.TheRibbon, logo.RibbonControl);
            Assert.NotNull(logo.Image);
            Assert.Contains("Speichern: ausgeführt", File.ReadAllText(report));
            Assert.True(File.Exists(database), "the first start makes the global database");
            Assert.NotNull(Program.MainWorkSpace.GlobalEquipmentConnection);
        }
    

        [Fact]
        public void AnUnhandledExceptionInTheRunningProgramShowsTheExceptionDialog()
        {
            frmException dialog = null;
            string shown = null;
            var main = typeof(Program).GetMethod("Main", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static);
            var ui = new Thread(() =>
            {
                new Thread(() =>
                {
                    frmMain window = null;
                    for (int i = 0; i < 300 && (window = OpenForm<frmMain>()) == null; i++)
                        Thread.Sleep(100);
                    window?.BeginInvoke((Action)(() =>
                    {
                        bool thrown = false;
                        // thrown only once, since the dialog's own repaints would make it throw
                        // again
                        window.Paint += (s, e) =>
                        {
                            if (thrown) return;
                            thrown = true;
                            throw new InvalidOperationException("cable table is locked");
                        };
                        // the exception thus rises inside the program's message loop
                        window.Invalidate();
                    }));
                    for (int i = 0; i < 300 && (dialog = OpenForm<frmException>()) == null; i++)
                        Thread.Sleep(100);
                    window?.BeginInvoke((Action)(() =>
                    {
                        shown = dialog == null ? null : string.Join("\n", dialog.Controls.Find("lstMessages", true).OfType<DevExpress.XtraEditors.ListBoxControl>().SelectMany(l => l.Items.Cast<object>()));
                        dialog?.Close();
                        window.Close();
                    }));
                }) { IsBackground = true }.Start();
                // Main is not public, so it is called by reflection; it returns once the main
                // window closes
                main.Invoke(null, new object[] { new string[0] });
            });
            ui.SetApartmentState(ApartmentState.STA);
            ui.IsBackground = true;
            ui.Start();
            Assert.True(ui.Join(60000), "the program did not end after its main window closed");

            Assert.NotNull(dialog);
            Assert.Contains("cable table is locked", shown);
        }
    }
}
