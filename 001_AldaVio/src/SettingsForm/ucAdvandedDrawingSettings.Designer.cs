namespace AldaVio.SettingsForm
{
    public partial class ucAdvandedDrawingSettings
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
        }

        private VectorDraw.Professional.vdObjects.vdDocument _vectorDrawDoc;

        private System.ComponentModel.IContainer components;

        private DevExpress.XtraVerticalGrid.PropertyGridControl propertyGridControl1;

        private DevExpress.XtraVerticalGrid.PropertyDescriptionControl propertyDescriptionControl1;

        private DevExpress.XtraLayout.LayoutControl layoutControl1;

        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;

        private DevExpress.XtraLayout.LayoutControlItem descriptionItem;

        private DevExpress.XtraLayout.LayoutControlItem propertyGridItem;

        private DevExpress.XtraLayout.SplitterItem splitterItem1;

        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
    }
}
