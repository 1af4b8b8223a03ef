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

            frmMain window = null;
            string[] pages = null;
            Exception failure = null;
            var ui = new Thread(() =>
            {
                try
                {
                    var timer = new System.Windows.Forms.Timer { Interval = 500 };
                    timer.Tick += (s, e) =>
                    {
                        timer.Stop();
                        window = Application.OpenForms.OfType<frmMain>().FirstOrDefault();
                        pages = window?.TheRibbon.Pages.Cast<DevExpress.XtraBars.Ribbon.RibbonPage>().Select(p => p.Text).ToArray();
                        window?.Close();
                    };
                    timer.Start();
                    new App(true).Run(new[] { "-e", Path.Combine(Path.GetTempPath(), "aldavio-start.txt") });
                }
                catch (Exception ex)
                {
                    failure = ex;
                }
            });
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            Assert.True(ui.Join(60000), "the program did not end after its main window closed");
            Assert.Null(failure);

            Assert.NotNull(window);
            Assert.Same(window, Program.MainWorkSpace.MainForm);
            Assert.Equal(new[] { "-e", Path.Combine(Path.GetTempPath(), "aldavio-start.txt") }, Program.MainWorkSpace.CommandLineArgs);
            Assert.NotEmpty(pages);
            Assert.True(File.Exists(database), "the first start makes the global database");
            Assert.NotNull(Program.MainWorkSpace.GlobalEquipmentConnection);
        }
    }
}
