namespace AldaVio.Forms
{
    public partial class frmSignalTypes
    {
        private DevExpress.XtraTreeList.Columns.TreeListColumn SignalTypes = new DevExpress.XtraTreeList.Columns.TreeListColumn { Name = "SignalTypes", FieldName = "SignalType", Caption = "Signal Type", Visible = true };
        private DevExpress.XtraTreeList.Columns.TreeListColumn CableTypes = new DevExpress.XtraTreeList.Columns.TreeListColumn { Name = "CableTypes", FieldName = "CableType", Caption = "Cable Type", Visible = true };
        private DevExpress.XtraTreeList.Columns.TreeListColumn Color = new DevExpress.XtraTreeList.Columns.TreeListColumn { Name = "Color", FieldName = "Color", Caption = "Color", Visible = true };
        private DevExpress.XtraTreeList.Columns.TreeListColumn LinePattern = new DevExpress.XtraTreeList.Columns.TreeListColumn { Name = "LinePattern", FieldName = "LinePattern", Caption = "Line Pattern", Visible = true };
        private DevExpress.XtraTreeList.Columns.TreeListColumn LineWeight = new DevExpress.XtraTreeList.Columns.TreeListColumn { Name = "LineWeight", FieldName = "LineWeight", Caption = "Line Weight", Visible = true };
        private DevExpress.XtraTreeList.Columns.TreeListColumn Manufacturers = new DevExpress.XtraTreeList.Columns.TreeListColumn { Name = "Manufacturers", FieldName = "Manufacturer", Caption = "Manufacturer", Visible = true };
        private DevExpress.XtraBars.BarButtonItem NewSignalType = new DevExpress.XtraBars.BarButtonItem { Caption = "New Signal Type", Name = "NewSignalType" };
        private DevExpress.XtraBars.BarButtonItem DeleteSignalType = new DevExpress.XtraBars.BarButtonItem { Caption = "Delete Signal Type", Name = "DeleteSignalType" };
        private AldaVio.Forms.ODBCtrl oDBCtrl1 = new AldaVio.Forms.ODBCtrl { Name = "oDBCtrl1" };
        private DevExpress.XtraBars.Bar bar1 = new DevExpress.XtraBars.Bar();
        private DevExpress.XtraBars.Bar bar2 = new DevExpress.XtraBars.Bar();
        private DevExpress.XtraBars.BarManager sideToolBar = new DevExpress.XtraBars.BarManager();
        private DevExpress.XtraLayout.LayoutControl layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
    }
}
