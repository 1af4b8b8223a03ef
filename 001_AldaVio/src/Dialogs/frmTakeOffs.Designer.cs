namespace AldaVio.Dialogs
{
    partial class frmTakeOffs
    {
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem barButtonItemExportXLS;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl1;

        /// <summary>
        /// The tool bar (column choice, apply, hide, export), the take-off grid's view and the list of chosen columns
        /// beside the grid; the grid itself is made when the form loads.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barEditItemColumns = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemColumnsCheckedComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            this.barButtonItemApplyColumns = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemHideColumns = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemExportXLS = new DevExpress.XtraBars.BarButtonItem();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.listBoxSelectedColumns = new DevExpress.XtraEditors.ListBoxControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.gridViewTakeOffs = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMorphology = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaterialAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemAmountButtonEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.progressBarControl1 = new DevExpress.XtraEditors.ProgressBarControl();
            this.layoutControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // layoutControl1: the grid, a splitter and the chosen columns
            // 
            this.layoutControl1.Controls.Add(this.listBoxSelectedColumns);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.listBoxSelectedColumns.Name = "listBoxSelectedColumns";
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.TextVisible = false;
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(760, 410);
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.splitterItem1,
            this.layoutControlItem2});
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.TextVisible = false;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Size = new System.Drawing.Size(560, 410);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Location = new System.Drawing.Point(560, 0);
            this.splitterItem1.Size = new System.Drawing.Size(6, 410);
            this.layoutControlItem2.Control = this.listBoxSelectedColumns;
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Text = "Selected columns";
            this.layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem2.Location = new System.Drawing.Point(566, 0);
            this.layoutControlItem2.Size = new System.Drawing.Size(194, 410);
            // 
            // gridViewTakeOffs and its columns
            // 
            this.gridViewTakeOffs.Name = "gridViewTakeOffs";
            this.gridViewTakeOffs.OptionsView.ShowGroupPanel = false;
            this.gridViewTakeOffs.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colID,
            this.colType,
            this.colMorphology,
            this.colMaterialAmount});
            this.colID.Name = "colID";
            this.colID.VisibleIndex = 0;
            this.colType.Name = "colType";
            this.colType.VisibleIndex = 1;
            this.colMorphology.Name = "colMorphology";
            this.colMorphology.VisibleIndex = 2;
            this.colMaterialAmount.Name = "colMaterialAmount";
            this.colMaterialAmount.VisibleIndex = 3;
            this.repositoryItemAmountButtonEdit.Name = "repositoryItemAmountButtonEdit";
            // 
            // progressBarControl1: the progress of an export
            // 
            this.progressBarControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.progressBarControl1.Name = "progressBarControl1";
            this.progressBarControl1.Visible = false;
            // 
            // barManager1 and the tool bar
            // 
            this.repositoryItemColumnsCheckedComboBox.Name = "repositoryItemColumnsCheckedComboBox";
            this.repositoryItemColumnsCheckedComboBox.EditValueChanged += new System.EventHandler(this.repositoryItemColumnsCheckedComboBox_EditValueChanged);
            this.barEditItemColumns.Caption = "Columns";
            this.barEditItemColumns.Edit = this.repositoryItemColumnsCheckedComboBox;
            this.barEditItemColumns.EditWidth = 150;
            this.barEditItemColumns.Name = "barEditItemColumns";
            this.barButtonItemApplyColumns.Caption = "Apply Columns";
            this.barButtonItemApplyColumns.Name = "barButtonItemApplyColumns";
            this.barButtonItemApplyColumns.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemApplyColumns_ItemClick);
            this.barButtonItemHideColumns.Caption = "Hide Columns";
            this.barButtonItemHideColumns.Name = "barButtonItemHideColumns";
            this.barButtonItemHideColumns.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemHideColumns_ItemClick);
            this.barButtonItemExportXLS.Caption = "Export XLS";
            this.barButtonItemExportXLS.Name = "barButtonItemExportXLS";
            this.barButtonItemExportXLS.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnExportXLSClick);
            this.bar1.BarName = "Tools";
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barEditItemColumns),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemApplyColumns),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemHideColumns),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemExportXLS)});
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barEditItemColumns,
            this.barButtonItemApplyColumns,
            this.barButtonItemHideColumns,
            this.barButtonItemExportXLS});
            this.barManager1.RepositoryItems.Add(this.repositoryItemColumnsCheckedComboBox);
            // 
            // frmTakeOffs
            // 
            this.ClientSize = new System.Drawing.Size(760, 440);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.progressBarControl1);
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.bar1 });
            this.barManager1.Form = this;
            this.Name = "frmTakeOffs";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Take-Offs";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SaveSettingsHandler);
            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
