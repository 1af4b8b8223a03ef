using System.ComponentModel;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using EntitySpaces.Core;

namespace AldaVio.Forms
{
    public partial class TreelistFormBase
    {
        /// <summary>The list's view: the tree list itself</summary>
        public TreeList gridView1;

        /// <summary>The number by which the window's list keeps its layout</summary>
        public int TreeListID { get; set; }

        /// <summary>Opens the program's other list windows by name</summary>
        public DocumentService ServiceDocument { get; } = new DocumentService();

        /// <summary>
        /// Adds a new record to the list's data and focuses its node: the node's values (one a column), under the parent
        /// node, with the tag; each may be null
        /// </summary>
        public virtual void New(object[] nodeData, TreeListNode parentNode, object tag)
        {
            // The designer binds treeList1 to bindingSource1, which is an IBindingList. Any other
            // source, or none, makes this method do nothing.
            IBindingList records = this.treeList1.DataSource as IBindingList;
            if (records == null)
                return;
            object record = records.AddNew();
            // The tree is refreshed before the search so it has a node for the record AddNew
            // returned. The search matches that record by reference.
            this.treeList1.RefreshDataSource();
            TreeListNode node = this.treeList1.FindNode(n => this.treeList1.GetDataRecordByNode(n) == record);
            // Without a node, the record stays in the data but is not moved, tagged or focused.
            if (node == null)
                return;
            if (parentNode != null)
                this.treeList1.MoveNode(node, parentNode);
            node.Tag = tag;
            // Values go to columns by position, so value 0 goes to column 0. Values past the
            // column count are dropped, and a null array leaves every cell as AddNew made it.
            for (int i = 0; nodeData != null && i < nodeData.Length && i < this.treeList1.Columns.Count; i++)
                node.SetValue(this.treeList1.Columns[i], nodeData[i]);
            this.treeList1.FocusedNode = node;
        }

        /// <summary>Deletes the focused node's record from the list's data</summary>
        public virtual void Delete()
        {
            TreeListNode node = this.treeList1.FocusedNode;
            if (node == null)
                return;
            // Only EntitySpaces entities are marked deleted. Any other record just loses its node.
            esEntity record = this.treeList1.GetDataRecordByNode(node) as esEntity;
            if (record != null)
                record.MarkAsDeleted();
            this.treeList1.DeleteNode(node);
        }
    }

    /// <summary>
    /// Opens the program's other windows by name, through the main window's commands
    /// </summary>
    public class DocumentService
    {
        /// <summary>Opens the window of the name for the owner window</summary>
        public void LaunchForm(string formName, System.Windows.Forms.Form owner, bool modal)
        {
            // The form name is run as a command of the main window.
            AldaVio.Statics.MainFormServices.ExecCommand(AldaVio.Statics.Global.oMainForm, formName);
        }
    }
}
