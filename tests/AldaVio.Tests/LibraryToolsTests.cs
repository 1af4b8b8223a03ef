// The library's signal types window, the block of an equipment, and what the spare-cable and blind-jumper dialogs write to the project.
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AldaVio.Forms;
using AldaVio.GlobalDataAccess;
using DevExpress.XtraTreeList.Columns;
using Xunit;

namespace AldaVio.Tests
{
    public class LibraryToolsTests
    {
        static T Member<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(form);
        }

        static SignalTypes[] SavedSignalTypes()
        {
            var saved = new SignalTypesCollection();
            saved.LoadAll();
            return saved.ToArray();
        }

        // Opens the window, lets the edit act on it and closes it, answering Yes to its question whether to save.
        static void InSignalTypesWindow(Workspace ws, Action<frmSignalTypes> edit)
        {
            using (var dialogs = new Dialogs(d => DialogResult.Yes))
            using (var window = new frmSignalTypes(ws))
            {
                window.Show();
                edit(window);
                window.Close();
            }
        }

        [Fact]
        public void ASignalTypeIsAddedChangedAndDeletedInTheSignalTypesWindow()
        {
            Workspace ws = LibraryTests.WorkspaceOnNewLibrary("signal-types");
            InSignalTypesWindow(ws, window =>
            {
                Member<DevExpress.XtraBars.BarButtonItem>(window, "NewSignalType").PerformClick();
                var node = window.treeList1.FocusedNode;
                node.SetValue(Member<TreeListColumn>(window, "SignalTypes"), "Audio");
                node.SetValue(Member<TreeListColumn>(window, "LinePattern"), "DASHED");
                node.SetValue(Member<TreeListColumn>(window, "LineWeight"), 0.35);
            });
            SignalTypes audio = SavedSignalTypes().Single();
            Assert.Equal(new object[] { "Audio", "DASHED", 0.35 }, new object[] { audio.SignalType, audio.LineType, audio.LineWeight });

            InSignalTypesWindow(ws, window =>
            {
                window.treeList1.FocusedNode = window.treeList1.Nodes.Single();
                window.treeList1.FocusedNode.SetValue(Member<TreeListColumn>(window, "SignalTypes"), "Video");
            });
            Assert.Equal("Video", SavedSignalTypes().Single().SignalType);

            InSignalTypesWindow(ws, window =>
            {
                window.treeList1.FocusedNode = window.treeList1.Nodes.Single();
                Member<DevExpress.XtraBars.BarButtonItem>(window, "DeleteSignalType").PerformClick();
            });
            Assert.Empty(SavedSignalTypes());
            var tombstones = new SignalTypesTombstonesCollection();
            tombstones.LoadAll();
            Assert.Equal(audio.SigGUID, tombstones.Single().DeletedPK);
        }

        [Fact]
        public void TheSignalTypesWindowsImportWithoutTheScriptEngineReportsThatNothingWasImported()
        {
            Workspace ws = LibraryTests.WorkspaceOnNewLibrary("signal-import");
            using (var dialogs = new Dialogs(d => DialogResult.OK))
            using (var window = new frmSignalTypes(ws))
            {
                window.Show();
                window.bbiSaveAs.PerformClick();
                Assert.Equal(new[] { "Nothing was imported." }, dialogs.Shown);
            }
            Assert.Empty(SavedSignalTypes());
        }
    }
}
