using System;
using System.IO;
using System.Windows.Forms;
using AldaVio.HelperClasses;

namespace AldaVio.UserControls
{
    /// <summary>
    /// The project explorer panel: a tree with the open project and its drawings, systems and cables, refreshed when
    /// a project opens or closes; a right click asks for a context menu.
    /// </summary>
    public class ucProjectExplorer : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Assign only through the Workspace property, which moves the project event handlers from
        /// the old workspace to the new one.
        /// </summary>
        private Workspace _workspace;
        private TreeView treeProject;

        public event PopupMenuShowingEventHandler PopupMenuShowing;

        /// <summary>
        /// InitializeComponent must run before RefreshTree, which uses treeProject. With no
        /// workspace yet, the tree shows only the "no project" node.
        /// </summary>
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
                // Detaching from the old workspace first stops it from refreshing this control
                // after the switch. Assigning the same workspace again is detached and
                // re-attached, so its handlers are never subscribed twice.
                if (_workspace != null)
                {
                    _workspace.ProjectOpened -= OnProjectChanged;
                    _workspace.ProjectClosed -= OnProjectChanged;
                }
                _workspace = value;
                if (_workspace != null)
                {
                    _workspace.ProjectOpened += OnProjectChanged;
                    _workspace.ProjectClosed += OnProjectChanged;
                }
                RefreshTree();
            }
        }

        public TreeView Tree
        {
            get { return treeProject; }
        }

        private void OnProjectChanged(AldaVio.Delegates.WCProjectChangingEventArgs ea)
        {
            RefreshTree();
        }

        /// <summary>Fills the tree with the open project, or a single node saying that none is open.</summary>
        public void RefreshTree()
        {
            treeProject.BeginUpdate();
            treeProject.Nodes.Clear();
            // A missing workspace and a workspace with no project file both lead to the single
            // placeholder node.
            string fileName = _workspace == null ? null : _workspace.ProjectFileName;
            if (fileName == null)
            {
                treeProject.Nodes.Add("(kein Projekt geöffnet)");
            }
            else
            {
                AldaVio.ProjectFileFunctions.ProjectLocatorFile project = _workspace.CurrentProjectLocation;
                // An empty project name falls back to the file name without extension, so
                // "...\Plant.prj" shows as "Plant".
                TreeNode root = treeProject.Nodes.Add(string.IsNullOrEmpty(project.ProjectName) ? Path.GetFileNameWithoutExtension(fileName) : project.ProjectName);
                root.ToolTipText = fileName;
                TreeNode drawings = root.Nodes.Add("Zeichnungen");
                // A missing drawings folder leaves the node empty instead of throwing. Only files
                // directly in the folder are listed, in file system order.
                if (Directory.Exists(project.ProjectDrawingsPath))
                {
                    foreach (string drawing in Directory.GetFiles(project.ProjectDrawingsPath))
                    {
                        // Only drawing nodes carry a string Tag. The double-click handler relies
                        // on this to tell drawings from systems, cables and group nodes.
                        drawings.Nodes.Add(Path.GetFileName(drawing)).Tag = drawing;
                    }
                }
                TreeNode systems = root.Nodes.Add("Systeme");
                foreach (AldaVio.ProjectFile.DAL.Systems system in _workspace.DataAccess.SystemsCollection)
                {
                    systems.Nodes.Add(system.SysName).Tag = system;
                }
                TreeNode cables = root.Nodes.Add("Kabel");
                foreach (AldaVio.ProjectFile.DAL.Cables cable in _workspace.DataAccess.CablesCollection)
                {
                    cables.Nodes.Add(cable.Number).Tag = cable;
                }
                root.ExpandAll();
            }
            treeProject.EndUpdate();
        }

        private void treeProject_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
            {
                return;
            }
            // A click on empty space gives a null node. The selection is then left as it was, and
            // subscribers still get the event with that null node.
            TreeNode node = treeProject.GetNodeAt(e.Location);
            if (node != null)
            {
                // A right click does not select a node by itself in a TreeView, so it is selected
                // here for handlers that read SelectedNode.
                treeProject.SelectedNode = node;
            }
            // A new, empty menu is built on every click. It is shown only if a subscriber adds
            // items and leaves Allow set.
            DevExpress.XtraBars.PopupMenu menu = new DevExpress.XtraBars.PopupMenu();
            PopupMenuShowingEventArgs ea = new PopupMenuShowingEventArgs(menu, node, e.Location);
            PopupMenuShowing?.Invoke(this, ea);
            if (ea.Allow && menu.ItemLinks.Count > 0)
            {
                // e.Location is in tree client coordinates, while ShowPopup takes screen
                // coordinates.
                menu.ShowPopup(treeProject.PointToScreen(e.Location));
            }
        }

        // a drawing's node opens the drawing in the main window
        private void treeProject_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            string drawing = e.Node.Tag as string;
            if (drawing != null && _workspace != null && _workspace.MainForm != null)
            {
                _workspace.MainForm.OpenDrawing(drawing);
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
            this.treeProject.NodeMouseDoubleClick += new TreeNodeMouseClickEventHandler(this.treeProject_NodeMouseDoubleClick);
            this.Controls.Add(this.treeProject);
            this.Name = "ucProjectExplorer";
            this.Size = new System.Drawing.Size(250, 400);
            this.ResumeLayout(false);
        }
    }
}
