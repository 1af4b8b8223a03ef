// The update check of the start page, asking the update server stand-in on this machine.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using AldaVio.Forms;
using UpdateServer;
using Xunit;

namespace AldaVio.Tests
{
    public class UpdateTests
    {
        [Fact]
        public void TheUpdateCheckReportsWhatTheUpdateServerHoldsAndAModuleWithoutLicenceIsRefused()
        {
            string folder = ProjectTests.NewFolder("updates");
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "version.txt"), "10.1.0.0");
            File.WriteAllBytes(Path.Combine(folder, "updates_only.zip"), new byte[] { 80, 75, 5, 6 });
            var free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            // port 0 lets the system pick a free port; the listener is stopped so the server can
            // take it
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            string serverSettings = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ServerSettings.txt");
            File.WriteAllText(serverSettings, "UpdateServer=localhost:" + port);
            // the Settings class is not public, so its Default is reached by reflection
            var settings = (System.Configuration.ApplicationSettingsBase)typeof(Workspace).Assembly.GetType("AldaVio.Properties.Settings").GetProperty("Default").GetValue(null);
            // with "2" the first check is refused with a message ending in ":2"
            settings["xjIdfoOblw"] = "2";

            int step = 0;
            string status = null;
            using (new FolderServer(folder, port))
            using (var dialogs = new Dialogs(d => DialogResult.OK))
            {
                try
                {
                    RunningProgram.Run(new string[0], window =>
                    {
                        frmStartUp page = window.MdiChildren.OfType<frmStartUp>().FirstOrDefault(f => f.Visible);
                        if (page == null)
                            return false;
                        var check = (Button)page.Controls.Find("btnCheckForUpdates", true).Single();
                        // the button takes the second click only once the message box's modal loop has given the page back
                        if (step == 0 || (step == 1 && dialogs.Shown.Length == 1 && check.CanSelect))
                        {
                            // the second click runs with the setting cleared
                            if (step++ == 1)
                                settings["xjIdfoOblw"] = "";
                            // posted, so this check returns at once rather than waiting on the
                            // message box
                            page.BeginInvoke((Action)check.PerformClick);
                            return false;
                        }
                        status = page.Controls.Find("txtUpdateStatus", true).Single().Text;
                        return step == 2 && status.Length > 0;
                    }, window => { });
                }
                finally
                {
                    File.Delete(serverSettings);
                    // cleared even when the run fails, so later tests start with it empty
                    settings["xjIdfoOblw"] = "";
                }
                // only the first check showed a message
                Assert.Equal(new[] { "Die Lizenz enthält das gewählte Modul nicht:2" }, dialogs.Shown);
            }
            Assert.Equal("Aktuell; der Update-Server bietet Version 10.1.0.0: updates_only.zip, version.txt", status);
        }
    }
}
