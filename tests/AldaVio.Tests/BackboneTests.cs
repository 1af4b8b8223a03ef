// Backbones and circuits (TALDAREN) on a project the test builds: patch panels in three locations joined by two
// backbone cables, and a fourth location that no backbone reaches.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AldaVio.ProjectFile.DAL;
using AldaVio.TALDAREN;
using Xunit;

namespace AldaVio.Tests
{
    /// <summary>
    /// Tests that open a project end by calling WQP_Close(false). ThreeLocations is internal
    /// static, so other classes in the assembly can build the same project.
    /// </summary>
    public class BackboneTests
    {
        // A new open project: panel PP-A (SITE-A, port range 10) -BB-AB- PP-B (SITE-B, 20) -BB-BC- PP-C (SITE-C, 30); PP-D (SITE-D, 40) alone.
        internal static Workspace ThreeLocations()
        {
            // The workspace comes from ProjectTests, and the project comes from its wizard helper
            // in a new folder named Campus; the data below goes into that project's collections.
            Workspace ws = ProjectTests.StartedWorkspace();
            ProjectTests.CreateWithWizard(ws, ProjectTests.NewFolder("Campus"), "Campus", 3333);
            var systems = ws.DataAccess.SystemsCollection;
            // Each pass adds one panel and a project location named like the panel's Location. For
            // example, PP-B is at SITE-B with port 1, port range 20 and two strands.
            foreach (var (name, range) in new[] { ("A", 10), ("B", 20), ("C", 30), ("D", 40) })
            {
                var s = systems.AddNew();
                s.SysName = "PP-" + name;
                s.Location = "SITE-" + name;
                s.Port = 1;
                s.PortRange = range;
                s.StrandCount = 2;
                ws.DataAccess.ProjectLocationsCollection.AddNew().LocationName = "SITE-" + name;
            }
            // The systems and locations are saved before any cable exists; the cables then name
            // the panels by SysName.
            systems.Save();
            ws.DataAccess.ProjectLocationsCollection.Save();
            var cables = ws.DataAccess.CablesCollection;
            // Each tuple makes one backbone. BB-AB runs from PP-A to PP-B with FromLocation
            // SITE-A-10 and ToLocation SITE-B-20, joining the site and the panel's port range,
            // over ports 1 to 12.
            foreach (var (from, fromRange, to, toRange) in new[] { ("A", 10, "B", 20), ("B", 20, "C", 30) })
            {
                var c = cables.AddNew();
                c.Number = "BB-" + from + to;
                c.IsBackBone = true;
                // Chained assignment gives FromSys and SystemOri the same panel name, and likewise
                // ToSys and SystemDest.
                c.FromSys = c.SystemOri = "PP-" + from;
                c.ToSys = c.SystemDest = "PP-" + to;
                c.OverallDiameter = 8;
                c.FromLocation = "SITE-" + from + "-" + fromRange;
                c.ToLocation = "SITE-" + to + "-" + toRange;
                c.SheetName = from;
                c.ToSheetName = to;
                c.PortStart = 1;
                c.PortEnd = 12;
            }
            cables.Save();
            return ws;
        }

        /// <summary>
        /// Single throws when no panel or more than one carries the name, so a misspelt letter
        /// fails at the lookup.
        /// </summary>
        static Systems Panel(Workspace ws, string name)
        {
            return ws.DataAccess.SystemsCollection.Single(s => s.SysName == "PP-" + name);
        }

