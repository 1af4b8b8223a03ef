// The drawing window: a drawing of the open project opens from the project explorer, becomes the active drawing and asks
// to save its changes when it closes.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AldaVio.DrawingForm;
using AldaVio.Forms;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using Xunit;

namespace AldaVio.Tests
{
    public class DrawingWindowTests
    {
        // a started workspace whose main window is shown, with a new project open
        internal static frmMain MainWindowWithProject(string name, out Workspace ws)
        {
            ws = ProjectTests.StartedWorkspace();
            var main = new frmMain(ws);
            typeof(Workspace).GetMethod("SetMainForm", BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(frmMain) }, null).Invoke(ws, new object[] { main });
            main.Show();
            ProjectTests.CreateWithWizard(ws, ProjectTests.NewFolder(name), name, 1000);
            return main;
        }

        // a drawing file in the project's drawings folder, written by the drawing engine
        internal static string DrawingFile(Workspace ws, string name, Action<vdDocument> build)
        {
            var doc = new vdDocument();
            build(doc);
            Directory.CreateDirectory(ws.CurrentProjectLocation.ProjectDrawingsPath);
            string file = Path.Combine(ws.CurrentProjectLocation.ProjectDrawingsPath, name + ".vdml");
            doc.SaveAs(file);
            return file;
        }

        // double-clicks the drawing's node in the project explorer
        internal static frmDraw OpenFromExplorer(frmMain main, string file)
        {
            main.TheProjectExplorer.RefreshTree();
            var tree = main.TheProjectExplorer.Tree;
            var node = tree.Nodes[0].Nodes[0].Nodes.Cast<TreeNode>().Single(n => (string)n.Tag == file);
            typeof(TreeView).GetMethod("OnNodeMouseDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(tree, new object[] { new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, 2, 0, 0) });
            Application.DoEvents();
            return main.MdiChildren.OfType<frmDraw>().Single(f => f.FileName == file);
        }

        [Fact]
        public void ADrawingOpensFromTheExplorerBecomesTheActiveDrawingAndAsksToSaveItsChanges()
        {
            var main = MainWindowWithProject("Ostwerk", out Workspace ws);
            string file = DrawingFile(ws, "Schaltplan", d => d.Model.Entities.AddItem(new vdLine(d, new gPoint(0, 0), new gPoint(100, 50))));
            string active = null;
            ws.ActiveDrawingChanged += (name, doc) => active = name;

            var window = OpenFromExplorer(main, file);
            Assert.Same(main, window.MdiParent);
            Assert.Equal("Schaltplan", active);
            Assert.Same(window.Document, ws.ActiveDrawing);
            Assert.Same(window.Document, main.ucDrawingProperties1.SelectedObject);
            Assert.Equal(new gPoint(100, 50), ((vdLine)window.Document.Model.Entities.Single()).EndPoint);
            Assert.Same(window, OpenFromExplorer(main, file));
            Assert.Single(main.MdiChildren);

            window.Document.Model.Entities.AddItem(new vdCircle(window.Document, new gPoint(20, 20), 5));
            window.Document.IsModified = true;
            using (var dialogs = new Dialogs(d => DialogResult.Cancel))
            {
                window.Close();
                Assert.Contains("Schaltplan.vdml", dialogs.Shown.Single());
            }
            Assert.False(window.IsDisposed);
            using (new Dialogs(d => DialogResult.Yes))
            {
                window.Close();
            }
            Assert.True(window.IsDisposed);
            Assert.Null(ws.ActiveDrawing);
            Assert.Null(active);
            var saved = new vdDocument();
            Assert.True(saved.Open(file));
            Assert.Equal(5, saved.Model.Entities.OfType<vdCircle>().Single().Radius);
            ws.WQP_Close(false);
            main.Dispose();
        }
    }
}
