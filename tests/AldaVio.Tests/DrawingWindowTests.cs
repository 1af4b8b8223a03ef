// The drawing window: a drawing of the open project opens from the project explorer, becomes the active drawing and asks
// to save its changes when it closes.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AldaVio.DrawingForm;
using AldaVio.Forms;
using AldaVio.ProjectFile.DAL;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;
using XDataFunctions = VisioConverter.XDataFunctions;
using Xunit;

namespace AldaVio.Tests
{
    /// <summary>
    /// These helpers are internal static; BackboneTests builds its main window through
    /// MainWindowWithProject.
    /// </summary>
    public class DrawingWindowTests
    {
        // a started workspace whose main window is shown, with a new project open
        internal static frmMain MainWindowWithProject(string name, out Workspace ws)
        {
            // Any project the started workspace has is closed first, and the active drawing and
            // pending command are cleared, so the new main window starts with no project and no
            // command.
            ws = ProjectTests.StartedWorkspace();
            ws.WQP_Close(false);
            ws.ActiveDrawing = null;
            ws.AutoCommand = Enums.AutoCommandTypes.None;
            var main = new frmMain(ws);
            // SetMainForm is private; it is looked up by its exact frmMain parameter and invoked
            // with this window, which is shown before the project is created.
            typeof(Workspace).GetMethod("SetMainForm", BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(frmMain) }, null).Invoke(ws, new object[] { main });
            main.Show();
            ProjectTests.CreateWithWizard(ws, ProjectTests.NewFolder(name), name, 1000);
            return main;
        }

        // a drawing file in the project's drawings folder, written by the drawing engine
        internal static string DrawingFile(Workspace ws, string name, Action<vdDocument> build)
        {
            // The build callback fills a fresh document before it is written.
            var doc = new vdDocument();
            build(doc);
            // CreateDirectory does nothing when the drawings folder already exists, so several
            // drawings can go into one project.
            Directory.CreateDirectory(ws.CurrentProjectLocation.ProjectDrawingsPath);
            // The full path returned here is what explorer node tags and a window's FileName are
            // compared against.
            string file = Path.Combine(ws.CurrentProjectLocation.ProjectDrawingsPath, name + ".vdml");
            doc.SaveAs(file);
            return file;
        }

        // double-clicks the drawing's node in the project explorer
        internal static frmDraw OpenFromExplorer(frmMain main, string file)
        {
            // The tree is refreshed so a drawing written after the project was opened appears.
            main.TheProjectExplorer.RefreshTree();
            var tree = main.TheProjectExplorer.Tree;
            // The drawing's node sits under the first child of the first root, and its Tag holds
            // the full file path; Single fails if the file is missing or listed twice.
            var node = tree.Nodes[0].Nodes[0].Nodes.Cast<TreeNode>().Single(n => (string)n.Tag == file);
            // OnNodeMouseDoubleClick is protected, so reflection raises a left-button double click
            // on the node.
            typeof(TreeView).GetMethod("OnNodeMouseDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(tree, new object[] { new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, 2, 0, 0) });
            // DoEvents lets the window messages queued by the open run before the MDI child is
            // looked up.
            Application.DoEvents();
            return main.MdiChildren.OfType<frmDraw>().Single(f => f.FileName == file);
        }

        // a left click on the drawing control at the drawing point
        internal static void Click(frmDraw window, double x, double y, MouseButtons button = MouseButtons.Left)
        {
            // Maps a drawing point to control pixels from the layout's view centre and zoom. For
            // example, width 800, view centre x 0, zoom 2 and x = 110 give px = 400 + 220 = 620; y
            // is subtracted because screen rows grow downward.
            var control = window.vdScrollableControl1.BaseControl;
            var layout = window.Document.ActiveLayOut;
            int px = control.Width / 2 + (int)Math.Round((x - layout.ViewCenter.x) * layout.Zoom);
            int py = control.Height / 2 - (int)Math.Round((y - layout.ViewCenter.y) * layout.Zoom);
            // Only the mouse-down is raised, through protected OnMouseDown; no mouse-up follows.
            typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { new MouseEventArgs(button, 1, px, py, 0) });
        }

