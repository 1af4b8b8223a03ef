using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AldaVio.DrawingForm;
using AldaVio.Forms;
using VectorDraw.Professional.vdObjects;

namespace AldaVio.Find
{
    /// <summary>
    /// The find panel of the main window: finds the open project's cables, systems, circuits and locations whose tag
    /// holds the text typed (Find) and the texts of the project's drawings that hold it, lists them, and replaces the
    /// text in the cables and systems found (Replace); a double-click on a drawing's text opens its drawing.
    /// </summary>
    public class ucFind : DevExpress.XtraEditors.XtraUserControl
    {
        private DevExpress.XtraEditors.TextEdit txtFind;
        private DevExpress.XtraEditors.SimpleButton btnFind;
        private DevExpress.XtraEditors.TextEdit txtReplace;
        private DevExpress.XtraEditors.SimpleButton btnReplace;
        private ListBox lstResults;

        public ucFind()
        {
            InitializeComponent();
        }

        /// <summary>The drawing whose texts Find searches when no project is open.</summary>
        public vdDocument Document { get; set; }

        /// <summary>What the last Find listed: result items of the project, then the drawings' texts.</summary>
        public ListBox.ObjectCollection Results
        {
            get { return lstResults.Items; }
        }

        private frmMain MainWindow
        {
            // FindForm returns the top-level form. It is null when the panel is not hosted in
            // frmMain.
            get { return FindForm() as frmMain; }
        }

        /// <summary>
        /// Lists the project's cables, systems, circuits and locations whose tag holds the text, then the texts of the
        /// project's drawings that hold it (case-insensitive); the number listed.
        /// </summary>
        public int Find(string text)
        {
            // The list is cleared first, so empty text leaves an empty list and returns 0.
            lstResults.Items.Clear();
            if (string.IsNullOrEmpty(text))
            {
                return 0;
            }
            frmMain main = MainWindow;
            // Without a main window or workspace, only drawings are searched.
            if (main != null && main.Workspace != null)
            {
                Workspace ws = main.Workspace;
                // The list order is cables, systems, circuits, locations, then drawing texts.
                foreach (CableItem item in AldaVio.Find.Find.FindCAbleItems(ws, text))
                    lstResults.Items.Add(item);
                foreach (SystemItem item in AldaVio.Find.Find.FindSystemsItems(ws, text))
                    lstResults.Items.Add(item);
                foreach (CircuitItem item in AldaVio.Find.Find.FindCircuitItems(ws, text))
                    lstResults.Items.Add(item);
                foreach (LocationItem item in AldaVio.Find.Find.FindLocationItems(ws, text))
                    lstResults.Items.Add(item);
            }
            foreach (vdDocument document in Drawings())
            {
                foreach (vdFigure figure in document.ActiveLayOut.Entities)
                {
                    vdText t = figure as vdText;
                    // Only vdText figures with a non-null string are matched, with an ordinal,
                    // case-insensitive comparison.
                    if (t != null && t.TextString != null && t.TextString.IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0)
                    {
                        // No Drawings row is attached. The window is null when the drawing is not
                        // open.
                        lstResults.Items.Add(new drawingItemHandle(null, t.Handle, t.TextString, document, false, true, Window(document.FileName), t.GetType().Name));
                    }
                }
            }
            return lstResults.Items.Count;
        }

        /// <summary>Replaces the text in the cables and systems that the last Find listed.</summary>
        public void Replace(string text, string replacement)
        {
            // Drawing, circuit and location results are left unchanged here.
            frmMain main = MainWindow;
            if (main == null || string.IsNullOrEmpty(text))
            {
                return;
            }
            foreach (object item in lstResults.Items)
            {
                if (item is CableItem)
                    AldaVio.Find.Replace.FindAndReplaceInCablesGrid(main.Workspace, (CableItem)item, text, replacement);
                else if (item is SystemItem)
                    AldaVio.Find.Replace.FindAndReplaceInSystemsGrid(main.Workspace, (SystemItem)item, text, replacement);
            }
            // Writing each item back makes the ListBox call ToString again, so changed tags
            // appear.
            for (int i = 0; i < lstResults.Items.Count; i++)
            {
                lstResults.Items[i] = lstResults.Items[i];
            }
        }

        /// <summary>Selects the result in the list.</summary>
        public void SelectResult(object item)
        {
            // IndexOf uses Equals, and these items do not override it, so the match is by
            // reference.
            int index = lstResults.Items.IndexOf(item);
            if (index >= 0)
            {
                lstResults.SelectedIndex = index;
            }
        }

