// Numbering on an open project: the name of a new system from the project's system-name format, the number of a new
// cable after the project's highest, and a cable number that another cable has put to the user.
using System.Linq;
using System.Windows.Forms;
using AldaVio.Delegates;
using AldaVio.HelperClasses;
using AldaVio.ProjectFile.DAL;
using Xunit;

namespace AldaVio.Tests
{
    /// <summary>
    /// All tests share the workspace that GetWorkSpace hands out, so each one closes the project it
    /// opens before it ends.
    /// </summary>
    public class NumberingTests
    {
        [Fact]
        public void AnIncrementedNumberKeepsItsWidthAndCarriesOverNines()
        {
            var helper = new SysNameHelper(ProjectTests.StartedWorkspace());
            // The width is kept and nines carry over: "0041" gives "0042" and "0099" gives "0100".
            // An all-nines string without padding grows by a digit ("99" gives "100"), and an
            // empty string starts at "1".
            Assert.Equal(new[] { "0042", "0100", "100", "1" }, new[] { "0041", "0099", "99", "" }.Select(helper.IncrementString).ToArray());
        }

        [Fact]
        public void ANewSystemIsNamedAfterTheProjectsFormatWithTheFirstNumberNoSystemHas()
        {
            Workspace ws = ProjectTests.StartedWorkspace();
            ProjectTests.CreateWithWizard(ws, ProjectTests.NewFolder("Suedhafen"), "Suedhafen", 11);
            // The master row is saved before its details so that the details'
            // FKSysNameFormatMaster points at a stored GUID.
            var master = ws.DataAccess.ProjectSysNameFormatMasterCollection.AddNew();
            master.GUID = System.Guid.NewGuid();
            ws.DataAccess.ProjectSysNameFormatMasterCollection.Save();
            var details = new SysNameFormatDetailCollection(ws.CurrentProjectConnection);
            var prefix = details.AddNew();
            prefix.FKSysNameFormatMaster = master.GUID;
            prefix.TokenType = (int)SysNameTokenType.Custom;
            prefix.CustomString = "RACK-";
            prefix.Regex = "";
            var number = details.AddNew();
            number.FKSysNameFormatMaster = master.GUID;
            number.TokenType = (int)SysNameTokenType.Number;
            // The number token is limited to one to three characters, so the expected names are
            // unpadded, such as RACK-1.
            number.Regex = "{1,3}";
            details.Save();

            var first = new Systems();
            // With no systems in the project, the first number is 1.
            ws.OnQueryNextSysNameNumber(new QueryNextNumberEventArgs(first));
            Assert.Equal("RACK-1", first.SysName);

            var systems = ws.DataAccess.SystemsCollection;
            // PUMP-3 does not fit the RACK- format, so 3 is still free for RACK-. The next name
            // fills that gap (RACK-3) instead of taking one past the highest (RACK-5).
            foreach (string name in new[] { "RACK-1", "RACK-2", "RACK-4", "PUMP-3" })
                systems.AddNew().SysName = name;
            systems.Save();
            var added = systems.AddNew();
            var next = new QueryNextNumberEventArgs(added);
            ws.OnQueryNextSysNameNumber(next);
            Assert.True(next.Handled);
            Assert.Equal("RACK-3", added.SysName);

            // A name that another system already has fails validation.
            added.SysName = "RACK-2";
            ws.OnValidateSysName(next);
            Assert.False(next.Validated);
            ws.WQP_Close(false);
        }

        [Fact]
        public void TheSystemNameErrorListShowsTheSystemsThatShareANameAndSaysWhenThereAreNone()
        {
            var main = DrawingWindowTests.MainWindowWithProject("Namenhafen", out Workspace ws);
            var systems = ws.DataAccess.SystemsCollection;
            systems.AddNew().SysName = "RACK-01";
            systems.Save();

            // Runs the ribbon's name check and returns the no-errors message, if it was shown,
            // followed by the grid rows of the error dialog.
            string[] Check()
            {
                string[] rows = null;
                using (var dialogs = new Dialogs(d =>
                {
                    if (d is AldaVio.Dialogs.frmSysNameErrorCheck)
                    {
                        // The grid is read only after the dialog is visible, and the wait is
                        // capped at 100 message-loop passes.
                        for (int i = 0; i < 100 && !d.Visible; i++)
                            Application.DoEvents();
                        rows = ListTests.Rows((DevExpress.XtraGrid.GridControl)d.Controls.Find("gridControl", true).Single());
                    }
                    return DialogResult.Cancel;
                }))
                {
                    main.TheRibbon.Items.Cast<DevExpress.XtraBars.BarItem>().Single(i => (i.Tag as string) == "SYSNAMECHECK").PerformClick();
                    return dialogs.Shown.Where(t => t == "There aren't any errors!").Concat(rows).ToArray();
                }
            }

            Assert.Equal(new[] { "There aren't any errors!" }, Check());
            systems.AddNew().SysName = "RACK-01";
            systems.Save();
            // Both systems that share the name are listed, not just the second one.
            Assert.Equal(new[] { "RACK-01", "RACK-01" }, Check());
            ws.WQP_Close(false);
            main.Dispose();
        }

