using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AldaVio.DrawingForm;
using VectorDraw.Professional.vdObjects;

namespace AldaVio.Find
{
    /// <summary>
    /// The find panel: searches the texts of the open project's drawings (without a project, of the given drawing) for a
    /// word and lists the texts that contain it; a double-click on a result opens its drawing in the drawing window.
    /// </summary>
    public class ucFind : DevExpress.XtraEditors.XtraUserControl
    {
        private DevExpress.XtraEditors.TextEdit txtFind;
        private DevExpress.XtraEditors.SimpleButton btnFind;
        private ListBox lstResults;

        public ucFind()
        {
            InitializeComponent();
        }

        /// <summary>The drawing that Find searches when no project is open.</summary>
        public vdDocument Document { get; set; }

        /// <summary>The results of the last search.</summary>
        public drawingItemHandle[] Results
        {
            get { return lstResults.Items.Cast<drawingItemHandle>().ToArray(); }
        }

        /// <summary>Lists the texts that contain the given words (case-insensitive), drawing by drawing.</summary>
        public int Find(string text)
        {
            lstResults.Items.Clear();
            if (string.IsNullOrEmpty(text))
            {
                return 0;
            }
            foreach (vdDocument document in Drawings())
            {
                foreach (vdFigure figure in document.ActiveLayOut.Entities)
                {
                    vdText t = figure as vdText;
                    if (t != null && t.TextString != null && t.TextString.IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0)
                    {
                        lstResults.Items.Add(new drawingItemHandle(null, t.Handle, t.TextString, document, false, true, Window(document.FileName), t.GetType().Name));
                    }
                }
            }
            return lstResults.Items.Count;
        }

        /// <summary>Opens the drawing of the result in the drawing window (or brings the window that shows it to the front).</summary>
        public void Open(drawingItemHandle item)
        {
            Workspace workspace = Program.MainWorkSpace;
            if (workspace != null && workspace.MainForm != null && item.Doc.FileName != null)
            {
                workspace.MainForm.OpenDrawing(item.Doc.FileName);
                item.DrawingForm = Window(item.Doc.FileName);
            }
        }

        /// <summary>The drawings to search: those of the open project, as their windows show them or as their files hold them.</summary>
        private IEnumerable<vdDocument> Drawings()
        {
            Workspace workspace = Program.MainWorkSpace;
            string folder = workspace == null || workspace.CurrentProjectLocation == null ? null : workspace.CurrentProjectLocation.ProjectDrawingsPath;
            if (folder == null || !Directory.Exists(folder))
            {
                return Document == null ? new vdDocument[0] : new[] { Document };
            }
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
            return file == null || workspace == null || workspace.MainForm == null ? null
                : workspace.MainForm.MdiChildren.OfType<frmDraw>().FirstOrDefault(f => string.Equals(Path.GetFullPath(f.FileName), Path.GetFullPath(file), StringComparison.OrdinalIgnoreCase));
        }

        private void btnFind_Click(object sender, EventArgs e)
        {
            Find(txtFind.Text);
        }

        private void lstResults_DoubleClick(object sender, EventArgs e)
        {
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
            this.lstResults = new ListBox();
            this.SuspendLayout();
            this.txtFind.Dock = DockStyle.Top;
            this.txtFind.Name = "txtFind";
            this.btnFind.Dock = DockStyle.Top;
            this.btnFind.Name = "btnFind";
            this.btnFind.Text = "Suchen";
            this.btnFind.Click += new EventHandler(this.btnFind_Click);
            this.lstResults.Dock = DockStyle.Fill;
            this.lstResults.Name = "lstResults";
            this.lstResults.DoubleClick += new EventHandler(this.lstResults_DoubleClick);
            this.Controls.Add(this.lstResults);
            this.Controls.Add(this.btnFind);
            this.Controls.Add(this.txtFind);
            this.Name = "ucFind";
            this.Size = new System.Drawing.Size(250, 300);
            this.ResumeLayout(false);
        }
    }
}
