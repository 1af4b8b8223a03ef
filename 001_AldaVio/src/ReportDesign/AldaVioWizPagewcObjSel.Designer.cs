namespace AldaVio.ReportDesign {
    using System.ComponentModel;
    using System.Windows.Forms;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;

    [ToolboxItem(false)]
    public class AldaVioWizPagewcObjSel : InteriorWizardPage {
        private System.ComponentModel.Container components = null;
        protected override void Dispose(bool disposing) {
                if (disposing) {
                        if (components != null)
                            components.Dispose();
                } base.Dispose(disposing);
        }
        private void InitializeComponent() { }
        protected override string OnWizardNext() { return null; }
        public AldaVioWizPagewcObjSel(DevExpress.XtraReports.Design.XRWizardRunnerBase runner, AldaVio.Workspace ws)
            : base(runner) {
            InitializeComponent();
        }
    }
}