        // a 20 x 40 cabinet block placed for each system at its lower left corner
        internal static void Cabinets(vdDocument d, params (string name, double x, double y)[] systems)
        {
            // The block is a closed 20 x 40 rectangle whose origin is its lower left corner.
            var block = d.Blocks.Add("SCHRANK");
            block.Entities.AddItem(new vdPolyline(d, new Vertexes(new[] { new gPoint(0, 0), new gPoint(20, 0), new gPoint(20, 40), new gPoint(0, 40) })) { Closed = true });
            foreach (var s in systems)
            {
                // Each insert has scale 1 and rotation 0, so a cabinet at (100, 40) covers x 100
                // to 120 and y 40 to 80.
                var insert = d.Model.Entities.AppendInsert(block, new gPoint(s.x, s.y), 1, 1, 1, 0);
                // The XData marks the insert as SYSTEM with the given name and a final "1".
                XDataFunctions.SetWCXD(insert, "SYSTEM", s.name, "", "", "", "", "", "", "1");
            }
        }

        [Fact]
        public void ACableDrawnBetweenTwoSystemsLandsInTheDrawingAndInTheProjectDatabase()
        {
            var main = MainWindowWithProject("Nordhafen", out Workspace ws);
            var systems = ws.DataAccess.SystemsCollection;
            systems.AddNew().SysName = "RACK-01";
            systems.AddNew().SysName = "RACK-02";
            systems.Save();
            // RACK-01 covers x -150 to -130 and y -60 to -20; RACK-02 covers x 100 to 120 and y 40
            // to 80.
            string file = DrawingFile(ws, "Uebersicht", d => Cabinets(d, ("RACK-01", -150, -60), ("RACK-02", 100, 40)));
            var window = OpenFromExplorer(main, file);

            // The cable type set on the tool panel is expected in the saved cable row.
            main.TheDrawCablesToolPanel.CableType = "NYM-J 3x1,5";
            main.TheRibbon.Items.Cast<DevExpress.XtraBars.BarItem>().Single(i => (i.Tag as string) == "DRAWCABLES").PerformClick();
            // The click at (0, 0) falls on no cabinet; the next two fall inside RACK-01 and
            // RACK-02.
            Click(window, 0, 0);
            Click(window, -140, -40);
            Click(window, 110, 60);

            // After the second system is picked, the command ends on its own.
            Assert.Equal(Enums.AutoCommandTypes.None, ws.AutoCommand);
            var line = window.Document.Model.Entities.OfType<vdPolyline>().Single();
            // The route leaves RACK-01's right edge at x -130 and enters RACK-02's left edge at x
            // 100, at the clicked heights -40 and 60. It turns at x -15, halfway between them:
            // (-130 + 100) / 2.
            Assert.Equal(new[] { new gPoint(-130, -40), new gPoint(-15, -40), new gPoint(-15, 60), new gPoint(100, 60) }, line.VertexList.GetPoints());
            // The polyline's XData marks it CABLE with number 1, from RACK-01 to RACK-02, and a
            // number text 1 is placed beside it.
            Assert.Equal(new[] { "CABLE", "1", "RACK-01", "RACK-02" }, new[] { XDataFunctions.GetWCEntity_Type(line), XDataFunctions.GetWCDB_REF_1(line), XDataFunctions.GetWCSRC(line), XDataFunctions.GetWCDST(line) });
            Assert.Equal("1", window.Document.Model.Entities.OfType<vdText>().Single().TextString);
            Assert.True(window.IsDirty);
            window.SaveAndClose();

            ws.WQP_Close(false);
            // Taking Path.GetDirectoryName twice gives the folder that holds the drawings folder,
            // where Nordhafen.wqp is expected.
            ws.WQP_Open(Path.Combine(Path.GetDirectoryName(Path.GetDirectoryName(file)), "Nordhafen.wqp"));
            var cable = ws.DataAccess.CablesCollection.Single();
            // After reopening, the cable row holds the number, both ends, the type picked on the
            // panel and the drawing's name as its sheet.
            Assert.Equal(new[] { "1", "RACK-01", "RACK-02", "NYM-J 3x1,5", "Uebersicht" }, new[] { cable.Number, cable.FromSys, cable.ToSys, cable.Cable, cable.SheetName });
            var saved = new vdDocument();
            saved.Open(file);
            // The saved polyline is on the CABLES layer.
            Assert.Equal("CABLES", saved.Model.Entities.OfType<vdPolyline>().Single().Layer.Name);
            ws.WQP_Close(false);
            main.Dispose();
        }

