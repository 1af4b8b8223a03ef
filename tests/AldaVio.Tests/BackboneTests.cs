// Backbones and circuits (TALDAREN) on a project the test builds: patch panels in three locations joined by two
// backbone cables, and a fourth location that no backbone reaches.
using System.Linq;
using AldaVio.ProjectFile.DAL;
using AldaVio.TALDAREN;
using Xunit;

namespace AldaVio.Tests
{
    public class BackboneTests
    {
        // A new open project: panel PP-A (SITE-A, port range 10) -BB-AB- PP-B (SITE-B, 20) -BB-BC- PP-C (SITE-C, 30); PP-D (SITE-D, 40) alone.
        internal static Workspace ThreeLocations()
        {
            Workspace ws = ProjectTests.StartedWorkspace();
            ProjectTests.CreateWithWizard(ws, ProjectTests.NewFolder("Campus"), "Campus", 3333);
            var systems = ws.DataAccess.SystemsCollection;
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
            systems.Save();
            ws.DataAccess.ProjectLocationsCollection.Save();
            var cables = ws.DataAccess.CablesCollection;
            foreach (var (from, fromRange, to, toRange) in new[] { ("A", 10, "B", 20), ("B", 20, "C", 30) })
            {
                var c = cables.AddNew();
                c.Number = "BB-" + from + to;
                c.IsBackBone = true;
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
            finder.RouteFound += (sender, e) => first = ((ProgressHandlerArgs)e).BackboneNumber;

            finder.StartPoint = new Vertex(1, 30);
            finder.FindBackbonesFromHere(Panel(ws, "A"), Panel(ws, "C"));
            Assert.Equal(new[] { "BB-AB", "BB-BC" }, finder.Winners.Single().Select(l => l.Value.Number));
            Assert.Equal("BB-AB", first);

            first = null;
            finder.StartPoint = new Vertex(1, 40);
            finder.FindBackbonesFromHere(Panel(ws, "A"), Panel(ws, "D"));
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
            Assert.Equal(new[] { "BB-AB", "BB-BC" }, circuit.Select(p => p.Cable.Number).OrderBy(n => n));
            Assert.Equal(-2, circuit.Single(p => p.Cable.Number == "BB-BC").CktOrdinal);

            // the circuit built into a drawing: a column heading for each of its two cables
            var cables = new CablesCollection();
            foreach (var p in circuit) cables.Add(p.Cable);
            var doc = new VectorDraw.Professional.vdObjects.vdDocument();
            doc.Blocks.Add("ldv");
            new CircuitBuilder(ws).BuildIt(cables, doc, new VectorDraw.Geometry.gPoint(0, 0), 4, 10, null, null, null, "1", 1);
            var headings = doc.ActiveLayOut.Entities.OfType<VectorDraw.Professional.vdFigures.vdInsert>().ToList();
            Assert.Equal(new[] { "ldv", "ldv" }, headings.Select(i => i.BlockName));
            Assert.NotEqual(headings[0].InsertionPoint.x, headings[1].InsertionPoint.x);

            // to the middle panel: both backbones touch it, the one leaving it as well as the one arriving
            circuit = finder.FindCircuit(Panel(ws, "A"), Panel(ws, "B"), 1, "1");
            Assert.All(circuit, p => Assert.Equal(-2, p.CktOrdinal));
            ws.WQP_Close(false);
        }

        [Fact]
        public void APointReadFromTextTakesXBeforeY()
        {
            var p = gPointSerializer.ConvertFromString("3;4.5");
            Assert.Equal((3.0, 4.5), (p.x, p.y));
        }
    }
}