        [Fact]
        public void TheRouteBetweenTwoPanelsRunsOverTheBackbonesInOrderAndThereIsNoneToALocationNoBackboneReaches()
        {
            Workspace ws = ThreeLocations();
            var finder = new BackBoneFinder(ws);
            string first = null;
            // The handler keeps the BackboneNumber of the RouteFound arguments, cast from the
            // EventArgs the event passes.
            finder.RouteFound += (sender, e) => first = ((ProgressHandlerArgs)e).BackboneNumber;

            // The second Vertex argument matches the target panel's port range: 30 for PP-C here,
            // 40 for PP-D below.
            finder.StartPoint = new Vertex(1, 30);
            finder.FindBackbonesFromHere(Panel(ws, "A"), Panel(ws, "C"));
            // Winners holds one route, whose items are pairs with the cable as Value, expected in
            // travel order: A to B, then B to C.
            Assert.Equal(new[] { "BB-AB", "BB-BC" }, finder.Winners.Single().Select(l => l.Value.Number));
            Assert.Equal("BB-AB", first);

            // Reset so a value left from the first search cannot pass the Assert.Null below.
            first = null;
            finder.StartPoint = new Vertex(1, 40);
            finder.FindBackbonesFromHere(Panel(ws, "A"), Panel(ws, "D"));
            // PP-D has no backbone, so the search ends with no winner and RouteFound never fires.
            Assert.Empty(finder.Winners);
            Assert.Null(first);
            ws.WQP_Close(false);
        }

        [Fact]
        public void ACircuitFromTheFirstToTheLastPanelIsFoundAcrossBothBackbonesAndBuilt()
        {
            Workspace ws = ThreeLocations();
            var finder = new CircuitFinderv1(ws);
            var circuit = finder.FindCircuit(Panel(ws, "A"), Panel(ws, "C"), 1, "1");
            // Sorted by number because the assertion checks which cables form the circuit, not
            // their order.
            Assert.Equal(new[] { "BB-AB", "BB-BC" }, circuit.Select(p => p.Cable.Number).OrderBy(n => n));
            // The leg toward PP-C is expected to carry CktOrdinal -2.
            Assert.Equal(-2, circuit.Single(p => p.Cable.Number == "BB-BC").CktOrdinal);

            // the circuit built into a drawing: a column heading for each of its two cables
            var cables = new CablesCollection();
            // BuildIt takes a CablesCollection, so the circuit's cables are copied into a new one.
            foreach (var p in circuit) cables.Add(p.Cable);
            var doc = new VectorDraw.Professional.vdObjects.vdDocument();
            // The ldv block is added to the document up front; the inserts found afterwards are
            // expected to reference it, one per cable.
            doc.Blocks.Add("ldv");
            new CircuitBuilder(ws).BuildIt(cables, doc, new VectorDraw.Geometry.gPoint(0, 0), 4, 10, null, null, null, "1", 1);
            var headings = doc.ActiveLayOut.Entities.OfType<VectorDraw.Professional.vdFigures.vdInsert>().ToList();
            Assert.Equal(new[] { "ldv", "ldv" }, headings.Select(i => i.BlockName));
            // Different x positions put the two headings in separate columns.
            Assert.NotEqual(headings[0].InsertionPoint.x, headings[1].InsertionPoint.x);

            // to the middle panel: both backbones touch it, the one leaving it as well as the one arriving
            circuit = finder.FindCircuit(Panel(ws, "A"), Panel(ws, "B"), 1, "1");
            // With PP-B as the end, each cable in the result carries -2.
            Assert.All(circuit, p => Assert.Equal(-2, p.CktOrdinal));

            // from a panel whose strands count from 1: its strand 1, past its one cable, is a strand of its own to C
            Panel(ws, "A").FirstIndex = 1;
            // The changed cable is saved before the next search, while FirstIndex on the panel is
            // only set in memory.
            ws.DataAccess.CablesCollection.Single(c => c.Number == "BB-AB").Conn = 1;
            ws.DataAccess.CablesCollection.Save();
            // Asked for strand 2, the finder is expected to return one cable from PP-A straight to
            // PP-C instead of the two backbones.
            circuit = finder.FindCircuit(Panel(ws, "A"), Panel(ws, "C"), 2, "1");
            Assert.Equal(new[] { "PP-A>PP-C" }, circuit.Select(p => p.Cable.SystemOri + ">" + p.Cable.SystemDest));

            // from a panel with no cables at all: its strand is one of its own, on connection 0
            circuit = finder.FindCircuit(Panel(ws, "D"), Panel(ws, "C"), 1, "1");
            // The expected text joins origin>destination, connection and strand: PP-D to PP-C,
            // connection 0, strand 101.
            Assert.Equal(new[] { "PP-D>PP-C 0 101" }, circuit.Select(p => p.Cable.SystemOri + ">" + p.Cable.SystemDest + " " + p.Cable.Conn + " " + p.Cable.Strand));
            ws.WQP_Close(false);
        }

