/*
 * Shows the workspace's tool groups as a checkbox tree, subgroups nested under their group and
 * commands as leaves that carry their ToolMenuItem. Checking or unchecking a leaf writes straight
 * into that item's IsToolBarMenu, and the close button only closes the window.
 */
using System;
using System.Windows.Forms;

namespace AldaVio.Forms
{
    /// <summary>
    /// Customizes the ribbon's toolbar menu: the command groups of the workspace, each command checked when it shows there.
    /// </summary>
    public class frmCustomize : DevExpress.XtraEditors.XtraForm
    {
        private readonly Workspace _workspace;
        private TreeView treeCommands;
        private DevExpress.XtraEditors.SimpleButton btnClose;

        public frmCustomize(Workspace workspace)
        {
            _workspace = workspace;
            // Must run before FillTree, which fills the treeCommands control created here.
            InitializeComponent();
            FillTree();
        }

        private void FillTree()
        {
            treeCommands.Nodes.Clear();
            // Without a workspace the tree stays empty.
            if (_workspace == null)
            {
                return;
            }
            foreach (ToolGroup group in _workspace.ToolsRepository.Groups)
            {
                AddGroup(treeCommands.Nodes, group);
            }
            treeCommands.ExpandAll();
        }

        private static void AddGroup(TreeNodeCollection nodes, ToolGroup group)
        {
            TreeNode groupNode = nodes.Add(group.Name);
            foreach (ToolGroup child in group.Groups)
            {
                AddGroup(groupNode.Nodes, child);
            }
            foreach (ToolMenuItem item in group.Items)
            {
                // A null caption falls back to CommandCodeOrName.
                TreeNode itemNode = groupNode.Nodes.Add(item.Caption ?? item.CommandCodeOrName);
                itemNode.Tag = item;
                // AfterCheck is already attached, so this raises it and writes the same value back
                // to the item.
                itemNode.Checked = item.IsToolBarMenu;
            }
        }

        private void treeCommands_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // Group nodes carry no tag, so checking them changes nothing.
            ToolMenuItem item = e.Node.Tag as ToolMenuItem;
            if (item != null)
            {
                item.IsToolBarMenu = e.Node.Checked;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.treeCommands = new TreeView();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.treeCommands.CheckBoxes = true;
            this.treeCommands.Dock = DockStyle.Fill;
            this.treeCommands.Name = "treeCommands";
            this.treeCommands.AfterCheck += new TreeViewEventHandler(this.treeCommands_AfterCheck);
            this.btnClose.Dock = DockStyle.Bottom;
            this.btnClose.Name = "btnClose";
            this.btnClose.Text = "Schließen";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.Controls.Add(this.treeCommands);
            this.Controls.Add(this.btnClose);
            this.ClientSize = new System.Drawing.Size(320, 420);
            this.Name = "frmCustomize";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Anpassen";
            this.ResumeLayout(false);
        }
    }
}
