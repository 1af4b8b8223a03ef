using DevExpress.XtraTreeList.Nodes;
using System;

namespace AldaVio.Delegates
{
    public class QueryProjectExplorerNodes : EventArgs
    {
        public TreeListNode rootNode;
        public Workspace workSpace;

        /// <summary>
        /// The root node comes before the workspace here, unlike the other argument classes, so
        /// keep call sites in this order.
        /// </summary>
        public QueryProjectExplorerNodes(TreeListNode rootnode, Workspace ws)
        {
            this.rootNode = rootnode;
            this.workSpace = ws;
        }
    }
}
