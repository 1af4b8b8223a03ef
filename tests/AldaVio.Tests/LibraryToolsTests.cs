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
        /// <summary>
        /// Reads an instance field by name, public or not, so tests can reach controls the form
        /// keeps private. GetField yields null for an unknown name, and GetValue then throws; a
        /// field of another type fails the cast.
        /// </summary>
        static T Member<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>
        /// A fresh collection loaded from storage, so the result shows what was persisted and not
        /// what any open window still holds in memory.
        /// </summary>
        static SignalTypes[] SavedSignalTypes()
        {
            var saved = new SignalTypesCollection();
            saved.LoadAll();
            return saved.ToArray();
        }

        // Opens the window, lets the edit act on it and closes it, answering Yes to its question whether to save.
        static void InSignalTypesWindow(Workspace ws, Action<frmSignalTypes> edit)
        {
            // The lambda answers every dialog raised while this scope is open, not only the save
            // question.
            using (var dialogs = new Dialogs(d => DialogResult.Yes))
            using (var window = new frmSignalTypes(ws))
            {
                window.Show();
                edit(window);
                // Closing explicitly runs the close path while the dialog answerer is still in
                // scope; the using blocks then dispose the window before the answerer.
                window.Close();
            }
        }

        [Fact]
        public void ASignalTypeIsAddedChangedAndDeletedInTheSignalTypesWindow()
        {
            Workspace ws = LibraryTests.WorkspaceOnNewLibrary("signal-types");
            InSignalTypesWindow(ws, window =>
            {
                // The new row becomes the focused node, which is why FocusedNode is the row edited
                // next.
                Member<DevExpress.XtraBars.BarButtonItem>(window, "NewSignalType").PerformClick();
                var node = window.treeList1.FocusedNode;
                node.SetValue(Member<TreeListColumn>(window, "SignalTypes"), "Audio");
                node.SetValue(Member<TreeListColumn>(window, "LinePattern"), "DASHED");
                node.SetValue(Member<TreeListColumn>(window, "LineWeight"), 0.35);
            });
            // Single also asserts that exactly one row was saved.
            SignalTypes audio = SavedSignalTypes().Single();
            Assert.Equal(new object[] { "Audio", "DASHED", 0.35 }, new object[] { audio.SignalType, audio.LineType, audio.LineWeight });

            InSignalTypesWindow(ws, window =>
            {
                // Each window is new, so the saved row must be focused again before it is edited.
                window.treeList1.FocusedNode = window.treeList1.Nodes.Single();
                window.treeList1.FocusedNode.SetValue(Member<TreeListColumn>(window, "SignalTypes"), "Video");
            });
            Assert.Equal("Video", SavedSignalTypes().Single().SignalType);

            InSignalTypesWindow(ws, window =>
            {
                window.treeList1.FocusedNode = window.treeList1.Nodes.Single();
                Member<DevExpress.XtraBars.BarButtonItem>(window, "DeleteSignalType").PerformClick();
            });
            // Deleting removes the row but leaves a tombstone keyed by the deleted row's SigGUID.
            Assert.Empty(SavedSignalTypes());
            var tombstones = new SignalTypesTombstonesCollection();
            tombstones.LoadAll();
            Assert.Equal(audio.SigGUID, tombstones.Single().DeletedPK);
        }

        // Types the text into the focused node's cell of the column: the cell's editor opens, takes the text and closes.
        static void TypeIntoCell(frmSignalTypes window, string column, string text)
        {
            window.treeList1.FocusedColumn = Member<TreeListColumn>(window, column);
            window.treeList1.ShowEditor();
            // The in-place editor is a TextBox child of the tree list while it is shown; Single
            // requires exactly one.
            window.treeList1.Controls.OfType<TextBox>().Single().Text = text;
            // Closing the editor posts the text into the node's cell.
            window.treeList1.CloseEditor();
        }

        [Fact]
        public void SignalTypesTypedIntoTheCellsOfTheSignalTypesWindowAreSavedAsItCloses()
        {
            Workspace ws = LibraryTests.WorkspaceOnNewLibrary("signal-type-cells");
            InSignalTypesWindow(ws, window =>
            {
                var newSignalType = Member<DevExpress.XtraBars.BarButtonItem>(window, "NewSignalType");
                newSignalType.PerformClick();
                // Adding a row marks the window dirty before any cell holds text.
                Assert.True(window.IsDirty);
                TypeIntoCell(window, "SignalTypes", "Audio");
                // The text "2" is read back as LineWeight 2.0, so the cell converts the typed text
                // to a number.
                TypeIntoCell(window, "LineWeight", "2");
                newSignalType.PerformClick();
                TypeIntoCell(window, "SignalTypes", "Video");
                TypeIntoCell(window, "LinePattern", "DASHED");
                // Nodes[0] is the Audio row, which is renamed; Nodes[1] is Video, which is deleted
                // before the window closes. Only one row is saved, and its LinePattern was never
                // typed, so it stays null.
                window.treeList1.FocusedNode = window.treeList1.Nodes[0];
                TypeIntoCell(window, "SignalTypes", "Audio analog");
                window.treeList1.FocusedNode = window.treeList1.Nodes[1];
                Member<DevExpress.XtraBars.BarButtonItem>(window, "DeleteSignalType").PerformClick();
            });
            SignalTypes audio = SavedSignalTypes().Single();
            Assert.Equal(new object[] { "Audio analog", null, 2.0 }, new object[] { audio.SignalType, audio.LineType, audio.LineWeight });
        }

        [Fact]
        public void TheLibraryMakesTheBlockOfTheFocusedEquipmentInTheActiveDrawing()
        {
            Workspace ws = LibraryTests.WorkspaceOnNewLibrary("block");
            var makers = new ManufacturersCollection();
            // The manufacturer is saved first so its ManuGUID exists for the equipment's
            // FKManufacturer and appears as the MANUFACTURER attribute.
            var acme = makers.AddNew();
            acme.ManufacturerName = "Acme";
            makers.Save();
            var equipment = new EquipmentCollection();
            var amp = equipment.AddNew();
            amp.EquipmentName = "Amplifier";
            amp.FKManufacturer = acme.ManuGUID;
            // display parameters that hold the mechanical view's own parameters after theirs, as ToString writes them
            amp.DisplayParams = @"Width\1\MechanicalStencilInfo\Width\3\TextHeight\0.5";
            var left = amp.InputsCollectionByFKEquip.AddNew();
            left.Name = "IN L";
            left.DisplayOrder = 1;
            // Only IN L gets a marker, so the block should hold a single hatch.
            left.Marker = "Arrow1LeftSolid";
            var right = amp.InputsCollectionByFKEquip.AddNew();
            right.Name = "IN R";
            right.DisplayOrder = 2;
            amp.OutputsCollectionByFkEquipment.AddNew().Name = "OUT";
            equipment.Save();
            var drawing = new VectorDraw.Professional.vdObjects.vdDocument();
            ws.ActiveDrawing = drawing;

            using (var library = new AldaVio.Equipment_Library.EquipmentLibraryEx(ws))
            {
                library.Show();
                Member<DevExpress.XtraEditors.SimpleButton>(library, "simpleButton1").PerformClick();
                var insert = library.FinishedEditedInsert;
                // The finished insert is the only insert placed in the active layout, and it
                // refers to the block named after the equipment.
                Assert.Same(insert, drawing.ActiveLayOut.Entities.OfType<VectorDraw.Professional.vdFigures.vdInsert>().Single());
                var block = drawing.Blocks.FindName("Amplifier");
                Assert.Same(block, insert.Block);
                // body: 1 wide, two rows of 0.5 and 0.2 above and below: 1.4 high
                var body = block.Entities.OfType<VectorDraw.Professional.vdFigures.vdPolyline>().First();
                // The height traces as 0.2 + 0.5 + 0.5 + 0.2 = 1.4. The inputs, ordered by
                // DisplayOrder, take one 0.5 row each, and TextHeight 0.5 sets the row height.
                Assert.Equal(new[] { "0,0,0", "1,0,0", "1,-1.4,0", "0,-1.4,0" }, body.VertexList.Select(v => v.ToString()));
                // leads 0.5 long, a row's middle below the top padding: IN L at -0.45, IN R at -0.95 to the left, OUT at -0.45 to the right
                var leads = block.Entities.OfType<VectorDraw.Professional.vdFigures.vdLine>().Select(l => l.StartPoint + " " + l.EndPoint);
                // IN L sits at -(0.2 + 0.25) = -0.45 and IN R at -(0.2 + 0.5 + 0.25) = -0.95. The
                // output row starts again at the top on the right edge at x = 1.
                Assert.Equal(new[] { "0,-0.45,0 -0.5,-0.45,0", "0,-0.95,0 -0.5,-0.95,0", "1,-0.45,0 1.5,-0.45,0" }, leads);
                // The filter drops vdAttribDef entries, which OfType<vdText> also yields, leaving
                // only the port labels.
                Assert.Equal(new[] { "IN L", "IN R", "OUT" }, block.Entities.OfType<VectorDraw.Professional.vdFigures.vdText>()
                    .Where(t => !(t is VectorDraw.Professional.vdFigures.vdAttribDef)).Select(t => t.TextString));
                // the marker of IN L at its lead's end
                Assert.Single(block.Entities.OfType<VectorDraw.Professional.vdObjects.vdHatch>());
                // Sorting makes the check independent of attribute order. SYSNAME is expected
                // empty because no system is named.
                Assert.Equal(new[] { "EQUIPMENT=Amplifier", "MANUFACTURER=Acme", "SYSNAME=" }, insert.Attributes.Select(a => a.TagString + "=" + a.TextString).OrderBy(a => a));
            }
        }

        // without a type picked, the dialog's first system (its placeholder text) is the one taken
        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void ANewBlindJumperOnASystemJoinsTheBackbonesArrivingAndLeavingInTheProjectsCables(bool typePicked)
        {
            Workspace ws;
            using (var main = DrawingWindowTests.MainWindowWithProject("Blindbruecke", out ws))
            {
                var systems = ws.DataAccess.SystemsCollection;
                var amp = systems.AddNew();
                amp.SystemName = "AMP-1";
                amp.SysType = "Amplifier";
                amp.Location = "Rack 1";
                systems.Save();
                var cables = ws.DataAccess.CablesCollection;
                var arriving = cables.AddNew();
                // The arriving backbone ends at AMP-1 port 3 and the leaving one starts at AMP-1
                // port 4. The jumper is expected to run from the arriving cable's end to the
                // leaving cable's start.
                arriving.IsBackBone = true;
                arriving.ToSys = "AMP-1";
                arriving.ToPort = "3";
                arriving.ToConn = "XLR";
                var leaving = cables.AddNew();
                leaving.IsBackBone = true;
                leaving.FromSys = "AMP-1";
                leaving.FromPort = "4";
                leaving.FromConn = "XLR";
                cables.Save();
                var models = new AldaVio.ProjectFile.DAL.ParallelBlindsCollection();
                var model = models.AddNew();
                model.ManufacturerModel = "Neutrik NYS";
                model.SeriesModelName = "NYS-SPP";
                models.Save();

                // The lambda drives the dialog itself and closes it through btOk, so the value it
                // returns is not the one that ends the dialog.
                using (new Dialogs(d =>
                {
                    if (typePicked)
                    {
                        Member<DevExpress.XtraEditors.ComboBoxEdit>(d, "cbSysType").SelectedIndex = 0;
                        Member<DevExpress.XtraEditors.ComboBoxEdit>(d, "cbManuModel").SelectedIndex = 0;
                        // Picking the manufacturer model fills the series list from the saved
                        // ParallelBlinds row, here the one series NYS-SPP.
                        Assert.Equal(new object[] { "NYS-SPP" }, Member<DevExpress.XtraEditors.ComboBoxEdit>(d, "cbSeriesModel").Properties.Items.Cast<object>());
                    }
                    Member<DevExpress.XtraEditors.SimpleButton>(d, "btOk").PerformClick();
                    return DialogResult.None;
                }))
                {
                    // This click raises the dialog handled above, and the using keeps the handler
                    // active only for it.
                    Member<DevExpress.XtraBars.BarButtonItem>(main, "barButtonItem87").PerformClick();
                }

                var jumper = new AldaVio.ProjectFile.DAL.CablesCollection();
                // Both backbones were saved with IsBackBone true, so a null IsBackBone singles out
                // the new jumper cable.
                jumper.Query.Where(jumper.Query.IsBackBone.IsNull());
                jumper.Query.Load();
                var cable = jumper.Single();
                // Location and FromType are expected to come from the system's Location and
                // SysType.
                Assert.Equal(new[] { "AMP-1", "3", "XLR", "AMP-1", "4", "XLR", "Rack 1", "Amplifier" },
                    new[] { cable.FromSys, cable.FromPort, cable.FromConn, cable.ToSys, cable.ToPort, cable.ToConn, cable.Location, cable.FromType });
                // It is called inside the using, so it runs before the main window is disposed.
                ws.WQP_Close(false);
            }
        }

        [Fact]
        public void TheSignalTypesWindowsImportWithoutTheScriptEngineReportsThatNothingWasImported()
        {
            Workspace ws = LibraryTests.WorkspaceOnNewLibrary("signal-import");
            // Every message box is answered OK and recorded in Shown.
            using (var dialogs = new Dialogs(d => DialogResult.OK))
            using (var window = new frmSignalTypes(ws))
            {
                window.Show();
                // With no script engine available, this click is expected to import nothing and to
                // show exactly one message.
                window.bbiSaveAs.PerformClick();
                Assert.Equal(new[] { "Nothing was imported." }, dialogs.Shown);
            }
            // The failed import leaves the library without any signal types.
            Assert.Empty(SavedSignalTypes());
        }
    }
}
