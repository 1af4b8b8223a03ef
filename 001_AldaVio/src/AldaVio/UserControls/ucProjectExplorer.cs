using System;
using System.IO;
using System.Windows.Forms;
using AldaVio.HelperClasses;

namespace AldaVio.UserControls
{
    /// <summary>
    /// The project explorer panel: a tree with the open project and its drawings; a right click asks for a context menu.
    /// </summary>
    public class ucProjectExplorer : DevExpress.XtraEditors.XtraUserControl
    {
        private Workspace _workspace;
        private TreeView treeProject;

        public event PopupMenuShowingEventHandler PopupMenuShowing;

        public ucProjectExplorer()
        {
            InitializeComponent();
            RefreshTree();
        }

        public ucProjectExplorer(Workspace workspace)
            : this()
        {
            Workspace = workspace;
        }

        public Workspace Workspace
        {
            get { return _workspace; }
            set
            {
                _workspace = value;
                RefreshTree();
            }
        }

        public TreeView Tree
        {
            get { return treeProject; }
        }

        /// <summary>Fills the tree with the open project file, or a single node saying that none is open.</summary>
        public void RefreshTree()
        {
            treeProject.BeginUpdate();
            treeProject.Nodes.Clear();
            string fileName = _workspace == null ? null : _workspace.ProjectFileName;
            if (fileName == null)
            {
                treeProject.Nodes.Add("(kein Projekt geöffnet)");
            }
            else
            {
                TreeNode root = treeProject.Nodes.Add(Path.GetFileNameWithoutExtension(fileName));
                root.ToolTipText = fileName;
                root.Nodes.Add("Zeichnungen");
                root.Nodes.Add("Systeme");
                root.Nodes.Add("Kabel");
                root.Expand();
            }
            treeProject.EndUpdate();
        }

        private void treeProject_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
            {
                return;
            }
            TreeNode node = treeProject.GetNodeAt(e.Location);
            if (node != null)
            {
                treeProject.SelectedNode = node;
            }
            DevExpress.XtraBars.PopupMenu menu = new DevExpress.XtraBars.PopupMenu();
            PopupMenuShowingEventArgs ea = new PopupMenuShowingEventArgs(menu, node, e.Location);
            PopupMenuShowing?.Invoke(this, ea);
            if (ea.Allow && menu.ItemLinks.Count > 0)
            {
                menu.ShowPopup(treeProject.PointToScreen(e.Location));
            }
        }

        private void InitializeComponent()
        {
            this.treeProject = new TreeView();
            this.SuspendLayout();
            this.treeProject.Dock = DockStyle.Fill;
            this.treeProject.HideSelection = false;
            this.treeProject.ShowNodeToolTips = true;
            this.treeProject.Name = "treeProject";
            this.treeProject.MouseUp += new MouseEventHandler(this.treeProject_MouseUp);
            this.Controls.Add(this.treeProject);
            this.Name = "ucProjectExplorer";
            this.Size = new System.Drawing.Size(250, 400);
            this.ResumeLayout(false);
        }
    }
}