        [Fact]
        public void APointReadFromTextTakesXBeforeY()
        {
            // The text is split at the semicolon; the first number becomes x and the second y.
            var p = gPointSerializer.ConvertFromString("3;4.5");
            Assert.Equal((3.0, 4.5), (p.x, p.y));
        }

        [Fact]
        public void ACircuitExportReadsBackToTheSameCircuitsAndAnEmptySheetDoesNotImport()
        {
            Workspace ws = ThreeLocations();
            var circuits = ws.DataAccess.CircuitsCollection;
            var circuit = circuits.AddNew();
            // The circuit's GUID is what ties the cables to it below.
            circuit.CircuitUID = Guid.NewGuid();
            circuit.CircuitId = 7;
            circuit.CircuitName = "CKT-7";
            circuit.Service = "Fibre";
            circuit.Priority = "High";
            circuit.ExpectedLength = 120.5m;
            circuits.Save();
            var cables = ws.DataAccess.CablesCollection;
            foreach (var c in cables)
            {
                c.CircuitUID = circuit.CircuitUID;
                // BB-AB gets CableId 1 and zone Z1, and BB-BC gets CableId 2 and zone Z2, both on
                // strand 3; these values must come back after the round trip.
                c.CableId = c.Number == "BB-AB" ? 1 : 2;
                c.Strand = 3;
                c.Item_Zone = "Z" + c.CableId;
            }
            cables.Save();

            var tool = new ImportCircuitsTool(ws);
            string folder = Path.GetDirectoryName(ProjectTests.NewFolder("Workbench"));
            ((TALDARENSettings)typeof(ImportCircuitsTool).GetField("_TALDARENSettings", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(tool)).WiringWorkbenchFolder = folder;
            // The export gets a fresh collection loaded with LoadAll, separate from the
            // workspace's own.
            var all = new ProjectFile.DAL.CircuitsCollection();
            all.LoadAll();
            string file = tool.GenerateCircuitExport(all);
            Assert.True(File.Exists(file), file);

            // the connectors sheet: each end's values under their own headers
            using (var book = new Syncfusion.XlsIO.ExcelEngine().Excel.Workbooks.Open(file))
            {
                // XlsIO numbers worksheets from 0, so index 1 is the second sheet; rows and
                // columns of Range count from 1.
                var sheet = book.Worksheets[1];
                // Finds the column, among columns 1 to 20, whose row-1 header equals the given
                // text, and returns that column's cell text in the given row. Single throws on a
                // missing or repeated header, and the headers begin with a space.
                Func<int, string, string> under = (row, header) => sheet.Range[row, Enumerable.Range(1, 20).Single(col => sheet.Range[1, col].Text == header)].Text;
                // Row 2 is the FROM end of BB-AB at PP-A with CondId 3 and circuit CKT-7, and row
                // 3 is its TO end at PP-B.
                Assert.Equal(new[] { "FROM", "PP-A", "3", "CKT-7" }, new[] { under(2, " Cable Side"), under(2, " Connected Wire"), under(2, " CondId"), under(2, " CircuitName") });
                Assert.Equal(new[] { "TO", "PP-B" }, new[] { under(3, " Cable Side"), under(3, " Connected Wire") });
            }

            // The circuit and cables are changed after the export, so the import has to bring
            // Fibre, High and the zones back from the file.
            circuit.Service = "Copper";
            circuit.Priority = null;
            circuits.Save();
            foreach (var c in cables) c.Item_Zone = null;
            cables.Save();
            // The export is copied to C1.xlsx in the workbench folder, the same file the
            // empty-sheet case later overwrites.
            File.Copy(file, Path.Combine(folder, "C1.xlsx"));
            using (var dialogs = new Dialogs(d => DialogResult.OK))
                Assert.Equal("", tool.ImportCircuits());
            var read = new ProjectFile.DAL.CircuitsCollection();
            read.LoadAll();
            // Single requires exactly one circuit after the import.
            var back = read.Single();
            Assert.Equal(new object[] { 7, "CKT-7", "Fibre", "High", 120.5m }, new object[] { back.CircuitId, back.CircuitName, back.Service, back.Priority, back.ExpectedLength });
            Assert.Equal(new[] { "BB-AB", "BB-BC" }, back.CircuitDevices.Select(d => d.Cable.Number));
            Assert.Equal(new[] { "Z1", "Z2" }, back.CircuitDevices.Select(d => d.Cable.Item_Zone));

            // an empty sheet: the import does not start and says why
            using (var engine = new Syncfusion.XlsIO.ExcelEngine())
            {
                var empty = engine.Excel.Workbooks.Create(Syncfusion.XlsIO.ExcelVersion.Excel2013);
                // The blank workbook is saved in XLS format over C1.xlsx, keeping the .xlsx name.
                empty.SaveAs(Path.Combine(folder, "C1.xlsx"), Syncfusion.XlsIO.ExcelSaveType.SaveAsXLS);
            }
            using (var dialogs = new Dialogs(d => DialogResult.OK))
            {
                string answer = tool.ImportCircuits();
                Assert.StartsWith("Circuit and Cable Import cannot start.", answer);
                // The returned text must also be one of the texts the dialogs showed.
                Assert.Contains(answer, dialogs.Shown);
            }
            ws.WQP_Close(false);
        }

        [Fact]
        public void TwoViasMadeInTheViaDialogAreRowsOfTheProjectAndCancelAddsNone()
        {
            var main = DrawingWindowTests.MainWindowWithProject("Viahafen", out Workspace ws);
            // Each run clicks the ribbon button. The Dialogs handler types the structure name,
            // validates the dialog's children and clicks OK or Cancel itself, then returns None.
            foreach (var (text, button) in new[] { ("S-1", "btnOK"), ("S-2", "btnOK"), ("S-3", "btnCancel") })
                using (new Dialogs(d => { d.Controls.Find("txtStructure", true).Single().Text = text; d.ValidateChildren(); ((Button)d.Controls.Find(button, true).Single()).PerformClick(); return DialogResult.None; }))
                    main.TheRibbon.Items.Cast<DevExpress.XtraBars.BarItem>().Single(i => i.Caption == "Neue Durchkontaktierung").PerformClick();

            using (var cn = new Mono.Data.Sqlite.SqliteConnection("Data Source=" + Path.Combine(ws.CurrentProjectLocation.ProjectPath, ws.CurrentProjectLocation.DatabaseFileName) + ";Version=3"))
            using (var cmd = cn.CreateCommand())
            {
                cn.Open();
                // group_concat joins the part numbers of the Vias rows ordered by their second
                // column, so exactly S-1 and S-2 must be there.
                cmd.CommandText = "SELECT group_concat(\"23_S_PartNumber\") FROM (SELECT * FROM Vias ORDER BY 2)";
                Assert.Equal("S-1,S-2", cmd.ExecuteScalar());
            }
            ws.WQP_Close(false);
            main.Dispose();
        }

        [Fact]
        public void ACircuitTriadEqualsEachOfItsThreeCablesAndNoOther()
        {
            Func<Cables> cable = () => new Cables { CableGuid = Guid.NewGuid() };
            // Each cable gets its own new GUID, so no two cables here are alike.
            var triad = new CircuitTriad(null) { LeftBB = cable(), BlindJumper = cable(), RightBB = cable() };
            Assert.True(triad.Equals(triad.BlindJumper));
            Assert.True(triad.Equals(triad.RightBB));
            // A fresh cable that is not part of the triad does not equal it.
            Assert.False(triad.Equals(cable()));
        }

        [Fact]
        public void TheNewBackboneFormCreatesTheBackboneCableBetweenTheTwoSystems()
        {
            Workspace ws = ThreeLocations();
            using (var form = new AldaVio.TALDAREN.Forms.frmNewBackBone(ws, null, null, null))
            {
                form.Show();
                // Reads a field of the form by name, public or not, and casts it to T.
                T Field<T>(string name) => (T)typeof(AldaVio.TALDAREN.Forms.frmNewBackBone).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(form);
                Field<DevExpress.XtraEditors.LookUpEdit>("lueFromSys").EditValue = Panel(ws, "A").GUID;
                Field<DevExpress.XtraEditors.LookUpEdit>("lueToSys").EditValue = Panel(ws, "D").GUID;
                Field<DevExpress.XtraEditors.SpinEdit>("speNewBackboneSize").EditValue = 24;
                // the preview takes the two systems when the refresh timer ticks after a cable was picked
                typeof(AldaVio.TALDAREN.Forms.frmNewBackBone).GetMethod("tmrRefreshSourceLoc_Tick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
                // After the tick, the new-backbone window's preview holds PP-D's GUID as DST0ID.
                Assert.Equal(Panel(ws, "D").GUID, ws.MyMainFrmInterface.NewBackBoneWindow.VDraw1.DST0ID);
                Field<DevExpress.XtraEditors.SimpleButton>("sbtnCreate").PerformClick();
            }
            // The created cable is found by its from-site and its ToSys.
            var created = CablesCollection.GetCollection_BackBones_by_Location("SITE-A").Single(c => c.ToSys == "PP-D");
            // Number BB-0003 follows the two existing backbones, the locations follow the
            // SITE-x-range pattern, and PortEnd takes the chosen size of 24.
            Assert.Equal(new object[] { "BB-0003", "PP-A", "SITE-A-10", "SITE-D-40", 24 }, new object[] { created.Number, created.FromSys, created.FromLocation, created.ToLocation, created.PortEnd });

            // the route finder takes the new backbone
            var finder = new BackBoneFinder(ws) { StartPoint = new Vertex(1, 40) };
            finder.FindBackbonesFromHere(Panel(ws, "A"), Panel(ws, "D"));
            Assert.Equal(new[] { "BB-0003" }, finder.Winners.Single().Select(l => l.Value.Number));
            ws.WQP_Close(false);
        }

        [Fact]
        public void TheFindLocationFormListsTheProjectsLocationsAndStartsABlankOneToFillIn()
        {
            using (var main = DrawingWindowTests.MainWindowWithProject("Standorte", out Workspace ws))
            {
                // The row is added but not saved before the form opens.
                ws.DataAccess.ProjectLocationsCollection.AddNew().LocationName = "SITE-A";
                ((DevExpress.XtraBars.BarButtonItem)typeof(AldaVio.Forms.frmMain).GetField("bbiTaldarenFindLocation", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main)).PerformClick();
                var form = main.OwnedForms.OfType<AldaVio.TALDAREN.Forms.frmIDGPSLocation>().Single();
                var view = (DevExpress.XtraGrid.Views.Grid.GridView)typeof(AldaVio.TALDAREN.Forms.frmIDGPSLocation).GetField("gridViewMain", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                // The form appends a blank row with a null name after SITE-A.
                Assert.Equal(new[] { "SITE-A", null }, ws.DataAccess.ProjectLocationsCollection.Select(l => l.LocationName));
                Assert.Equal(2, view.RowCount);
                // Focus lands on that blank row, index 1, in the LocationName column.
                Assert.Equal(1, view.FocusedRowHandle);
                Assert.Equal("LocationName", view.FocusedColumn.FieldName);
                form.Close();
                ws.WQP_Close(false);
            }
        }
    }
}