        [Fact]
        public void ACableToolEndedWithEscapeLeavesNoSourcePickedForItsNextRun()
        {
            var main = MainWindowWithProject("Kabelhafen", out Workspace ws);
            foreach (string name in new[] { "RACK-01", "RACK-02", "RACK-03" })
            {
                ws.DataAccess.SystemsCollection.AddNew().SysName = name;
            }
            ws.DataAccess.SystemsCollection.Save();
            // RACK-03 at (100, -60) covers x 100 to 120 and y -60 to -20, below RACK-02.
            string file = DrawingFile(ws, "Plan", d => Cabinets(d, ("RACK-01", -150, -60), ("RACK-02", 100, 40), ("RACK-03", 100, -60)));
            var window = OpenFromExplorer(main, file);
            var drawCables = main.TheRibbon.Items.Cast<DevExpress.XtraBars.BarItem>().Single(i => (i.Tag as string) == "DRAWCABLES");

            drawCables.PerformClick();
            Click(window, -140, -40);
            var control = window.vdScrollableControl1.BaseControl;
            // 0x100 is WM_KEYDOWN; it carries Escape to the drawing control's protected WndProc as
            // a key press would.
            typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { Message.Create(control.Handle, 0x100, (IntPtr)Keys.Escape, IntPtr.Zero) });
            drawCables.PerformClick();
            // The first click of the new run picks RACK-03 and draws nothing yet.
            Click(window, 110, -40);
            Assert.Empty(window.Document.Model.Entities.OfType<vdPolyline>());
            Click(window, 110, 60);

