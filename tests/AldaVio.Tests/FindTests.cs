// The main window's find panel: finds the open project's cables and systems by their tags and replaces text in them.
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AldaVio.Find;
using AldaVio.Forms;
using AldaVio.ProjectFile.DAL;
using Xunit;

namespace AldaVio.Tests
{
    public class FindTests
    {
        // the main window with a project of two cables and two systems, its drawing open
        static frmMain ProjectWithTags(string name, out Workspace ws)
        {
            // The project's cables and systems are saved before the drawing is opened.
            var main = DrawingWindowTests.MainWindowWithProject(name, out ws);
            var cables = ws.DataAccess.CablesCollection;
            foreach (var (tag, id) in new[] { ("KAB-Nord-1", 1), ("KAB-Sued-2", 2) })
            {
                var cable = cables.AddNew();
                cable.Tag = tag;
                cable.CableId = id;
            }
            cables.Save();
            var systems = ws.DataAccess.SystemsCollection;
            foreach (var (tag, id) in new[] { ("SYS-Nord", 1), ("SYS-West", 2) })
            {
                var system = systems.AddNew();
                system.SysName = tag;
                system.Tag = tag;
                system.SystemId = id;
            }
            systems.Save();
            string file = DrawingWindowTests.DrawingFile(ws, "Plan", d => { });
            DrawingWindowTests.OpenFromExplorer(main, file);
            return main;
        }

        static void Press(ucFind panel, string find, string replace, string button)
        {
            panel.Controls.Find("txtFind", true).Single().Text = find;
            panel.Controls.Find("txtReplace", true).Single().Text = replace;
            ((Button)panel.Controls.Find(button, true).Single()).PerformClick();
        }

        [Fact]
        public void TheFindPanelListsTheCablesAndSystemsWhoseTagHoldsTheTextAndNothingForATextNoneHolds()
        {
            var main = ProjectWithTags("Nordkai", out Workspace ws);
            var panel = main.TheFindPanel;

            Press(panel, "nord", "", "btnFind");
            // The match ignores case, so "nord" finds both Nord tags. Cables come before systems.
            Assert.Equal(new[] { "KAB-Nord-1", "SYS-Nord" }, panel.Results.Cast<object>().Select(r => r.ToString()).ToArray());
            Assert.IsType<CableItem>(panel.Results[0]);
            Assert.IsType<SystemItem>(panel.Results[1]);

            Press(panel, "Hafen", "", "btnFind");
            Assert.Empty(panel.Results);

            // a cable whose tag from XML holds the text is listed as the project's cable of that identifier
            main.XMLCablesList.Add(new XmlCable { cableid = "2", tag = "Hafen-Abzweig" });
            Press(panel, "Hafen", "", "btnFind");
            // The XML id "2" is listed as the project's cable 2, once.
            Assert.Equal(2, ((CableItem)panel.Results.Cast<object>().Single()).CablesItem.CableId);
            ws.WQP_Close(false);
            main.Dispose();
        }

        [Fact]
        public void ReplaceChangesTheTextInTheFoundCablesAndSystemsAndKeepsTheOldTextToUndo()
        {
            var main = ProjectWithTags("Suedkai", out Workspace ws);
            var panel = main.TheFindPanel;
            string file = ws.ProjectFileName;

            Press(panel, "Nord", "Ost", "btnFind");
            // Replace runs after a find with the same text, and the results show the new tags.
            Press(panel, "Nord", "Ost", "btnReplace");
            Assert.Equal(new[] { "KAB-Ost-1", "SYS-Ost" }, panel.Results.Cast<object>().Select(r => r.ToString()).ToArray());
            // The undo command keeps the old tag and the redo command keeps the new one.
            Assert.StartsWith("updatesystemsdb 1 ~ SYS-Nord,", main.UndosList.Last().CommandString);
            Assert.StartsWith("updatesystemsdb 1 ~ SYS-Ost,", main.RedosList.Last().CommandString);

            ws.WQP_Close(false);
            // Reopening from the file shows the replacement was saved and the tags without the
            // text were left unchanged.
            ws.WQP_Open(file);
            Assert.Equal(new[] { "KAB-Ost-1", "KAB-Sued-2" }, ws.DataAccess.CablesCollection.Select(c => c.Tag).OrderBy(t => t).ToArray());
            Assert.Equal(new[] { "SYS-Ost", "SYS-West" }, ws.DataAccess.SystemsCollection.Select(s => s.Tag).OrderBy(t => t).ToArray());
            ws.WQP_Close(false);
            main.Dispose();
        }
    }
}
