using System;
using System.Windows.Forms;
using VectorDraw.Professional.vdObjects;

namespace AldaVio.Find
{
    /// <summary>
    /// The find panel: searches the texts of a drawing for a word and lists the texts that contain it.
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

        /// <summary>The drawing that Find searches.</summary>
        public vdDocument Document { get; set; }

        /// <summary>Lists the texts of the drawing's active layout that contain the given words (case-insensitive).</summary>
        public int Find(string text)
        {
            lstResults.Items.Clear();
            if (Document == null || string.IsNullOrEmpty(text))
            {
                return 0;
            }
            foreach (vdFigure figure in Document.ActiveLayOut.Entities)
            {
                vdText t = figure as vdText;
                if (t != null && t.TextString != null && t.TextString.IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0)
                {
                    lstResults.Items.Add(t.TextString);
                }
            }
            return lstResults.Items.Count;
        }

        private void btnFind_Click(object sender, EventArgs e)
        {
            Find(txtFind.Text);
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
            this.Controls.Add(this.lstResults);
            this.Controls.Add(this.btnFind);
            this.Controls.Add(this.txtFind);
            this.Name = "ucFind";
            this.Size = new System.Drawing.Size(250, 300);
            this.ResumeLayout(false);
        }
    }
}
