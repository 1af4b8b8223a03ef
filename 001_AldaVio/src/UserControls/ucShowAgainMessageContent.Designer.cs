namespace AldaVio.UserControls
{
    partial class ucShowAgainMessageContent
    {
        private System.ComponentModel.IContainer components;

        private DevExpress.XtraLayout.LayoutControl scLayoutControl1;
        private DevExpress.XtraEditors.CheckEdit cbCheckEdit;
        private DevExpress.XtraLayout.LayoutControlGroup scLayoutControlGroup1;
        private DevExpress.XtraLayout.SimpleLabelItem scSimpleLabelItem1;
        private DevExpress.XtraLayout.LayoutControlItem scLayoutControlItem2;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
        }

        #endregion
    }
}