        [Fact]
        public void ADrawnCableIsNumberedAfterTheHighestNumberOfTheProjectInItsForm()
        {
            var main = DrawingWindowTests.MainWindowWithProject("Westkai", out Workspace ws);
            var systems = ws.DataAccess.SystemsCollection;
            systems.AddNew().SysName = "RACK-01";
            systems.AddNew().SysName = "RACK-02";
            systems.Save();
            var cables = ws.DataAccess.CablesCollection;
            // The numbers are saved out of order, and the new cable takes one past the highest (12
            // gives K-0013) with the four-digit width kept. It does not follow the count of
            // cables, which would give 3.
            cables.AddNew().Number = "K-0012";
            cables.AddNew().Number = "K-0007";
            cables.Save();
            string file = DrawingWindowTests.DrawingFile(ws, "Kai", d => DrawingWindowTests.Cabinets(d, ("RACK-01", -150, -60), ("RACK-02", 100, 40)));
            var window = DrawingWindowTests.OpenFromExplorer(main, file);

            main.TheRibbon.Items.Cast<DevExpress.XtraBars.BarItem>().Single(i => (i.Tag as string) == "DRAWCABLES").PerformClick();
            // Each click lands 10 and 20 units off a cabinet's position, so the cable runs from
            // RACK-01 to RACK-02.
            DrawingWindowTests.Click(window, -140, -40);
            DrawingWindowTests.Click(window, 110, 60);

            Assert.Contains("K-0013", ws.DataAccess.CablesCollection.Select(c => c.Number));
            window.SaveAndClose();
            ws.WQP_Close(false);
            main.Dispose();
        }

        [Fact]
        public void ACableNumberThatOtherCablesHaveGetsANewNumberStaysOrShowsTheirsAsTheUserChooses()
        {
            var main = DrawingWindowTests.MainWindowWithProject("Ostkai", out Workspace ws);
            var cables = ws.DataAccess.CablesCollection;
            // Two other cables hold K-0005, so each check below lists exactly 2 error cables.
            foreach (int i in new[] { 1, 2 })
            {
                var other = cables.AddNew();
                other.Number = "K-0005";
                other.FromSys = "RACK-01";
                other.ToSys = "RACK-02";
            }
            var cable = cables.AddNew();
            cables.Save();
            // The tree is refreshed after the save so that the other cables have nodes the
            // explorer can select.
            main.TheProjectExplorer.RefreshTree();

            string Choose(string control)
            {
                // The number is set again on every round because the first choice renumbers the
                // cable.
                cable.Number = "K-0005";
                var ea = new QueryNextNumberEventArgs(cable);
                using (new Dialogs(d =>
                {
                    var chosen = d.Controls.Find(control, true).Single();
                    if (chosen is CheckBox box)
                        box.Checked = true;
                    else
                        ((Button)chosen).PerformClick();
                    return DialogResult.None;
                }))
                {
                    ws.OnValidateCableNumber(ea);
                }
                Assert.Equal(2, ea.ListOfErrorCables.Count);
                return ea.Validated + " " + cable.Number;
            }

            // Asking for a new number gives one past the highest, so K-0005 becomes K-0006.
            Assert.Equal("True K-0006", Choose("chkNewNumber"));
            Assert.Equal("True K-0005", Choose("chkShowInDatabase"));
            // The help button leaves the number unvalidated and unchanged.
            Assert.Equal("False K-0005", Choose("btnHelp"));
            // Showing the number in the database selects one of the other cables, not the cable
            // being checked.
            var selected = (Cables)main.TheProjectExplorer.Tree.SelectedNode.Tag;
            Assert.Equal("K-0005", selected.Number);
            Assert.NotSame(cable, selected);
            ws.WQP_Close(false);
            main.Dispose();
        }
    }
}
