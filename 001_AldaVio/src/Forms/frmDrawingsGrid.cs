using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using AldaVio.ProjectFile.DAL;
using AldaVio.Forms.WireGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using EntitySpaces.Core;
using AldaVio.HelperClasses;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using VectorDraw.Geometry;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraEditors.Filtering;
using AldaVio.Controls;
using DevExpress.XtraTreeList;
using AldaVio.Interfaces;

namespace AldaVio.Forms
{
    public partial class frmDrawingsGrid : GridFormBase, INeedsRefresh
    {
        private Workspace m_ws;
        private Utilities m_utilities;
        private string m_strColUidPick = string.Empty;
        private System.ComponentModel.IContainer components;
        private PersistentRepository persistentRepository1;
        private RepositoryItemComboBox repositoryItemComboBox1;
        private RepositoryItemComboBox repositoryItemComboBox2;
        private RepositoryItemComboBox repositoryItemComboBox3;
        private RepositoryItemComboBox repositoryItemComboBox4;
        private RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private RepositoryItemLookUpEdit repositoryItemLookUpEdit2;
        private RepositoryItemLookUpEdit repositoryItemLookUpEdit3;
        private RepositoryItemLookUpEdit repositoryItemLookUpEdit4;

        public frmDrawingsGrid(Workspace ws)
        {
            InitializeComponent();
            m_ws = ws;
            // From here on, the grid reloads whenever the workspace raises RefreshDrawingsGrid;
            // this runs after InitializeComponent, so the grid exists by the time the handler
            // fires.
            m_ws.RefreshDrawingsGrid += m_ws_RefreshDrawingsGrid;
            m_utilities = new Utilities();
        }

        protected override void OnHelpRequested(HelpEventArgs hevent)
        {
            Help.ShowHelp(this, m_strHelpFile, HelpNavigator.Topic, "index.html");
        }

        private void frmDrawingsGrid_FormClosing(object sender, EventArgs e)
        {
            // On closing, null is handed to requestActiveUI while the form is still alive.
            requestActiveUI(null);
        }

        private void m_ws_RefreshDrawingsGrid(object sender, AldaVio.Delegates.WCGenericEventArgs e)
        {
            refreshDrawingsInMasterDetail();
        }

        private void btnExit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Refresh entry point for INeedsRefresh callers; it does the same reload as the workspace
        /// event.
        /// </summary>
        public void NeedsRefresh()
        {
            refreshDrawingsInMasterDetail();
        }

        /// <summary>
        /// persistentRepository1 was created inside components, so disposing components also
        /// disposes it and the repository items added to it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
