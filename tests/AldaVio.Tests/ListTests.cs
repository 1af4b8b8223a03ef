// The list windows of the main window's page Listen, opened on a project with a few systems and cables.
using System.Linq;
using System.Windows.Forms;
using AldaVio.Forms;
using Xunit;

namespace AldaVio.Tests
{
    public class ListTests
    {
        // the main window with a project: RACK-01 and RACK-02 placed in the drawing Plan and joined by the drawn cable
        // C-1, PUMP-01 in no drawing, C-2 drawn in none
        internal static frmMain ProjectWithLists(string name, out Workspace ws)
        {
            var main = DrawingWindowTests.MainWindowWithProject(name, out ws);
            var systems = ws.DataAccess.SystemsCollection;
            foreach (string sys in new[] { "RACK-01", "RACK-02", "PUMP-01" })
                systems.AddNew().SysName = sys;
            systems.Save();
            var cables = ws.DataAccess.CablesCollection;
            var drawn = cables.AddNew();
            drawn.Number = "C-1";
            drawn.FromSys = "RACK-01";
            drawn.ToSys = "RACK-02";
            // The sheet name puts C-1 in the drawing Plan. C-2 has none.
            drawn.SheetName = "Plan";
            var loose = cables.AddNew();
            loose.Number = "C-2";
            loose.FromSys = "RACK-02";
            loose.ToSys = "PUMP-01";
            cables.Save();
            // Only RACK-01 and RACK-02 are drawn, so PUMP-01 stays in no drawing.
            DrawingWindowTests.DrawingFile(ws, "Plan", d => DrawingWindowTests.Cabinets(d, ("RACK-01", 0, 0), ("RACK-02", 100, 0)));
            return main;
        }

        // clicks the item of the page Listen and gives the list window it opened
        internal static GridFormBase Open(frmMain main, string tag)
        {
            // The items are found by Tag. Single throws when no item, or two items, carry it.
            main.TheRibbon.Items.Cast<DevExpress.XtraBars.BarItem>().Single(i => (i.Tag as string) == tag).PerformClick();
            // This relies on the click making the new list the active MDI child.
            return (GridFormBase)main.ActiveMdiChild;
        }

        // the rows of the window's grid, the cells of each joined by spaces
        internal static string[] Rows(GridFormBase list)
        {
            return Rows(list.GridControl);
        }

        internal static string[] Rows(DataGridView grid)
        {
            // The new-row placeholder and empty cells are skipped, so a row reads like "Plan C-1
            // RACK-01 RACK-02".
            return grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                .Select(r => string.Join(" ", r.Cells.Cast<DataGridViewCell>().Select(c => c.Value).Where(v => v != null && v.ToString() != ""))).ToArray();
        }

        [Fact]
        public void TheListsOfThePageListenShowTheProjectsCablesAndSystemsByDrawingAndThoseInNone()
        {
            var main = ProjectWithLists("Listenhafen", out Workspace ws);

            Assert.Equal(new[] { "Plan C-1 RACK-01 RACK-02" }, Rows(Open(main, "CABLESBYDRAWING")));
            Assert.Equal(new[] { "Plan C-1 RACK-01 RACK-02" }, Rows(Open(main, "CABLESBYEQUIPMENT")));
            Assert.Equal(new[] { "Plan RACK-01", "Plan RACK-02" }, Rows(Open(main, "SYSTEMSBYDRAWING")));
            Assert.Equal(new[] { "C-2 RACK-02 PUMP-01" }, Rows(Open(main, "UNASSIGNEDCABLES")));
            Assert.Equal(new[] { "PUMP-01" }, Rows(Open(main, "UNASSIGNEDSYSTEMS")));
            // The third and fourth words are left out of the comparison, and the rest must match.
            Assert.Equal(new[] { "Plan Plan.vdml 2 1" }, Rows(Open(main, "DRAWINGS")).Select(r => string.Join(" ", r.Split(' ').Where((w, i) => i != 2 && i != 3))).ToArray());
            // One call to GetNext, so the next-numbers list holds one row for the prefix RACK-.
            new AldaVio.HelperClasses.SysUIDDB(ws).GetNext("RACK-");
            Assert.Equal(new[] { "1 RACK- 1" }, Rows(Open(main, "NEXTNUMBERS")));
            Assert.Empty(Rows(Open(main, "NAMEDPATHS")));
            ws.WQP_Close(false);
            main.Dispose();
        }