        /// <summary>Opens the drawing of the result in the drawing window (or brings the window that shows it to the front).</summary>
        public void Open(drawingItemHandle item)
        {
            Workspace workspace = Program.MainWorkSpace;
            // A document without a file name is not opened.
            if (workspace != null && workspace.MainForm != null && item.Doc.FileName != null)
            {
                workspace.MainForm.OpenDrawing(item.Doc.FileName);
                // The window is looked up again after opening, so the item refers to the window
                // now showing the drawing.
                item.DrawingForm = Window(item.Doc.FileName);
            }
        }

        /// <summary>The drawings to search: those of the open project, as their windows show them or as their files hold them.</summary>
        private IEnumerable<vdDocument> Drawings()
        {
            Workspace workspace = Program.MainWorkSpace;
            // folder is null when there is no workspace or no project location.
            string folder = workspace == null || workspace.CurrentProjectLocation == null ? null : workspace.CurrentProjectLocation.ProjectDrawingsPath;
            if (folder == null || !Directory.Exists(folder))
            {
                // The fallback order is Document first, then the main window's document. When
                // neither is set, nothing is searched.
                vdDocument shown = Document ?? (MainWindow == null ? null : MainWindow.Document);
                return shown == null ? new vdDocument[0] : new[] { shown };
            }
            // Files are sorted by path so the order is the same on every Find. An open window's
            // document is used instead of the file, so unsaved edits are searched. ToArray opens
            // each file only once per Find.
            return Directory.GetFiles(folder, "*.vdml").OrderBy(f => f).Select(f =>
            {
                frmDraw window = Window(f);
                if (window != null)
                {
                    return window.Document;
                }
                vdDocument document = new vdDocument();
                document.Open(f);
                return document;
            }).ToArray();
        }

        private static frmDraw Window(string file)
        {
            Workspace workspace = Program.MainWorkSpace;
            // Full paths are compared without regard to case, so "C:\P\a.vdml" matches
            // "c:\p\A.vdml".
            return file == null || workspace == null || workspace.MainForm == null ? null
                : workspace.MainForm.MdiChildren.OfType<frmDraw>().FirstOrDefault(f => string.Equals(Path.GetFullPath(f.FileName), Path.GetFullPath(file), StringComparison.OrdinalIgnoreCase));
        }

        private void btnFind_Click(object sender, EventArgs e)
        {
            Find(txtFind.Text);
        }

        private void btnReplace_Click(object sender, EventArgs e)
        {
            Replace(txtFind.Text, txtReplace.Text);
        }

        private void lstResults_DoubleClick(object sender, EventArgs e)
        {
            // Only drawing results react to a double-click.
            drawingItemHandle item = lstResults.SelectedItem as drawingItemHandle;
            if (item != null)
            {
                Open(item);
            }
        }

        private void InitializeComponent()
        {
            this.txtFind = new DevExpress.XtraEditors.TextEdit();
            this.btnFind = new DevExpress.XtraEditors.SimpleButton();
            this.txtReplace = new DevExpress.XtraEditors.TextEdit();
            this.btnReplace = new DevExpress.XtraEditors.SimpleButton();
            this.lstResults = new ListBox();
            this.SuspendLayout();
            this.txtFind.Dock = DockStyle.Top;
            this.txtFind.Name = "txtFind";
            this.btnFind.Dock = DockStyle.Top;
            this.btnFind.Name = "btnFind";
            this.btnFind.Text = "Suchen";
            this.btnFind.Click += new EventHandler(this.btnFind_Click);
            this.txtReplace.Dock = DockStyle.Top;
            this.txtReplace.Name = "txtReplace";
            this.btnReplace.Dock = DockStyle.Top;
            this.btnReplace.Name = "btnReplace";
            this.btnReplace.Text = "Ersetzen";
            this.btnReplace.Click += new EventHandler(this.btnReplace_Click);
            this.lstResults.Dock = DockStyle.Fill;
            this.lstResults.Name = "lstResults";
            this.lstResults.DoubleClick += new EventHandler(this.lstResults_DoubleClick);
            this.Controls.Add(this.lstResults);
            this.Controls.Add(this.btnReplace);
            this.Controls.Add(this.txtReplace);
            this.Controls.Add(this.btnFind);
            this.Controls.Add(this.txtFind);
            this.Name = "ucFind";
            this.Size = new System.Drawing.Size(250, 300);
            this.ResumeLayout(false);
        }
    }
}