            var line = window.Document.Model.Entities.OfType<vdPolyline>().Single();
            // The source is RACK-03, not RACK-01, which was picked before Escape.
            Assert.Equal(new[] { "RACK-03", "RACK-02" }, new[] { XDataFunctions.GetWCSRC(line), XDataFunctions.GetWCDST(line) });
            window.CloseWithoutSave();
            ws.WQP_Close(false);
            main.Dispose();
        }

        [Fact]
        public void ABlockMovedWithItsWiresTakesTheEndsOfTheWiresAlong()
        {
            var main = MainWindowWithProject("Suedhafen", out Workspace ws);
            string file = DrawingFile(ws, "Verteilung", d =>
            {
                // The first two wires end at (0, 20), on the cabinet's left edge; the third ends
                // at (-50, -20), away from it.
                d.Model.Entities.AddItem(new vdPolyline(d, new Vertexes(new[] { new gPoint(-100, 20), new gPoint(0, 20) })));
                d.Model.Entities.AddItem(new vdPolyline(d, new Vertexes(new[] { new gPoint(0, 20), new gPoint(-100, 60) })));
                d.Model.Entities.AddItem(new vdPolyline(d, new Vertexes(new[] { new gPoint(-100, -20), new gPoint(-50, -20) })));
                Cabinets(d, ("UV-1", 0, 0));
            });
            var window = OpenFromExplorer(main, file);

            // A right click on the cabinet at (0, 20) opens its menu. The move-with-cables entry
            // is then clicked, and the left click at (50, 20) sets the target, a shift of (50, 0).
            Click(window, 0, 20, MouseButtons.Right);
            MenuItem(window.popAldaVioInsert, "Mit Kabeln verschieben").PerformClick();
            Click(window, 50, 20);

            var wires = window.Document.Model.Entities.OfType<vdPolyline>().Select(p => p.VertexList.GetPoints().ToArray()).ToArray();
            // Only the ends that touched the cabinet move by 50 in x; the wires' other ends and
            // the whole third wire stay put.
            Assert.Equal(new[] { new gPoint(-100, 20), new gPoint(50, 20) }, wires[0]);
            Assert.Equal(new[] { new gPoint(50, 20), new gPoint(-100, 60) }, wires[1]);
            Assert.Equal(new[] { new gPoint(-100, -20), new gPoint(-50, -20) }, wires[2]);
            // The insert goes from (0, 0) to (50, 0), the same shift.
            Assert.Equal(new gPoint(50, 0), window.Document.Model.Entities.OfType<vdInsert>().Single().InsertionPoint);
            Assert.True(window.IsDirty);
            window.CloseWithoutSave();
            ws.WQP_Close(false);
            main.Dispose();
        }

        [Fact]
        public void ABlockRebuiltInTheBlockEditorBecomesAnAttenuatorBesideWhereItWasUnlessTheEditorIsCancelled()
        {
            var main = MainWindowWithProject("Hafenbahn", out Workspace ws);
            ws.DataAccess.SystemsCollection.AddNew().SysName = "VT-1";
            ws.DataAccess.SystemsCollection.Save();
            var window = OpenFromExplorer(main, DrawingFile(ws, "Daempfung", d =>
            {
                // ATTENUATOR is the block the rebuild is expected to use; its shape is a circle of
                // radius 5.
                d.Blocks.Add("ATTENUATOR").Entities.AddItem(new vdCircle(d, new gPoint(0, 0), 5));
                Cabinets(d, ("VT-1", 40, 30));
                // Rotation π turns the cabinet about its insertion point (40, 30), so it covers x
                // 20 to 40 and y -10 to 30, and the right click at (30, 10) lands inside.
                d.Model.Entities.OfType<vdInsert>().Single().Rotation = Math.PI;
            }));
            var block = window.Document.Model.Entities.OfType<vdInsert>().Single();
            Click(window, 30, 10, MouseButtons.Right);
            // With every dialog answered Cancel, the very same insert is expected to stay in
            // place.
            using (new Dialogs(d => DialogResult.Cancel))
            {
                MenuItem(window.popAldaVioInsert, "Block bearbeiten…").PerformClick();
            }
            Assert.Same(block, window.Document.Model.Entities.OfType<vdInsert>().Single());

            string[] categories = null;
            using (var dialogs = new Dialogs(d =>
            {
                var grid = (vdPropertyGrid.vdPropertyGrid)d.Controls.Find("entityPropertyGrid", true).Single();
                categories = grid.DataSource.Categories.Where(c => c.IsVisible).Select(c => c.Name).ToArray();
                // Records the visible property categories of each dialog shown, and accepts only
                // the one titled Attenuator Block Editor.
                return d.Text == "Attenuator Block Editor" ? DialogResult.OK : DialogResult.Cancel;
            }))
            {
                MenuItem(window.popAldaVioInsert, "Block bearbeiten…").PerformClick();
            }
            Assert.Equal(new[] { "Geometry" }, categories);
            var rebuilt = window.Document.Model.Entities.OfType<vdInsert>().Single();
            Assert.NotSame(block, rebuilt);
            Assert.Equal("ATTENUATOR", rebuilt.BlockName);
            // The new insert sits at (50, 40), the old point (40, 30) moved by (10, 10), and keeps
            // the 180 degree rotation.
            Assert.Equal(new gPoint(50, 40), rebuilt.InsertionPoint);
            Assert.Equal(180, rebuilt.XAxis.Angle, 6);
            Assert.Equal("VT-1", XDataFunctions.GetWCDB_REF_1(rebuilt));
            Assert.StartsWith("-1;", (string)rebuilt.XProperties.GetValue("WC_ATT_VISUAL"));
            Assert.Equal(-758.0, rebuilt.XProperties.GetValue("WCID"));
            Assert.True(window.IsDirty);
            window.CloseWithoutSave();
            ws.WQP_Close(false);
            main.Dispose();
        }

        [Fact]
        public void TheBoundingBoxDialogTurnsANegativeMethodIntoTheOppositeViewAndAllowsOkOnlyWithASelection()
        {
            var main = MainWindowWithProject("Kranbahn", out Workspace ws);
            var window = OpenFromExplorer(main, DrawingFile(ws, "Halle", d => { }));
            string[] seen = null;
            using (new Dialogs(d =>
            {
                // Sets method -2, takes OK's state and the recommendation, then gives the
                // selection a name and reads them again.
                var method = (DevExpress.XtraEditors.SpinEdit)d.Controls.Find("spnMethod", true).Single();
                var ok = d.Controls.Find("btnOK", true).Single();
                var recommendation = d.Controls.Find("lblRecommendation", true).Single();
                // The negative method is expected to become 2, with view BACK.
                method.Value = -2;
                string before = ok.Enabled + " " + recommendation.Text;
                d.Controls.Find("btnEditSelection", true).Single().Text = "Halle 1";
                seen = new[] { method.Value.ToString(), d.Controls.Find("cboView", true).Single().Text, before, ok.Enabled + " " + recommendation.Text };
                return DialogResult.Cancel;
            }))
            {
                window.RibbonControl.Items.Cast<DevExpress.XtraBars.BarItem>().Single(i => i.Caption == "Begrenzungsrahmen…").PerformClick();
            }
            // Before a selection, OK is disabled and the recommendation is empty; after it, OK is
            // enabled and the recommendation is shown.
            Assert.Equal(new[] { "2", "BACK", "False ", "True Recommended. Most common method." }, seen);
            window.CloseWithoutSave();
            ws.WQP_Close(false);
            main.Dispose();
        }

        internal static DevExpress.XtraBars.BarItem MenuItem(DevExpress.XtraBars.PopupMenu menu, string caption)
        {
            // The popup opened by the right click is hidden before its item is looked up by
            // caption; Single fails when no link, or more than one, has that caption.
            menu.HidePopup();
            return menu.ItemLinks.Cast<DevExpress.XtraBars.BarItemLink>().Single(l => l.Item.Caption == caption).Item;
        }

        [Fact]
        public void ALineTypeAndAColourPickedInTheirDialogsGoToTheCable()
        {
            var main = MainWindowWithProject("Westhafen", out Workspace ws);
            string file = DrawingFile(ws, "Leitungen", d =>
            {
                // DASHED is added to the drawing's line types before the file is written, so the
                // line type dialog has it to offer.
                d.LineTypes.Add("DASHED").Description = "Gestrichelt";
                d.Model.Entities.AddItem(new vdPolyline(d, new Vertexes(new[] { new gPoint(-50, 10), new gPoint(50, 10) })));
            });
            var window = OpenFromExplorer(main, file);
            var cable = window.Document.Model.Entities.OfType<vdPolyline>().Single();
            // The right click at (0, 10) lands on the cable, and the cable menu below is used.
            Click(window, 0, 10, MouseButtons.Right);

            using (new Dialogs(d =>
            {
                var tree = (DevExpress.XtraTreeList.TreeList)d.Controls.Find("treeList1", true).Single();
                // Focuses the node whose record is the DASHED line type, then presses OK itself.
                tree.FocusedNode = tree.GetNodeList().First(n => (tree.GetDataRecordByNode(n) as vdLineType)?.Name == "DASHED");
                ((Button)d.Controls.Find("okButton", true).Single()).PerformClick();
                return DialogResult.None;
            }))
            {
                MenuItem(window.popAldaVioCable, "Linientyp…").PerformClick();
            }
            Assert.Equal("DASHED", cable.LineType.Name);

            using (new Dialogs(d =>
            {
                ((Button)d.Controls.Find("redButton", true).Single()).PerformClick();
                return DialogResult.None;
            }))
            {
                MenuItem(window.popAldaVioCable, "Farbe…").PerformClick();
            }
            // Colours are compared as ARGB values, reading the system colour behind the pen
            // colour.
            Assert.Equal(System.Drawing.Color.Red.ToArgb(), cable.PenColor.SystemColor.ToArgb());
            Assert.True(window.IsDirty);
            window.CloseWithoutSave();
            ws.WQP_Close(false);
            main.Dispose();
        }

        [Fact]
        public void ACablesNumberAndCoresChangeThroughTheirDialogsInTheDrawingAndTheProject()
        {
            var main = MainWindowWithProject("Oberhafen", out Workspace ws);
            // The database cable has number 4, the same as the XData on the drawn line and its
            // label.
            ws.DataAccess.CablesCollection.AddNew().Number = "4";
            ws.DataAccess.CablesCollection.Save();
            var window = OpenFromExplorer(main, DrawingFile(ws, "Trasse", d =>
            {
                var line = new vdPolyline(d, new Vertexes(new[] { new gPoint(-50, 0), new gPoint(50, 0) }));
                var text = new vdText(d, "4", new gPoint(0, 30), 2.5);
                // The line and the label carry the same number 4, under the types CABLE and
                // CABLETEXT.
                XDataFunctions.SetWCXD(line, "CABLE", "4", "", "", "", "", "A", "B", "1");
                XDataFunctions.SetWCXD(text, "CABLETEXT", "4", "", "", "", "", "A", "B", "1");
                d.Model.Entities.AddItem(line);
                d.Model.Entities.AddItem(text);
            }));
            Click(window, 0, 0, MouseButtons.Right);
            using (new Dialogs(d =>
            {
                d.Controls.Find("txtInput", true).Single().Text = "K-7";
                ((Button)d.Controls.Find("btnOk", true).Single()).PerformClick();
                return DialogResult.None;
            }))
            {
                MenuItem(window.popAldaVioCable, "Kabelnummer…").PerformClick();
            }
            using (new Dialogs(d =>
            {
                ((DevExpress.XtraEditors.SpinEdit)d.Controls.Find("spinEditValue", true).Single()).Value = 5;
                ((Button)d.Controls.Find("btnOK", true).Single()).PerformClick();
                return DialogResult.None;
            }))
            {
                MenuItem(window.popAldaVioCable, "Adern…").PerformClick();
            }
            // Both the label text and the line's XData take the new number.
            Assert.Equal("K-7", window.Document.Model.Entities.OfType<vdText>().Single().TextString);
            Assert.Equal("K-7", XDataFunctions.GetWCDB_REF_1(window.Document.Model.Entities.OfType<vdPolyline>().Single()));
            // The drawing is closed without saving, yet after reopening the project the cable row
            // is expected to hold K-7 and 5 cores.
            window.CloseWithoutSave();
            string file = ws.ProjectFileName;
            ws.WQP_Close(false);
            ws.WQP_Open(file);
            var cable = ws.DataAccess.CablesCollection.Single();
            Assert.Equal("K-7", cable.Number);
            Assert.Equal(5, cable.Cores);
            ws.WQP_Close(false);
            main.Dispose();
        }

        [Fact]
        public void ACablesNewNumberGoesIntoTheOtherDrawingsThatShowItWhenTheRippleDialogSaysSo()
        {
            var main = MainWindowWithProject("Unterhafen", out Workspace ws);
            // Builds the same cable with number 4 into any document, so both drawings show it.
            Action<VectorDraw.Professional.vdObjects.vdDocument> cable = d =>
            {
                var line = new vdPolyline(d, new Vertexes(new[] { new gPoint(-50, 0), new gPoint(50, 0) }));
                var text = new vdText(d, "4", new gPoint(0, 30), 2.5);
                XDataFunctions.SetWCXD(line, "CABLE", "4", "", "", "", "", "A", "B", "1");
                XDataFunctions.SetWCXD(text, "CABLETEXT", "4", "", "", "", "", "A", "B", "1");
                d.Model.Entities.AddItem(line);
                d.Model.Entities.AddItem(text);
            };
            // Trasse Nord is written but never opened, so only its file on disk can change.
            string other = DrawingFile(ws, "Trasse Nord", cable);
            var window = OpenFromExplorer(main, DrawingFile(ws, "Trasse Sued", cable));
            Click(window, 0, 0, MouseButtons.Right);
            using (new Dialogs(d =>
            {
                // The ripple choice dialog is answered by its first button; any other dialog is
                // treated as the number input.
                if (d is AldaVio.Dialogs.frmRippleChoice)
                {
                    ((Button)d.Controls.Find("simpleButton1", true).Single()).PerformClick();
                    return DialogResult.None;
                }
                d.Controls.Find("txtInput", true).Single().Text = "K-7";
                ((Button)d.Controls.Find("btnOk", true).Single()).PerformClick();
                return DialogResult.None;
            }))
            {
                MenuItem(window.popAldaVioCable, "Kabelnummer…").PerformClick();
            }
            var saved = new vdDocument();
            saved.Open(other);
            // Reading the other file from disk shows the new number was written into it.
            Assert.Equal("K-7", saved.Model.Entities.OfType<vdText>().Single().TextString);
            Assert.Equal("K-7", XDataFunctions.GetWCDB_REF_1(saved.Model.Entities.OfType<vdPolyline>().Single()));
            window.CloseWithoutSave();
            ws.WQP_Close(false);
            main.Dispose();
        }

        [Fact]
        public void AFindResultOpensItsDrawingInTheDrawingWindow()
        {
            var main = MainWindowWithProject("Seehafen", out Workspace ws);
            // Of the two drawings, only Schieber's text contains the searched word.
            DrawingFile(ws, "Pumpwerk", d => d.Model.Entities.AddItem(new vdText(d, "Pumpe 3", new gPoint(0, 0), 5)));
            string file = DrawingFile(ws, "Schieber", d => d.Model.Entities.AddItem(new vdText(d, "Schieber 7", new gPoint(0, 0), 5)));
            var find = (AldaVio.Find.ucFind)main.Controls.Find("find1", true).Single();
            // The lower-case search is expected to find Schieber 7, so the match ignores case.
            find.Controls.Find("txtFind", true).Single().Text = "schieber";
            ((Button)find.Controls.Find("btnFind", true).Single()).PerformClick();
            var results = (ListBox)find.Controls.Find("lstResults", true).Single();
            Assert.Equal(new[] { "Schieber 7" }, results.Items.Cast<object>().Select(r => r.ToString()));
            results.SelectedIndex = 0;
            // A double click on the selected result is raised through protected OnDoubleClick.
            typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(results, new object[] { EventArgs.Empty });
            Application.DoEvents();
            var window = main.MdiChildren.OfType<frmDraw>().Single();
            Assert.Equal(file, window.FileName);
            // The opened window's document becomes the workspace's active drawing.
            Assert.Same(window.Document, ws.ActiveDrawing);
            window.CloseWithoutSave();
            ws.WQP_Close(false);
            main.Dispose();
        }

        [Fact]
        public void ATextEditedInTheTextDialogChangesInTheDrawing()
        {
            var main = MainWindowWithProject("Talsperre", out Workspace ws);
            var window = OpenFromExplorer(main, DrawingFile(ws, "Beschriftung", d => d.Model.Entities.AddItem(new vdText(d, "Pumpe 1", new gPoint(0, 0), 5))));
            // The right click at (2, 2) falls on the text, so the window's context menu applies to
            // it.
            Click(window, 2, 2, MouseButtons.Right);
            using (new Dialogs(d =>
            {
                // The text dialog's editor and OK button are found inside its layout control.
                var layout = d.Controls.OfType<DevExpress.XtraLayout.LayoutControl>().Single().Controls;
                layout.OfType<DevExpress.XtraEditors.TextEdit>().Single().Text = "Pumpe 2";
                layout.OfType<Button>().Single(b => b.Text == "OK").PerformClick();
                return DialogResult.None;
            }))
            {
                MenuItem(window.ContextMenu, "Text bearbeiten…").PerformClick();
            }
            Assert.Equal("Pumpe 2", window.Document.Model.Entities.OfType<vdText>().Single().TextString);
            Assert.True(window.IsDirty);
            window.CloseWithoutSave();
            ws.WQP_Close(false);
            main.Dispose();
        }

        [Fact]
        public void TheReferenceManagerSaysWhenADrawingHasNoReferencesAndListsThoseItHas()
        {
            var main = MainWindowWithProject("Ringbahn", out Workspace ws);
            var window = OpenFromExplorer(main, DrawingFile(ws, "Lageplan", d => { }));
            var references = window.RibbonControl.Items.Cast<DevExpress.XtraBars.BarItem>().Single(i => i.Caption == "Referenzen…");
            using (var dialogs = new Dialogs(d => DialogResult.OK))
            {
                references.PerformClick();
                // With no xrefs, the button shows only this message.
                Assert.Equal("There is no xref that attached to the drawing.", dialogs.Shown.Single());
            }

            // The xref is added in memory only; the drawing is not saved.
            window.Document.vdXrefRefs.Add(new vdXref { Name = "Grundriss", AbsolutePath = "/plaene/grundriss.vdml" });
            string[] listed = null;
            using (new Dialogs(d =>
            {
                var tree = (DevExpress.XtraTreeList.TreeList)d.Controls.Find("treeList", true).Single();
                // Each node is listed as its first two column values.
                listed = tree.GetNodeList().Select(n => n.GetValue(tree.Columns[0]) + " " + n.GetValue(tree.Columns[1])).ToArray();
                ((Button)d.Controls.Find("simpleButton6", true).Single()).PerformClick();
                return DialogResult.None;
            }))
            {
                references.PerformClick();
            }
            // The drawing itself is listed first, then the xref by its path.
            Assert.Equal(new[] { "Lageplan.vdml vdDocument", "/plaene/grundriss.vdml Xref" }, listed);
            window.CloseWithoutSave();
            ws.WQP_Close(false);
            main.Dispose();
        }

        [Fact]
        public void ThePurgeDialogTicksTheOptionsClickedAndStaysOpen()
        {
            var main = MainWindowWithProject("Werfthalle", out Workspace ws);
            var window = OpenFromExplorer(main, DrawingFile(ws, "Lageplan", d => { }));
            string seen = null;
            int closings = 0;
            using (new Dialogs(d =>
            {
                // Counts closings, which must still be 0 after the four clicks.
                d.FormClosing += (s, e) => closings++;
                // Each named check box is clicked through protected OnClick.
                foreach (string name in new[] { "chkLayers", "chkBlocks", "chkDimStyles", "chkLineTypes" })
                    typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(d.Controls.Find(name, true).Single(), new object[] { EventArgs.Empty });
                seen = string.Join(" ", d.Controls.Find("layoutControl", true).Single().Controls.OfType<CheckBox>().Select(c => c.Checked)) + " " + closings;
                return DialogResult.Cancel;
            }))
            {
                window.RibbonControl.Items.Cast<DevExpress.XtraBars.BarItem>().Single(i => i.Caption == "Bereinigen…").PerformClick();
            }
            // The four clicked boxes are ticked, the other three are not, and the dialog never
            // closed.
            Assert.Equal("True True True True False False False 0", seen);
            window.CloseWithoutSave();
            ws.WQP_Close(false);
            main.Dispose();
        }

        [Fact]
        public void ADrawingOpensFromTheExplorerBecomesTheActiveDrawingAndAsksToSaveItsChanges()
        {
            var main = MainWindowWithProject("Ostwerk", out Workspace ws);
            string file = DrawingFile(ws, "Schaltplan", d => d.Model.Entities.AddItem(new vdLine(d, new gPoint(0, 0), new gPoint(100, 50))));
            string active = null;
            // Stores the drawing name passed with each change; null is expected once the last
            // drawing closes.
            ws.ActiveDrawingChanged += (name, doc) => active = name;

            var window = OpenFromExplorer(main, file);
            Assert.Same(main, window.MdiParent);
            Assert.Equal("Schaltplan", active);
            Assert.Same(window.Document, ws.ActiveDrawing);
            Assert.Same(window.Document, main.ucDrawingProperties1.SelectedObject);
            Assert.Equal(new gPoint(100, 50), ((vdLine)window.Document.Model.Entities.Single()).EndPoint);
            // Opening the same file again returns the existing window instead of a second one.
            Assert.Same(window, OpenFromExplorer(main, file));
            Assert.Single(main.MdiChildren);

            window.Document.Model.Entities.AddItem(new vdCircle(window.Document, new gPoint(20, 20), 5));
            // The circle is added in code and the document marked modified, giving the auto-save
            // something to write.
            window.Document.IsModified = true;
            // the main window's auto-save writes the changed drawing
            var autoSave = (Timer)typeof(frmMain).GetField("autoSaveTimer", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main);
            // OnTick is protected; invoking it runs the auto-save at once.
            typeof(Timer).GetMethod("OnTick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(autoSave, new object[] { EventArgs.Empty });
            var autoSaved = new vdDocument();
            // Reading the file again from disk shows the tick saved the circle.
            Assert.True(autoSaved.Open(file));
            Assert.Single(autoSaved.Model.Entities.OfType<vdCircle>());
            // Marked modified again so the close asks about saving.
            window.Document.IsModified = true;
            using (var dialogs = new Dialogs(d => DialogResult.Cancel))
            {
                // Cancel in the save prompt keeps the window open, and the prompt names the
                // drawing's file.
                window.Close();
                Assert.Contains("Schaltplan.vdml", dialogs.Shown.Single());
            }
            Assert.False(window.IsDisposed);
            // a drawing that can't be written (its folder is gone) stays open with its changes, and the user is told
            string folder = Path.GetDirectoryName(file);
            // Moving the drawings folder away makes the save fail.
            Directory.Move(folder, folder + "-weg");
            using (var dialogs = new Dialogs(d => DialogResult.Yes))
            {
                window.Close();
                // With Yes the save is tried and fails, a message says the drawing cannot be
                // saved, and the window stays open.
                Assert.Contains(dialogs.Shown, text => text.Contains("kann nicht gespeichert werden"));
            }
            Assert.False(window.IsDisposed);
            // With the folder back, Yes saves and the window closes, which clears the active
            // drawing.
            Directory.Move(folder + "-weg", folder);
            using (new Dialogs(d => DialogResult.Yes))
            {
                window.Close();
            }
            Assert.True(window.IsDisposed);
            Assert.Null(ws.ActiveDrawing);
            Assert.Null(active);
            var saved = new vdDocument();
            Assert.True(saved.Open(file));
            // The saved file holds the circle of radius 5.
            Assert.Equal(5, saved.Model.Entities.OfType<vdCircle>().Single().Radius);
            ws.WQP_Close(false);
            main.Dispose();
        }
    }
}