        [Fact]
        public void TheOrphansListsShowTheCablesWithoutASystemAtAnEndAndTheSystemsNoCableReaches()
        {
            var main = ProjectWithLists("Waisenhafen", out Workspace ws);
            ws.DataAccess.SystemsCollection.AddNew().SysName = "LEER-01";
            ws.DataAccess.SystemsCollection.Save();
            var cable = ws.DataAccess.CablesCollection.AddNew();
            cable.Number = "C-3";
            cable.FromSys = "RACK-01";
            cable.ToSys = "ALT-09";
            ws.DataAccess.CablesCollection.Save();

            // ALT-09 is not a system, so C-3 is listed, its row ending in Nach for the missing To
            // end.
            Assert.Equal(new[] { "C-3 RACK-01 ALT-09 Nach" }, Rows(Open(main, "ORPHANEDCABLES")));
            // PUMP-01 is reached by C-2, so only LEER-01 is listed.
            Assert.Equal(new[] { "LEER-01" }, Rows(Open(main, "ORPHANEDSYSTEMS")));
            ws.WQP_Close(false);
            main.Dispose();
        }

        [Fact]
        public void TheProjectCablesGridSavesTheCablesEditedAndDeletedInItToTheProjectDatabase()
        {
            var main = ProjectWithLists("Kabelhafen", out Workspace ws);
            string file = ws.ProjectFileName;
            var grid = (frmProjectCablesGrid)Open(main, "CABLES");
            Assert.Equal(2, grid.View.RowCount);

            // The row is found by its number, so the grid's order does not matter.
            int row = Enumerable.Range(0, 2).Single(r => (string)grid.View.GetRowCellValue(r, "Number") == "C-2");
            // a number that another cable has is put to the user, who has a new one given
            using (new Dialogs(d => { ((CheckBox)d.Controls.Find("chkNewNumber", true).Single()).Checked = true; return DialogResult.None; }))
            {
                grid.View.SetRowCellValue(row, "Number", "C-1");
            }
            // After the clash the cell still holds C-2.
            Assert.Equal("C-2", grid.View.GetRowCellValue(row, "Number"));
            grid.View.SetRowCellValue(row, "Number", "C-20");
            grid.View.SetRowCellValue(row, "Cable", "NYY-J 5x2,5");
            grid.barCheckItemSave.PerformClick();
            Assert.True(grid.Enabled);

            // a cable deleted from the grid is asked about first: No keeps it, Yes deletes it
            foreach (string answer in new[] { "btnCancel", "btnOk" })
            {
                int first = Enumerable.Range(0, grid.View.RowCount).Single(r => (string)grid.View.GetRowCellValue(r, "Number") == "C-1");
                grid.GridControl.CurrentCell = grid.GridControl.Rows[first].Cells[0];
                grid.GridControl.Rows[first].Selected = true;
                using (new Dialogs(d => { ((Button)d.Controls.Find(answer, true).Single()).PerformClick(); return DialogResult.None; }))
                {
                    // OnKeyDown is protected, so it is invoked by reflection to run the grid's own
                    // Delete handling.
                    typeof(DataGridView).GetMethod("OnKeyDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                        .Invoke(grid.GridControl, new object[] { new KeyEventArgs(Keys.Delete) });
                }
                Assert.Equal(answer == "btnCancel" ? 2 : 1, grid.View.RowCount);
            }
            grid.barCheckItemSave.PerformClick();

            ws.WQP_Close(false);
            // Closing and reopening the project makes the check read the saved file. Only C-20,
            // from RACK-02 to PUMP-01, is left.
            ws.WQP_Open(file);
            var saved = ws.DataAccess.CablesCollection.Single();
            Assert.Equal(new[] { "RACK-02", "PUMP-01", "NYY-J 5x2,5" }, new[] { saved.FromSys, saved.ToSys, saved.Cable });
            ws.WQP_Close(false);
            main.Dispose();
        }

        [Fact]
        public void TheKeysPressedInTheCablesGridReachItAndEscapeStillEndsTheDrawingTool()
        {
            var main = ProjectWithLists("Tastenhafen", out Workspace ws);
            string file = ws.ProjectFileName;
            var grid = (frmProjectCablesGrid)Open(main, "CABLES");
            // a key as the window's message loop hands it to the grid, through the main window's key preview
            System.Action<Keys> press = key => typeof(Control).GetMethod("WndProc", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(grid.GridControl, new object[] { Message.Create(grid.GridControl.Handle, 0x100, (System.IntPtr)key, System.IntPtr.Zero) });
            grid.GridControl.CurrentCell = grid.GridControl.Rows[0].Cells[0];
            press(Keys.Down);
            // Down moves the current cell from row 0 to row 1.
            Assert.Equal(1, grid.GridControl.CurrentCell.RowIndex);
            // Row 0's number is read before Delete removes the current row 1, so this is the cable
            // that must remain.
            string other = (string)grid.View.GetRowCellValue(0, "Number");
            using (var dialogs = new Dialogs(d => { ((Button)d.Controls.Find("btnOk", true).Single()).PerformClick(); return DialogResult.None; }))
            {
                press(Keys.Delete);
                Assert.Single(dialogs.Shown);
            }
            grid.barCheckItemSave.PerformClick();
            ws.AutoCommand = Enums.AutoCommandTypes.DrawCablesTool;
            // Escape pressed in the grid must still end the cable drawing tool.
            press(Keys.Escape);
            Assert.Equal(Enums.AutoCommandTypes.None, ws.AutoCommand);

            ws.WQP_Close(false);
            ws.WQP_Open(file);
            Assert.Equal(other, ws.DataAccess.CablesCollection.Single().Number);
            ws.WQP_Close(false);
            main.Dispose();
        }

        [Fact]
        public void TheAuswahlMenuOfTheOrphanedSystemsListOpensWithItsSelectAndDeleteButtons()
        {
            var main = ProjectWithLists("Auswahlhafen", out Workspace ws);
            var list = Open(main, "ORPHANEDSYSTEMS");
            var auswahl = (ToolStripDropDownItem)list.barGridButtons.Links[0].ToolStripItem;
            auswahl.ShowDropDown();
            Assert.Equal(new[] { "Refresh", "Select", "Delete" }, auswahl.DropDownItems.Cast<ToolStripItem>().Select(i => i.Text));
            // Select picks in the drawing; the list window's page stays once on the main window's ribbon
            using (new Dialogs(d => DialogResult.OK))
                auswahl.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "Select").PerformClick();
            Application.DoEvents();
            // Exactly one Liste item, so Select has not added the page a second time.
            Assert.Single(main.MainMenuStrip.Items.Cast<ToolStripItem>(), i => i.Text == "Liste");
            auswahl.HideDropDown();
            ws.WQP_Close(false);
            main.Dispose();
        }

        [Fact]
        public void ARevisionSavedInTheRevisionEditorIsReadBackFromTheProject()
        {
            var main = DrawingWindowTests.MainWindowWithProject("Revisionshafen", out Workspace ws);
            string file = ws.ProjectFileName;
            using (new Dialogs(d =>
            {
                d.Controls.Find("RevisionDescriptionTextEdit", true).Single().Text = "Rev. B";
                d.Controls.Find("DescriptionMemoEdit", true).Single().Text = "Kabel C-2 verlegt";
                ((FormEditBase)d).ribbonControl1.Items.Cast<DevExpress.XtraBars.BarItem>().Single(i => i.Caption == "Speichern").PerformClick();
                // None when Speichern closed the editor with OK. Any other result is answered
                // Abort so that the editor closes.
                return d.DialogResult == DialogResult.OK ? DialogResult.None : DialogResult.Abort;
            }))
            {
                main.TheRibbon.Items.Cast<DevExpress.XtraBars.BarItem>().Single(i => (i.Tag as string) == "NEWREVISION").PerformClick();
            }

            ws.WQP_Close(false);
            ws.WQP_Open(file);
            var revision = ws.DataAccess.ProjectRevisionsCollections.Single();
            Assert.Equal(new[] { "Rev. B", "Kabel C-2 verlegt", System.Environment.UserName }, new[] { revision.RevisionDescription, revision.Description, revision.SavedBy });
            // Only the date is compared, because the time of saving varies.
            Assert.Equal(System.DateTime.Today, revision.DateCreated.Value.Date);
            ws.WQP_Close(false);
            main.Dispose();
        }
    }
}
