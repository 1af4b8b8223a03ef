using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using EntitySpaces.Interfaces;
using VectorDraw.Professional.vdObjects;

namespace AldaVio.Forms
{
    /// <summary>
    /// The project that an editing grid window shows: the open project, by the connection to its database
    /// </summary>
    public class GridProject
    {
        /// <summary>
        /// The connection is null when no project is open; myProject passes it through as it is.
        /// </summary>
        public GridProject(esConnectionElement connection)
        {
            projectId = connection;
        }

        /// <summary>The connection to the project's database, which the window's tables are opened on</summary>
        public readonly esConnectionElement projectId;
    }

    /// <summary>
    /// The base of the list windows whose grid the user edits: on the ribbon of GridFormBase, Save, Show all, the search
    /// panel with its text, Add many, the expert mode, the to-do list and help; the window fills, searches and saves
    /// its grid
    /// </summary>
    public class GridFormExEx : GridFormBase
    {
        /// <summary>
        /// Null means each deleted row is asked about. True or false is an "apply to all" answer,
        /// which holds until the next key press in the grid.
        /// </summary>
        private bool? deleteAnswerForAll;

        #region Constructors
        public GridFormExEx()
        {
            InitializeExComponent();
        }
        #endregion

        #region Properties
        /// <summary>The project whose data the window shows: the open project</summary>
        protected GridProject myProject
        {
            // A new GridProject is made on each read, so it follows the project open at that
            // moment. Without a workspace, projectId is null.
            get
            {
                Workspace ws = Program.MainWorkSpace;
                return new GridProject(ws == null ? null : ws.CurrentProjectConnection);
            }
        }

        /// <summary>The user working in the window</summary>
        protected string UserName
        {
            get { return AldaVio.BLL.Login.Username; }
        }

        /// <summary>The view whose find panel searches the grid</summary>
        protected GridView gridViewSearchPanel
        {
            get { return gridView1; }
        }
        #endregion

        #region Overridables
        /// <summary>Shows all the records in the grid</summary>
        public virtual void DoShowAll()
        {
        }

        /// <summary>Shows the records of the grid that hold the text</summary>
        public virtual void DoSearch(string p)
        {
        }

        /// <summary>Called when a record of the grid's list has changed</summary>
        public virtual void collection_ListChanged(object sender, ListChangedEventArgs e)
        {
        }

        /// <summary>Saves the grid's records</summary>
        public virtual void Save()
        {
        }

        /// <summary>Draws a preview of the grid's records into the document</summary>
        public virtual void GeneratePreview(vdDocument doc)
        {
        }

        /// <summary>Adds several records at once</summary>
        public virtual void OnAddManyClick(object sender, ItemClickEventArgs e)
        {
        }

        /// <summary>Called when the expert mode is turned on or off</summary>
        public virtual void OnExpertModeCheckedChanged(object sender, ItemClickEventArgs e)
        {
        }

        /// <summary>Opens the to-do list</summary>
        public virtual void OnbbTodoListItem_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        #endregion

        #region Helpers
        /// <summary>Opens the program's help at the window's title</summary>
        protected void OnbbtnHelp_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The window's title is the keyword looked up in the help index. m_strHelpFile is null
            // when there was no workspace when the window was built.
            Help.ShowHelp(this, m_strHelpFile, HelpNavigator.KeywordIndex, Text);
        }

        /// <summary>True when the window has data to show: a project is open</summary>
        protected bool CanDisplay()
        {
            Workspace ws = Program.MainWorkSpace;
            // This is the same condition DoSaveToProject checks before it does anything.
            return ws != null && ws.CurrentProjectConnection != null;
        }

        /// <summary>
        /// Makes the data the window saved the open project's: the workspace reads the project's data again, and its
        /// windows and the project explorer show it
        /// </summary>
        protected void DoSaveToProject()
        {
            Workspace ws = Program.MainWorkSpace;
            if (ws == null || ws.CurrentProjectConnection == null)
            {
                return;
            }
            // The order matters: the project data is reloaded first, so the documents and the
            // explorer tree refreshed next show the new data.
            ws.DataAccess.ProjectDataLoadAll();
            ws.OnDocumentsNeedRefresh();
            if (ws.MainForm != null)
            {
                // Without a main window, only the data and the documents are refreshed.
                ws.MainForm.TheProjectExplorer.RefreshTree();
            }
        }

