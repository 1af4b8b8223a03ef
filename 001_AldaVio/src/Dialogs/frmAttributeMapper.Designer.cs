namespace AldaVio.Dialogs
{
    partial class frmAttributeMapper
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAttribute = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMergedAttribute = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryAttributeCombo = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.pictureBlock = new System.Windows.Forms.PictureBox();
            this.fileEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.chkPreserveExisting = new DevExpress.XtraEditors.CheckEdit();
            this.layoutRoot = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemFile = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemGrid = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemCancel = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemPicture = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem = new DevExpress.XtraLayout.SplitterItem();
            this.layoutItemOk = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutItemPreserve = new DevExpress.XtraLayout.LayoutControlItem();
            this.loadTimer = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryAttributeCombo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryCheckEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBlock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fileEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPreserveExisting.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutRoot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPreserve)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.btnOk);
            this.layoutControl.Controls.Add(this.btnCancel);
            this.layoutControl.Controls.Add(this.gridControl);
            this.layoutControl.Controls.Add(this.pictureBlock);
            this.layoutControl.Controls.Add(this.fileEdit);
            this.layoutControl.Controls.Add(this.chkPreserveExisting);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.layoutRoot;
            this.layoutControl.Size = new System.Drawing.Size(466, 522);
            this.layoutControl.TabIndex = 0;
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(AldaVio.Core.Conversion.PropertyTableRow);
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(22, 486);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(96, 22);
            this.btnOk.StyleController = this.layoutControl;
            this.btnOk.TabIndex = 10;
            this.btnOk.Text = "aldaVio.Ok";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(362, 486);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(82, 22);
            this.btnCancel.StyleController = this.layoutControl;
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "aldaVio.Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // gridControl
            // 
            this.gridControl.DataSource = this.bindingSource;
            this.gridControl.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControl.EmbeddedNavigator.TextStringFormat = "{0} / {1}";
            this.gridControl.Location = new System.Drawing.Point(22, 74);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryAttributeCombo,
            this.repositoryCheckEdit});
            this.gridControl.Size = new System.Drawing.Size(422, 375);
            this.gridControl.TabIndex = 4;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAttribute,
            this.colMergedAttribute});
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridView.OptionsView.ShowIndicator = false;
            this.gridView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView_PopupMenuShowing);
            // 
            // colAttribute
            // 
            this.colAttribute.Caption = "aldaVio.Description";
            this.colAttribute.FieldName = "Attribute";
            this.colAttribute.Name = "colAttribute";
            this.colAttribute.OptionsColumn.AllowEdit = false;
            this.colAttribute.OptionsColumn.ReadOnly = true;
            this.colAttribute.Visible = true;
            this.colAttribute.VisibleIndex = 0;
            this.colAttribute.Width = 145;
            // 
            // colMergedAttribute
            // 
            this.colMergedAttribute.Caption = "circuitCAD.AttributeName";
            this.colMergedAttribute.ColumnEdit = this.repositoryAttributeCombo;
            this.colMergedAttribute.FieldName = "MergedAttribute";
            this.colMergedAttribute.Name = "colMergedAttribute";
            this.colMergedAttribute.Visible = true;
            this.colMergedAttribute.VisibleIndex = 1;
            this.colMergedAttribute.Width = 163;
            // 
            // repositoryAttributeCombo
            // 
            this.repositoryAttributeCombo.AppearanceDropDown.Options.UseTextOptions = true;
            this.repositoryAttributeCombo.AppearanceDropDown.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.repositoryAttributeCombo.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.repositoryAttributeCombo.AutoHeight = false;
            this.repositoryAttributeCombo.Name = "repositoryAttributeCombo";
            this.repositoryAttributeCombo.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // repositoryCheckEdit
            // 
            this.repositoryCheckEdit.AutoHeight = false;
            this.repositoryCheckEdit.Name = "repositoryCheckEdit";
            this.repositoryCheckEdit.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            // 
            // pictureBlock
            // 
            this.pictureBlock.Location = new System.Drawing.Point(22, 22);
            this.pictureBlock.Name = "pictureBlock";
            this.pictureBlock.Size = new System.Drawing.Size(16, 48);
            this.pictureBlock.TabIndex = 8;
            this.pictureBlock.TabStop = false;
            // 
            // fileEdit
            // 
            this.fileEdit.EditValue = "";
            this.fileEdit.Location = new System.Drawing.Point(160, 22);
            this.fileEdit.Name = "fileEdit";
            this.fileEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.fileEdit.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.fileEdit_ButtonClick);
            this.fileEdit.Size = new System.Drawing.Size(284, 20);
            this.fileEdit.StyleController = this.layoutControl;
            this.fileEdit.TabIndex = 5;
            // 
            // chkPreserveExisting
            // 
            this.chkPreserveExisting.EditValue = true;
            this.chkPreserveExisting.Location = new System.Drawing.Point(22, 499);
            this.chkPreserveExisting.Name = "chkPreserveExisting";
            this.chkPreserveExisting.Properties.Caption = "aldaVio.PreserveExisting";
            this.chkPreserveExisting.Size = new System.Drawing.Size(161, 19);
            this.chkPreserveExisting.StyleController = this.layoutControl;
            this.chkPreserveExisting.TabIndex = 12;
            // 
            // layoutRoot
            // 
            this.layoutRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutRoot.GroupBordersVisible = false;
            this.layoutRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutItemFile)),
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutItemGrid)),
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutItemCancel)),
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutItemPicture)),
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.splitterItem)),
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutItemOk)),
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem)),
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutItemPreserve))});
            this.layoutRoot.Location = new System.Drawing.Point(0, 0);
            this.layoutRoot.Name = "Root";
            this.layoutRoot.Size = new System.Drawing.Size(466, 522);
            this.layoutRoot.TextVisible = false;
            // 
            // layoutItemFile
            // 
            this.layoutItemFile.Control = this.fileEdit;
            this.layoutItemFile.Location = new System.Drawing.Point(138, 0);
            this.layoutItemFile.Name = "layoutItemFile";
            this.layoutItemFile.Size = new System.Drawing.Size(326, 52);
            this.layoutItemFile.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemFile.TextToControlDistance = 0;
            this.layoutItemFile.TextVisible = false;
            // 
            // layoutItemGrid
            // 
            this.layoutItemGrid.Control = this.gridControl;
            this.layoutItemGrid.Location = new System.Drawing.Point(0, 52);
            this.layoutItemGrid.Name = "layoutItemGrid";
            this.layoutItemGrid.Size = new System.Drawing.Size(442, 379);
            this.layoutItemGrid.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemGrid.TextToControlDistance = 0;
            this.layoutItemGrid.TextVisible = false;
            // 
            // layoutItemCancel
            // 
            this.layoutItemCancel.Control = this.btnCancel;
            this.layoutItemCancel.Location = new System.Drawing.Point(340, 464);
            this.layoutItemCancel.Name = "layoutItemCancel";
            this.layoutItemCancel.Size = new System.Drawing.Size(86, 38);
            this.layoutItemCancel.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemCancel.TextToControlDistance = 0;
            this.layoutItemCancel.TextVisible = false;
            // 
            // layoutItemPicture
            // 
            this.layoutItemPicture.Control = this.pictureBlock;
            this.layoutItemPicture.Location = new System.Drawing.Point(0, 0);
            this.layoutItemPicture.Name = "layoutItemPicture";
            this.layoutItemPicture.Size = new System.Drawing.Size(20, 52);
            this.layoutItemPicture.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemPicture.TextToControlDistance = 0;
            this.layoutItemPicture.TextVisible = false;
            // 
            // splitterItem
            // 
            this.splitterItem.AllowHotTrack = true;
            this.splitterItem.Location = new System.Drawing.Point(0, 431);
            this.splitterItem.Name = "splitterItem";
            this.splitterItem.Size = new System.Drawing.Size(442, 5);
            // 
            // layoutItemOk
            // 
            this.layoutItemOk.Control = this.btnOk;
            this.layoutItemOk.Location = new System.Drawing.Point(0, 464);
            this.layoutItemOk.Name = "layoutItemOk";
            this.layoutItemOk.Size = new System.Drawing.Size(116, 52);
            this.layoutItemOk.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemOk.TextToControlDistance = 0;
            this.layoutItemOk.TextVisible = false;
            // 
            // emptySpaceItem
            // 
            this.emptySpaceItem.AllowHotTrack = false;
            this.emptySpaceItem.Location = new System.Drawing.Point(116, 464);
            this.emptySpaceItem.Name = "emptySpaceItem";
            this.emptySpaceItem.Size = new System.Drawing.Size(224, 38);
            this.emptySpaceItem.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutItemPreserve
            // 
            this.layoutItemPreserve.Control = this.chkPreserveExisting;
            this.layoutItemPreserve.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutItemPreserve.Location = new System.Drawing.Point(0, 436);
            this.layoutItemPreserve.Name = "layoutItemPreserve";
            this.layoutItemPreserve.Size = new System.Drawing.Size(442, 28);
            this.layoutItemPreserve.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemPreserve.TextVisible = false;
            // 
            // loadTimer
            // 
            this.loadTimer.Interval = 1;
            this.loadTimer.Tick += new System.EventHandler(this.loadTimer_Tick);
            // 
            // frmAttributeMapper
            // 
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(466, 522);
            this.Controls.Add(this.layoutControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.IconOptions.Image = Properties.Resources.AldaVio_Title_Icon;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(466, 384);
            this.Name = "frmAttributeMapper";
            this.ShowIcon = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "aldaVio.AttributeMapper";
            this.Load += new System.EventHandler(this.frmAttributeMapper_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryAttributeCombo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryCheckEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBlock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fileEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPreserveExisting.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutRoot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPreserve)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutRoot;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemFile;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemGrid;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCancel;
        private System.Windows.Forms.BindingSource bindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colAttribute;
        private DevExpress.XtraGrid.Columns.GridColumn colMergedAttribute;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryAttributeCombo;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryCheckEdit;
        private System.Windows.Forms.PictureBox pictureBlock;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemPicture;
        private DevExpress.XtraLayout.SplitterItem splitterItem;
        private DevExpress.XtraEditors.ButtonEdit fileEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemOk;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem;
        private DevExpress.XtraEditors.CheckEdit chkPreserveExisting;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemPreserve;
        private System.Windows.Forms.Timer loadTimer;
    }
}
