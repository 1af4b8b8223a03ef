namespace ExtraMethods
{
    public partial class frmPurge
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroupRoot = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroupOptions = new DevExpress.XtraLayout.LayoutControlGroup();
            this.treeItems = new DevExpress.XtraTreeList.TreeList();
            this.colName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.chkLayers = new DevExpress.XtraEditors.CheckEdit();
            this.chkBlocks = new DevExpress.XtraEditors.CheckEdit();
            this.chkDimStyles = new DevExpress.XtraEditors.CheckEdit();
            this.chkLineTypes = new DevExpress.XtraEditors.CheckEdit();
            this.chkTextStyles = new DevExpress.XtraEditors.CheckEdit();
            this.chkImages = new DevExpress.XtraEditors.CheckEdit();
            this.chkHatchPatterns = new DevExpress.XtraEditors.CheckEdit();
            this.btnPurge = new DevExpress.XtraEditors.SimpleButton();
            this.btnPurgeAll = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControl.SuspendLayout();
            this.SuspendLayout();
            //
            // treeItems: the items that can be purged
            //
            this.colName.Caption = "Name";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.treeItems.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] { this.colName });
            this.treeItems.Name = "treeItems";
            this.chkLayers.Name = "chkLayers";
            this.chkLayers.Properties.Caption = "Layers";
            this.chkBlocks.Name = "chkBlocks";
            this.chkBlocks.Properties.Caption = "Blocks";
            this.chkDimStyles.Name = "chkDimStyles";
            this.chkDimStyles.Properties.Caption = "Dimension styles";
            this.chkLineTypes.Name = "chkLineTypes";
            this.chkLineTypes.Properties.Caption = "Line types";
            this.chkTextStyles.Name = "chkTextStyles";
            this.chkTextStyles.Properties.Caption = "Text styles";
            this.chkImages.Name = "chkImages";
            this.chkImages.Properties.Caption = "Images";
            this.chkHatchPatterns.Name = "chkHatchPatterns";
            this.chkHatchPatterns.Properties.Caption = "Hatch patterns";
            this.btnPurge.Name = "btnPurge";
            this.btnPurge.Text = "Purge";
            this.btnPurgeAll.Name = "btnPurgeAll";
            this.btnPurgeAll.Text = "Purge All";
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Text = "Cancel";
            this.btnClose.Name = "btnClose";
            this.btnClose.Text = "Close";
            this.layoutControl.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.treeItems, this.chkLayers, this.chkBlocks, this.chkDimStyles, this.chkLineTypes, this.chkTextStyles,
                this.chkImages, this.chkHatchPatterns, this.btnPurge, this.btnPurgeAll, this.btnCancel, this.btnClose });
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.layoutControlGroupRoot;
            //
            // layout: the items, the kinds of items to purge, the buttons
            //
            this.layoutControlGroupRoot.Name = "layoutControlGroupRoot";
            this.layoutControlGroupRoot.TextVisible = false;
            this.layoutControlGroupRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutControlItem1, this.layoutControlGroupOptions, this.emptySpaceItem1,
                this.layoutControlItem9, this.layoutControlItem10, this.layoutControlItem11, this.layoutControlItem12 });
            this.layoutControlItem1.Control = this.treeItems;
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.TextVisible = false;
            this.layoutControlGroupOptions.Name = "layoutControlGroupOptions";
            this.layoutControlGroupOptions.Text = "Purge";
            this.layoutControlGroupOptions.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutControlItem2, this.layoutControlItem3, this.layoutControlItem4, this.layoutControlItem5,
                this.layoutControlItem6, this.layoutControlItem7, this.layoutControlItem8 });
            this.layoutControlItem2.Control = this.chkLayers;
            this.layoutControlItem3.Control = this.chkBlocks;
            this.layoutControlItem4.Control = this.chkDimStyles;
            this.layoutControlItem5.Control = this.chkLineTypes;
            this.layoutControlItem6.Control = this.chkTextStyles;
            this.layoutControlItem7.Control = this.chkImages;
            this.layoutControlItem8.Control = this.chkHatchPatterns;
            this.layoutControlItem9.Control = this.btnPurge;
            this.layoutControlItem10.Control = this.btnPurgeAll;
            this.layoutControlItem11.Control = this.btnCancel;
            this.layoutControlItem12.Control = this.btnClose;
            foreach (DevExpress.XtraLayout.LayoutControlItem item in new[] {
                this.layoutControlItem2, this.layoutControlItem3, this.layoutControlItem4, this.layoutControlItem5, this.layoutControlItem6,
                this.layoutControlItem7, this.layoutControlItem8, this.layoutControlItem9, this.layoutControlItem10,
                this.layoutControlItem11, this.layoutControlItem12 })
            {
                item.TextVisible = false;
            }
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            //
            // frmPurge
            //
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(380, 600);
            this.Controls.Add(this.layoutControl);
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPurge";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Purge";
            this.layoutControl.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