        /// <summary>Puts the grid's focus on the library item column</summary>
        protected void SetFocusedLibItemId()
        {
            // The column is looked up by field name; a view without such a column gives null.
            gridView1.FocusedColumn = gridView1.Columns.ColumnByFieldName("LibItemId");
        }

        /// <summary>Puts the grid's focus on the conditioner's library item column</summary>
        protected void SetFocusedConditionerLibItemId()
        {
            gridView1.FocusedColumn = gridView1.Columns.ColumnByFieldName("ConditionerLibItemId");
        }

        /// <summary>
        /// Asks before a record is deleted from the grid (frmValidateDeletion); with "apply to all" the answer holds for
        /// the other records deleted with it
        /// </summary>
        private void gridControl1_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            // A stored answer settles the row without showing the dialog.
            if (deleteAnswerForAll.HasValue)
            {
                e.Cancel = !deleteAnswerForAll.Value;
                return;
            }
            using (AldaVio.Dialogs.frmValidateDeletion validate = new AldaVio.Dialogs.frmValidateDeletion(Program.MainWorkSpace))
            {
                // Row indexes count from 0, so the message adds 1: the first row shows as record
                // 1.
                validate.MessageText = "Soll der Datensatz " + (e.Row.Index + 1) + " gelöscht werden?";
                bool delete = validate.ShowDialog(this) == DialogResult.Yes;
                // Only an answer given with "apply to all" is stored; otherwise the next row is
                // asked again.
                if (validate.ApplyToAll)
                {
                    deleteAnswerForAll = delete;
                }
                // Only Yes deletes. Any other result of the dialog keeps the row.
                e.Cancel = !delete;
            }
        }

        // a new delete asks again
        private void gridControl1_KeyDown(object sender, KeyEventArgs e)
        {
            // Any key clears the stored answer, not only the delete key.
            deleteAnswerForAll = null;
        }

        private void barCheckItemSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            Save();
        }

        private void barCheckItemShowAll_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            // Only checking the item shows all records. Unchecking it does nothing here and leaves
            // the grid as it is.
            if (barCheckItemShowAll.Checked)
            {
                DoShowAll();
            }
        }

        private void barEditItemSearch_EditValueChanged(object sender, EventArgs e)
        {
            // Convert.ToString turns a null EditValue into an empty string, so DoSearch never gets
            // null.
            DoSearch(Convert.ToString(barEditItemSearch.EditValue));
        }

        private void barCheckItemSearchPanel_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            // Hiding the search box runs no search.
            barEditItemSearch.Visibility = barCheckItemSearchPanel.Checked ? BarItemVisibility.Always : BarItemVisibility.Never;
        }

        private void bbiAddMany_ItemClick(object sender, ItemClickEventArgs e)
        {
            OnAddManyClick(sender, e);
        }

        private void barCheckItemExpertMode_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            OnExpertModeCheckedChanged(sender, e);
        }

        private void bbTodoListItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            OnbbTodoListItem_ItemClick(sender, e);
        }
        #endregion

        #region Designer
        public BarCheckItem barCheckItemSave;
        public BarCheckItem barCheckItemShowAll;
        public BarCheckItem barCheckItemSearchPanel;
        public BarCheckItem barCheckItemExpertMode;
        public BarEditItem barEditItemSearch;
        public BarButtonItem bbiAddMany;
        public BarButtonItem bbTodoListItem;
        public BarButtonItem bbtnHelp;
        public DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemSearch;
        public DevExpress.XtraBars.Ribbon.RibbonPageGroup pageGroupEdit;

        private void InitializeExComponent()
        {
            this.barCheckItemSave = new BarCheckItem();
            this.barCheckItemShowAll = new BarCheckItem();
            this.barCheckItemSearchPanel = new BarCheckItem();
            this.barCheckItemExpertMode = new BarCheckItem();
            this.barEditItemSearch = new BarEditItem();
            this.repositoryItemSearch = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.bbiAddMany = new BarButtonItem();
            this.bbTodoListItem = new BarButtonItem();
            this.bbtnHelp = new BarButtonItem();
            this.pageGroupEdit = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.SuspendLayout();
            // 
            // the items of the page group Bearbeiten
            // 
            this.barCheckItemSave.Caption = "Speichern";
            this.barCheckItemSave.Name = "barCheckItemSave";
            this.barCheckItemSave.ItemClick += new ItemClickEventHandler(this.barCheckItemSave_ItemClick);
            this.barCheckItemShowAll.Caption = "Alle zeigen";
            this.barCheckItemShowAll.Name = "barCheckItemShowAll";
            this.barCheckItemShowAll.CheckedChanged += new ItemClickEventHandler(this.barCheckItemShowAll_CheckedChanged);
            this.barCheckItemSearchPanel.Caption = "Suchen";
            this.barCheckItemSearchPanel.Name = "barCheckItemSearchPanel";
            this.barCheckItemSearchPanel.CheckedChanged += new ItemClickEventHandler(this.barCheckItemSearchPanel_CheckedChanged);
            this.barEditItemSearch.Caption = "Suchtext";
            this.barEditItemSearch.Edit = this.repositoryItemSearch;
            this.barEditItemSearch.Name = "barEditItemSearch";
            this.barEditItemSearch.Visibility = BarItemVisibility.Never;
            this.barEditItemSearch.EditValueChanged += new EventHandler(this.barEditItemSearch_EditValueChanged);
            this.barCheckItemExpertMode.Caption = "Expertenmodus";
            this.barCheckItemExpertMode.Name = "barCheckItemExpertMode";
            this.barCheckItemExpertMode.CheckedChanged += new ItemClickEventHandler(this.barCheckItemExpertMode_CheckedChanged);
            this.bbiAddMany.Caption = "Mehrere hinzufügen";
            this.bbiAddMany.Name = "bbiAddMany";
            this.bbiAddMany.ItemClick += new ItemClickEventHandler(this.bbiAddMany_ItemClick);
            this.bbTodoListItem.Caption = "Aufgabenliste";
            this.bbTodoListItem.Name = "bbTodoListItem";
            this.bbTodoListItem.ItemClick += new ItemClickEventHandler(this.bbTodoListItem_ItemClick);
            this.bbtnHelp.Caption = "Hilfe";
            this.bbtnHelp.Name = "bbtnHelp";
            this.bbtnHelp.ItemClick += new ItemClickEventHandler(this.OnbbtnHelp_ItemClick);
            this.ribbonControl1.RepositoryItems.Add(this.repositoryItemSearch);
            this.ribbonControl1.Items.AddRange(new BarItem[] { this.barCheckItemSave, this.barCheckItemShowAll, this.barCheckItemSearchPanel, this.barEditItemSearch,
                this.barCheckItemExpertMode, this.bbiAddMany, this.bbTodoListItem, this.bbtnHelp });
            this.pageGroupEdit.ItemLinks.Add(this.barCheckItemSave);
            this.pageGroupEdit.ItemLinks.Add(this.barCheckItemShowAll);
            this.pageGroupEdit.ItemLinks.Add(this.barCheckItemSearchPanel);
            this.pageGroupEdit.ItemLinks.Add(this.barEditItemSearch);
            this.pageGroupEdit.ItemLinks.Add(this.barCheckItemExpertMode);
            this.pageGroupEdit.ItemLinks.Add(this.bbiAddMany);
            this.pageGroupEdit.ItemLinks.Add(this.bbTodoListItem);
            this.pageGroupEdit.ItemLinks.Add(this.bbtnHelp);
            this.pageGroupEdit.Name = "pageGroupEdit";
            this.pageGroupEdit.Text = "Bearbeiten";
            this.ribbonPage1.Groups.Add(this.pageGroupEdit);
            // The designer makes the grid editable. LoadPermissions, if called later, sets it from
            // the user's write permission instead.
            this.gridView1.OptionsBehavior.Editable = true;
            this.gridControl1.AllowUserToDeleteRows = true;
            this.gridControl1.UserDeletingRow += new DataGridViewRowCancelEventHandler(this.gridControl1_UserDeletingRow);
            this.gridControl1.KeyDown += new KeyEventHandler(this.gridControl1_KeyDown);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
