// The splash and the start page as the program shows them at start: the start page's recent projects, one of which it opens.
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AldaVio.Forms;
using DevExpress.XtraNavBar;
using Xunit;

namespace AldaVio.Tests
{
    public class StartPageTests
    {
        [Fact]
        public void TheSplashShowsAndClosesAndTheStartPageShowsTheRecentProjectsAndOpensOneOfThem()
        {
            Workspace ws = ProjectTests.StartedWorkspace();
            // only the new project is then among the recent files, so it follows the two fixed
            // links in the check below
            ws.Settings.RecentFiles.Clear();
            string file = ProjectTests.CreateWithWizard(ws, ProjectTests.NewFolder("Suedhafen"), "Hafen Süd", 815);
            ws.WQP_Close(false);
            // saved after the close, so the started program finds the project among its recent
            // files
            ws.Settings.RecentFiles.SaveMru();
            string splashItem = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "PluginMenu.xml");
            // deleted so that its existence afterwards shows the start made it again
            File.Delete(splashItem);

            string[] links = null;
            bool checkedAtStart = false;
            RunningProgram.Run(new string[0], window => window.MdiChildren.OfType<frmStartUp>().Any(f => f.Visible), window =>
            {
                checkedAtStart = window.bciStartPage.Checked;
                var navBar = window.MdiChildren.OfType<frmStartUp>().Single().Controls.Find("navBarControl1", true).OfType<NavBarControl>().Single();
                links = navBar.Groups[0].ItemLinks.Select(l => l.Caption).ToArray();
                // the recent link shows the folder name, not the project title "Hafen Süd"
                LinkLabel recent = navBar.Controls.OfType<LinkLabel>().First(l => l.Text == "Suedhafen");
                // OnLinkClicked is protected; calling it raises LinkClicked as a user's click
                // would
                typeof(LinkLabel).GetMethod("OnLinkClicked", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(recent, new object[] { new LinkLabelLinkClickedEventArgs(recent.Links[0]) });
            });

            Assert.True(File.Exists(splashItem), "the splash shows its splash item, made on a first start");
            Assert.Null(typeof(Workspace).GetField("_frm", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(Program.MainWorkSpace));
            Assert.True(checkedAtStart);
            // only the first three links are compared
            Assert.Equal(new[] { "Projekt öffnen …", "Neues Projekt …", "Suedhafen" }, links.Take(3));
            Assert.Equal(file, Program.MainWorkSpace.ProjectFileName);
        }

        [Fact]
        public void TheProjectsOpenedBeforeTheProgramEndedAreItsRecentProjectsAtTheNextStart()
        {
            Workspace ws = ProjectTests.StartedWorkspace();
            string file = ProjectTests.CreateWithWizard(ws, ProjectTests.NewFolder("Osthafen"), "Hafen Ost", 4242);
            ws.WQP_Close(false);
            RunningProgram.Run(new[] { file }, window => Program.MainWorkSpace.ProjectFileName == file, window => { });

            string[] recent = null;
            RunningProgram.Run(new string[0], window => true, window => recent = Program.MainWorkSpace.Settings.RecentFiles.Select(i => i.FilePath).ToArray());

            Assert.Equal(file, recent[0]);
            // a project opened twice is listed once
            Assert.Equal(recent.Distinct(), recent);
        }
    }
}
