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
        [Fact]
        public void TheProgramStartsWithItsWorkspaceAndGlobalDatabaseAndShowsTheMainWindow()
        {
            string database = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "Database", "aldaVio.sdf");
            if (File.Exists(database))
                File.Delete(database);

            string report = Path.Combine(Path.GetTempPath(), "aldavio-start-" + Guid.NewGuid().ToString("N") + ".txt");
            string[] args = { "-m", "Beenden", "-e", report };
            frmMain window = null;
            int ticks = 0;
            string[] pages = null;
            Exception failure = null;
            var ui = new Thread(() =>
            {
                try
                {
                    new Thread(() =>
                    {
                        while (++ticks < 300 && (!File.Exists(report) || (window = Application.OpenForms.OfType<frmMain>().FirstOrDefault()) == null))
                            Thread.Sleep(100);
                        window?.Invoke((Action)(() =>
                        {
                            pages = window.TheRibbon.Pages.Cast<DevExpress.XtraBars.Ribbon.RibbonPage>().Select(p => p.Text).ToArray();
                            window.Close();
                        }));
                    }) { IsBackground = true }.Start();
                    new App(true).Run(args);
                }
                catch (Exception ex)
                {
                    failure = ex;
                }
            });
            ui.SetApartmentState(ApartmentState.STA);
            ui.IsBackground = true;
            ui.Start();
            Assert.True(ui.Join(60000), "the program did not end after its main window closed");
            Assert.Null(failure);

            Assert.NotNull(window);
            Assert.Same(window, Program.MainWorkSpace.MainForm);
            Assert.Equal(args, Program.MainWorkSpace.CommandLineArgs);
            Assert.Contains("Start", pages);
            Assert.Contains("Beenden: ausgeführt", File.ReadAllText(report));
            Assert.True(File.Exists(database), "the first start makes the global database");
            Assert.NotNull(Program.MainWorkSpace.GlobalEquipmentConnection);
        }
    }
}
