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
                c.FromSys = "PP-" + from;
                c.ToSys = "PP-" + to;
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
    }
}
